/*
 * Transfer reservation inputs. JsonTransfer carries orders that name a source Warehouse and a
 * DestinationWarehouse, each with [Required] item lines. JsonTransferReservationUpdate carries
 * header changes with the same fields but no lines, and JsonTransferDetailsUpdate wraps a list of
 * detail-update entries. The constructors start every list empty, so [Required] on a list only
 * fails when the list is set to null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JsonDataClass.Standard
{
    public class JsonTransfer
    {
        public JsonTransfer()
        {
            TransferReservationOrders = new List<TransferReservationOrderFormat>();
        }
        [Required]
        public List<TransferReservationOrderFormat> TransferReservationOrders { get; set; }
    }
    public class TransferReservationOrderFormat
    {
        public TransferReservationOrderFormat()
        {
            TransferReservationDetails = new List<TransferReservationDetailFormat>();
        }
        [Required]
        public string RefNo { get; set; }
        public string Remarks { get; set; }
        [Required]
        public string DestinationWarehouse { get; set; }
        [Required]
        public string Warehouse { get; set; }
        [Required]
        public ReservationOrderType DocType { get; set; }
        [Required]
        public List<TransferReservationDetailFormat> TransferReservationDetails { get; set; }
        /// <summary>
        /// Entity has no [Required], so it may be null.
        /// </summary>
        public string Entity { get; set; }
    }
    public class TransferReservationDetailFormat
    {
        [Required]
        public string ItemMaster { get; set; }
        [Required]
        public string ItemUOM { get; set; }
        /// <summary>
        /// [Required] on a decimal never fails, so a Quantity of 0 passes validation.
        /// </summary>
        [Required]
        public decimal Quantity { get; set; }
    }

    public class JsonTransferReservationUpdate
    {
        public JsonTransferReservationUpdate()
        {
            TransferReservationOrdersUpdates = new List<UpdateTransferReservationOrderFormat>();
        }
        [Required]
        public List<UpdateTransferReservationOrderFormat> TransferReservationOrdersUpdates { get; set; }
    }

    /// <summary>
    /// Same header fields as TransferReservationOrderFormat without the detail list, with the order
    /// identified by RefNo.
    /// </summary>
    public class UpdateTransferReservationOrderFormat
    {
        [Required]
        public string RefNo { get; set; }
        public string Remarks { get; set; }
        [Required]
        public string DestinationWarehouse { get; set; }
        [Required]
        public string Warehouse { get; set; }
        [Required]
        public ReservationOrderType DocType { get; set; }
        public string Entity { get; set; }
    }

    public class JsonTransferDetailsUpdate
    {
        public JsonTransferDetailsUpdate()
        {
            TransferOrdersDetailsUpdates = new List<UpdateTransferOrderDetailsFormat>();
        }
        [Required]
        public List<UpdateTransferOrderDetailsFormat> TransferOrdersDetailsUpdates { get; set; }
    }

    public class UpdateTransferOrderDetailsFormat
    {
    }
}
