/*
 * A WinForms user control that shows device diagnosis settings and values inside a host view
 * framework. The host first calls SetStartAlwView to supply the IAlwaysView, which this class uses
 * for resource text, icons, images and sequence forcing. It then calls
 * IView.SetAppletItemManagRef, which creates the service items, registers one read variable and
 * fills the group captions. The label-text-unit boxes are local variables in InitializeComponent,
 * so later code can reach them only through the group boxes' Controls collections. Show, Hide and
 * Destroy report success without doing any work.
 */
using System;
using System.Windows.Forms;
using System.Drawing; 
using System.ComponentModel;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using GALNOBEX.Src;
namespace CYVAREX.Src.Diagnosis
{
    /// <summary>
    /// This class is used to configure diagnostic parameters
    /// </summary>
    public sealed class DiagnosisConfiguration : UserControl, IView, IResource
    {
        #region variables
        /// <summary>
        /// Source name passed with every trace message written from the catch block in
        /// SetAppletItemManagRef.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Cor_IF-HART->Diagnosis->Configuration";
        /// <summary>
        /// Null until SetStartAlwView assigns it. RefreshUI, the icon and image getters,
        /// SetAppletItemManagRef and the button handler all dereference it without a check. Only
        /// GetTextFromResource tolerates null.
        /// </summary>
        internal IAlwaysView ObjAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef. NotifyChanged uses its null state to tell whether the
        /// view has been attached yet.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the guard in
        /// Dispose skips it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Shows its designer caption until RefreshUI replaces it with the localized
        /// DIAGNOSIS_VALUES text.
        /// </summary>
        private GroupBox grpDiagnosisValues;
        /// <summary>
        /// Its designer caption is the raw resource key, so the key itself is what appears if
        /// RefreshUI never runs.
        /// </summary>
        private GroupBox grpDgnSetting;
        /// <summary>
        /// Hooked to button1_Click in InitializeComponent. It lives in grpDgnSetting beside the two
        /// maintenance boxes.
        /// </summary>
        private Button button1;

        /// <summary>
        /// Fetched once when the instance is created and shared with the rest of the process
        /// through GetInstance.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosisConfiguration()
        {
            // Builds all child controls first, so the group box fields are non-null before any
            // other member can touch them.
            InitializeComponent();
            // update controls
            if (InvokeRequired)
            {
                // SetControls is marshalled to the UI thread when the control is created off that
                // thread, and runs directly otherwise.
                BeginInvoke(new MethodInvoker(SetControls));
            }
            else
            {
                SetControls();
            }
        }
        #region RefreshUI
        /// <summary>
        /// UpdateGUI
        /// </summary>
        public void RefreshUI()
        {
            // Needs ObjAlwaysView to be set, so SetStartAlwView must be called before
            // SetAppletItemManagRef, which reaches this method.
            grpDgnSetting.Text = ObjAlwaysView.LoadResString("DTM_DIAG_SETTINGS");
            // Each caption is looked up by key at refresh time. A later refresh therefore picks up
            // whatever strings ObjAlwaysView returns at that moment.
            grpDiagnosisValues.Text = ObjAlwaysView.LoadResString("DIAGNOSIS_VALUES");

            CultureInfo cultureName = new CultureInfo(ObjAlwaysView.GetCountryCode);
        }
        #endregion

        /// <summary>
        /// Sets up the controls
        /// </summary>
        private void SetControls()
        {
        }

        #region IResource interface
        /// <summary>
        /// This method is used to get icon from resource
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>returns icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The direct cast throws InvalidCastException if the loaded resource is not an Icon.
            return (Icon)ObjAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets Image Resource.
        /// </summary>
        /// <param name="resourceId"> resource id.</param>
        /// <returns>returns image from resource.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // The direct cast throws InvalidCastException if the loaded resource is not an Image.
            return (Image)ObjAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Gets Text Resource.
        /// </summary>
        /// <param name="resourceId">resource id.</param>
        /// <returns>returns text from resource.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Until SetStartAlwView has run, text lookups return the resource id itself instead of
            // throwing. The icon and image getters have no such fallback.
            return ObjAlwaysView == null ? resourceId : ObjAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This method is used to check if dtm is launched from easy set up
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// This method is used to check if dtm is launched from mdi
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// This method is used to perform audit trail variable
        /// </summary>
        /// <param name="parameterName">parameter name</param>
        /// <param name="changedFrom">changed from value</param>
        /// <param name="changedTo">changed to value</param> 
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        /// <summary>
        /// Update parameter state
        /// </summary>
        /// <param name="objectName">Object Name</param>
        /// <param name="parameterState">Data state</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This method is used to update next control in easy set up
        /// </summary>
        /// <param name="nextControlIndex">next control index</param>
        /// <param name="isLastControl">is last control</param>
        /// <param name="isError">is error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }
        #endregion

