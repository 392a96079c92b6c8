/*
 * Enums for quarantine kinds and for full, partial or loose adjustment types, where each
 * adjustment member carries a Description code string.
 */
using System.ComponentModel;

namespace JsonDataClass.TeldeLix
{
    public enum QuarantineType
    {
        QUARANTINE,
        SALES_RETURN,
    }

    public enum InHouseAdjustmentType
    {
        /// <summary>
        /// The Description text differs from the member name and can be read back through
        /// reflection on the enum field.
        /// </summary>
        [Description("DISP IHF")]
        InHouse_Full,
        [Description("DISP IHP")]
        InHouse_Partial,
        [Description("DISP IHL")]
        InHouse_Loose,
    }

    public enum SalesReturnAdjustmentType
    {
        [Description("DISP SRF")]
        SalesReturn_Full,
        [Description("DISP SRP")]
        SalesReturn_Partial,
        [Description("DISP SRL")]
        SalesReturn_Loose,
    }
}
