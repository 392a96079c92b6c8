/*
 * Lists delivery document kinds; Auto is 0 and so is the enum's default value.
 */
namespace JsonDataClass
{
    public enum DeliveryDocType
    {
        Auto,
        Picking,
        Issuance,
    }
}
