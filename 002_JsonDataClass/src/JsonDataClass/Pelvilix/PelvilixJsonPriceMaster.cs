/*
 * One price row per item: Price is a decimal, while Currency, EffectiveDate and PriceType stay
 * strings.
 */
namespace JsonDataClass.Pelvilix
{
    public class PelvilixJsonPriceMaster
    {
        public string ItemCode { get; set; }
        public decimal Price { get; set; }
        public string Currency { get; set; }
        public string EffectiveDate { get; set; }
        public string PriceType { get; set; }
    }
}
