/*
 * Maps a row of prod.Stock tied to a Transaction by TransactionId and, when the nullable
 * StockParentId is set, to a parent Stock row. Debit, Credit and Price each have a separate
 * _SmallestUnit column that is stored independently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Stock", Schema = "prod")]
    public class Stock
    {
        public Stock()
        {
            // The child rows start as an empty set; with lazy loading off in Repository, they stay
            // empty unless loaded by Include.
            Stocks = new HashSet<Stock>();
        }

        public long Id { get; set; }
        public long? StockParentId { get; set; }
        public long TransactionId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double Price { get; set; }
        public double Debit_SmallestUnit { get; set; }
        public double Credit_SmallestUnit { get; set; }
        public double Price_SmallestUnit { get; set; }
        public DateTime? ExpireDate { get; set; }

        public virtual ICollection<Stock> Stocks { get; set; }
    }
}
