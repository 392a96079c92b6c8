/*
 * Reservation order kinds: Auto (0, the default) or Manual.
 */
namespace JsonDataClass
{
    public enum ReservationOrderType
    {
        Auto,
        Manual
    }
}