        #region IView
        /// <summary>
        /// This method is used to destroy user control
        /// </summary>
        /// <returns>view result</returns>
        ViewResult IView.Destroy()
        {
            // Reports success without releasing the service items or the child controls. Those go
            // away only through Dispose.
            return ViewResult.VcOk;
        }

        /// <summary>
        /// This method is used to hide user control
        /// </summary>
        /// <returns>view result</returns>
        ViewResult IView.Hide()
        {
            // Reports success without changing the control's visibility or stopping any value
            // updates.
            return ViewResult.VcOk;
        }

        /// <summary>
        /// This method is used to update if any communication changed occured
        /// </summary>
        /// <param name="lAppletItemHandle">applet item handle</param>
        /// <param name="bShadowValue">true or false</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">user long</param>
        /// <returns>view result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            //one time event for update unit
            if (lStateInfo == 0)
            {
                // A zero state info is the one-time unit update event. It is accepted even before
                // any service items exist.
                return ViewResult.VcOk;
            }

            // Any other notification is an error until SetAppletItemManagRef has created the
            // service items.
            if (_objDtgItems == null)
            {
                return ViewResult.VcError;
            }

            // Once the items exist, every nonzero notification succeeds whatever its handle or
            // shadow flag. For example, lStateInfo 3 yields VcOk with items set and VcError with
            // items null.
            return ViewResult.VcOk;
            //Detailed code not required since no data item was used in this screen
        }

        /// <summary>
        /// This method is used to set applet item manager reference
        /// </summary>
        /// <param name="lViewHandle">view handle</param>
        /// <param name="clsAppletItemManager">applet item manager</param>
        /// <returns>view result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Starts as an error so that the caught NullReferenceException path falls through to
            // return VcError. It becomes OK only after registration and the refresh step.
            ViewResult viewStatus = ViewResult.VcError;

            // The country-code culture is built before the items exist. If ObjAlwaysView is null,
            // the exception is raised there and _objDtgItems is left unset.
            try
            {
                // create  culture object from dtm country code
                CultureInfo  _objCulture = new CultureInfo(ObjAlwaysView.GetCountryCode);

                //DTG service items */
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Check wheather reference is nothing
                if (_objDtgItems == null)
                {
                    return ViewResult.VcError;
                }

                //DTG service item registration */
                _objDtgItems.Register(DataTypeId.DatVariable, "ALARM_BELL_ENABLE", false, DTGSVItemType.VarRead);

                // update controls
                if (InvokeRequired)
                {
                    // From another thread, RefreshUI is queued onto the UI thread. This method
                    // then returns before the group captions have been updated.
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    // On the UI thread the captions are updated synchronously. A failure inside
                    // RefreshUI is caught below when it is a NullReferenceException.
                    RefreshUI();
                }
                // On the BeginInvoke path this line runs before the queued refresh. A later
                // failure in that refresh neither changes this result nor reaches the catch block.
                viewStatus = ViewResult.VcOk;
            }
            catch (NullReferenceException nex)
            {
                // Only a NullReferenceException is caught and traced with its stack, for example
                // when ObjAlwaysView was never set. Any other exception reaches the caller.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error, nex.Message + nex.StackTrace);
            }

