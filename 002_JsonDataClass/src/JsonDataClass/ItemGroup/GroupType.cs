/*
 * Three levels of item grouping, from Group as 0 through SubSubGroup as 2.
 */
namespace JsonDataClass.ItemGroup
{
    public enum GroupType
    {
        Group,
        SubGroup,
        SubSubGroup
    }
}
