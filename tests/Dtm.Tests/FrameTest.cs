using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;

namespace Dtm.Tests
{
    /// <summary>A test's device stand-in, the DTM over it and the Frame's main window, shown; closed at the end.</summary>
    public abstract class FrameTest : IDisposable
    {
        protected readonly Device _device = Device.LoadDefault();
        protected readonly DRAVEVIO.DTM500.Library.Dtm _dtm;
        protected readonly MainWindow _frame;
        private readonly DialogResult _closeAnswer;

        /// <param name="closeAnswer">What the prompts answer while the functions' windows close at the end.</param>
        /// <param name="device">The device's values the test starts from.</param>
        protected FrameTest(DialogResult closeAnswer, Action<Device> device)
        {
            Dlg.Answers.Clear();
            Dlg.Shown.Clear();
            _closeAnswer = closeAnswer;
            device(_device);
            _dtm = new DRAVEVIO.DTM500.Library.Dtm(_device);
            _frame = new MainWindow(_dtm);
            _frame.Show();
        }

        public void Dispose()
        {
            foreach (int i in Enumerable.Range(0, 4))
                Dlg.Answers.Enqueue(_closeAnswer);
            foreach (string id in _frame.Windows.Keys.ToList())
                _frame.CloseFunction(id);
            _frame.Dispose();
            _dtm.Close();
            Dlg.Answers.Clear();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Print, About and Help from a view's header bar: closes the print view and About, and returns the
        /// lines printed and the help text shown.
        /// </summary>
        internal static string[] PrintAboutAndHelp(DTGHeaderBar header, DRAVEVIO.DTM500.Library.Dtm dtm, out string help)
        {
            header.HeaderBarToolStripPrintButton.PerformClick();
            var print = Application.OpenForms.OfType<DTMPrintView>().Single();
            string[] lines = print.Controls.OfType<TextBox>().Single().Lines;
            print.Close();

            header.AboutToolStripMenuItem.PerformClick();
            Xunit.Assert.Single(Application.OpenForms.OfType<DTGAbout>()).Close();

            Dlg.Answers.Enqueue(DialogResult.OK);
            header.HeaderBarToolStripHelpButton.PerformClick();
            help = Dlg.Shown.Last();
            return lines;
        }

        /// <summary>Clicks a button of a DTGButtonControl (1 to 4).</summary>
        protected static void Button(DTGButtonControl buttons, int number)
        {
            Field<Button[]>(buttons, "_buttons")[number - 1].PerformClick();
        }
    }
}
