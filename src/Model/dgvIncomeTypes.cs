/*
 * One income type row: a 32-bit ID and a Name with an Arabic header.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvIncomeTypes
    {
        public Int32 ID { get; set; }

        [DisplayName("الاسم")]
        public string Name { get; set; }
  }
}
