/*
 * Two document kinds: SIA as 0, which is the default, and Normal as 1.
 */
namespace JsonDataClass
{
    public enum DocType
    {
        SIA,
        Normal
    }
}
