/*
 * Tracks a serial's state, with a Description label on each member such as Missing from Stock
 * Take. NotActive is 0, so an unset status reads as not active.
 */
using System.ComponentModel;

namespace JsonDataClass
{
    public enum SerialStatus
    {
        [Description("Not Active")]
        NotActive,

        [Description("Not Received")]
        NotReceived,

        [Description("Received")]
        Received,

        [Description("Picked")]
        Picked,

        [Description("In Transit")]
        InTransit,

        [Description("Missing in Transit")]
        MissingTransit,

        [Description("Issued")]
        Issued,

        [Description("Mark Sold")]
        MarkSold,

        [Description("Missing from Stock Take")]
        MissingStockTake,
    }
}
