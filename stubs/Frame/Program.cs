// Stand-in for the FDT frame application (outside code): it opens the DTM and its functions.
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    internal static class Program
    {
        /// <summary>
        /// Frame.exe [function [user level]]: opens the DTM; with a function's name, opens that function at
        /// once; with a user level (an SV4USER name, such as SV4_MAINTAINENCE), the frame's user has it.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var dtm = args.Length > 1 ? new Dtm(Device.LoadDefault(), 1033, (SV4USER)Enum.Parse(typeof(SV4USER), args[1])) : new Dtm(Device.LoadDefault());
            using (var main = new MainWindow(dtm))
            {
                if (args.Length > 0)
                    main.Shown += (s, e) => main.Open(args[0]);
                Application.Run(main);
            }
            dtm.Close();
        }
    }
}
