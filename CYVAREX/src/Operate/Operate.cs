/*
 * Hosts the Operate function: a navigation tree on the left and three pages on the right (trend,
 * totalizer, adjust set value), with only one visible at a time. Init gets the always view from
 * the framework, registers this view, gets the item manager and starts the form; the framework
 * then binds the controls through SetAppletItemManagRef. After that the child pages are
 * registered, the tree is built and the trend page is shown. IResource calls are forwarded to the
 * always view. Destroy and PrepareToRelease both end in Cleanup, which sets a flag so the release
 * runs only once.
 */
#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

#endregion NameSpaces

namespace CYVAREX.Src.Operate
{
    /// <summary>
    /// The Operate function: observe (the online trend and the totalizer) and adjust set value,
    /// one page at a time, chosen in the navigation tree.
    /// </summary>
    public class Operate : UserControl, IDtmActiveXControl, IView, IResource
    {
        #region Properties

        private const string COMPONENT_NAME = "Operate";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Held in a field because the registration calls take the view by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Set on the first Cleanup call so that later calls return at once.
        /// </summary>
        private bool _blnDisposed;

        private SplitContainer splitContainer1;
        private RadTreeView radTreeView1;
        private Label lblCaption;
        private Panel pnlMain;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private OperateValue operateValue1;
        private OperateTotalizer operateTotalizer1;
        private OperateAdjustSetValue operateAdjustSetValue1;

        #endregion Properties

        #region Constructor

        public Operate()
        {
            InitializeComponent();

            dtgCtrlItemHandler1.Parent = this;
        }

        #endregion Constructor

        #region IDtm Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (_objFDTManagerRef == null)
                    return false;

