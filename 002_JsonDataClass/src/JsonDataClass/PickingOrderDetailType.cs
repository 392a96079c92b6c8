/*
 * Marks a picking-order line change as Update (0), Add or Delete.
 */
namespace JsonDataClass
{
    public enum PickingOrderDetailType
    {
        Update,
        Add,
        Delete
    }
}
