/*
 * Holds the state of one signed-in session as a mutable property bag. It carries credentials, the
 * issued token and its validity, the calling device and client versions, the owning company's
 * profile, the user's location and warehouse scope, role flags, per-feature Enable switches and
 * app package update details. No member computes or checks another, so every relationship between
 * properties is kept by whatever code fills the object. Unset value-type members keep their
 * defaults: false for bools and 0 for ints.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Newtonsoft.Json;

namespace JsonDataClass
{
    public class JsonAuth
    {
        /// <summary>
        /// Only Locations is created here. Every other reference member, including Location,
        /// Warehouses and all strings, stays null until assigned.
        /// </summary>
        public JsonAuth()
        {
            Locations = new List<JsonLocation>();
        }
        public int UserId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool HasAccess { get; set; }
        public string DeviceId { get; set; }
        /// <summary>
        /// Token, TokenId, TokenKey, HasToken, Validity and ValidTill are separate members with no
        /// code tying them together. A non-null Token does not set HasToken, and ValidTill is never
        /// compared with the clock in this class.
        /// </summary>
        public string Token { get; set; }
        public string IPAddress { get; set; }

        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public string DeviceManufacturer { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceVer { get; set; }
        public string ClientVer { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyRegNo { get; set; }
        public string CompanyAddr { get; set; }
        public string CompanyPhoneNo { get; set; }
        public string CompanyFaxNo { get; set; }
        public string CompanyUrl { get; set; }
        public int GroupId { get; set; }
        public long TokenId { get; set; }
        public int TokenKey { get; set; }
        public bool Validity { get; set; }
        public bool HasToken { get; set; }
        public bool HasHQAccess { get; set; }
        /// <summary>
        /// LocationId and the Location object are independent. Assigning one does not update the
        /// other, and neither is checked against the Locations list.
        /// </summary>
        public int LocationId { get; set; }
        public JsonLocation Location { get; set; }
        public string Warehouse { get; set; }
        public string SelfLocation { get; set; }
        public bool WarehouseUser { get; set; }
        public bool TechnicianUser { get; set; }
        public bool DeliveryUser { get; set; }
        /// <summary>
        /// An unset ValidTill or StartDate reads DateTime.MinValue, which compares earlier than any
        /// real date.
        /// </summary>
        public DateTime ValidTill { get; set; }
        public DateTime StartDate { get; set; }
        public int Count { get; set; }
        public int Posted { get; set; }
        public bool Billed { get; set; }
        public bool IsRFID { get; set; }
        public bool BinLocCouple { get; set; }
        public bool Paid { get; set; }
        public string Remarks { get; set; }
        public bool Verified { get; set; }
        public int VerifyCode { get; set; }
        /// <summary>
        /// The three LastSync stamps are independent values, and each reads DateTime.MinValue until
        /// assigned.
        /// </summary>
        public DateTime LastSync { get; set; }
        public DateTime LastSyncMobile { get; set; }
        public DateTime LastSyncBackend { get; set; }
        public List<JsonLocation> Locations { get; set; }
        /// <summary>
        /// Unlike Locations, Warehouses is not created by the constructor, so code reading it must
        /// handle null.
        /// </summary>
        public List<string> Warehouses { get; set; }
        public bool IsHq { get; set; }
        /// <summary>
        /// Each Enable flag below is a plain bool defaulting to false, so a feature stays off
        /// unless the flag is set or supplied in deserialized input. No flag is derived from
        /// another; for example, EnableMerge and EnableSplit are not computed from
        /// EnableMergeSplit.
        /// </summary>
        public bool EnableReceiving { get; set; }
        public bool EnablePutaway { get; set; }
        public bool EnablePicking { get; set; }
        public bool EnablePairing { get; set; }
        public bool EnableFreePairing { get; set; }
        public bool EnablePacking { get; set; }
        public bool EnableTransfer { get; set; }
        public bool EnableIssuance { get; set; }
        public bool EnablePallet { get; set; }
        public bool EnableDisposal { get; set; }
        public bool EnableStockTake { get; set; }
        public bool EnableMergeSplit { get; set; }
        public bool EnableLoanReturn { get; set; }
        public bool EnableMarkSold { get; set; }
        public bool EnableSalesReturn { get; set; }
        public bool EnableSuggestion { get; set; }
        public bool EnableCsrPcr { get; set; }
        /// <summary>
        /// The version and link members are plain strings with no format check. ApkUpdate is stored
        /// on its own and is not derived from comparing versions.
        /// </summary>
        public string ApkVersion { get; set; }
        public string Apk2Version { get; set; }
        public bool ApkUpdate { get; set; }
        public string ApkLink { get; set; }
        public string ApkLink2 { get; set; }
        public bool EnableSpaceUtilization { get; set; }
        public bool EnableChargeOut { get; set; }
        public bool EnableGenerate { get; set; }
        public bool EnableReceivingPutaway { get; set; }
        public bool EnableTransferPutaway { get; set; }
        public bool EnableProofOfDelivery { get; set; }
        public bool EnableAdjustment { get; set; }
        public bool EnableTransferPicking { get; set; }
        public bool EnableAdHocPairing { get; set; }
        public bool EnableUOMConversion { get; set; }
        public bool EnableMovementStockTake { get; set; }
        public bool EnableBinStockTake { get; set; }
        public bool EnableSKUStockTake { get; set; }
        public bool EnableFullStockTake { get; set; }
        public bool EnableMerge { get; set; }
        public bool EnableSplit { get; set; }
        public bool EnableSplitPairing { get; set; }
        public bool EnableSold { get; set; }
        public bool EnableMigration { get; set; }
        public bool EnableCrossWarehouseMigration { get; set; }
        public bool IsCYVERA { get; set; }
        public bool IsIxrovel { get; set; }
        public bool IsVS { get; set; }
        public bool EnableAmendment { get; set; }
        public bool EnableSkuSearch { get; set; }
        public bool EnableRegister { get; set; }
        public bool EnableTagConversion { get; set; }
        public bool EnableMultipleOrderSelection { get; set; }
        public bool EnableAcceptInvalid { get; set; }
        public string FirebaseToken { get; set; }
        public bool EnableGS1Pairing { get; set; }
        public bool EnableVendorReturn { get; set; }
        public bool EnableLocalSync { get; set; }
        public bool EnableSubWhTransfer { get; set; }
        public bool EnableReturnReceiving { get; set; }
        public bool EnableECOMSalesReturn { get; set; }
        public bool EnableECOMIssuance { get; set; }

        /// <summary>
        /// These issuance switches are separate from EnableIssuance and EnableECOMIssuance above,
        /// and setting one changes no other.
        /// </summary>
        public bool EnableSTOIssuance { get; set; }
        public bool EnableWHRPOIssuance { get; set; }
        public bool EnableRDOIssuance { get; set; }
        public bool EnableGIIssuance { get; set; }
        public bool EnableOutletRPOIssuance { get; set; }
        public bool EnableExcessPicking { get; set; }
    }
}
