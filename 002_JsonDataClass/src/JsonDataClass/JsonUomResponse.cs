/*
 * Unit of measure data: JsonUomList wraps JsonUom entries, each tying an item code and barcode to
 * a unit with its rate, six price levels, markup ratios, cost, stock level limits, bonus points,
 * weight and volume.
 */
using System;
using System.Collections.Generic;

namespace JsonDataClass
{
    public class JsonUomList
    {
        public JsonUomList()
        {
            // Created empty, so a fresh list is ready to fill.
            UomLists = new List<JsonUom>();
        }
        public List<JsonUom> UomLists { get; set; }
    }
    public class JsonUom
    {
        public JsonUom()
        {

        }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string Shelf { get; set; }
        public string UOM { get; set; }
        public string WeightUOM { get; set; }
        public string VolumeUOM { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// All money and quantity fields are decimal, so values such as 19.99 stay exact with no
        /// binary rounding.
        /// </summary>
        public decimal Rate { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Price2 to Price6 sit beside Price as separate values; nothing here works one out from
        /// another.
        /// </summary>
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal Price5 { get; set; }
        public decimal Price6 { get; set; }    
        public decimal MarkupRatio { get; set; }
        public decimal MarkdownRatio { get; set; }
        /// <summary>
        /// Each markup ratio is stored on its own and nothing here applies it to a price.
        /// </summary>
        public decimal MarkupRatio2 { get; set; }
        public decimal MarkupRatio3 { get; set; }
        public decimal MarkupRatio4 { get; set; }
        public decimal MarkupRatio5 { get; set; }
        public decimal MarkupRatio6 { get; set; }
        public decimal MarkupMinPrice { get; set; }
        public decimal MarkupMaxPrice { get; set; }
        public decimal Cost { get; set; }
        public decimal RealCost { get; set; }
        public decimal ReorderLevel { get; set; }
        public decimal MostRecentlyCost { get; set; }
        public decimal MinSalePrice { get; set; }
        public decimal MaxSalePrice { get; set; }
        public decimal MinPurchasePrice { get; set; }
        public decimal MaxPurchasePrice { get; set; }
        /// <summary>
        /// Minimum and maximum pairs are plain fields; nothing checks that the minimum stays at or
        /// below the maximum.
        /// </summary>
        public decimal MinQty { get; set; }
        public decimal MaxQty { get; set; }
        public decimal NormalLevel { get; set; }
        public decimal ReOLevel { get; set; }
        public decimal ReOQty { get; set; }
        public decimal FocLevel { get; set; }
        public decimal FocQty { get; set; }
        public decimal BonusPointQty { get; set; }
        public decimal BonusPoint { get; set; }
        public decimal RedeemBonusPoint { get; set; }
        public decimal CSGNQty { get; set; }
        public decimal Weight { get; set; }
        public decimal Volume { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it holds DateTime.MinValue when never set.
        /// </summary>
        public DateTime LastUpdate { get; set; }
    }
}
