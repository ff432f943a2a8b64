/*
 * Starts the Windows Forms application on an STA thread with visual styles enabled and runs
 * frm_main until it closes; the public static fields hold process-wide values.
 */
using System;
using System.Windows.Forms;


namespace eMarkBasic
{
    static class Program
    {
        public static byte KartOkuyucuYok = 0;
        public static int Hata = 0;
        public static String ParamOto = "0";
        public static int TerminalSayisi = 0;
        public static String ParamSlotID = "";
        public static String ParamSlotIndex = "";
        public static String CardType = "";
        public static String Terminal = "";


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_main());
        }
    }
}
