/*
 * Maps a financial year as a start and end date. Journal entry headers point to it by
 * FinancialYearId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("FinancialYear", Schema = "acc")]
    public class FinancialYear
    {
        public int Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
