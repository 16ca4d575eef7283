/*
 * Static helpers shared by the DTM's views. They hold the always view, item set, dialog and item
 * manager that a view last published, and read and write device items by name through that
 * manager. They also drive the Parameterize header bar, data source switching, closing and the
 * navigation tree. Publishing a view or an item set through the properties can also replace the
 * item manager, and every by-name access resolves through Manager to a handle, falling back to 0
 * or an empty string when no manager or name is found. The data source helpers write the
 * CurrentSource item and force upload or download sequences on the always view; a
 * NullReferenceException on that path ends in CloseOnError, which reports it and closes the view.
 * MakeTree reads its texts through the published always view, so a view must be published before
 * it builds its tree.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace CYVAREX.Src
{
    /// <summary>
    /// Helpers shared by the views: the always view, item set, dialog and item manager of the view
    /// opened last, item reads and writes by name, and the Parameterize header bar, data source,
    /// tree and close handling.
    /// </summary>
    public static class DTMHelper
    {
        private const string COMPONENT_NAME = "DTMHelper";
        /// <summary>
        /// These fields are shared by every caller of this static class. The properties below route
        /// the view, the items and the manager through Publish, and the dialog straight into its
        /// field.
        /// </summary>
        private static IAlwaysView _alwaysView;
        private static DTGSVItems _svItems;
        private static IDlg _dlg;
        private static IAppletItemManager _appletItemManager;

        #region Shared state

        /// <summary>
        /// Setting the view calls Publish with the current items and manager, so a new view can
        /// also bring in its own item manager.
        /// </summary>
        public static IAlwaysView ObjAlwaysView
        {
            get { return _alwaysView; }
            set { Publish(value, _svItems, _appletItemManager); }
        }

        /// <summary>
        /// This is a second name for the same field, with the same Publish path as ObjAlwaysView,
        /// so both names always read and write alike.
        /// </summary>
        public static IAlwaysView _objAlwaysView
        {
            get { return _alwaysView; }
            set { Publish(value, _svItems, _appletItemManager); }
        }

        /// <summary>
        /// Setting new, non-null items can make their AppletItemManager the published one, as
        /// traced in Publish.
        /// </summary>
        public static DTGSVItems ObjSvItems
        {
            get { return _svItems; }
            set { Publish(_alwaysView, value, _appletItemManager); }
        }

        /// <summary>
        /// Like the pair above, objSvItems and ObjSvItems share one field and one Publish path.
        /// </summary>
        public static DTGSVItems objSvItems
        {
            get { return _svItems; }
            set { Publish(_alwaysView, value, _appletItemManager); }
        }

        /// <summary>
        /// The dialog is stored directly and plays no part in choosing the item manager; objDlg
        /// below shares the same field.
        /// </summary>
        public static IDlg ObjDlg
        {
            get { return _dlg; }
            set { _dlg = value; }
        }

        public static IDlg objDlg
        {
            get { return _dlg; }
            set { _dlg = value; }
        }

        /// <summary>
        /// Assigning a manager that differs from the current one replaces it. Assigning null leaves
        /// the current manager in place, because Publish stores only a non-null result.
        /// </summary>
        public static IAppletItemManager AppletItemManager
        {
            get { return _appletItemManager; }
            set { Publish(_alwaysView, _svItems, value); }
        }

        /// <summary>A view publishes what it holds; the item manager is the one it last published.</summary>
        private static void Publish(IAlwaysView alwaysView, DTGSVItems svItems, IAppletItemManager appletItemManager)
        {
            // The first change wins: a manager passed in directly, then the manager of newly set
            // non-null items, then that of a newly set non-null view. For example, setting
            // ObjSvItems to items bound to manager M with the view unchanged yields M. Setting the
            // same items again finds nothing changed and yields null.
            IAppletItemManager published = appletItemManager != _appletItemManager ? appletItemManager
                : svItems != _svItems && svItems != null ? svItems.AppletItemManager
                : alwaysView != _alwaysView && alwaysView != null ? alwaysView.GetIAppletItemManager : null;
            _alwaysView = alwaysView;
            _svItems = svItems;
            // The view and items fields are always overwritten, even with null. The manager
            // changes only for a non-null result, so once set it is replaced but never cleared.
            if (published != null)
                _appletItemManager = published;
        }

        /// <summary>The single item manager of the DTM, from the view that published it last.</summary>
        private static IAppletItemManager Manager
        {
            get
            {
                // The fallbacks run in order: the published manager, the published view's own
                // manager, then the manager of Helper.AlwaysView. The result is null only when all
                // three are missing, and then every by-name read below returns its default.
                if (_appletItemManager != null)
                    return _appletItemManager;
                if (_alwaysView != null && _alwaysView.GetIAppletItemManager != null)
                    return _alwaysView.GetIAppletItemManager;
                return Helper.AlwaysView == null ? null : Helper.AlwaysView.GetIAppletItemManager;
            }
        }

        private static DTGSVItems Items
        {
            // The published items are reused only while they are bound to the same manager that
            // Manager returns. Otherwise a fresh DTGSVItems over that manager is built on every
            // access.
            get { return _svItems != null && _svItems.AppletItemManager == Manager ? _svItems : new DTGSVItems(Manager, 0); }
        }

        #endregion

        #region Item access

        private static int Handle(string objectName)
        {
            int handle = -1;
            // -1 means "not found", both when no manager is available and when the handle lookup
            // does not return OK. Callers test for -1 before they touch Manager.
            if (Manager == null || Manager.GetItemHandle(objectName, out handle) != GeneralCodes.OK)
                return -1;
            return handle;
        }

        public static uint GetUIntObjectValue(string objectName, bool shadow = false)
        {
            int value = 0;
            int handle = Handle(objectName);
            if (handle != -1)
                Manager.GetUInt(handle, ref value, shadow);
            // A missing handle leaves value at 0. The cast keeps the int's bits, so a stored -1
            // reads as 4294967295.
            return (uint)value;
        }

        public static string GetStringObjectValue(string objectName, bool shadow = false)
        {
            string value = string.Empty;
            int handle = Handle(objectName);
            if (handle != -1)
                Manager.fncGetAsString(handle, ref value, shadow);
            // A null from the manager becomes an empty string, and embedded NUL characters are
            // removed, so "AB\0\0" becomes "AB".
            return (value ?? string.Empty).Replace("\0", string.Empty);
        }

        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            // This read is delegated to Helper and does not use Handle or Manager here.
            return Helper.GetFloatObjectValue(objectName, shadow);
        }

        public static double GetDoubleObjectValue(string objectName, bool shadow)
        {
            double value = 0;
            int handle = Handle(objectName);
            if (handle != -1)
                Manager.GetDouble(handle, ref value, shadow);
            return value;
        }

        public static void GetItemUIntValue(string objectName, bool shadow, out double value)
        {
            // The uint read is widened to double, so an unknown name yields 0.0.
            value = GetUIntObjectValue(objectName, shadow);
        }

        public static void GetItemBooleanValue(string objectName, bool shadow, out bool value)
        {
            // Convert.ToBoolean maps a null value to false and a nonzero number to true. A string
            // must read True or False; any other text throws FormatException.
            value = Convert.ToBoolean(Items.GetItemCurrentValue(objectName, shadow), CultureInfo.InvariantCulture);
        }

        public static void GetItemOctetsValue(string objectName, bool shadow, ref int[] value)
        {
            // Anything that is not an int array, null included, leaves the caller's array
            // untouched.
            var octets = Items.GetItemCurrentValue(objectName, shadow) as int[];
            if (octets == null)
                return;
            // A null array is sized to the item, but a caller's array keeps its length. With 5
            // octets and an array of 3, only the first 3 are copied; with an array of 8, the last
            // 3 entries keep their old values.
            if (value == null)
                value = new int[octets.Length];
            Array.Copy(octets, value, Math.Min(octets.Length, value.Length));
        }

        public static GeneralCodes PutItemValue(string objectName, object value)
        {
            return Items.PutItemValue(objectName, value);
        }

        public static GeneralCodes PutItemValue(string objectName, object value, DataType type)
        {
            // Only TYPE_STRING writes text; every other DataType member is sent as Int32.
            // Convert.ToInt32 rounds a fraction to the nearest even number (2.5 gives 2, 3.5 gives
            // 4) and throws OverflowException above 2147483647, so a UINT32 value of 3000000000
            // cannot be written this way.
            object typed = type == DataType.TYPE_STRING
                ? Convert.ToString(value, CultureInfo.InvariantCulture)
                : (object)Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return PutItemValue(objectName, typed);
        }

        public static void UpdateStringSVDObject(string objectName, string value)
        {
            int handle = Handle(objectName);
            // An unknown name is skipped without any report.
            if (handle != -1)
                Manager.fncPutStringValue(handle, value);
        }

        public static void UpdateOctetsSVDObject(string objectName, int[] value)
        {
            Items.PutItemValue(objectName, value);
        }

        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            Helper.UpdateFloatSVDObject(objectName, value);
        }

        public static void UpdateUIntSVDObject(string objectName, int value)
        {
            MethodHelper.UpdateUIntSVDObject(objectName, value);
        }

        #endregion

        #region Parameterize header bar

        /// <summary>Hides the file and user-setting menus that Parameterize does not offer.</summary>
        public static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.NewToolStripMenuItem.Visible = false;
            headerBar.ImpFileToolStripMenuItem.Visible = false;
            headerBar.ExpFileToolStripMenuItem.Visible = false;
            headerBar.LoadFromDatabaseToolStripMenuItem.Visible = false;
            headerBar.UsCrtnStngAllToolStripMenuItem.Visible = false;
            headerBar.UsDftStngToolStripMenuItem.Visible = false;
            headerBar.UsToolStripMenuItem.Visible = false;
        }

        public static void LoadResourceStrings(ref string overview, IAlwaysView alwaysView)
        {
            overview = alwaysView.LoadResString("OVERVIEW");
        }

        /// <summary>Inside the frame's MDI window the view shows only its tool bar.</summary>
        public static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            statusBar.Visible = false;
            headerBar.EnableIdentificationButton = false;
            headerBar.ShowOnlyToolBar = true;
            headerBar.CheckNavigationButton = true;
            headerBar.CheckIdentificationButton = false;
            headerBar.NavigationToolStripMenuItem.Checked = false;
            // Every entry of the menu strip is cleared, so unlike ParameterizeInitialize these
            // menus are removed, not just hidden.
            headerBar.HeaderBarMenuStrip.Items.Clear();
            headerBar.HeaderBarToolStripSeparator4.Visible = false;
            headerBar.HeaderBarToolStripHelpButton.Visible = false;
            headerBar.HeaderBarToolStripPrintButton.Visible = false;
        }

        /// <summary>The device buttons follow the connect state; notifications may come from any thread.</summary>
        public static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            // When called off the UI thread, the method reposts itself to the header bar's thread
            // with BeginInvoke and returns at once without waiting. The reposted call runs where
            // InvokeRequired is false.
            if (headerBar.InvokeRequired)
            {
                headerBar.BeginInvoke(new MethodInvoker(() => EnableDisableHeaderButton(connected, headerBar)));
                return;
            }
            // One flag drives all three device buttons, so they are always enabled or disabled
            // together.
            headerBar.EnableButtonDevice = connected;
            headerBar.EnableToDeviceButton = connected;
            headerBar.EnableFromDeviceButton = connected;
        }

        public static void SetDatasourceButton(bool isDevice, out DTGHeaderBar headerBarOut, DTGHeaderBar headerBarIn)
        {
            // The device and data base checks are always opposite. The out parameter hands back
            // the same header bar instance that was passed in.
            headerBarIn.CheckDevice = isDevice;
            headerBarIn.CheckDataBase = !isDevice;
            headerBarOut = headerBarIn;
        }

        public static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            CheckState toolBar = headerBar.ToolBarToolStripMenuItem.CheckState;
            CheckState identification = headerBar.IdentficationToolStripMenuItem.CheckState;
            // The two menu checks map to a layout. Both checked sets ShowMenuAndIdent to false,
            // tool bar only sets ShowMenuAndTool, neither sets ShowOnlyMenuBar, and identification
            // only sets ShowMenuAndIdent. An Indeterminate state matches no branch and leaves the
            // layout as it is.
            if (toolBar == CheckState.Checked && identification == CheckState.Checked)
                headerBar.ShowMenuAndIdent = false;
            else if (toolBar == CheckState.Checked && identification == CheckState.Unchecked)
                headerBar.ShowMenuAndTool = true;
            else if (toolBar == CheckState.Unchecked && identification == CheckState.Unchecked)
                headerBar.ShowOnlyMenuBar = true;
            else if (toolBar == CheckState.Unchecked && identification == CheckState.Checked)
                headerBar.ShowMenuAndIdent = true;
        }

        public static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            // This syncs menu item to button: the menu check is copied onto the identification
            // button before the layout is recomputed. ParameterizeHeaderClick does the reverse.
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        public static void ParameterizeHeaderClick(DTGHeaderBar headerBar)
        {
            headerBar.IdentficationToolStripMenuItem.CheckState = headerBar.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
            ShowHeaderBarParameterize(headerBar);
        }

        public static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            headerBar.CheckNavigationButton = headerBar.NavigationToolStripMenuItem.Checked;
            // The navigation panel is collapsed exactly when the menu item is unchecked.
            // NavigationClick applies the same rule from the button side.
            splitContainer.Panel1Collapsed = !headerBar.NavigationToolStripMenuItem.Checked;
        }

        public static void NavigationClick(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            headerBar.NavigationToolStripMenuItem.CheckState = headerBar.CheckNavigationButton ? CheckState.Checked : CheckState.Unchecked;
            splitContainer.Panel1Collapsed = !headerBar.CheckNavigationButton;
        }

        /// <summary>Asks the frame to open the About view: invoke id, view name, then the operation.</summary>
        public static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg, ref int invokeIdHandle, ref string invokeId,
            string name, ref int viewNameHandle, ref int operationHandle)
        {
            // Each of the three writes runs even if an earlier one failed, and failures are only
            // reported at Record severity. The ref handles and the invoke id are read but never
            // changed here.
            if (appletItemManager.fncPutStringValue(invokeIdHandle, invokeId) != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            if (appletItemManager.fncPutStringValue(viewNameHandle, "DRAVEVIO.DTM500.Library.DTGAbout") != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            if (appletItemManager.fncPutStringValue(operationHandle, "IFdtActiveX::OpenActiveXControlRequest") != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        public static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IView printView = new DTMPrintView();
            // The print view is shown only if the manager accepts its registration; otherwise it
            // is dropped without a message.
            if (appletItemManager.fncRegisterView(printView) == GeneralCodes.OK)
                printView.Show();
        }

        #endregion

        #region Parameterize data source and device

        /// <summary>Registers the items Parameterize follows and fetches the FDT private item handles.</summary>
        public static void RegisterParameterizeAppletItems(IAppletItemManager appletItemManager, DTGSVItems svItems, ref int viewHandle,
            ref int invokeIdHandle, ref int operationHandle, ref int viewNameHandle, IDlg dlg)
        {
            // All seven items are registered as internal Uint32 items. A null from Register counts
            // as a failure: it is reported, and the loop goes on with the next name.
            foreach (string item in new[] { "&&private&&CurrentSource", "&&private_Fdt&&Locked", "&&private&&Connect", "PhysicalBlock_optioncardSlot1",
                "PhysicalBlock_optioncardSlot2", "&&private&&PreparetoRelease", "&&private&&PreparetoReleaseComm" })
            {
                if (svItems.Register(DataTypeId.Uint32, item, false, DTGSVItemType.Internal) == null)
                    dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Record, "Registering " + item + " FAILED");
            }
            // These three calls register the view at the FDT private items and receive their
            // handles through the ref parameters, which AboutToolStripMenuItemParameterize later
            // writes through. A failure is reported but does not stop the registrations that
            // follow.
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref invokeIdHandle, 0, 0) != GeneralCodes.OK)
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Record, "Registering FDT_InvokeId FAILED");
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref operationHandle, 0, 0) != GeneralCodes.OK)
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Record, "Registering FDT_Operation FAILED");
            if (appletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref viewNameHandle, 0, 0) != GeneralCodes.OK)
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Record, "Registering ActiveX_Viewname FAILED");
        }

        /// <summary>Makes the instance data set (1) the data source.</summary>
        public static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            // 1 marks the data set, both in the caller's value and in the CurrentSource item;
            // OnDvcClicked sets 2 instead.
            dataSet = 1;
            svItems.PutItemValue("&&private&&CurrentSource", 1);
            SetDatasourceButton(false, out headerBar, headerBar);
        }

        /// <summary>Makes the device (2) the data source and reads it; offline the data set stays the source.</summary>
        public static void OnDvcClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            // When offline, only the button goes back to the data set. dataSet and CurrentSource
            // keep their previous values, and no upload starts.
            if (!alwaysView.IsConnected)
            {
                SetDatasourceButton(false, out headerBar, headerBar);
                return;
            }
            // The source is switched before the upload is forced, so CurrentSource already reads 2
            // when the upload sequence starts.
            dataSet = 2;
            svItems.PutItemValue("&&private&&CurrentSource", 2);
            SetDatasourceButton(true, out headerBar, headerBar);
            FromParamDeviceClick(svItems, dlg, alwaysView, invokeId);
        }

        /// <summary>Sends the changed values; AlwaysView completes the partial download by transmitter type.</summary>
        public static void ToDeviceButtonClick(DTGSVItems svItems, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            try
            {
                // The flag is set before the sequence is forced, so AlwaysView can see it while it
                // handles Parameterize_Download. The sequence's result code is not examined here,
                // unlike in the upload.
                alwaysView.IsPartialDownloadButtonClicked = true;
                alwaysView.ForceSequence("Parameterize_Download");
            }
            catch (NullReferenceException ex)
            {
                // Only a NullReferenceException closes the view, with DTM_UPDATE_FAILED; any other
                // exception reaches the caller.
                CloseOnError(svItems, ex, dlg, alwaysView, invokeId, "DTM_UPDATE_FAILED");
            }
        }

        public static void FromParamDeviceClick(DTGSVItems svItems, IDlg dlg, IAlwaysView alwaysView, string invokeId)
        {
            try
            {
                // Transmitters reporting NON_MINT_VERSION get their own upload sequence; every
                // other type uses Parameterize_Upload.
                GeneralCodes result = alwaysView.ForceSequence(alwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION
                    ? "Parameterize_Upload_FCX1xx_Version" : "Parameterize_Upload");
                // A failed start is only written to the trace: the view stays open and the user
                // gets no message.
                if (result != GeneralCodes.OK)
                    DebugTrace.LogError(COMPONENT_NAME, "Error in starting the upload: " + result);
            }
            catch (NullReferenceException ex)
            {
                // As with the download, only a NullReferenceException closes the view.
                CloseOnError(svItems, ex, dlg, alwaysView, invokeId, "DTM_UPDATE_FAILED");
            }
        }

        #endregion

        #region Closing

        /// <summary>Invalid input: on Yes the edits are dropped and, unless Apply asked, the view closes.</summary>
        public static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler, DTGSVItems svItems, string invokeId,
            EnumCaller caller, ref bool dontSave)
        {
            // Any answer other than Yes returns with the edits and dontSave unchanged.
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, 0, alwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0L) != DialogResult.Yes)
                return;
            itemHandler.DiscardDataChanges();
            // With Apply, the edits are discarded but the view stays open and dontSave is
            // untouched. For any other caller, dontSave is set before the view is closed.
            if (caller != EnumCaller.Apply)
            {
                dontSave = true;
                svItems.CloseActivex(invokeId);
            }
        }

        public static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>Reports a fatal error and closes the view; any argument may be null.</summary>
        public static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg dlg, IAlwaysView alwaysView, string invokeId, string messageId = "DTM_FATAL_ERROR")
        {
            // Without an exception, the message id itself is logged; with one, its message
            // followed by its stack trace.
            DebugTrace.LogError(COMPONENT_NAME, ex == null ? messageId : ex.Message + ex.StackTrace);
            // The text is localized when a view is available; otherwise the raw id, such as
            // DTM_FATAL_ERROR, is shown.
            if (dlg != null)
                dlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, alwaysView == null ? messageId : alwaysView.LoadResString(messageId));
            // Closing needs both the item set and the invoke id. If either is missing, the error
            // is still reported but the view stays open.
            if (svItems != null && invokeId != null)
                svItems.CloseActivex(invokeId);
        }

        #endregion

        #region Navigation tree

        /// <summary>
        /// Builds a view's navigation tree from Navigation\&lt;view&gt;.txt: one node a line, indented
        /// by two spaces a level, as a resource id and, after a tab, the id of its tag (else the same).
        /// </summary>
        public static void MakeTree(ref RadTreeView tree, string componentName)
        {
            // The tree is cleared first, so if File.ReadAllLines throws for a missing file, the
            // tree is left empty. Texts come from the published always view, not from a parameter,
            // so ObjAlwaysView must be set before this runs.
            tree.Nodes.Clear();
            string path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Navigation"), componentName + ".txt");
            var parents = new List<RadTreeNode>();
            // Blank and whitespace-only lines are skipped and do not break the nesting.
            foreach (string line in File.ReadAllLines(path).Where(l => l.Trim().Length > 0))
            {
                // The depth is the number of leading spaces divided by two, rounded down: 4 spaces
                // give level 2, and 3 spaces give level 1. Leading tabs are not counted as
                // indentation.
                int level = (line.Length - line.TrimStart(' ').Length) / 2;
                // Trim also removes a trailing tab, so a line ending in a tab has a single id.
                // Columns after the second are ignored.
                string[] ids = line.Trim().Split('\t');
                var node = new RadTreeNode(_alwaysView.LoadResString(ids[0]));
                node.Tag = _alwaysView.LoadResString(ids.Length > 1 ? ids[1] : ids[0]);
                // parents[k] holds the last node seen at level k. A line may go at most one level
                // deeper than the line before it. A deeper jump, or an indented first line,
                // indexes past the list and throws ArgumentOutOfRangeException.
                if (level == 0)
                    tree.Nodes.Add(node);
                else
                    parents[level - 1].Nodes.Add(node);
                // The deeper levels of the previous branch are dropped, and this node takes its
                // own level. Trace for A, "  B", "    C", "  D": after A, [A]; B goes under A,
                // [A,B]; C goes under B, [A,B,C]; D goes under A, the range from index 1 is
                // removed and D added, [A,D].
                parents.RemoveRange(level, parents.Count - level);
                parents.Add(node);
            }
        }

        #endregion

        #region Files

        public static string GetTempFolderPath()
        {
            // Path.GetTempPath returns the current user's temp folder, ending with a directory
            // separator.
            return Path.GetTempPath();
        }

        /// <summary>Whether a PDF reader is registered (the App Paths of Acrobat or Acrobat Reader).</summary>
        public static bool CheckAbobeReaderInstallation()
        {
            const string appPaths = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\";
            foreach (string exe in new[] { "AcroRd32.exe", "Acrobat.exe" })
            {
                // Only the key's existence counts; its values are not read. The using block
                // disposes each key that was opened, and the first key found returns true.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(appPaths + exe))
                {
                    if (key != null)
                        return true;
                }
            }
            return false;
        }

        #endregion
    }
}
