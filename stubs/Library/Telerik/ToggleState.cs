// Stand-in for Telerik UI for WinForms (third-party code not available here), built over the WinForms TreeView.
namespace Telerik.WinControls.Enumerations
{
    /// <summary>A RadTreeNode's check state.</summary>
    public enum ToggleState
    {
        Off,
        On
    }
}
