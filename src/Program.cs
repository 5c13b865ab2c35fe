/*
 * Runs the options dialog on an STA thread, with a realestate.com.au session built on new
 * settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new FrmRealestateComAuSetting(new AppSession("RealestateComAu", "realestate.com.au", new AppSettings())));
        }
    }
}
