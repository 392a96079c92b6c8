/*
 * Eight stock count scopes numbered 0 to 7, from WholeWarehouse to Blind.
 */
namespace JsonDataClass
{
    public enum StockCountType
    {
        WholeWarehouse,
        SelectedBin,
        MovementTransaction,
        SelectedSKU,
        SelectedCategory,
        SelectedSubCategory,
        SelectedSubCategory2,
        Blind
    }
}