            // Returns VcOk only when every step above completed. Any caught null dereference
            // returns VcError.
            return viewStatus;
        }

        /// <summary>
        /// This method is used to show user control
        /// </summary>
        /// <returns>view result</returns>
        ViewResult IView.Show()
        {
            // Reports success without reloading captions. Captions change only through
            // SetAppletItemManagRef.
            return ViewResult.VcOk;
        }

        #endregion

        #region Events

        /// <summary>
        /// Calling it again replaces the reference but does not refresh captions already shown.
        /// Only the next SetAppletItemManagRef call does that.
        /// </summary>
        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            // This reference feeds resource loading, caption refresh and the cycle reset. It has
            // to be set before the view is attached or the button is used.
            ObjAlwaysView = alwaysView;
        }

        /// <summary>
        /// Button is used to reset the timer for steady state period.This will start the new cycle.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Starts a new maintenance cycle by running the sequence with this name. The string
            // has to match the sequence name that ObjAlwaysView knows.
            ObjAlwaysView.ForceSequence("MaintenanceTimerReset");
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag limits this to explicit disposal. On the finalizer path, managed
            // members are not touched.
            if (disposing && components != null)
            {
                // Only disposes what the designer placed in components. The child controls are
                // disposed through base.Dispose.
                components.Dispose();
            }
            // Runs in both paths, so the base control and its child controls are released even
            // when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagnosisValues = new System.Windows.Forms.GroupBox();
            this.grpDgnSetting = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            DTGLabelTextUnit txtPresetMaintCycle = new DTGLabelTextUnit();
            DTGLabelTextUnit txtMaintainRemTime = new DTGLabelTextUnit();
            DTGLabelTextUnit txtHouseTemperature = new DTGLabelTextUnit();
            DTGLabelTextUnit txtSensorAmplitudeSb = new DTGLabelTextUnit();
            DTGLabelTextUnit txtTubeFrequency = new DTGLabelTextUnit();
            DTGLabelTextUnit txtPipeTemperature = new DTGLabelTextUnit();
            DTGLabelTextUnit txtSensorAmplitudeSa = new DTGLabelTextUnit();
            DTGLabelTextUnit txtDriverCurrent = new DTGLabelTextUnit();
            this.grpDiagnosisValues.SuspendLayout();
            this.grpDgnSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPresetMaintCycle
            // 
            txtPresetMaintCycle.AcceptsReturn = false;
            txtPresetMaintCycle.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtPresetMaintCycle.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtPresetMaintCycle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtPresetMaintCycle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtPresetMaintCycle.AutoSize = true;
            txtPresetMaintCycle.BackColorControl = System.Drawing.SystemColors.Window;
            txtPresetMaintCycle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtPresetMaintCycle.CaptionLabel = "Preset Maintainance Cycle";
            txtPresetMaintCycle.CaptionUnit = "hours";
            txtPresetMaintCycle.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtPresetMaintCycle.CycleTimeText = ((short)(0));
            txtPresetMaintCycle.CycleTimeUnit = ((short)(0));
            txtPresetMaintCycle.HideSelection = true;
            txtPresetMaintCycle.LabelTextId = "PRESETMAINTCYCLE";
            txtPresetMaintCycle.LeftLabel = 0;
            txtPresetMaintCycle.LeftText = 200;
            txtPresetMaintCycle.LeftUnit = 306;
            txtPresetMaintCycle.Lines = new string[0];
            txtPresetMaintCycle.Location = new System.Drawing.Point(6, 19);
            txtPresetMaintCycle.MaxLength = 32767;
            txtPresetMaintCycle.MaxLimt = "";
            txtPresetMaintCycle.MinLimt = "";
            txtPresetMaintCycle.Multiline = false;
            txtPresetMaintCycle.Name = "txtPresetMaintCycle";
            txtPresetMaintCycle.ObjectNameDispVal = "";
            txtPresetMaintCycle.ObjectNameText = "PhysicalBlockFEB_maintenanceTimerSetValue";
            txtPresetMaintCycle.ObjectNameUnit = "";
            txtPresetMaintCycle.PasswordChar = '\0';
            txtPresetMaintCycle.ReadOnly = false;
            txtPresetMaintCycle.RegisterStatusText = false;
            txtPresetMaintCycle.RegisterStatusUnit = false;
            txtPresetMaintCycle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtPresetMaintCycle.SetIcon = ParameterIcon.None;
            txtPresetMaintCycle.SetPrecision = 0;
            txtPresetMaintCycle.ShowIcon = false;
            txtPresetMaintCycle.Size = new System.Drawing.Size(357, 20);
            txtPresetMaintCycle.SuppressResize = true;
            txtPresetMaintCycle.TabIndex = 16;
            txtPresetMaintCycle.Tag = "1";
            txtPresetMaintCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPresetMaintCycle.TextWidth = 100;
            txtPresetMaintCycle.ToolTipIcon = null;
            txtPresetMaintCycle.ToolTipText = "";
            txtPresetMaintCycle.UnitTextId = "hours";
            txtPresetMaintCycle.UseSystemPasswordChar = false;
            txtPresetMaintCycle.VisibleLabel = true;
            txtPresetMaintCycle.VisibleUnit = true;
            txtPresetMaintCycle.WidthLabel = 170;
            txtPresetMaintCycle.WidthUnit = 50;
            txtPresetMaintCycle.WordWrap = true;
            // 
            // txtMaintainRemTime
            // 
            txtMaintainRemTime.AcceptsReturn = false;
            txtMaintainRemTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtMaintainRemTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtMaintainRemTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtMaintainRemTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtMaintainRemTime.AutoSize = true;
            txtMaintainRemTime.BackColorControl = System.Drawing.SystemColors.Window;
            txtMaintainRemTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtMaintainRemTime.CaptionLabel = "Maintainance Remaining Time";
            txtMaintainRemTime.CaptionUnit = "hours";
            txtMaintainRemTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtMaintainRemTime.CycleTimeText = ((short)(10));
            txtMaintainRemTime.CycleTimeUnit = ((short)(0));
            txtMaintainRemTime.HideSelection = true;
            txtMaintainRemTime.LabelTextId = "MAINTAINANCEREMTIME";
            txtMaintainRemTime.LeftLabel = 0;
            txtMaintainRemTime.LeftText = 200;
            txtMaintainRemTime.LeftUnit = 306;
            txtMaintainRemTime.Lines = new string[0];
            txtMaintainRemTime.Location = new System.Drawing.Point(6, 45);
            txtMaintainRemTime.MaxLength = 32767;
            txtMaintainRemTime.MaxLimt = "";
            txtMaintainRemTime.MinLimt = "";
            txtMaintainRemTime.Multiline = false;
            txtMaintainRemTime.Name = "txtMaintainRemTime";
            txtMaintainRemTime.ObjectNameDispVal = "";
            txtMaintainRemTime.ObjectNameText = "PhysicalBlockFEB_maintenanceRemainingTime";
            txtMaintainRemTime.ObjectNameUnit = "";
            txtMaintainRemTime.PasswordChar = '\0';
            txtMaintainRemTime.ReadOnly = false;
            txtMaintainRemTime.RegisterStatusText = false;
            txtMaintainRemTime.RegisterStatusUnit = false;
            txtMaintainRemTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtMaintainRemTime.SetIcon = ParameterIcon.None;
            txtMaintainRemTime.SetPrecision = 0;
            txtMaintainRemTime.ShowIcon = true;
            txtMaintainRemTime.Size = new System.Drawing.Size(357, 20);
            txtMaintainRemTime.SuppressResize = true;
            txtMaintainRemTime.TabIndex = 17;
            txtMaintainRemTime.Tag = "1";
            txtMaintainRemTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtMaintainRemTime.TextWidth = 100;
            txtMaintainRemTime.ToolTipIcon = null;
            txtMaintainRemTime.ToolTipText = "";
            txtMaintainRemTime.UnitTextId = "hours";
            txtMaintainRemTime.UseSystemPasswordChar = false;
            txtMaintainRemTime.VisibleLabel = true;
            txtMaintainRemTime.VisibleUnit = true;
            txtMaintainRemTime.WidthLabel = 170;
            txtMaintainRemTime.WidthUnit = 50;
            txtMaintainRemTime.WordWrap = true;
            // 
            // txtHouseTemperature
            // 
            txtHouseTemperature.AcceptsReturn = false;
            txtHouseTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtHouseTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtHouseTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtHouseTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtHouseTemperature.AutoSize = true;
            txtHouseTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            txtHouseTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtHouseTemperature.CaptionLabel = "House Temperature";
            txtHouseTemperature.CaptionUnit = "°C";
            txtHouseTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtHouseTemperature.CycleTimeText = ((short)(10));
            txtHouseTemperature.CycleTimeUnit = ((short)(0));
            txtHouseTemperature.HideSelection = true;
            txtHouseTemperature.LabelTextId = "HOUSETEMPERATURE";
            txtHouseTemperature.LeftLabel = 0;
            txtHouseTemperature.LeftText = 182;
            txtHouseTemperature.LeftUnit = 288;
            txtHouseTemperature.Lines = new string[0];
            txtHouseTemperature.Location = new System.Drawing.Point(388, 71);
            txtHouseTemperature.MaxLength = 32767;
            txtHouseTemperature.MaxLimt = "";
            txtHouseTemperature.MinLimt = "";
            txtHouseTemperature.Multiline = false;
            txtHouseTemperature.Name = "txtHouseTemperature";
            txtHouseTemperature.ObjectNameDispVal = "";
            txtHouseTemperature.ObjectNameText = "PrimaryCalcs_SxTemperatureHouse";
            txtHouseTemperature.ObjectNameUnit = "";
            txtHouseTemperature.PasswordChar = '\0';
            txtHouseTemperature.ReadOnly = false;
            txtHouseTemperature.RegisterStatusText = false;
            txtHouseTemperature.RegisterStatusUnit = false;
            txtHouseTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtHouseTemperature.SetIcon = ParameterIcon.None;
            txtHouseTemperature.SetPrecision = 2;
            txtHouseTemperature.ShowIcon = true;
            txtHouseTemperature.Size = new System.Drawing.Size(359, 20);
            txtHouseTemperature.SuppressResize = true;
            txtHouseTemperature.TabIndex = 17;
            txtHouseTemperature.Tag = "1";
            txtHouseTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHouseTemperature.TextWidth = 100;
            txtHouseTemperature.ToolTipIcon = null;
            txtHouseTemperature.ToolTipText = "";
            txtHouseTemperature.UnitTextId = "°C";
            txtHouseTemperature.UseSystemPasswordChar = false;
            txtHouseTemperature.VisibleLabel = true;
            txtHouseTemperature.VisibleUnit = true;
            txtHouseTemperature.WidthLabel = 152;
            txtHouseTemperature.WidthUnit = 70;
            txtHouseTemperature.WordWrap = true;
            // 
            // txtSensorAmplitudeSb
            // 
            txtSensorAmplitudeSb.AcceptsReturn = false;
            txtSensorAmplitudeSb.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorAmplitudeSb.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorAmplitudeSb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtSensorAmplitudeSb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtSensorAmplitudeSb.AutoSize = true;
            txtSensorAmplitudeSb.BackColorControl = System.Drawing.SystemColors.Window;
            txtSensorAmplitudeSb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtSensorAmplitudeSb.CaptionLabel = "Sensor Amplitude Sb";
            txtSensorAmplitudeSb.CaptionUnit = "mV";
            txtSensorAmplitudeSb.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtSensorAmplitudeSb.CycleTimeText = ((short)(10));
            txtSensorAmplitudeSb.CycleTimeUnit = ((short)(0));
            txtSensorAmplitudeSb.HideSelection = true;
            txtSensorAmplitudeSb.LabelTextId = "SENSORAMPLITUDESB";
            txtSensorAmplitudeSb.LeftLabel = 0;
            txtSensorAmplitudeSb.LeftText = 200;
            txtSensorAmplitudeSb.LeftUnit = 306;
            txtSensorAmplitudeSb.Lines = new string[0];
            txtSensorAmplitudeSb.Location = new System.Drawing.Point(6, 71);
            txtSensorAmplitudeSb.MaxLength = 32767;
            txtSensorAmplitudeSb.MaxLimt = "";
            txtSensorAmplitudeSb.MinLimt = "";
            txtSensorAmplitudeSb.Multiline = false;
            txtSensorAmplitudeSb.Name = "txtSensorAmplitudeSb";
            txtSensorAmplitudeSb.ObjectNameDispVal = "";
            txtSensorAmplitudeSb.ObjectNameText = "PrimaryCalcs_SxAmplitudeSb";
            txtSensorAmplitudeSb.ObjectNameUnit = "";
            txtSensorAmplitudeSb.PasswordChar = '\0';
            txtSensorAmplitudeSb.ReadOnly = false;
            txtSensorAmplitudeSb.RegisterStatusText = false;
            txtSensorAmplitudeSb.RegisterStatusUnit = false;
            txtSensorAmplitudeSb.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtSensorAmplitudeSb.SetIcon = ParameterIcon.None;
            txtSensorAmplitudeSb.SetPrecision = 2;
            txtSensorAmplitudeSb.ShowIcon = true;
            txtSensorAmplitudeSb.Size = new System.Drawing.Size(378, 20);
            txtSensorAmplitudeSb.SuppressResize = true;
            txtSensorAmplitudeSb.TabIndex = 18;
            txtSensorAmplitudeSb.Tag = "1";
            txtSensorAmplitudeSb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSensorAmplitudeSb.TextWidth = 100;
            txtSensorAmplitudeSb.ToolTipIcon = null;
            txtSensorAmplitudeSb.ToolTipText = "";
            txtSensorAmplitudeSb.UnitTextId = "mV";
            txtSensorAmplitudeSb.UseSystemPasswordChar = false;
            txtSensorAmplitudeSb.VisibleLabel = true;
            txtSensorAmplitudeSb.VisibleUnit = true;
            txtSensorAmplitudeSb.WidthLabel = 170;
            txtSensorAmplitudeSb.WidthUnit = 70;
            txtSensorAmplitudeSb.WordWrap = true;
            // 
            // txtTubeFrequency
            // 
            txtTubeFrequency.AcceptsReturn = false;
            txtTubeFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtTubeFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtTubeFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtTubeFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtTubeFrequency.AutoSize = true;
            txtTubeFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            txtTubeFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtTubeFrequency.CaptionLabel = "Tube Frequency";
            txtTubeFrequency.CaptionUnit = "Hz";
            txtTubeFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtTubeFrequency.CycleTimeText = ((short)(10));
            txtTubeFrequency.CycleTimeUnit = ((short)(0));
            txtTubeFrequency.HideSelection = true;
            txtTubeFrequency.LabelTextId = "TUBEFREQUENCY";
            txtTubeFrequency.LeftLabel = 0;
            txtTubeFrequency.LeftText = 182;
            txtTubeFrequency.LeftUnit = 288;
            txtTubeFrequency.Lines = new string[0];
            txtTubeFrequency.Location = new System.Drawing.Point(388, 19);
            txtTubeFrequency.MaxLength = 32767;
            txtTubeFrequency.MaxLimt = "";
            txtTubeFrequency.MinLimt = "";
            txtTubeFrequency.Multiline = false;
            txtTubeFrequency.Name = "txtTubeFrequency";
            txtTubeFrequency.ObjectNameDispVal = "";
            txtTubeFrequency.ObjectNameText = "PrimaryCalcs_SxFrequency";
            txtTubeFrequency.ObjectNameUnit = "";
            txtTubeFrequency.PasswordChar = '\0';
            txtTubeFrequency.ReadOnly = false;
            txtTubeFrequency.RegisterStatusText = false;
            txtTubeFrequency.RegisterStatusUnit = false;
            txtTubeFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtTubeFrequency.SetIcon = ParameterIcon.None;
            txtTubeFrequency.SetPrecision = 2;
            txtTubeFrequency.ShowIcon = true;
            txtTubeFrequency.Size = new System.Drawing.Size(359, 20);
            txtTubeFrequency.SuppressResize = true;
            txtTubeFrequency.TabIndex = 19;
            txtTubeFrequency.Tag = "1";
            txtTubeFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTubeFrequency.TextWidth = 100;
            txtTubeFrequency.ToolTipIcon = null;
            txtTubeFrequency.ToolTipText = "";
            txtTubeFrequency.UnitTextId = "Hz";
            txtTubeFrequency.UseSystemPasswordChar = false;
            txtTubeFrequency.VisibleLabel = true;
            txtTubeFrequency.VisibleUnit = true;
            txtTubeFrequency.WidthLabel = 152;
            txtTubeFrequency.WidthUnit = 70;
            txtTubeFrequency.WordWrap = true;
            // 
            // txtPipeTemperature
            // 
            txtPipeTemperature.AcceptsReturn = false;
            txtPipeTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtPipeTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtPipeTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtPipeTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtPipeTemperature.AutoSize = true;
            txtPipeTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            txtPipeTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtPipeTemperature.CaptionLabel = "Pipe Temperature";
            txtPipeTemperature.CaptionUnit = "°C";
            txtPipeTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtPipeTemperature.CycleTimeText = ((short)(10));
            txtPipeTemperature.CycleTimeUnit = ((short)(0));
            txtPipeTemperature.HideSelection = true;
            txtPipeTemperature.LabelTextId = "PIPETEMPERATURE";
            txtPipeTemperature.LeftLabel = 0;
            txtPipeTemperature.LeftText = 182;
            txtPipeTemperature.LeftUnit = 288;
            txtPipeTemperature.Lines = new string[0];
            txtPipeTemperature.Location = new System.Drawing.Point(388, 45);
            txtPipeTemperature.MaxLength = 32767;
            txtPipeTemperature.MaxLimt = "";
            txtPipeTemperature.MinLimt = "";
            txtPipeTemperature.Multiline = false;
            txtPipeTemperature.Name = "txtPipeTemperature";
            txtPipeTemperature.ObjectNameDispVal = "";
            txtPipeTemperature.ObjectNameText = "PrimaryCalcs_SxTemperaturePipe";
            txtPipeTemperature.ObjectNameUnit = "";
            txtPipeTemperature.PasswordChar = '\0';
            txtPipeTemperature.ReadOnly = false;
            txtPipeTemperature.RegisterStatusText = false;
            txtPipeTemperature.RegisterStatusUnit = false;
            txtPipeTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtPipeTemperature.SetIcon = ParameterIcon.None;
            txtPipeTemperature.SetPrecision = 2;
            txtPipeTemperature.ShowIcon = true;
            txtPipeTemperature.Size = new System.Drawing.Size(359, 20);
            txtPipeTemperature.SuppressResize = true;
            txtPipeTemperature.TabIndex = 20;
            txtPipeTemperature.Tag = "1";
            txtPipeTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPipeTemperature.TextWidth = 100;
            txtPipeTemperature.ToolTipIcon = null;
            txtPipeTemperature.ToolTipText = "";
            txtPipeTemperature.UnitTextId = "°C";
            txtPipeTemperature.UseSystemPasswordChar = false;
            txtPipeTemperature.VisibleLabel = true;
            txtPipeTemperature.VisibleUnit = true;
            txtPipeTemperature.WidthLabel = 152;
            txtPipeTemperature.WidthUnit = 70;
            txtPipeTemperature.WordWrap = true;
            // 
            // txtSensorAmplitudeSa
            // 
            txtSensorAmplitudeSa.AcceptsReturn = false;
            txtSensorAmplitudeSa.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorAmplitudeSa.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtSensorAmplitudeSa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtSensorAmplitudeSa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtSensorAmplitudeSa.AutoSize = true;
            txtSensorAmplitudeSa.BackColorControl = System.Drawing.SystemColors.Window;
            txtSensorAmplitudeSa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtSensorAmplitudeSa.CaptionLabel = "Sensor Amplitude Sa";
            txtSensorAmplitudeSa.CaptionUnit = "mV";
            txtSensorAmplitudeSa.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtSensorAmplitudeSa.CycleTimeText = ((short)(10));
            txtSensorAmplitudeSa.CycleTimeUnit = ((short)(0));
            txtSensorAmplitudeSa.HideSelection = true;
            txtSensorAmplitudeSa.LabelTextId = "SENSORAMPLITUDESA";
            txtSensorAmplitudeSa.LeftLabel = 0;
            txtSensorAmplitudeSa.LeftText = 200;
            txtSensorAmplitudeSa.LeftUnit = 306;
            txtSensorAmplitudeSa.Lines = new string[0];
            txtSensorAmplitudeSa.Location = new System.Drawing.Point(6, 45);
            txtSensorAmplitudeSa.MaxLength = 32767;
            txtSensorAmplitudeSa.MaxLimt = "";
            txtSensorAmplitudeSa.MinLimt = "";
            txtSensorAmplitudeSa.Multiline = false;
            txtSensorAmplitudeSa.Name = "txtSensorAmplitudeSa";
            txtSensorAmplitudeSa.ObjectNameDispVal = "";
            txtSensorAmplitudeSa.ObjectNameText = "PrimaryCalcs_SxAmplitudeSa";
            txtSensorAmplitudeSa.ObjectNameUnit = "";
            txtSensorAmplitudeSa.PasswordChar = '\0';
            txtSensorAmplitudeSa.ReadOnly = false;
            txtSensorAmplitudeSa.RegisterStatusText = false;
            txtSensorAmplitudeSa.RegisterStatusUnit = false;
            txtSensorAmplitudeSa.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtSensorAmplitudeSa.SetIcon = ParameterIcon.None;
            txtSensorAmplitudeSa.SetPrecision = 2;
            txtSensorAmplitudeSa.ShowIcon = true;
            txtSensorAmplitudeSa.Size = new System.Drawing.Size(378, 20);
            txtSensorAmplitudeSa.SuppressResize = true;
            txtSensorAmplitudeSa.TabIndex = 21;
            txtSensorAmplitudeSa.Tag = "1";
            txtSensorAmplitudeSa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSensorAmplitudeSa.TextWidth = 100;
            txtSensorAmplitudeSa.ToolTipIcon = null;
            txtSensorAmplitudeSa.ToolTipText = "";
            txtSensorAmplitudeSa.UnitTextId = "mV";
            txtSensorAmplitudeSa.UseSystemPasswordChar = false;
            txtSensorAmplitudeSa.VisibleLabel = true;
            txtSensorAmplitudeSa.VisibleUnit = true;
            txtSensorAmplitudeSa.WidthLabel = 170;
            txtSensorAmplitudeSa.WidthUnit = 70;
            txtSensorAmplitudeSa.WordWrap = true;
            // 
            // txtDriverCurrent
            // 
            txtDriverCurrent.AcceptsReturn = false;
            txtDriverCurrent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtDriverCurrent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtDriverCurrent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtDriverCurrent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtDriverCurrent.AutoSize = true;
            txtDriverCurrent.BackColorControl = System.Drawing.SystemColors.Window;
            txtDriverCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtDriverCurrent.CaptionLabel = "Driver Current Pr";
            txtDriverCurrent.CaptionUnit = "mA";
            txtDriverCurrent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDriverCurrent.CycleTimeText = ((short)(10));
            txtDriverCurrent.CycleTimeUnit = ((short)(0));
            txtDriverCurrent.HideSelection = true;
            txtDriverCurrent.LabelTextId = "DRIVERCURRENT";
            txtDriverCurrent.LeftLabel = 0;
            txtDriverCurrent.LeftText = 200;
            txtDriverCurrent.LeftUnit = 306;
            txtDriverCurrent.Lines = new string[0];
            txtDriverCurrent.Location = new System.Drawing.Point(6, 19);
            txtDriverCurrent.MaxLength = 32767;
            txtDriverCurrent.MaxLimt = "";
            txtDriverCurrent.MinLimt = "";
            txtDriverCurrent.Multiline = false;
            txtDriverCurrent.Name = "txtDriverCurrent";
            txtDriverCurrent.ObjectNameDispVal = "";
            txtDriverCurrent.ObjectNameText = "PrimaryCalcs_SxDriverCurrent";
            txtDriverCurrent.ObjectNameUnit = "";
            txtDriverCurrent.PasswordChar = '\0';
            txtDriverCurrent.ReadOnly = false;
            txtDriverCurrent.RegisterStatusText = false;
            txtDriverCurrent.RegisterStatusUnit = false;
            txtDriverCurrent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtDriverCurrent.SetIcon = ParameterIcon.None;
            txtDriverCurrent.SetPrecision = 2;
            txtDriverCurrent.ShowIcon = true;
            txtDriverCurrent.Size = new System.Drawing.Size(378, 20);
            txtDriverCurrent.SuppressResize = true;
            txtDriverCurrent.TabIndex = 22;
            txtDriverCurrent.Tag = "1";
            txtDriverCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDriverCurrent.TextWidth = 100;
            txtDriverCurrent.ToolTipIcon = null;
            txtDriverCurrent.ToolTipText = "";
            txtDriverCurrent.UnitTextId = "mA";
            txtDriverCurrent.UseSystemPasswordChar = false;
            txtDriverCurrent.VisibleLabel = true;
            txtDriverCurrent.VisibleUnit = true;
            txtDriverCurrent.WidthLabel = 170;
            txtDriverCurrent.WidthUnit = 70;
            txtDriverCurrent.WordWrap = true;
            // 
            // grpDiagnosisValues
            // 
            this.grpDiagnosisValues.Controls.Add(txtDriverCurrent);
            this.grpDiagnosisValues.Controls.Add(txtSensorAmplitudeSa);
            this.grpDiagnosisValues.Controls.Add(txtPipeTemperature);
            this.grpDiagnosisValues.Controls.Add(txtTubeFrequency);
            this.grpDiagnosisValues.Controls.Add(txtSensorAmplitudeSb);
            this.grpDiagnosisValues.Controls.Add(txtHouseTemperature);
            this.grpDiagnosisValues.Location = new System.Drawing.Point(16, 145);
            this.grpDiagnosisValues.Name = "grpDiagnosisValues";
            this.grpDiagnosisValues.Size = new System.Drawing.Size(764, 111);
            this.grpDiagnosisValues.TabIndex = 0;
            this.grpDiagnosisValues.TabStop = false;
            this.grpDiagnosisValues.Text = "Diagnosis Values";
            // 
            // grpDgnSetting
            // 
            this.grpDgnSetting.Controls.Add(this.button1);
            this.grpDgnSetting.Controls.Add(txtMaintainRemTime);
            this.grpDgnSetting.Controls.Add(txtPresetMaintCycle);
            this.grpDgnSetting.Location = new System.Drawing.Point(16, 13);
            this.grpDgnSetting.Name = "grpDgnSetting";
            this.grpDgnSetting.Size = new System.Drawing.Size(764, 128);
            this.grpDgnSetting.TabIndex = 0;
            this.grpDgnSetting.TabStop = false;
            this.grpDgnSetting.Text = "DTM_DIAG_SETTINGS";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(173, 81);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(139, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Start New Cycle";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DiagnosisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisValues);
            this.Controls.Add(this.grpDgnSetting);
            this.Name = "DiagnosisConfiguration";
            this.Size = new System.Drawing.Size(808, 286);
            this.grpDiagnosisValues.ResumeLayout(false);
            this.grpDiagnosisValues.PerformLayout();
            this.grpDgnSetting.ResumeLayout(false);
            this.grpDgnSetting.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
