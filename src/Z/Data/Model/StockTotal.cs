/*
 * Maps a prod.StockTotal row holding the available quantity for one product, store and unit. The
 * LastIn and LastOut columns are nullable and stay null until something sets them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("StockTotal", Schema = "prod")]
    public class StockTotal
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double AvailableQuantity { get; set; }
        public double AvailableQuantity_SmallestUnit { get; set; }
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public DateTime? LastInDate { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate { get; set; }
    }
}
