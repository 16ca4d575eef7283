/*
 * A Windows Forms user control that serves as a single step of an easy-setup sequence and shows
 * one density maximum field. The host calls Init with a DTM, which fetches the always view,
 * registers this view and starts the form. SetAppletItemManagRef then builds the item wrapper,
 * binds the field through the item handler, observes two private release items, sets the captions
 * and subscribes to culture changes. It relies on the always view that Init stored. NotifyChanged
 * closes the control when a release item turns true. PrepareToRelease and Destroy both end in
 * Cleanup, which tears the shared references down only once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security;
using System.Security.AccessControl;

using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using CYVAREX;

using Jigfdt.Fdt100;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
 /// Description     : This following class(UserControl) deals with Easy Setup
 /// </summary>
 public sealed class EasySetupDensityMax : System.Windows.Forms.UserControl, IView, IDtmActiveXControl, IResource, IContextHelp
 {
   #region Constants

   /// <summary>
   /// Component tag written with every trace message from this control.
   /// </summary>
   private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";

   #endregion

   #region UI Declarations

   private System.ComponentModel.IContainer components;
   private TableLayoutPanel tableLayoutPanel1;
   private Panel panel2;
   private Label lblWindowName;
   private Panel panel1;
   /// <summary>
   /// Registered against the applet item manager in SetAppletItemManagRef and unregistered in
   /// Cleanup, after which the field is null.
   /// </summary>
   private DTGCtrlItemHandler dtgCtrlItemHandler1;
   private GroupBox grpDensityMax;
   private DTGLabelTextUnit txtDensityMax;

   #endregion 

   #region Fields

   /// <summary>
   /// Created in the constructor and used only by the F1 help handler.
   /// </summary>
   private readonly IDlgHelp _objHelp;
   private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
   /// <summary>
   /// Set at the end of Cleanup so a second Cleanup call returns early.
   /// </summary>
   private bool _blnDisposed;
   /// <summary>
   /// Set only by IResource.IsLaunchedFromEasySetUp and read only in PrepareToRelease.
   /// </summary>
   private bool _blnIsLaunchedfromEasySetup;
  /// <summary>
  /// Source of resource strings, icons, images, the country code and culture events. It is null
  /// until Init fetches it and null again after Cleanup.
  /// </summary>
  private IAlwaysView _objAlwaysView;
   private IAppletItemManager _objAppManager;
   /// <summary>
   /// Rebuilt from the always view's country code and used to convert item values in NotifyChanged.
   /// </summary>
   private CultureInfo _objCurrentCulture;
   private IFDTManagerCallback _objFDTManagerRef;
   /// <summary>
   /// Held in a field because the registration and start-form calls take the view by ref.
   /// </summary>
   private IView _objIView;
   /// <summary>
   /// Created per SetAppletItemManagRef call. It is null before that and after Cleanup, and every
   /// item lookup and close call goes through it.
   /// </summary>
   private DTGSVItems _objSvItems;
   /// <summary>
   /// Stored only after Init fully succeeds and used to close this control through the item
   /// wrapper.
   /// </summary>
   private string _strInvokeID;

   #endregion 

   #region Constructor

   /// <summary>
 /// Description     : This constructor initialise the UserControl and creates the
 ///                   help object.
 /// </summary>
    public EasySetupDensityMax()
    {
      // The designer controls must exist before anything else touches them, so InitializeComponent
      // comes first.
      InitializeComponent();
      _objHelp = new DlgHelp();
      HelpRequested += new HelpEventHandler(onHelpRequested);
    }

   #endregion 

   #region Events

    /// <summary>
    /// Registers the COM Component with the Windows Registry.
    /// </summary>
    /// <param name="type">Type</param>
    /// <exception cref="ArgumentException">Argument Exception</exception>
    /// <exception cref="ExternalException">External Exception</exception>
    /// <returns>void</returns>
    [ComRegisterFunction]
    [ComVisible(false)]
    static void RegisterFunction(Type type)
    {
      // Runs during COM registration and adds the Control, Implemented Categories, MiscStatus,
      // TypeLib and Version entries under this type's CLSID key.
      try
      {
        // Opened writable. If the CLSID key does not exist, both blocks below are skipped and
        // nothing is written.
        var regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
        if (regKey != null)
        {
          regKey.CreateSubKey("Control");
          regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
          var miscStatus = regKey.CreateSubKey("MiscStatus");
          if (miscStatus != null)
          {
            miscStatus.SetValue("", "131457");
          }
          var typeLib = regKey.CreateSubKey("TypeLib");
          if (typeLib != null)
          {
            // The default value is the assembly's type library GUID in braced form.
            typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
          }
        }

        CultureInfo info = CultureInfo.InvariantCulture;
        Version version = type.Assembly.GetName().Version;

        if (regKey != null)
        {
          var subKey = regKey.CreateSubKey("Version");
          if (subKey != null)
            subKey.SetValue("", version.Major.ToString(info) + "." + version.Minor.ToString(info));
          regKey.Close();
        }
      }
      catch (SecurityException)
      {
        DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
      }
    }

    /// <summary>
    /// Unregister the COM compoonent in the Windows Registry.
    /// </summary>
    /// <param name="type">Type</param>
    /// <returns>void</returns>
    /// <exception cref="ArgumentException">Argument Exception</exception>
    /// <exception cref="ExternalException">External Exception</exception>
    [ComUnregisterFunction]
    [ComVisible(false)]
    static void Unregisterfunction(Type type)
    {
      try
      {
        // Removes the whole CLSID tree. A missing key raises ArgumentException, which is logged.
        Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
      }
      catch (SecurityException)
      {
        DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
      }
      catch (ArgumentException)
      {
        DebugTrace.LogError("Parameterize", " no such registry key ");
      }
    }

    #endregion
 
   #region Methods

    /// <summary>
 /// Description     : This function updates UI components.
 /// </summary>
   private void RefreshUI()
   {
     // Before Init or after Cleanup there is no always view, so the designer text remains. The
     // label and the group box both get the same resource string.
     if (_objAlwaysView != null)
     {
       lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
       grpDensityMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
     }
     
   }

    /// <summary>
 /// Description     : This function destroys the UserControl and expire all Items &
 ///                   unregister objects in user control.
 /// </summary>
   private void Cleanup()
   {

     try
     {

       // The finally block still runs after this return, but by then _objSvItems is null, so
       // nothing is released twice.
       if (_blnDisposed)
         return;

       if (dtgCtrlItemHandler1 != null)
       {
           // The handler is unregistered before its reference is dropped.
           dtgCtrlItemHandler1.UnRegister();            
       }

       _objFDTManagerRef = null;
       if (_objAlwaysView != null)
         _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
       _objAlwaysView = null;
       dtgCtrlItemHandler1 = null;
       _blnDisposed = true;

     }
       catch (NullReferenceException NullRef)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, NullRef.Message + NullRef.StackTrace);
     }
     finally
     {
       // Runs on every path, including the early return and a caught exception. It unregisters the
       // view from the applet item manager and disposes the item wrapper.
       if (_objSvItems != null) 
       {
         _objSvItems.AppletItemManager.fncUnRegisterView(this);
         _objSvItems.Dispose();
         _objSvItems = null;
         _objAppManager = null;
       }
     }
   }

   #endregion 

   #region IContextHelp

   int IContextHelp.ContextHelpID
   {
     // Returns a fixed help context id.
     get { return 1110; }
   }

   #endregion 

   #region IActiveX

    /// <summary>
 /// Description     : This function Initialize the UserControl and its components with
 ///                   the necessary values. 
 /// </summary>
 /// <param name="invokeId">invokeId</param>
 /// <param name="functionCall">functionCall</param>
 /// <param name="dtm">dtm</param>
 /// <returns>bool</returns>
 /// <exception cref="NullReferenceException">Null ReferenceException Exception</exception>
   bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
   {
     try
     {

       // A null DTM fails without changing any field.
       if (dtm == null)
         return false;

       // If the DTM does not implement IFDTManagerCallback, blnRetVal stays false and Init returns
       // false.
       _objFDTManagerRef = dtm as IFDTManagerCallback;
       bool blnRetVal = false;
       if (_objFDTManagerRef != null)
       {
         IDTMStartAlwaysCallback svObj = _objFDTManagerRef.FetchStartAlwaysView();
         // A returned object that is not an IAlwaysView throws here and is caught below, so Init
         // returns false.
         _objAlwaysView = (IAlwaysView)svObj;
       }

       _objIView = this;
       if (_objFDTManagerRef != null)
       {
           blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
       }
         
       if (!blnRetVal)
         return false;

       // Reached only when registration succeeded, which requires a non-null manager reference.
       _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

       // Starts the form by its full type name. Any code other than DTM_S_OK fails Init.
       GeneralCodes lRetVal = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDensityMax");

       if (lRetVal != GeneralCodes.DTM_S_OK)
         return false;
       
       // Assigned last so a failed Init leaves the invoke id unset. The always view and the
       // manager reference may already be set by then.
       _strInvokeID = invokeId;

       return true;
     }
     catch (System.NullReferenceException ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return false;
     }
     catch (System.Exception ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return false;
     }
     
   }

    /// <summary>
 /// Description     : This function interact before the release of the UserControl.
 /// </summary>
 /// <returns>true</returns>
   bool IDtmActiveXControl.PrepareToRelease()
   {
     // Closing relies on _objSvItems, which exists only after SetAppletItemManagRef.
     if (_blnIsLaunchedfromEasySetup)
     {
       _objSvItems.CloseActivex(_strInvokeID);
     }
     Cleanup();
     return true;
   }

   #endregion 

   #region IResource Members

    /// <summary>
 /// Description     : This function returns text from resource id.
 /// </summary>
 /// <param name="resourceId">resourceId</param>
 /// <returns>text from resource if allowed else return null</returns>
   string IResource.GetTextFromResource(string resourceId)
   {
     // Resource lookups return null until Init has stored the always view.
     if (_objAlwaysView == null)
       return null;

     return _objAlwaysView.LoadResString(resourceId);
   }

   /// <summary>
   /// The assigned value is ignored.
   /// </summary>
   bool IResource.IsLaunchedfromMDI { set { } }

   //Cyber Security Story: 109280 -Security: DTM_Performing Audit Update for Event
   /// <summary>
   /// This function calls FDTManager to update the audit trail 
   /// to safeguard the modified values of the trackable parameters.
   /// </summary>
   /// <param name="parameterName">parameterName</param>
   /// <param name="changedFrom">Value changed from..</param>
   /// <param name="changedTo">Value changes to..</param>
   /// <returns>Void</returns>
   void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
   {
     // Forwards the audit event to the FDT manager, so it needs a reference that Init stored.
     _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
   }


   /// <summary>
   /// Parameter state changes are ignored by this control.
   /// </summary>
   void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
   {
   }

    /// <summary>
 /// Description     : This function return Icon From Resource
 /// </summary>
 /// <param name="resourceId">resourceId</param>
 /// <returns>Icon from resource if allowed else return null</returns>
   Icon IResource.GetIconFromResource(string resourceId)
   {
     if (_objAlwaysView == null)
       return null;

     return (Icon)_objAlwaysView.LoadResIcon(resourceId);
   }

    /// <summary>
 /// Description     : This function return image from resource
 /// </summary>
 /// <param name="resourceId">resourceId</param>
 /// <returns>image from resource if allowd else return null</returns>
   Image IResource.GetImageFromResource(string resourceId)
   {
     if (_objAlwaysView == null)
       return null;

     return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
   }

   void IResource.IsLaunchedFromEasySetUp()
   {
     // Only this call sets the flag, and nothing clears it.
     _blnIsLaunchedfromEasySetup = true;
   }

   void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
   {
     // Always reports index 25 as the next control and not the last one, and leaves isError
     // unchanged.
     nextControlIndex = 25;
     IsLastControl = false;
   }
   #endregion 

   #region IView Members

    /// <summary>
 /// Description     : This function destroys the IView.
 /// </summary>
 /// <returns>Return Succeeded</returns>
   ViewResult IView.Destroy()
   {
     // Destroy and PrepareToRelease both call Cleanup, and the disposed flag makes the later call
     // a no-op.
     Cleanup();
     return ViewResult.Succeeded;
   }

    /// <summary>
 /// Description     : This function hides the IView.
 /// </summary>
 /// <returns>Return Succeeded</returns>
   ViewResult IView.Hide()
   {
     return ViewResult.Succeeded;
   }

    /// <summary>
 /// Description     : This function is used to notifies change in IView.
 /// </summary>
 /// <param name="lAppletItemHandle">lAppletItemHandle</param>
 /// <param name="bShadowValue">bShadowValue</param>
 /// <param name="lStateInfo">lStateInfo</param>
 /// <param name="lUserlong">lUserlong</param>
 /// <returns>Status of the execution</returns>
 /// <exception cref="NullReferenceException">Null ReferenceException Exception</exception>
    ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
   {
     try
     {

       // A zero state returns Succeeded without any item lookup.
       if(lStateInfo == 0)
         return ViewResult.Succeeded;

       // Before SetAppletItemManagRef or after Cleanup there are no items, so the call fails.
       if (_objSvItems == null)
         return ViewResult.Failed;

       var objDTGItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

       if (objDTGItem == null)
         return ViewResult.Failed;

       object objItemValue = _objSvItems.GetItemCurrentValue(objDTGItem);

       switch (objDTGItem.ItemName)
       {
         // Both private items are handled alike. The value is converted with the current culture,
         // so a true value closes the control for the stored invoke id, while false leaves it
         // open.
         case "&&private&&PreparetoReleaseComm":
         case "&&private&&PreparetoRelease":
           bool prepreparetoRelease = Convert.ToBoolean(objItemValue, _objCurrentCulture);
           if (prepreparetoRelease)
           {
             _objSvItems.CloseActivex(_strInvokeID);
           }
           break;
       }


       return ViewResult.Succeeded;
     }
     catch (System.NullReferenceException ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return ViewResult.Succeeded;
     }
     catch (System.Exception ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return ViewResult.Succeeded;
     }
   }

    /// <summary>
 /// Description     : This function Sets the AppletItemManager Reference.
 /// </summary>
 /// <param name="lViewHandle">lViewHandle</param>
 /// <param name="clsAppletItemManager">clsAppletItemManager</param>
 /// <returns>Status of execution</returns>
    /// <exception cref="NullReferenceException">Null ReferenceException Exception</exception>
   ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
   {

     try
     {
       _objAppManager = clsAppletItemManager;
       bool blnsuccess = true;

       // A new item wrapper is built for the given view handle, and all later item registration
       // uses it.
       _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
       //Initialize Sequence Manager
       DTGSequenceManager seqMgr = new DTGSequenceManager(_objSvItems);
       
       // Needs the always view from Init. If it is null, the NullReferenceException is caught and
       // Failed is returned.
       _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
       // This control is passed as the IResource to the item handler.
       dtgCtrlItemHandler1.Register(clsAppletItemManager, (IResource)this);

       // A failure here returns before the private items, the caption refresh and the culture
       // subscription.
       bool blnRetVal = _objSvItems.RegisterFDTItems();

       if (!blnRetVal)
         return ViewResult.Failed;

       // Either private item failing to register only clears blnsuccess. The remaining steps still
       // run, and Failed is returned at the end.
       if (_objSvItems.Register(DataTypeId.dui_custom_type, "&&private&&PreparetoRelease", false,DTGSVItemType.Observe) == null)
         blnsuccess = false;

       //To release activex when save and close performed by DTM parent.
       if (_objSvItems.Register(DataTypeId.dui_custom_type, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Observe) == null)
         blnsuccess = false;

        // Caption updates are marshalled to the UI thread when this is called from another thread.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(RefreshUI));
        }
        else
        {
            RefreshUI();
        }
       // Cleanup removes this subscription.
       RegisterEvent();

       if (!blnsuccess)
       {
         return ViewResult.Failed;
       }

       return ViewResult.Succeeded;
     }
     catch (System.NullReferenceException ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return ViewResult.Failed;
     }
     catch (System.Exception ex)
     {
        _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
       return ViewResult.Failed;
     }
   }

    /// <summary>
 /// Description     : This function shows the IView.
 /// </summary>
 /// <returns>Return Succeeded</returns>
   ViewResult IView.Show()
   {
     return ViewResult.Succeeded;
   }
   #endregion

    /// <summary>
 /// Description     : This function registers event.
 /// </summary>
   private void RegisterEvent()
   {
     try
     {             
       _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
     }
     catch (System.Threading.ThreadAbortException)
     {
     }   
     
   }

    /// <summary>
 /// Description     : This function is used to register the culture from always view.
 /// </summary>
 /// <param name="sender">sender</param>
 /// <param name="ca">CultureArgsEventArgs</param>
   void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
   {
     // The culture is rebuilt before the captions refresh, so later item conversions use the new
     // country code.
     _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
     if (this.InvokeRequired)
     {
         this.BeginInvoke(new MethodInvoker(RefreshUI));
     }
     else
     {

         RefreshUI();
     }

   }
 
   #region IDisposable Members

    /// <summary>
    /// Releases unmanaged and - optionally - managed resources
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the designer components are disposed here; Cleanup runs through Destroy or
      // PrepareToRelease.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
   #endregion

   #region Component Designer generated code

   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
     this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
     this.panel2 = new System.Windows.Forms.Panel();
     this.lblWindowName = new System.Windows.Forms.Label();
     this.panel1 = new System.Windows.Forms.Panel();
     this.grpDensityMax = new System.Windows.Forms.GroupBox();
     this.txtDensityMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
     this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
     this.tableLayoutPanel1.SuspendLayout();
     this.panel2.SuspendLayout();
     this.panel1.SuspendLayout();
     this.grpDensityMax.SuspendLayout();
     this.SuspendLayout();
     // 
     // tableLayoutPanel1
     // 
     this.tableLayoutPanel1.ColumnCount = 1;
     this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
     this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
     this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
     this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
     this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
     this.tableLayoutPanel1.Name = "tableLayoutPanel1";
     this.tableLayoutPanel1.RowCount = 2;
     this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
     this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
     this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
     this.tableLayoutPanel1.TabIndex = 7;
     // 
     // panel2
     // 
     this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
     this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
     this.panel2.Controls.Add(this.lblWindowName);
     this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
     this.panel2.Location = new System.Drawing.Point(0, 0);
     this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
     this.panel2.Name = "panel2";
     this.panel2.Size = new System.Drawing.Size(788, 25);
     this.panel2.TabIndex = 0;
     // 
     // lblWindowName
     // 
     this.lblWindowName.AutoSize = true;
     this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
     this.lblWindowName.Location = new System.Drawing.Point(20, 3);
     this.lblWindowName.Name = "lblWindowName";
     this.lblWindowName.Size = new System.Drawing.Size(0, 16);
     this.lblWindowName.TabIndex = 0;
     // 
     // panel1
     // 
     this.panel1.AutoScroll = true;
     this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
     this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
     this.panel1.Controls.Add(this.grpDensityMax);
     this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
     this.panel1.Location = new System.Drawing.Point(0, 29);
     this.panel1.Margin = new System.Windows.Forms.Padding(0);
     this.panel1.Name = "panel1";
     this.panel1.Size = new System.Drawing.Size(788, 685);
     this.panel1.TabIndex = 1;
     // 
     // grpDensityMax
     // 
     this.grpDensityMax.Controls.Add(this.txtDensityMax);
     this.grpDensityMax.Location = new System.Drawing.Point(13, 12);
     this.grpDensityMax.Name = "grpDensityMax";
     this.grpDensityMax.Size = new System.Drawing.Size(420, 57);
     this.grpDensityMax.TabIndex = 4;
     this.grpDensityMax.TabStop = false;
     this.grpDensityMax.Text = "Easy Setup";
     // 
     // txtDensityMax
     // 
     this.txtDensityMax.AcceptsReturn = false;
     this.txtDensityMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
     this.txtDensityMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
     this.txtDensityMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
     this.txtDensityMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
     this.txtDensityMax.AutoSize = true;
     this.txtDensityMax.BackColorControl = System.Drawing.SystemColors.Window;
     this.txtDensityMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
     this.txtDensityMax.CaptionLabel = "Density Max";
     this.txtDensityMax.CaptionUnit = "";
     this.txtDensityMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
     this.txtDensityMax.CycleTimeText = ((short)(0));
     this.txtDensityMax.CycleTimeUnit = ((short)(0));
     this.txtDensityMax.HideSelection = true;
     this.txtDensityMax.LabelTextId = "DENSITYMAXSCALING";
     this.txtDensityMax.LeftLabel = ((short)(0));
     this.txtDensityMax.LeftText = ((short)(181));
     this.txtDensityMax.LeftUnit = ((short)(327));
     this.txtDensityMax.Lines = new string[0];
     this.txtDensityMax.Location = new System.Drawing.Point(6, 19);
     this.txtDensityMax.MaxLength = 32767;
     this.txtDensityMax.MaxLimt = "";
     this.txtDensityMax.MinLimt = "";
     this.txtDensityMax.Multiline = false;
     this.txtDensityMax.Name = "txtDensityMax";
     this.txtDensityMax.ObjectNameDispVal = "";
     this.txtDensityMax.ObjectNameText = "FrontendCalcs_DensityMaxScaling";
     this.txtDensityMax.ObjectNameUnit = "CustomUnit_Density";
     this.txtDensityMax.PasswordChar = '\0';
     this.txtDensityMax.ReadOnly = false;
     this.txtDensityMax.RegisterStatusText = false;
     this.txtDensityMax.RegisterStatusUnit = false;
     this.txtDensityMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
     this.txtDensityMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.pi_mandatory_ok;
     this.txtDensityMax.SetPrecision = 2;
     this.txtDensityMax.ShowIcon = true;
     this.txtDensityMax.Size = new System.Drawing.Size(398, 20);
     this.txtDensityMax.SuppressResize = true;
     this.txtDensityMax.TabIndex = 13;
     this.txtDensityMax.Tag = "1";
     this.txtDensityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
     this.txtDensityMax.TextWidth = ((short)(140));
     this.txtDensityMax.ToolTipIcon = null;
     this.txtDensityMax.ToolTipText = "";
     this.txtDensityMax.UnitTextId = "";
     this.txtDensityMax.UseSystemPasswordChar = false;
     this.txtDensityMax.VisibleLabel = true;
     this.txtDensityMax.VisibleUnit = true;
     this.txtDensityMax.WidthLabel = ((short)(151));
     this.txtDensityMax.WidthUnit = ((short)(70));
     this.txtDensityMax.WordWrap = true;
     // 
     // dtgCtrlItemHandler1
     // 
     this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
     this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
     this.dtgCtrlItemHandler1.RegisterStatus = false;
     this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
     this.dtgCtrlItemHandler1.TabIndex = 6;
     this.dtgCtrlItemHandler1.Visible = false;
     // 
     // EasySetupDensityMax
     // 
     this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
     this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
     this.BackColor = System.Drawing.Color.White;
     this.Controls.Add(this.tableLayoutPanel1);
     this.Controls.Add(this.dtgCtrlItemHandler1);
     this.Margin = new System.Windows.Forms.Padding(0);
     this.Name = "EasySetupDensityMax";
     this.Size = new System.Drawing.Size(788, 714);
     this.tableLayoutPanel1.ResumeLayout(false);
     this.panel2.ResumeLayout(false);
     this.panel2.PerformLayout();
     this.panel1.ResumeLayout(false);
     this.grpDensityMax.ResumeLayout(false);
     this.grpDensityMax.PerformLayout();
     this.ResumeLayout(false);

   }


    /// <summary>
 /// Description     : This function opens help file when F1 key pressed.
 /// </summary>
 /// <param name="sender">sender</param>
 /// <param name="hlpevent">hlpevent</param>
   private void onHelpRequested(object sender, HelpEventArgs hlpevent)
   {
     // Needs both the item wrapper and the always view, so it depends on Init and
     // SetAppletItemManagRef having run.
     string strFileName = _objSvItems.FetchHelpFileName();
     // The same country code used for the culture is passed to help after Convert.ToInt32.
     _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strFileName);
   }
   #endregion
 }
}
