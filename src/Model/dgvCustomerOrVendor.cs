/*
 * One id-and-name row; ID is a string rather than a number, and both properties carry Arabic
 * headers.
 */
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvCustomerOrVendor
    {
        [DisplayName("م")]
        public string ID { get; set; }

        [DisplayName("الاسم")]
        public string Name { get; set; }
    }
}
