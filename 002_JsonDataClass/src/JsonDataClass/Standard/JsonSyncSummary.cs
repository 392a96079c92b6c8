/*
 * Sync result with Success and Message, plus one long value each for BarcodeMapping, SKU, Serial,
 * TransferType and AdjustmentType.
 */
namespace JsonDataClass.Standard
{
    public class JsonSyncSummary
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public long BarcodeMapping { get; set; }
        public long SKU { get; set; }
        public long Serial { get; set; }
        public long TransferType { get; set; }
        public long AdjustmentType { get; set; }
    }
}
