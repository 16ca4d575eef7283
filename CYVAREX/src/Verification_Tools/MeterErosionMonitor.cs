/*
 * A WinForms view for the meter erosion screen, driven by a host through the IView methods.
 * SetAlwaysViewObject must come first, because SetAppletItemManagRef subscribes to the always
 * view's completion event and Destroy unsubscribes from it. SetAppletItemManagRef then stores the
 * item manager and registers this view for named items. The host reports changes through
 * NotifyChanged, which maps each item name to a handler and runs it on the UI thread when needed.
 * The handlers read values through DTMHelper and write derived values into other named objects
 * that the designer controls are bound to.
 */
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYVAREX.Src.Verification_Tools
{
	public sealed class MeterErosionMonitor : UserControl, IView
	{
		private const string	COMPONENT_NAME	  = "Meter Erosion Monitor";
		private const int		COMBO_WIDTH	  = 130;	// Change this according with the comboboxes' widths

		private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
		private DTGSVItems _dtgItems;
		/// <summary>
		/// Assigned only in SetAppletItemManagRef; until then NotifyChanged returns notok.
		/// </summary>
		private IAppletItemManager _objAppItemManager;
		/// <summary>
		/// Assigned only by SetAlwaysViewObject; it raises the calibration-completed event and runs
		/// the start-calibration sequence.
		/// </summary>
		private IAlwaysView _objAlwaysView;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox gbxMessage;
		private System.Windows.Forms.RichTextBox rtbConfirmVerification;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboCurrentControlType;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboMeterErosionMonitor;
		private System.Windows.Forms.GroupBox grpAutoCalibration;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationTime;
		private System.Windows.Forms.Button btnStartCalibration;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStatusCalibration;
		private System.Windows.Forms.GroupBox grpManualCalibration;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDriverCurrentMaxLevel;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDriverCurrentMaxTime;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationTimeLeft;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCalibrationStartTime;
		private System.Windows.Forms.Label lblCalibrationTimeLeft;
		private System.Windows.Forms.Label lblCalibrationStarted;
		private System.Windows.Forms.GroupBox groupBox2;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtToleranceLevel;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBaselineLastPeriod;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBaselineAutocalibrated;

		public MeterErosionMonitor()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since the combo units it resizes are created there.
			InitSize();
		}

		public ViewResult Destroy()
		{
			// A new delegate over the same method compares equal, so this removes the handler
			// added in SetAppletItemManagRef.
			_objAlwaysView.VerificationcalibrationCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);
			return ViewResult.ok;
		}

		public ViewResult Hide()
		{
			return ViewResult.ok;
		}

		/// <summary>
		/// Item names not listed in the switch fall through and still return ok. With BeginInvoke
		/// the work is only queued, so ok is returned before it runs, and exceptions thrown by the
		/// queued work are not caught here.
		/// </summary>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				if (_objAppItemManager == null) return ViewResult.notok;
				//get the object's name related to the item handler
				String sObjectName;
				_objAppItemManager.GetItemName(lAppletItemHandle, out sObjectName);

				switch (sObjectName)
				{
					// Both updates are queued separately and run in the order queued. The alarm
					// flag is re-evaluated first, then the mirrored graph values are refreshed.
					case "PrimaryCalcs_SxDriverCurrentMaxAlarm":
						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(DriverCurrentMaxAlarmChanged));
						}
						else
						{
							DriverCurrentMaxAlarmChanged();
						}

						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(UpdateMeterErosionGraphValues));
						}
						else
						{
							UpdateMeterErosionGraphValues();
						}
						break;

					case "PrimaryCalcs_SxDriverCurrentControlType":
						uint driverCurrentControlType = 0;

						// The value is read on the calling thread and captured by the lambda, so
						// the UI thread acts on the value seen at notification time.
						_objAppItemManager.GetUIntEx(lAppletItemHandle, ref driverCurrentControlType, false);

						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(() => DriverCurrentControlTypeChanged(driverCurrentControlType)));
						}
						else
						{
							DriverCurrentControlTypeChanged(driverCurrentControlType);
						}
						break;

					case "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft":
						int calibrationTimeLeft = 0;

						// As above, the remaining seconds are read before marshalling and passed
						// by value.
						_objAppItemManager.GetUInt(lAppletItemHandle, ref calibrationTimeLeft, true);

						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(() => CalibrationTimeLeftChanged(calibrationTimeLeft)));
						}
						else
						{
							CalibrationTimeLeftChanged(calibrationTimeLeft);
						}
						break;
					
					case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState":
						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(UpdateCalibrationLabels));
						}
						else
						{
							UpdateCalibrationLabels();
						}
						break;

					// Either baseline change refreshes all three mirrored values together.
					case "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated":
					case "PrimaryCalcs_SxDriverCurrentBaseLineCalculated":
						if (InvokeRequired)
						{
							BeginInvoke(new MethodInvoker(UpdateMeterErosionGraphValues));
						}
						else
						{
							UpdateMeterErosionGraphValues();
						}
						break;
				}
			}
			catch (NullReferenceException)
			{
				return ViewResult.notok;
			}
			catch (Exception)
			{
				return ViewResult.notok;
			}
			return ViewResult.ok;
		}


		/// <summary>
		/// Every registration is attempted even after one fails; any failure only makes the final
		/// result notok. lChangedHandle is shared across the calls and its value is not used
		/// afterwards.
		/// </summary>
		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
				bool bRegister = true;

				_objAppItemManager = clsAppletItemManager;

				int lChangedHandle = -1;

				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentMaxAlarm",true, lViewHandle, ref lChangedHandle,0, 0) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentControlType", false, lViewHandle, ref lChangedHandle, 0, 0) != GeneralCodes.OK)
				{
					bRegister = false;
				}
				
				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft", true, lViewHandle, ref lChangedHandle, 0, 10) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				// The value of this item is read by CalibrationTimeLeftChanged, although
				// NotifyChanged has no case for its name.
				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime_dummy", true, lViewHandle, ref lChangedHandle, 0, 10) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true, lViewHandle, ref lChangedHandle, 0, 10) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true, lViewHandle, ref lChangedHandle, 0, 10) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true, lViewHandle, ref lChangedHandle, 0, 10) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",false, lViewHandle, ref lChangedHandle, 0, 0) != GeneralCodes.OK)
				{
					bRegister = false;
				}

				// The subscription happens even when a registration failed. If SetAlwaysViewObject
				// was not called, the NullReferenceException is caught below and notok is
				// returned.
				_objAlwaysView.VerificationcalibrationCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);

				if (!bRegister)
				{
					return ViewResult.notok;
				}

				return ViewResult.ok;
			}
			catch (NullReferenceException)
			{
				return ViewResult.notok;
			}
			catch (ArgumentException)
			{
				return ViewResult.notok;
			}
			catch (Exception)
			{
				return ViewResult.notok;
			}

		}

		public ViewResult Show()
		{
			return ViewResult.ok;
		}

		/// <summary>
		/// Overrides the designer widths (218, 323 and 218) with COMBO_WIDTH, so all three combos
		/// end up 130 wide.
		/// </summary>
		private void InitSize()
		{
			cboMeterErosionMonitor.ComboWidth = COMBO_WIDTH; // This value can be changed depending the necessity

			// The other comboboxes could be set up with different sizes, depending the necessity
			cboCurrentControlType.ComboWidth = COMBO_WIDTH;
			cboStatusCalibration.ComboWidth = COMBO_WIDTH;
		}

		/// <summary>
		/// Math.Abs yields a float and no nonzero float is below double.Epsilon, so only an exact 0
		/// passes the first test. Worked cases: 0 writes 1 and returns, 12.5 writes 0, and -1
		/// leaves MeterErosionMonitor unchanged.
		/// </summary>
		private void DriverCurrentMaxAlarmChanged()
		{
			float calculationResult = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true);

			if (Math.Abs(calculationResult - 0) < double.Epsilon)
			{
				DTMHelper.UpdateUIntSVDObject("MeterErosionMonitor", 1);
				return;
			}

			if (calculationResult > 0f)
			{
				DTMHelper.UpdateUIntSVDObject("MeterErosionMonitor", 0);
			}

		}

		/// <summary>
		/// Both groups are disabled first, so any value other than 0 or 1 leaves both disabled.
		/// </summary>
		private void DriverCurrentControlTypeChanged(uint driverCurrentControlType)
		{
			grpAutoCalibration.Enabled = false;
			grpManualCalibration.Enabled = false;
			if (driverCurrentControlType == 0)
			{
				// manual setup
				grpManualCalibration.Enabled = true;
			}
			else if (driverCurrentControlType == 1)
			{
				// automatic setup
				grpAutoCalibration.Enabled = true;
			}
		}

		/// <summary>
		/// The remaining seconds are formatted by TimeSpan parts. For example, 90061 s becomes "001
		/// day :01 hour :01 min :01 sec".
		/// </summary>
		private void CalibrationTimeLeftChanged(int calibrationTimeLeftChanged)
		{
			TimeSpan time = TimeSpan.FromSeconds(calibrationTimeLeftChanged);
			string str = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec",
				time.Days, time.Hours, time.Minutes, time.Seconds);

			DTMHelper.UpdateStringSVDObject("CalibrationTimeLeft", str);

			//Calculate Elapsed time
			float OriginalCalibrationTime = DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime_dummy", true);
			// The stored time is in days and is converted to seconds. For example, 2 days gives
			// 172800 s; with 90061 s left, 82739 s have elapsed, shown as "000 day :22 hour :58
			// min :59 sec".
			OriginalCalibrationTime = OriginalCalibrationTime * (24 * 60 * 60);
			float ElpasedTime = OriginalCalibrationTime - calibrationTimeLeftChanged;

			time = TimeSpan.FromSeconds(ElpasedTime);
			str = string.Format("{0:D3} day :{1:D2} hour :{2:D2} min :{3:D2} sec",
				time.Days, time.Hours, time.Minutes, time.Seconds);

			DTMHelper.UpdateStringSVDObject("CalibrationStarted", str);
		}

		/// <summary>
		/// Set reference to AlwaysView.
		/// </summary>
		internal void SetAlwaysViewObject(IAlwaysView alwaysView)
		{
			_objAlwaysView = alwaysView;
		}

		private void btnStartCalibration_Click(object sender, EventArgs e)
		{
			// Only sends the sequence request; progress is reported back through the registered
			// item notifications.
			_objAlwaysView.ForceSequence("STARTMETEREROSIONCALIBRATION");
		}

		internal void SetShowIcon()
		{
			// Switches the status combo from the designer's default icon to the user icon.
			cboStatusCalibration.ShowIcon = true;
			cboStatusCalibration.SetIcon = ComboParameterIcon.UserIcon;
		}

		/// <summary>
		/// The groupBox2 text boxes are bound to these _Dummy objects, so they show copies that
		/// change only when this method runs.
		/// </summary>
		private void UpdateMeterErosionGraphValues()
		{
			DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrated", true));
			DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentBaseLineCalculated_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalculated", true));
			DTMHelper.UpdateFloatSVDObject("PrimaryCalcs_SxDriverCurrentMaxAlarm_Dummy", DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", true));
		}
		
		/// <summary>
		/// Only states 0x02 and 0x03 change the captions; any other state leaves the previous
		/// captions in place.
		/// </summary>
		private void UpdateCalibrationLabels()
		{
			uint iCalibrationState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", true);

			if (iCalibrationState == 0x02)
			{
				lblCalibrationStarted.Text = "Calibration started";
				lblCalibrationTimeLeft.Text = "Calibration time left";
			}
			else if (iCalibrationState == 0x03)
			{
				lblCalibrationStarted.Text = "Time since last value update";
				lblCalibrationTimeLeft.Text = "Time left for value update";
			}
		}


		private void _objAlwaysView_VerificationcalibrationCompleted(object sender, CustomEventArgs e)
		{
			// Called directly on the event's thread without BeginInvoke. The method it calls
			// touches no controls, only DTMHelper objects.
			DriverCurrentMaxAlarmChanged();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-created components, so it is disposed only on an explicit
			// Dispose call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeterErosionMonitor));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cboCurrentControlType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.cboMeterErosionMonitor = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.gbxMessage = new System.Windows.Forms.GroupBox();
			this.rtbConfirmVerification = new System.Windows.Forms.RichTextBox();
			this.grpAutoCalibration = new System.Windows.Forms.GroupBox();
			this.lblCalibrationTimeLeft = new System.Windows.Forms.Label();
			this.lblCalibrationStarted = new System.Windows.Forms.Label();
			this.txtCalibrationTimeLeft = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtCalibrationStartTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.cboStatusCalibration = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.btnStartCalibration = new System.Windows.Forms.Button();
			this.txtCalibrationTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.grpManualCalibration = new System.Windows.Forms.GroupBox();
			this.txtDriverCurrentMaxTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtDriverCurrentMaxLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtToleranceLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtBaselineLastPeriod = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.txtBaselineAutocalibrated = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
			this.groupBox1.SuspendLayout();
			this.gbxMessage.SuspendLayout();
			this.grpAutoCalibration.SuspendLayout();
			this.grpManualCalibration.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cboCurrentControlType);
			this.groupBox1.Controls.Add(this.cboMeterErosionMonitor);
			this.groupBox1.Location = new System.Drawing.Point(13, 231);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(842, 57);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			// 
			// cboCurrentControlType
			// 
			this.cboCurrentControlType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboCurrentControlType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboCurrentControlType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboCurrentControlType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboCurrentControlType.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboCurrentControlType.CaptionLabel = "Type of tolerance level configuration";
			this.cboCurrentControlType.CaptionUnit = null;
			this.cboCurrentControlType.ComboWidth = 323;
			this.cboCurrentControlType.CycleTimeCombo = 0;
			this.cboCurrentControlType.DataSource = null;
			this.cboCurrentControlType.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboCurrentControlType.DropDownHeight = 106;
			this.cboCurrentControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCurrentControlType.DropDownWidth = 100;
			this.cboCurrentControlType.Editable = true;
			this.cboCurrentControlType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboCurrentControlType.FormatInfo = null;
			this.cboCurrentControlType.FormattingEnabled = true;
			this.cboCurrentControlType.IntegralHeight = true;
			this.cboCurrentControlType.ItemHeight = 13;
			this.cboCurrentControlType.LabelTextId = "TOLERANCELEVELCONFIGURATION";
			this.cboCurrentControlType.LeftCombo = 230;
			this.cboCurrentControlType.LeftLabel = 0;
			this.cboCurrentControlType.LeftUnit = 559;
			this.cboCurrentControlType.Location = new System.Drawing.Point(361, 19);
			this.cboCurrentControlType.MaxDropDownItems = 8;
			this.cboCurrentControlType.MaxLength = 0;
			this.cboCurrentControlType.Name = "cboCurrentControlType";
			this.cboCurrentControlType.ObjectNameCombo = "PrimaryCalcs_SxDriverCurrentControlType";
			this.cboCurrentControlType.ObjectNameUnit = "";
			this.cboCurrentControlType.RegisterStatusCombo = false;
			this.cboCurrentControlType.RegisterStatusUnit = false;
			this.cboCurrentControlType.SelectedIndex = -1;
			this.cboCurrentControlType.SelectedItem = null;
			this.cboCurrentControlType.SelectedValue = null;
			this.cboCurrentControlType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
			this.cboCurrentControlType.ShowIcon = true;
			this.cboCurrentControlType.Size = new System.Drawing.Size(576, 21);
			this.cboCurrentControlType.Sorted = false;
			this.cboCurrentControlType.SuppressResize = true;
			this.cboCurrentControlType.TabIndex = 22;
			this.cboCurrentControlType.Tag = "1";
			this.cboCurrentControlType.ToolTipIcon = null;
			this.cboCurrentControlType.ToolTipText = "";
			this.cboCurrentControlType.UnitTextId = "";
			this.cboCurrentControlType.VisibleLabel = true;
			this.cboCurrentControlType.VisibleUnit = true;
			this.cboCurrentControlType.WidthLabel = 200;
			this.cboCurrentControlType.WidthUnit = 15;
			// 
			// cboMeterErosionMonitor
			// 
			this.cboMeterErosionMonitor.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboMeterErosionMonitor.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboMeterErosionMonitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboMeterErosionMonitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboMeterErosionMonitor.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboMeterErosionMonitor.CaptionLabel = "Meter Erosion Monitor";
			this.cboMeterErosionMonitor.CaptionUnit = null;
			this.cboMeterErosionMonitor.ComboWidth = 218;
			this.cboMeterErosionMonitor.CycleTimeCombo = 0;
			this.cboMeterErosionMonitor.DataSource = null;
			this.cboMeterErosionMonitor.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboMeterErosionMonitor.DropDownHeight = 106;
			this.cboMeterErosionMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMeterErosionMonitor.DropDownWidth = 100;
			this.cboMeterErosionMonitor.Editable = true;
			this.cboMeterErosionMonitor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboMeterErosionMonitor.FormatInfo = null;
			this.cboMeterErosionMonitor.FormattingEnabled = true;
			this.cboMeterErosionMonitor.IntegralHeight = true;
			this.cboMeterErosionMonitor.ItemHeight = 13;
			this.cboMeterErosionMonitor.LabelTextId = "METEREROSIONMONITOR";
			this.cboMeterErosionMonitor.LeftCombo = 160;
			this.cboMeterErosionMonitor.LeftLabel = 0;
			this.cboMeterErosionMonitor.LeftUnit = 384;
			this.cboMeterErosionMonitor.Location = new System.Drawing.Point(5, 19);
			this.cboMeterErosionMonitor.MaxDropDownItems = 8;
			this.cboMeterErosionMonitor.MaxLength = 0;
			this.cboMeterErosionMonitor.Name = "cboMeterErosionMonitor";
			this.cboMeterErosionMonitor.ObjectNameCombo = "MeterErosionMonitor";
			this.cboMeterErosionMonitor.ObjectNameUnit = "";
			this.cboMeterErosionMonitor.RegisterStatusCombo = false;
			this.cboMeterErosionMonitor.RegisterStatusUnit = false;
			this.cboMeterErosionMonitor.SelectedIndex = -1;
			this.cboMeterErosionMonitor.SelectedItem = null;
			this.cboMeterErosionMonitor.SelectedValue = null;
			this.cboMeterErosionMonitor.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
			this.cboMeterErosionMonitor.ShowIcon = true;
			this.cboMeterErosionMonitor.Size = new System.Drawing.Size(400, 21);
			this.cboMeterErosionMonitor.Sorted = false;
			this.cboMeterErosionMonitor.SuppressResize = true;
			this.cboMeterErosionMonitor.TabIndex = 21;
			this.cboMeterErosionMonitor.Tag = "1";
			this.cboMeterErosionMonitor.ToolTipIcon = null;
			this.cboMeterErosionMonitor.ToolTipText = "";
			this.cboMeterErosionMonitor.UnitTextId = "";
			this.cboMeterErosionMonitor.VisibleLabel = true;
			this.cboMeterErosionMonitor.VisibleUnit = true;
			this.cboMeterErosionMonitor.WidthLabel = 130;
			this.cboMeterErosionMonitor.WidthUnit = 15;
			// 
			// gbxMessage
			// 
			this.gbxMessage.Controls.Add(this.rtbConfirmVerification);
			this.gbxMessage.Location = new System.Drawing.Point(13, 19);
			this.gbxMessage.Name = "gbxMessage";
			this.gbxMessage.Size = new System.Drawing.Size(842, 207);
			this.gbxMessage.TabIndex = 8;
			this.gbxMessage.TabStop = false;
			this.gbxMessage.Text = "Info Box";
			// 
			// rtbConfirmVerification
			// 
			this.rtbConfirmVerification.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.rtbConfirmVerification.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbConfirmVerification.Location = new System.Drawing.Point(11, 20);
			this.rtbConfirmVerification.Name = "rtbConfirmVerification";
			this.rtbConfirmVerification.ReadOnly = true;
			this.rtbConfirmVerification.Size = new System.Drawing.Size(666, 170);
			this.rtbConfirmVerification.TabIndex = 8;
			this.rtbConfirmVerification.Text = resources.GetString("rtbConfirmVerification.Text");
			// 
			// grpAutoCalibration
			// 
			this.grpAutoCalibration.Controls.Add(this.lblCalibrationTimeLeft);
			this.grpAutoCalibration.Controls.Add(this.lblCalibrationStarted);
			this.grpAutoCalibration.Controls.Add(this.txtCalibrationTimeLeft);
			this.grpAutoCalibration.Controls.Add(this.txtCalibrationStartTime);
			this.grpAutoCalibration.Controls.Add(this.cboStatusCalibration);
			this.grpAutoCalibration.Controls.Add(this.btnStartCalibration);
			this.grpAutoCalibration.Controls.Add(this.txtCalibrationTime);
			this.grpAutoCalibration.Location = new System.Drawing.Point(13, 291);
			this.grpAutoCalibration.Name = "grpAutoCalibration";
			this.grpAutoCalibration.Size = new System.Drawing.Size(418, 198);
			this.grpAutoCalibration.TabIndex = 9;
			this.grpAutoCalibration.TabStop = false;
			this.grpAutoCalibration.Text = "Automatic calibration of tolerance level";
			// 
			// lblCalibrationTimeLeft
			// 
			this.lblCalibrationTimeLeft.AutoSize = true;
			this.lblCalibrationTimeLeft.Location = new System.Drawing.Point(6, 143);
			this.lblCalibrationTimeLeft.Name = "lblCalibrationTimeLeft";
			this.lblCalibrationTimeLeft.Size = new System.Drawing.Size(95, 13);
			this.lblCalibrationTimeLeft.TabIndex = 32;
			this.lblCalibrationTimeLeft.Text = "Calibration time left";
			// 
			// lblCalibrationStarted
			// 
			this.lblCalibrationStarted.AutoSize = true;
			this.lblCalibrationStarted.Location = new System.Drawing.Point(6, 120);
			this.lblCalibrationStarted.Name = "lblCalibrationStarted";
			this.lblCalibrationStarted.Size = new System.Drawing.Size(91, 13);
			this.lblCalibrationStarted.TabIndex = 31;
			this.lblCalibrationStarted.Text = "Calibration started";
			// 
			// txtCalibrationTimeLeft
			// 
			this.txtCalibrationTimeLeft.AcceptsReturn = false;
			this.txtCalibrationTimeLeft.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationTimeLeft.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationTimeLeft.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtCalibrationTimeLeft.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtCalibrationTimeLeft.AutoSize = true;
			this.txtCalibrationTimeLeft.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtCalibrationTimeLeft.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCalibrationTimeLeft.CaptionLabel = "";
			this.txtCalibrationTimeLeft.CaptionUnit = "";
			this.txtCalibrationTimeLeft.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCalibrationTimeLeft.CycleTimeText = ((short)(0));
			this.txtCalibrationTimeLeft.CycleTimeUnit = ((short)(0));
			this.txtCalibrationTimeLeft.HideSelection = true;
			this.txtCalibrationTimeLeft.LabelTextId = "";
			this.txtCalibrationTimeLeft.LeftLabel = 0;
			this.txtCalibrationTimeLeft.LeftText = 31;
			this.txtCalibrationTimeLeft.LeftUnit = 237;
			this.txtCalibrationTimeLeft.Lines = new string[0];
			this.txtCalibrationTimeLeft.Location = new System.Drawing.Point(135, 147);
			this.txtCalibrationTimeLeft.MaxLength = 32767;
			this.txtCalibrationTimeLeft.MaxLimt = "";
			this.txtCalibrationTimeLeft.MinLimt = "";
			this.txtCalibrationTimeLeft.Multiline = false;
			this.txtCalibrationTimeLeft.Name = "txtCalibrationTimeLeft";
			this.txtCalibrationTimeLeft.ObjectNameDispVal = "";
			this.txtCalibrationTimeLeft.ObjectNameText = "CalibrationTimeLeft";
			this.txtCalibrationTimeLeft.ObjectNameUnit = "";
			this.txtCalibrationTimeLeft.PasswordChar = '\0';
			this.txtCalibrationTimeLeft.ReadOnly = false;
			this.txtCalibrationTimeLeft.RegisterStatusText = false;
			this.txtCalibrationTimeLeft.RegisterStatusUnit = false;
			this.txtCalibrationTimeLeft.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCalibrationTimeLeft.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtCalibrationTimeLeft.SetPrecision = 2;
			this.txtCalibrationTimeLeft.ShowIcon = true;
			this.txtCalibrationTimeLeft.Size = new System.Drawing.Size(267, 20);
			this.txtCalibrationTimeLeft.SuppressResize = true;
			this.txtCalibrationTimeLeft.TabIndex = 30;
			this.txtCalibrationTimeLeft.Tag = "1";
			this.txtCalibrationTimeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCalibrationTimeLeft.TextWidth = 200;
			this.txtCalibrationTimeLeft.ToolTipIcon = null;
			this.txtCalibrationTimeLeft.ToolTipText = "";
			this.txtCalibrationTimeLeft.UnitTextId = "";
			this.txtCalibrationTimeLeft.UseSystemPasswordChar = false;
			this.txtCalibrationTimeLeft.VisibleLabel = true;
			this.txtCalibrationTimeLeft.VisibleUnit = true;
			this.txtCalibrationTimeLeft.WidthLabel = 1;
			this.txtCalibrationTimeLeft.WidthUnit = 30;
			this.txtCalibrationTimeLeft.WordWrap = true;
			// 
			// txtCalibrationStartTime
			// 
			this.txtCalibrationStartTime.AcceptsReturn = false;
			this.txtCalibrationStartTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationStartTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationStartTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtCalibrationStartTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtCalibrationStartTime.AutoSize = true;
			this.txtCalibrationStartTime.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtCalibrationStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCalibrationStartTime.CaptionLabel = "";
			this.txtCalibrationStartTime.CaptionUnit = "";
			this.txtCalibrationStartTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCalibrationStartTime.CycleTimeText = ((short)(0));
			this.txtCalibrationStartTime.CycleTimeUnit = ((short)(0));
			this.txtCalibrationStartTime.HideSelection = true;
			this.txtCalibrationStartTime.LabelTextId = "";
			this.txtCalibrationStartTime.LeftLabel = 0;
			this.txtCalibrationStartTime.LeftText = 31;
			this.txtCalibrationStartTime.LeftUnit = 237;
			this.txtCalibrationStartTime.Lines = new string[0];
			this.txtCalibrationStartTime.Location = new System.Drawing.Point(135, 121);
			this.txtCalibrationStartTime.MaxLength = 32767;
			this.txtCalibrationStartTime.MaxLimt = "";
			this.txtCalibrationStartTime.MinLimt = "";
			this.txtCalibrationStartTime.Multiline = false;
			this.txtCalibrationStartTime.Name = "txtCalibrationStartTime";
			this.txtCalibrationStartTime.ObjectNameDispVal = "";
			this.txtCalibrationStartTime.ObjectNameText = "CalibrationStarted";
			this.txtCalibrationStartTime.ObjectNameUnit = "";
			this.txtCalibrationStartTime.PasswordChar = '\0';
			this.txtCalibrationStartTime.ReadOnly = false;
			this.txtCalibrationStartTime.RegisterStatusText = false;
			this.txtCalibrationStartTime.RegisterStatusUnit = false;
			this.txtCalibrationStartTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCalibrationStartTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtCalibrationStartTime.SetPrecision = 2;
			this.txtCalibrationStartTime.ShowIcon = true;
			this.txtCalibrationStartTime.Size = new System.Drawing.Size(267, 20);
			this.txtCalibrationStartTime.SuppressResize = true;
			this.txtCalibrationStartTime.TabIndex = 29;
			this.txtCalibrationStartTime.Tag = "1";
			this.txtCalibrationStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCalibrationStartTime.TextWidth = 200;
			this.txtCalibrationStartTime.ToolTipIcon = null;
			this.txtCalibrationStartTime.ToolTipText = "";
			this.txtCalibrationStartTime.UnitTextId = "";
			this.txtCalibrationStartTime.UseSystemPasswordChar = false;
			this.txtCalibrationStartTime.VisibleLabel = true;
			this.txtCalibrationStartTime.VisibleUnit = true;
			this.txtCalibrationStartTime.WidthLabel = 1;
			this.txtCalibrationStartTime.WidthUnit = 30;
			this.txtCalibrationStartTime.WordWrap = true;
			// 
			// cboStatusCalibration
			// 
			this.cboStatusCalibration.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboStatusCalibration.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cboStatusCalibration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cboStatusCalibration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cboStatusCalibration.BackColorControl = System.Drawing.SystemColors.Window;
			this.cboStatusCalibration.CaptionLabel = "Status Calibration";
			this.cboStatusCalibration.CaptionUnit = null;
			this.cboStatusCalibration.ComboWidth = 218;
			this.cboStatusCalibration.CycleTimeCombo = 10;
			this.cboStatusCalibration.DataSource = null;
			this.cboStatusCalibration.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cboStatusCalibration.DropDownHeight = 106;
			this.cboStatusCalibration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatusCalibration.DropDownWidth = 100;
			this.cboStatusCalibration.Editable = true;
			this.cboStatusCalibration.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cboStatusCalibration.FormatInfo = null;
			this.cboStatusCalibration.FormattingEnabled = true;
			this.cboStatusCalibration.IntegralHeight = true;
			this.cboStatusCalibration.ItemHeight = 13;
			this.cboStatusCalibration.LabelTextId = "STATUSCALIBRATION";
			this.cboStatusCalibration.LeftCombo = 160;
			this.cboStatusCalibration.LeftLabel = 0;
			this.cboStatusCalibration.LeftUnit = 384;
			this.cboStatusCalibration.Location = new System.Drawing.Point(6, 90);
			this.cboStatusCalibration.MaxDropDownItems = 8;
			this.cboStatusCalibration.MaxLength = 0;
			this.cboStatusCalibration.Name = "cboStatusCalibration";
			this.cboStatusCalibration.ObjectNameCombo = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState";
			this.cboStatusCalibration.ObjectNameUnit = "";
			this.cboStatusCalibration.RegisterStatusCombo = false;
			this.cboStatusCalibration.RegisterStatusUnit = false;
			this.cboStatusCalibration.SelectedIndex = -1;
			this.cboStatusCalibration.SelectedItem = null;
			this.cboStatusCalibration.SelectedValue = null;
			this.cboStatusCalibration.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
			this.cboStatusCalibration.ShowIcon = true;
			this.cboStatusCalibration.Size = new System.Drawing.Size(400, 21);
			this.cboStatusCalibration.Sorted = false;
			this.cboStatusCalibration.SuppressResize = true;
			this.cboStatusCalibration.TabIndex = 28;
			this.cboStatusCalibration.Tag = "1";
			this.cboStatusCalibration.ToolTipIcon = null;
			this.cboStatusCalibration.ToolTipText = "";
			this.cboStatusCalibration.UnitTextId = "";
			this.cboStatusCalibration.VisibleLabel = true;
			this.cboStatusCalibration.VisibleUnit = true;
			this.cboStatusCalibration.WidthLabel = 130;
			this.cboStatusCalibration.WidthUnit = 15;
			// 
			// btnStartCalibration
			// 
			this.btnStartCalibration.Location = new System.Drawing.Point(165, 53);
			this.btnStartCalibration.Name = "btnStartCalibration";
			this.btnStartCalibration.Size = new System.Drawing.Size(180, 23);
			this.btnStartCalibration.TabIndex = 26;
			this.btnStartCalibration.Text = "Start Automatic Calibration";
			this.btnStartCalibration.UseVisualStyleBackColor = true;
			this.btnStartCalibration.Click += new System.EventHandler(this.btnStartCalibration_Click);
			// 
			// txtCalibrationTime
			// 
			this.txtCalibrationTime.AcceptsReturn = false;
			this.txtCalibrationTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCalibrationTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtCalibrationTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtCalibrationTime.AutoSize = true;
			this.txtCalibrationTime.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtCalibrationTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtCalibrationTime.CaptionLabel = "Calibration Time";
			this.txtCalibrationTime.CaptionUnit = "days";
			this.txtCalibrationTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCalibrationTime.CycleTimeText = ((short)(0));
			this.txtCalibrationTime.CycleTimeUnit = ((short)(0));
			this.txtCalibrationTime.HideSelection = true;
			this.txtCalibrationTime.LabelTextId = "CALIBRATIONTIME";
			this.txtCalibrationTime.LeftLabel = 0;
			this.txtCalibrationTime.LeftText = 160;
			this.txtCalibrationTime.LeftUnit = 296;
			this.txtCalibrationTime.Lines = new string[0];
			this.txtCalibrationTime.Location = new System.Drawing.Point(6, 19);
			this.txtCalibrationTime.MaxLength = 32767;
			this.txtCalibrationTime.MaxLimt = "";
			this.txtCalibrationTime.MinLimt = "";
			this.txtCalibrationTime.Multiline = false;
			this.txtCalibrationTime.Name = "txtCalibrationTime";
			this.txtCalibrationTime.ObjectNameDispVal = "";
			this.txtCalibrationTime.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime";
			this.txtCalibrationTime.ObjectNameUnit = "";
			this.txtCalibrationTime.PasswordChar = '\0';
			this.txtCalibrationTime.ReadOnly = false;
			this.txtCalibrationTime.RegisterStatusText = false;
			this.txtCalibrationTime.RegisterStatusUnit = false;
			this.txtCalibrationTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCalibrationTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtCalibrationTime.SetPrecision = 3;
			this.txtCalibrationTime.ShowIcon = true;
			this.txtCalibrationTime.Size = new System.Drawing.Size(357, 20);
			this.txtCalibrationTime.SuppressResize = true;
			this.txtCalibrationTime.TabIndex = 25;
			this.txtCalibrationTime.Tag = "1";
			this.txtCalibrationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtCalibrationTime.TextWidth = 130;
			this.txtCalibrationTime.ToolTipIcon = null;
			this.txtCalibrationTime.ToolTipText = "0...100";
			this.txtCalibrationTime.UnitTextId = "days";
			this.txtCalibrationTime.UseSystemPasswordChar = false;
			this.txtCalibrationTime.VisibleLabel = true;
			this.txtCalibrationTime.VisibleUnit = true;
			this.txtCalibrationTime.WidthLabel = 130;
			this.txtCalibrationTime.WidthUnit = 60;
			this.txtCalibrationTime.WordWrap = true;
			// 
			// grpManualCalibration
			// 
			this.grpManualCalibration.Controls.Add(this.txtDriverCurrentMaxTime);
			this.grpManualCalibration.Controls.Add(this.txtDriverCurrentMaxLevel);
			this.grpManualCalibration.Location = new System.Drawing.Point(437, 291);
			this.grpManualCalibration.Name = "grpManualCalibration";
			this.grpManualCalibration.Size = new System.Drawing.Size(418, 81);
			this.grpManualCalibration.TabIndex = 10;
			this.grpManualCalibration.TabStop = false;
			this.grpManualCalibration.Text = "Configuration of Tolerance level";
			// 
			// txtDriverCurrentMaxTime
			// 
			this.txtDriverCurrentMaxTime.AcceptsReturn = false;
			this.txtDriverCurrentMaxTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDriverCurrentMaxTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDriverCurrentMaxTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDriverCurrentMaxTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDriverCurrentMaxTime.AutoSize = true;
			this.txtDriverCurrentMaxTime.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDriverCurrentMaxTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDriverCurrentMaxTime.CaptionLabel = "Driver current max time";
			this.txtDriverCurrentMaxTime.CaptionUnit = "sec";
			this.txtDriverCurrentMaxTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDriverCurrentMaxTime.CycleTimeText = ((short)(0));
			this.txtDriverCurrentMaxTime.CycleTimeUnit = ((short)(0));
			this.txtDriverCurrentMaxTime.HideSelection = true;
			this.txtDriverCurrentMaxTime.LabelTextId = "Driver current max time";
			this.txtDriverCurrentMaxTime.LeftLabel = 0;
			this.txtDriverCurrentMaxTime.LeftText = 160;
			this.txtDriverCurrentMaxTime.LeftUnit = 296;
			this.txtDriverCurrentMaxTime.Lines = new string[0];
			this.txtDriverCurrentMaxTime.Location = new System.Drawing.Point(6, 45);
			this.txtDriverCurrentMaxTime.MaxLength = 32767;
			this.txtDriverCurrentMaxTime.MaxLimt = "";
			this.txtDriverCurrentMaxTime.MinLimt = "";
			this.txtDriverCurrentMaxTime.Multiline = false;
			this.txtDriverCurrentMaxTime.Name = "txtDriverCurrentMaxTime";
			this.txtDriverCurrentMaxTime.ObjectNameDispVal = "";
			this.txtDriverCurrentMaxTime.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarmTime";
			this.txtDriverCurrentMaxTime.ObjectNameUnit = "";
			this.txtDriverCurrentMaxTime.PasswordChar = '\0';
			this.txtDriverCurrentMaxTime.ReadOnly = false;
			this.txtDriverCurrentMaxTime.RegisterStatusText = false;
			this.txtDriverCurrentMaxTime.RegisterStatusUnit = false;
			this.txtDriverCurrentMaxTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDriverCurrentMaxTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtDriverCurrentMaxTime.SetPrecision = 2;
			this.txtDriverCurrentMaxTime.ShowIcon = true;
			this.txtDriverCurrentMaxTime.Size = new System.Drawing.Size(357, 20);
			this.txtDriverCurrentMaxTime.SuppressResize = true;
			this.txtDriverCurrentMaxTime.TabIndex = 26;
			this.txtDriverCurrentMaxTime.Tag = "1";
			this.txtDriverCurrentMaxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDriverCurrentMaxTime.TextWidth = 130;
			this.txtDriverCurrentMaxTime.ToolTipIcon = null;
			this.txtDriverCurrentMaxTime.ToolTipText = "5...864000";
			this.txtDriverCurrentMaxTime.UnitTextId = "sec";
			this.txtDriverCurrentMaxTime.UseSystemPasswordChar = false;
			this.txtDriverCurrentMaxTime.VisibleLabel = true;
			this.txtDriverCurrentMaxTime.VisibleUnit = true;
			this.txtDriverCurrentMaxTime.WidthLabel = 130;
			this.txtDriverCurrentMaxTime.WidthUnit = 60;
			this.txtDriverCurrentMaxTime.WordWrap = true;
			// 
			// txtDriverCurrentMaxLevel
			// 
			this.txtDriverCurrentMaxLevel.AcceptsReturn = false;
			this.txtDriverCurrentMaxLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDriverCurrentMaxLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDriverCurrentMaxLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtDriverCurrentMaxLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtDriverCurrentMaxLevel.AutoSize = true;
			this.txtDriverCurrentMaxLevel.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtDriverCurrentMaxLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtDriverCurrentMaxLevel.CaptionLabel = "Driver current max level";
			this.txtDriverCurrentMaxLevel.CaptionUnit = "mA";
			this.txtDriverCurrentMaxLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtDriverCurrentMaxLevel.CycleTimeText = ((short)(0));
			this.txtDriverCurrentMaxLevel.CycleTimeUnit = ((short)(0));
			this.txtDriverCurrentMaxLevel.HideSelection = true;
			this.txtDriverCurrentMaxLevel.LabelTextId = "Driver current max level";
			this.txtDriverCurrentMaxLevel.LeftLabel = 0;
			this.txtDriverCurrentMaxLevel.LeftText = 160;
			this.txtDriverCurrentMaxLevel.LeftUnit = 296;
			this.txtDriverCurrentMaxLevel.Lines = new string[0];
			this.txtDriverCurrentMaxLevel.Location = new System.Drawing.Point(6, 19);
			this.txtDriverCurrentMaxLevel.MaxLength = 32767;
			this.txtDriverCurrentMaxLevel.MaxLimt = "";
			this.txtDriverCurrentMaxLevel.MinLimt = "";
			this.txtDriverCurrentMaxLevel.Multiline = false;
			this.txtDriverCurrentMaxLevel.Name = "txtDriverCurrentMaxLevel";
			this.txtDriverCurrentMaxLevel.ObjectNameDispVal = "";
			this.txtDriverCurrentMaxLevel.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarm";
			this.txtDriverCurrentMaxLevel.ObjectNameUnit = "";
			this.txtDriverCurrentMaxLevel.PasswordChar = '\0';
			this.txtDriverCurrentMaxLevel.ReadOnly = false;
			this.txtDriverCurrentMaxLevel.RegisterStatusText = false;
			this.txtDriverCurrentMaxLevel.RegisterStatusUnit = false;
			this.txtDriverCurrentMaxLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtDriverCurrentMaxLevel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtDriverCurrentMaxLevel.SetPrecision = 2;
			this.txtDriverCurrentMaxLevel.ShowIcon = true;
			this.txtDriverCurrentMaxLevel.Size = new System.Drawing.Size(357, 20);
			this.txtDriverCurrentMaxLevel.SuppressResize = true;
			this.txtDriverCurrentMaxLevel.TabIndex = 25;
			this.txtDriverCurrentMaxLevel.Tag = "1";
			this.txtDriverCurrentMaxLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtDriverCurrentMaxLevel.TextWidth = 130;
			this.txtDriverCurrentMaxLevel.ToolTipIcon = null;
			this.txtDriverCurrentMaxLevel.ToolTipText = "0...100";
			this.txtDriverCurrentMaxLevel.UnitTextId = "mA";
			this.txtDriverCurrentMaxLevel.UseSystemPasswordChar = false;
			this.txtDriverCurrentMaxLevel.VisibleLabel = true;
			this.txtDriverCurrentMaxLevel.VisibleUnit = true;
			this.txtDriverCurrentMaxLevel.WidthLabel = 130;
			this.txtDriverCurrentMaxLevel.WidthUnit = 60;
			this.txtDriverCurrentMaxLevel.WordWrap = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtToleranceLevel);
			this.groupBox2.Controls.Add(this.txtBaselineLastPeriod);
			this.groupBox2.Controls.Add(this.txtBaselineAutocalibrated);
			this.groupBox2.Location = new System.Drawing.Point(437, 374);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(418, 115);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// txtToleranceLevel
			// 
			this.txtToleranceLevel.AcceptsReturn = false;
			this.txtToleranceLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtToleranceLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtToleranceLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtToleranceLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtToleranceLevel.AutoSize = true;
			this.txtToleranceLevel.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtToleranceLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtToleranceLevel.CaptionLabel = "Tolerance level";
			this.txtToleranceLevel.CaptionUnit = "mA";
			this.txtToleranceLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtToleranceLevel.CycleTimeText = ((short)(0));
			this.txtToleranceLevel.CycleTimeUnit = ((short)(0));
			this.txtToleranceLevel.HideSelection = true;
			this.txtToleranceLevel.LabelTextId = "Tolerance level";
			this.txtToleranceLevel.LeftLabel = 0;
			this.txtToleranceLevel.LeftText = 160;
			this.txtToleranceLevel.LeftUnit = 296;
			this.txtToleranceLevel.Lines = new string[0];
			this.txtToleranceLevel.Location = new System.Drawing.Point(6, 73);
			this.txtToleranceLevel.MaxLength = 32767;
			this.txtToleranceLevel.MaxLimt = "";
			this.txtToleranceLevel.MinLimt = "";
			this.txtToleranceLevel.Multiline = false;
			this.txtToleranceLevel.Name = "txtToleranceLevel";
			this.txtToleranceLevel.ObjectNameDispVal = "";
			this.txtToleranceLevel.ObjectNameText = "PrimaryCalcs_SxDriverCurrentMaxAlarm_Dummy";
			this.txtToleranceLevel.ObjectNameUnit = "";
			this.txtToleranceLevel.PasswordChar = '\0';
			this.txtToleranceLevel.ReadOnly = false;
			this.txtToleranceLevel.RegisterStatusText = false;
			this.txtToleranceLevel.RegisterStatusUnit = false;
			this.txtToleranceLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtToleranceLevel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtToleranceLevel.SetPrecision = 2;
			this.txtToleranceLevel.ShowIcon = false;
			this.txtToleranceLevel.Size = new System.Drawing.Size(357, 20);
			this.txtToleranceLevel.SuppressResize = true;
			this.txtToleranceLevel.TabIndex = 29;
			this.txtToleranceLevel.Tag = "1";
			this.txtToleranceLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtToleranceLevel.TextWidth = 130;
			this.txtToleranceLevel.ToolTipIcon = null;
			this.txtToleranceLevel.ToolTipText = "";
			this.txtToleranceLevel.UnitTextId = "mA";
			this.txtToleranceLevel.UseSystemPasswordChar = false;
			this.txtToleranceLevel.VisibleLabel = true;
			this.txtToleranceLevel.VisibleUnit = true;
			this.txtToleranceLevel.WidthLabel = 130;
			this.txtToleranceLevel.WidthUnit = 60;
			this.txtToleranceLevel.WordWrap = true;
			// 
			// txtBaselineLastPeriod
			// 
			this.txtBaselineLastPeriod.AcceptsReturn = false;
			this.txtBaselineLastPeriod.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBaselineLastPeriod.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBaselineLastPeriod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtBaselineLastPeriod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtBaselineLastPeriod.AutoSize = true;
			this.txtBaselineLastPeriod.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtBaselineLastPeriod.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtBaselineLastPeriod.CaptionLabel = "Baseline last period";
			this.txtBaselineLastPeriod.CaptionUnit = "mA";
			this.txtBaselineLastPeriod.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtBaselineLastPeriod.CycleTimeText = ((short)(0));
			this.txtBaselineLastPeriod.CycleTimeUnit = ((short)(0));
			this.txtBaselineLastPeriod.HideSelection = true;
			this.txtBaselineLastPeriod.LabelTextId = "Baseline last period";
			this.txtBaselineLastPeriod.LeftLabel = 0;
			this.txtBaselineLastPeriod.LeftText = 160;
			this.txtBaselineLastPeriod.LeftUnit = 296;
			this.txtBaselineLastPeriod.Lines = new string[0];
			this.txtBaselineLastPeriod.Location = new System.Drawing.Point(6, 46);
			this.txtBaselineLastPeriod.MaxLength = 32767;
			this.txtBaselineLastPeriod.MaxLimt = "";
			this.txtBaselineLastPeriod.MinLimt = "";
			this.txtBaselineLastPeriod.Multiline = false;
			this.txtBaselineLastPeriod.Name = "txtBaselineLastPeriod";
			this.txtBaselineLastPeriod.ObjectNameDispVal = "";
			this.txtBaselineLastPeriod.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineCalculated_Dummy";
			this.txtBaselineLastPeriod.ObjectNameUnit = "";
			this.txtBaselineLastPeriod.PasswordChar = '\0';
			this.txtBaselineLastPeriod.ReadOnly = false;
			this.txtBaselineLastPeriod.RegisterStatusText = false;
			this.txtBaselineLastPeriod.RegisterStatusUnit = false;
			this.txtBaselineLastPeriod.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtBaselineLastPeriod.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtBaselineLastPeriod.SetPrecision = 2;
			this.txtBaselineLastPeriod.ShowIcon = false;
			this.txtBaselineLastPeriod.Size = new System.Drawing.Size(357, 20);
			this.txtBaselineLastPeriod.SuppressResize = true;
			this.txtBaselineLastPeriod.TabIndex = 28;
			this.txtBaselineLastPeriod.Tag = "1";
			this.txtBaselineLastPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtBaselineLastPeriod.TextWidth = 130;
			this.txtBaselineLastPeriod.ToolTipIcon = null;
			this.txtBaselineLastPeriod.ToolTipText = "";
			this.txtBaselineLastPeriod.UnitTextId = "mA";
			this.txtBaselineLastPeriod.UseSystemPasswordChar = false;
			this.txtBaselineLastPeriod.VisibleLabel = true;
			this.txtBaselineLastPeriod.VisibleUnit = true;
			this.txtBaselineLastPeriod.WidthLabel = 130;
			this.txtBaselineLastPeriod.WidthUnit = 60;
			this.txtBaselineLastPeriod.WordWrap = true;
			// 
			// txtBaselineAutocalibrated
			// 
			this.txtBaselineAutocalibrated.AcceptsReturn = false;
			this.txtBaselineAutocalibrated.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBaselineAutocalibrated.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtBaselineAutocalibrated.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.txtBaselineAutocalibrated.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.txtBaselineAutocalibrated.AutoSize = true;
			this.txtBaselineAutocalibrated.BackColorControl = System.Drawing.SystemColors.Window;
			this.txtBaselineAutocalibrated.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtBaselineAutocalibrated.CaptionLabel = "Baseline auto calibrated";
			this.txtBaselineAutocalibrated.CaptionUnit = "mA";
			this.txtBaselineAutocalibrated.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtBaselineAutocalibrated.CycleTimeText = ((short)(0));
			this.txtBaselineAutocalibrated.CycleTimeUnit = ((short)(0));
			this.txtBaselineAutocalibrated.HideSelection = true;
			this.txtBaselineAutocalibrated.LabelTextId = "Baseline auto calibrated";
			this.txtBaselineAutocalibrated.LeftLabel = 0;
			this.txtBaselineAutocalibrated.LeftText = 160;
			this.txtBaselineAutocalibrated.LeftUnit = 296;
			this.txtBaselineAutocalibrated.Lines = new string[0];
			this.txtBaselineAutocalibrated.Location = new System.Drawing.Point(6, 19);
			this.txtBaselineAutocalibrated.MaxLength = 32767;
			this.txtBaselineAutocalibrated.MaxLimt = "";
			this.txtBaselineAutocalibrated.MinLimt = "";
			this.txtBaselineAutocalibrated.Multiline = false;
			this.txtBaselineAutocalibrated.Name = "txtBaselineAutocalibrated";
			this.txtBaselineAutocalibrated.ObjectNameDispVal = "";
			this.txtBaselineAutocalibrated.ObjectNameText = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated_Dummy";
			this.txtBaselineAutocalibrated.ObjectNameUnit = "";
			this.txtBaselineAutocalibrated.PasswordChar = '\0';
			this.txtBaselineAutocalibrated.ReadOnly = false;
			this.txtBaselineAutocalibrated.RegisterStatusText = false;
			this.txtBaselineAutocalibrated.RegisterStatusUnit = false;
			this.txtBaselineAutocalibrated.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtBaselineAutocalibrated.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
			this.txtBaselineAutocalibrated.SetPrecision = 2;
			this.txtBaselineAutocalibrated.ShowIcon = false;
			this.txtBaselineAutocalibrated.Size = new System.Drawing.Size(357, 20);
			this.txtBaselineAutocalibrated.SuppressResize = true;
			this.txtBaselineAutocalibrated.TabIndex = 27;
			this.txtBaselineAutocalibrated.Tag = "1";
			this.txtBaselineAutocalibrated.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.txtBaselineAutocalibrated.TextWidth = 130;
			this.txtBaselineAutocalibrated.ToolTipIcon = null;
			this.txtBaselineAutocalibrated.ToolTipText = "";
			this.txtBaselineAutocalibrated.UnitTextId = "mA";
			this.txtBaselineAutocalibrated.UseSystemPasswordChar = false;
			this.txtBaselineAutocalibrated.VisibleLabel = true;
			this.txtBaselineAutocalibrated.VisibleUnit = true;
			this.txtBaselineAutocalibrated.WidthLabel = 130;
			this.txtBaselineAutocalibrated.WidthUnit = 60;
			this.txtBaselineAutocalibrated.WordWrap = true;
			// 
			// MeterErosionMonitor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(20, 20);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.grpManualCalibration);
			this.Controls.Add(this.grpAutoCalibration);
			this.Controls.Add(this.gbxMessage);
			this.Controls.Add(this.groupBox1);
			this.Name = "MeterErosionMonitor";
			this.Size = new System.Drawing.Size(880, 520);
			this.groupBox1.ResumeLayout(false);
			this.gbxMessage.ResumeLayout(false);
			this.grpAutoCalibration.ResumeLayout(false);
			this.grpAutoCalibration.PerformLayout();
			this.grpManualCalibration.ResumeLayout(false);
			this.grpManualCalibration.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
