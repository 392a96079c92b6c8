/*
 * Data shapes for a stock query, single and bulk order requests, and the replies to them. The
 * query and order requests share StoreInfo, UserInfo and Products. Each reply pairs a code and
 * text with a Data list of inventory rows or order states. Constructors create nested objects and
 * lists up front, so a fresh instance can be filled without null checks.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass.FENSAVEX
{
    public class FENSAVEXDataJson
    {
        public FENSAVEXDataJson()
        {
            this.StoreInfo = new StoreInfo();
            this.UserInfo = new UserInfo();
        }
        public int queryType {  get; set; }
        /// <summary>
        /// The constructor does not create this array, unlike StoreInfo and UserInfo, so it stays
        /// null until assigned.
        /// </summary>
        public String[] skuCodes {  get; set; }
        public StoreInfo StoreInfo
        {
            get; set;
        }
        public UserInfo UserInfo
        {
            get; set;
        }
    }

    public class FENSAVEXDefaultRespJson
    {
        public string code { get; set; }
        /// <summary>
        /// The text property is message here but msg in FENSAVEXDataRespJson and
        /// FENSAVEXOrderRespJson, so the key a reply uses decides which class can pick its text up.
        /// </summary>
        public string message { get; set; }
    }

    public class FENSAVEXDataRespJson
    {
        public FENSAVEXDataRespJson()
        {
            Data = new List<DataResp>();
        }
        public string code { get; set; }
        public string msg { get; set; }
        public List<DataResp> Data { get; set; }
    }

    public class DataResp
    {
        public string storeCode { get; set; }
        public string skuCode { get; set; }
        public int inventory { get; set; }
    }

    public class OrderResp
    {
        public OrderResp()
        {
            Data = new List<DeliveryTracking>();
        }
        public int state { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Each order state carries its own list of tracking entries, so an order reply nests lists
        /// two levels deep: FENSAVEXOrderRespJson.Data, then OrderResp.Data.
        /// </summary>
        public List<DeliveryTracking> Data { get; set; }
    }

    public class DeliveryTracking
    {
        public string remark { get; set;}
        public int updateTime { get; set;}
    }

    public class Products
    {
        public string skuCode { get; set; }
        public string epcCode { get; set; }
        public string title { get; set; }
        public int quantity { get; set; }
    }

    public class UserInfo
    {
        public UserInfo() {}
        public string contact { get; set; }
        public int countryCode { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        /// <summary>
        /// Coordinates are plain doubles defaulting to 0, so unset coordinates read as 0,0 and
        /// cannot be told apart from a real point at 0,0.
        /// </summary>
        public double longitude { get; set; }
        public double latitude { get; set; }
    }

    public class StoreInfo
    {
        public StoreInfo() {}
        public string code { get; set; }
        public string address { get; set; }
        public double longitude { get; set; }
        public double latitude { get; set; }
    }

    public class FENSAVEXOrderJson
    {
        public FENSAVEXOrderJson()
        {
            this.Products = new List<Products>();
            this.StoreInfo = new StoreInfo();
            this.UserInfo = new UserInfo();
        }
        public string orderId { get; set; }
        public string orderType { get; set; }
        public int orderState { get; set; }
        public string deliveryTime { get; set; }
        public string deliveryAddress { get; set; }
        public List<Products> Products { get; set; }
        public StoreInfo StoreInfo { get; set; }
        public UserInfo UserInfo { get; set; }
    }

    public class FENSAVEXMassOrderJson
    {
        public FENSAVEXMassOrderJson()
        {
            this.Products = new List<Products>();
            // Unlike FENSAVEXOrderJson, a bulk order holds a list of StoreInfo and has no
            // UserInfo, order type or state, so one Products list sits beside several stores.
            this.StoreInfo = new List<StoreInfo>();
        }
        public string orderId { get; set; }
        public string deliveryTime { get; set; }
        public string deliveryAddress { get; set; }
        public List<Products> Products { get; set; }
        public List<StoreInfo> StoreInfo { get; set; }
    }

    public class FENSAVEXOrderRespJson
    {
        public FENSAVEXOrderRespJson()
        {
            Data = new List<OrderResp>();
        }
        public string code { get; set; }
        public string msg { get; set; }
        public List<OrderResp> Data {  get; set; }
    }
}
