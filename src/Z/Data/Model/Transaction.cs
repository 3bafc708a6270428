/*
 * Maps a row of acc.Transaction that names the action it records by ActionId and ActionType, with
 * its Stock rows in Stocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Transaction", Schema = "acc")]
    public class Transaction
    {
        public Transaction()
        {
            Stocks = new HashSet<Stock>();
        }

        public long Id { get; set; }
        public long ActionId { get; set; }
        public string ActionType { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public string Description { get; set; }
        public string OtherDescription { get; set; }
        /// <summary>
        /// These are long here, while the other entities shown hold CompanyId and BranchId as int.
        /// </summary>
        public long CompanyId { get; set; }
        public long BranchId { get; set; }
        public int UserId { get; set; }
        public int WorkFieldId { get; set; }
        /// <summary>
        /// Repository.Delete removes rows outright, and its queries add no IsDeleted condition, so
        /// flagged rows are excluded only when a filter sets IsDeleted.
        /// </summary>
        public bool IsDeleted { get; set; }
        public int ComputerId { get; set; }

        public virtual ICollection<Stock> Stocks { get; set; }
    }
}
