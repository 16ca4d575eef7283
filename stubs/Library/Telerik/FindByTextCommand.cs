// Stand-in for Telerik UI for WinForms (third-party code not available here), built over the WinForms TreeView.
using Telerik.WinControls.UI;

namespace Telerik.WinControls.Commands
{
    /// <summary>For RadTreeView.ExecuteBatchCommand: finds the nodes whose Text equals the text given.</summary>
    public class FindByTextCommand
    {
        internal object Execute(RadTreeNode node, object[] settings)
        {
            string text = settings != null && settings.Length > 0 ? settings[0] as string : null;
            return text != null && node.Text == text ? node : null;
        }
    }
}
