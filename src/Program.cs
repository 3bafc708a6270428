/*
 * Starts the Windows Forms message loop on the form that FRM_Main.getMainForm returns.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.View;

namespace Advanced_JALDELIX
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(FRM_Main.getMainForm);
        }
    }
}
