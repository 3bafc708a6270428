/*
 * Maps an expense in acc.Expense, booked against one account chart entry that EF can load through
 * the virtual AccountChart property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Expense", Schema = "acc")]
    public class Expense
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public int AccountChartId { get; set; }
        public DateTime Date { get; set; }
        public double Amount { get; set; }
        public string Description { get; set; }

        public virtual AccountChart AccountChart { get; set; }
    }
}
