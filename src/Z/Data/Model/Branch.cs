/*
 * Maps a branch row in the com schema. CompanyId holds the owning company's key, and EF can load
 * that company through the virtual Company property.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Branch", Schema = "com")]
    public class Branch
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Address { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public int CompanyId { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// DateEntered is not nullable, so it holds DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime DateEntered { get; set; }

        public virtual Company Company { get; set; }
    }
}
