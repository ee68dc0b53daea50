/*
 * A static gem counter starting at 0, read by the example and the tests.
 */
namespace Game.Character
{
    public static class PlayerInfoManager
    {
        public static int Gems;
    }
}
