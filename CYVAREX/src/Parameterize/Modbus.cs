#region Added Assemblies

using GALNOBEX.Src;
using System.Windows.Forms;

#endregion Added Assemblies

namespace CYVAREX.Src.Parameterize
{
    /// <summary>
    /// The Modbus page of the Parameterize overview.
    /// </summary>
    public sealed class Modbus : UserControl
    {
        private readonly GroupBox grpModbus = new GroupBox { Location = new System.Drawing.Point(18, 13), Size = new System.Drawing.Size(668, 200), Text = "Modbus" };

        public Modbus()
        {
            Controls.Add(grpModbus);
        }

        /// <summary>
        /// Sets the page's caption in the current language.
        /// </summary>
        internal void RefreshUI(IAlwaysView alwaysView)
        {
            if (alwaysView != null)
                grpModbus.Text = alwaysView.LoadResString("MODBUS");
        }
    }
}
