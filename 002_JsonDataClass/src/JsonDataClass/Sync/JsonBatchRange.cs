/*
 * Response for an id range, where StartId and LastId are nullable, so either can be null instead
 * of 0.
 */
namespace JsonDataClass.Sync
{
    //Batch Format

    public class JsonBatchRangeResponse
    {
        public int? StartId { get; set; }
        public int? LastId { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
