/*
 * Maps a com.Store row linked to an account chart by AccountChartId; Repository reads skip
 * inactive stores only when the search filter sets IsInActive.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Store", Schema = "com")]
    public class Store
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Address { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public bool IsInActive { get; set; }
        public DateTime DateStart { get; set; }
        public double Area { get; set; }
        public int AccountChartId { get; set; }
    }
}
