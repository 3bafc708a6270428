/*
 * Gives payment types integer codes: 1 for cash, 2 for non-cash.
 */
using System.Windows.Forms;
using Advanced_JALDELIX.Model;
namespace Advanced_JALDELIX.Controller.Setting
{
    public static class CLS_PaymentType
    {
        public const int Cash = 1;
        public const int NonCash = 2; 
    }
}
