namespace JsonDataClass
{
    public enum GroupType
    {
        Group,
        SubGroup,
        SubSubGroup
    }
}
