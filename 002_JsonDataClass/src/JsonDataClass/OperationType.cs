/*
 * Names document operations, each with a Description label, e.g. CancelDoc is labelled Doc
 * Cancelled and IssueDO is labelled Delivery Order Issued. ToString() yields the member name, so
 * showing the label needs the attribute to be read.
 */
using System.ComponentModel;

namespace JsonDataClass
{
    public enum OperationType
    {
        [Description("Created")]
        New,

        [Description("Edited")]
        Edit,

        [Description("Doc Cancelled")]
        CancelDoc,

        [Description("Line Cancelled")]
        CancelLine,

        [Description("Closed")]
        Close,

        [Description("Printed")]
        Print,

        [Description("Received")]
        Receive,

        [Description("Receive Cancelled")]
        CancelReceive,

        /// <summary>
        /// Putaway is the only member whose label matches its name.
        /// </summary>
        [Description("Putaway")]
        Putaway,

        [Description("Partial Received")]
        PartialReceive,

        [Description("Generated")]
        Generate,

        [Description("Partial Generated")]
        PartialGenerate,

        [Description("Delivery Order Issued")]
        IssueDO,

        [Description("Picking Cancelled")]
        CancelPicking,

        [Description("Picked")]
        PickSerial,

        [Description("Order Issued")]
        IssueOrder,

        [Description("PGI Cancelled")]
        DorvanixCancelPGI,

        [Description("PGR Cancelled")]
        DorvanixCancelPGR,

        [Description("Posted")]
        DorvanixPost

    }
}
