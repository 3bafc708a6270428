/*
 * Same shape as dgvCustomerOrVendor: a string ID and a Name, both with Arabic display headers.
 */
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvEmployee
    {
        [DisplayName("م")]
        public string ID { get; set; }

        [DisplayName("الاسم")]
        public string Name { get; set; }
    }
}
