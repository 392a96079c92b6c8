/*
 * Staging categories as an enum whose zero value is Default.
 */
namespace JsonDataClass.Standard
{
    public enum StagingType
    {
        Default,
        Receiving,
        Issuance,
        Picking
    };
}
