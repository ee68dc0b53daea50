/*
 * An empty enum with no named members, so only casts or default give it values.
 */
namespace UITemplate
{
    public enum AdsResult
    {
    }
}
