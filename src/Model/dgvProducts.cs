/*
 * Short product row: 64-bit ID, name and category name, each shown under an Arabic header when
 * bound.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvProducts
    {
        [DisplayName("م")]
        public Int64 ID { get; set; }

        [DisplayName("الاسم")]
        public string Name { get; set; }

        [DisplayName("المجموعة")]
        public string CategoryName { get; set; }
    }
}