                _objAlwaysView = (GALNOBEX.Src.IAlwaysView)_objFDTManagerRef.FetchStartAlwaysView();
                // DTMHelper keeps the always view and the item manager on the type itself, so
                // helpers used by the pages can reach them.
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                _objIView = this;
                if (!_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                    return false;

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // Starting the form registers this view; its SetAppletItemManagRef binds the
                // controls of every page, the trend among them.
                if (_objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.Operate.Operate") != GeneralCodes.OK)
                    return false;

                // The pages are registered only after the form has started and the item manager is
                // known; the first page shown is the trend.
                RegisterChildGUIs();
                MakeTree();
                ShowControl(DTMConstants.OPERATE_TREND);
                return true;
            }
            catch (NullReferenceException nullException)
            {
                // A null reference anywhere in the start-up is traced with its stack and reported
                // to the framework as a failed Init, not thrown.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, nullException.Message + nullException.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion IDtm Members

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Until Init has the always view, the resource id itself serves as the text, and
            // images and icons are null.
            return _objAlwaysView == null
                       ? resourceId
                       : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null
                       ? null
                       : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null
                       ? null
                       : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores the value.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion IResource Members

        #region IView Members

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppManager = clsAppletItemManager;
            // If the item handler cannot bind the controls, the framework is answered with
            // AccessDenied.
            return dtgCtrlItemHandler1.Register(clsAppletItemManager, this) == GeneralCodes.OK ? ViewResult.OK : ViewResult.AccessDenied;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region Functions

        /// <summary>
        /// The pages get their parent and always view first, then are registered as views; the
        /// totalizer then starts its cyclic reads.
        /// </summary>
        private void RegisterChildGUIs()
        {
            operateTotalizer1.OperateObject = this;
            operateTotalizer1.SetAlwaysView = _objAlwaysView;
            operateAdjustSetValue1.SetAlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(operateTotalizer1);
            _objAppManager.fncRegisterView(operateAdjustSetValue1);
            operateTotalizer1.RegisterCyclicReadValues();
        }

        private void MakeTree()
        {
            DTMHelper.MakeTree(ref radTreeView1, COMPONENT_NAME);
            // An empty tree gets no bold root and is not expanded.
            if (radTreeView1.Nodes.Count == 0)
                return;
            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
            radTreeView1.ExpandAll();
        }

        /// <summary>Shows the page of the tree node that was clicked.</summary>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            if (e.Node == null)
                return;
            foreach (string key in new[] { DTMConstants.OPERATE_TREND, DTMConstants.OPERATE_TOTALIZER, DTMConstants.OPERATE_ADJUSTSETVALUE })
            {
                // Tree nodes carry the localized page name as their Tag, so each key's resource
                // text is compared with it and the first match decides the page.
                if (Convert.ToString(e.Node.Tag) == _objAlwaysView.LoadResString(key))
                {
                    ShowControl(key);
                    break;
                }
            }
        }

        /// <summary>Shows one page, refreshes its strings and sets the caption.</summary>
        internal void ShowControl(string controlName)
        {
            // The three pages are toggled together, so at most one is visible; a name matching
            // none hides all three, but the caption still uses it.
            operateValue1.Visible = controlName == DTMConstants.OPERATE_TREND;
            operateTotalizer1.Visible = controlName == DTMConstants.OPERATE_TOTALIZER;
            operateAdjustSetValue1.Visible = controlName == DTMConstants.OPERATE_ADJUSTSETVALUE;
            // Only the page being made visible is refreshed, using the always view; the trend page
            // gets no refresh here.
            if (operateTotalizer1.Visible)
                operateTotalizer1.RefreshUI(_objAlwaysView);
            if (operateAdjustSetValue1.Visible)
                operateAdjustSetValue1.RefreshUI(_objAlwaysView);
            // The caption is the resource texts for OPERATE, the separator and the page name,
            // joined in that order.
            lblCaption.Text = _objAlwaysView.LoadResString("OPERATE") + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString(controlName);
        }

        /// <summary>
        /// Releases the pages: the bound controls (the trend saves its view settings), the cyclic
        /// reads and the page views. Runs once.
        /// </summary>
        private void Cleanup()
        {
            if (_blnDisposed)
                return;
            _blnDisposed = true;
            // Without an item manager nothing was registered, so nothing is released, though the
            // flag stays set.
            if (_objAppManager == null)
                return;
            // The totalizer's cyclic reads are stopped before its view is unregistered.
            operateTotalizer1.UnRegisterCyclicReadValues();
            _objAppManager.fncUnRegisterView(operateTotalizer1);
            dtgCtrlItemHandler1.UnRegister();
            operateAdjustSetValue1.Cleanup();
            operateValue1.Cleanup();
            // This view is unregistered last, after its bound controls and pages have been
            // released.
            _objAppManager.fncUnRegisterView(this);
        }

        #endregion Functions

        #region Component Designer generated code

        /// <summary>
        /// Only the trend page starts visible; the item handler sits hidden in the same panel as
        /// the pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.radTreeView1 = new RadTreeView();
            this.lblCaption = new Label();
            this.pnlMain = new Panel();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.operateValue1 = new OperateValue();
            this.operateTotalizer1 = new OperateTotalizer();
            this.operateAdjustSetValue1 = new OperateAdjustSetValue();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.radTreeView1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.lblCaption);
            this.splitContainer1.Size = new Size(980, 620);
            this.splitContainer1.SplitterDistance = 190;
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1MouseUp);
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = DockStyle.Top;
            this.lblCaption.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(786, 24);
            this.lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.operateValue1);
            this.pnlMain.Controls.Add(this.operateTotalizer1);
            this.pnlMain.Controls.Add(this.operateAdjustSetValue1);
            this.pnlMain.Controls.Add(this.dtgCtrlItemHandler1);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // operateValue1, operateTotalizer1, operateAdjustSetValue1
            // 
            this.operateValue1.Dock = DockStyle.Fill;
            this.operateValue1.Name = "operateValue1";
            this.operateTotalizer1.Dock = DockStyle.Fill;
            this.operateTotalizer1.Name = "operateTotalizer1";
            this.operateTotalizer1.Visible = false;
            this.operateAdjustSetValue1.Dock = DockStyle.Fill;
            this.operateAdjustSetValue1.Name = "operateAdjustSetValue1";
            this.operateAdjustSetValue1.Visible = false;
            // 
            // Operate
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "Operate";
            this.Size = new Size(980, 620);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
