/*
 * Two receiving document kinds: Generate (0, the default) and Pairing.
 */
namespace JsonDataClass
{
    public enum ReceivingDocType
    {
        Generate,
        Pairing,
    }
}
