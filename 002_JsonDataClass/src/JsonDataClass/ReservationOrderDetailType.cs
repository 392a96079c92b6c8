/*
 * Marks a reservation-order line change as Update (0), Add or Delete.
 */
namespace JsonDataClass
{
    public enum ReservationOrderDetailType
    {
        Update,
        Add,
        Delete
    }
}
