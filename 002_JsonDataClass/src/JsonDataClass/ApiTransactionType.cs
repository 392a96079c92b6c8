/*
 * Names the posting transaction kinds as an enum numbered from 0 in declaration order.
 */
namespace JsonDataClass
{
    public enum ApiTransactionType
    {
        PostScanningAmendment,
        PostOutboundScanning,
        PostOutletGRN,
        PostOutletRDOGIRPO,
        PostInventoryContainerTransfer
    };
}
