/*
 * Holds five Arabic display strings as constants, named for warranty listings such as all
 * warranties or claims received from the vendor.
 */
namespace Advanced_JALDELIX.Controller
{
    public class WarrentyStatus
    {
        public const string AllWarrenty = "كل الضمانات";
        public const string AllReciptedFromCustomer = "تم استلامه من العميل ومنتظر ارساله الى المورد";
        public const string AllSendedToVendor = "تم ارساله للمورد ومنتظر استلامه من المرود";
        public const string AllReciptedFromVendor = "تم استلامه من المورد ومنتظر تسليمه الى العميل";
        public const string AllReciptedToCustomer = "تم الانتهاء منه و تسليمه الى العميل ";
    }
}
