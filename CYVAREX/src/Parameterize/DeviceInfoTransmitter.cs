/*
 * A Windows Forms view showing transmitter information (versions, CRCs, calibration dates, feature
 * settings) that plugs into an applet item manager through IView. The host sets the always view
 * through SetAlwaysView, then calls SetAppletItemManagRef. That call registers the view for the
 * transmitter type item, builds the calibration date strings and subscribes to upload completion,
 * which rebuilds those strings after each upload. NotifyChanged runs TransmitterTypeChanged on the
 * UI thread whenever the transmitter type item changes. That method switches the version group
 * between a compact and a full layout. Destroy removes the upload subscription.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize
{
	public sealed partial class DeviceInfoTransmitter : UserControl, IView
	{
		/// <summary>
		/// Assigned in SetAppletItemManagRef; until then NotifyChanged reports Failed without
		/// looking anything up.
		/// </summary>
		private IAppletItemManager _objAppItemManager;

		/// <summary>
		/// SetAppletItemManagRef and Destroy both dereference this, so SetAlwaysView has to be
		/// called before either of them.
		/// </summary>
		private IAlwaysView _objAlwaysView;

		private const string COMPONENT_NAME = "Device Info - Transmitter";

		private IContainer components;

		private GroupBox grpTransmitter;

		private GroupBox grpTransmitterVersion;

		private DTGLabelTextUnit txtTransmitterRunHours;

		private DTGLabelTextUnit txtTransmitterSerialNo;

		private DTGLabelTextUnit txtTransmitterID;

		private DTGLabelTextUnit txtTransmitterType;

		private GroupBox grpCalibration;

		private DTGLabelTextUnit txtLastCalLocation;

		private DTGLabelTextUnit txtCalCertNo;

		private DTGLabelTextUnit txtLastCalDate;

		private DTGLabelTextUnit txtFWMotherBoardVer;

		private DTGLabelTextUnit txtHWMotherBoardVer;

		private DTGLabelTextUnit txtTransmitterHardwareVersion;

		private DTGLabelTextUnit txtBootloaderMotherboardVer;

		private DTGLabelTextUnit txtHWFrontendVer;

		private DTGLabelTextUnit txtCurrentOutputFWVer;

		private DTGLabelTextUnit txtBootloaderFrontendVer;

		private DTGLabelTextUnit txtFirstCalDate;

		private DTGLabelTextUnit txtFirstCalLocation;

		private DTGLabelTextUnit txtFWMotherboardCRC;

		private DTGLabelTextUnit txtFWFrontEndVerCRC;

		private DTGLabelTextUnit txtCurrOutputFWCRC;

		private DTGLabelTextUnit txtOptionCard1FWCRC;

		private DTGLabelTextUnit txtOptionCard1FWVer;

		private DTGLabelTextUnit txtOptionCard2FWCRC;

		private DTGLabelTextUnit txtOptionCard2FWVer;

		private GroupBox grpFeatureSettings;

		private DTGLblCmbUnit cboFillMass;

		private DTGLabelTextUnit txtDensiMassOnOff;

		private DTGLblCmbUnit cboVerificationOnOff;

		private DTGLabelTextUnit txtTxRestartCounter;

		private DTGLabelTextUnit txtTimeSinceRestart;

		private DTGLabelTextUnit txtFWDevicePartNr;

		private DTGLabelTextUnit txtFWDeviceVer;

		private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

		internal IAlwaysView SetAlwaysView
		{
			set
			{
				this._objAlwaysView = value;
			}
		}

		public DeviceInfoTransmitter()
		{
			// cboFillMass is used only after InitializeComponent, which builds the designer
			// controls; the cast reaches ComboWidth to widen the combo to 160.
			this.InitializeComponent();
			((DTGIntermediateComboBox)this.cboFillMass).ComboWidth = 160;
		}

		/// <summary>
		/// A null view leaves the captions unchanged; only three group boxes get localized
		/// captions, and grpFeatureSettings keeps its own caption.
		/// </summary>
		internal void RefreshUI(IAlwaysView objAlwaysView)
		{
			if (objAlwaysView == null)
			{
				return;
			}
			this.grpTransmitter.Text = objAlwaysView.LoadResString("TRANSMITTER");
			this.grpCalibration.Text = objAlwaysView.LoadResString("CALIBRATION");
			this.grpTransmitterVersion.Text = objAlwaysView.LoadResString("TRANSMITTERVERSION");
		}

		public ViewResult Destroy()
		{
			// Removes the handler added in SetAppletItemManagRef; the delegate must name the same
			// method for the removal to match.
			this._objAlwaysView.FullorPartialUploadCompleted -= new EventHandler<CustomEventArgs>(this.ObjAlwaysViewFullorPartialReadCompleted);
			return ViewResult.Ok;
		}

		public ViewResult Hide()
		{
			return ViewResult.Ok;
		}

		/// <summary>
		/// Looks up the changed item's name and acts only on the transmitter type item; any other
		/// item still returns Ok, and any exception becomes Failed.
		/// </summary>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			ViewResult result;
			try
			{
				if (this._objAppItemManager == null)
				{
					result = ViewResult.Failed;
				}
				else
				{
					string sName;
					this._objAppItemManager.GetItemName(lAppletItemHandle, out sName);
					string text;
					if ((text = sName) != null && text == "PhysicalBlockFEB_transmType")
					{
						// Notifications can arrive off the UI thread; BeginInvoke queues the
						// layout change, so Ok can be returned before the controls are updated.
						if (base.InvokeRequired)
						{
							MethodInvoker method = new MethodInvoker(this.TransmitterTypeChanged);
							base.BeginInvoke(method);
						}
						else
						{
							this.TransmitterTypeChanged();
						}
					}
					result = ViewResult.Ok;
				}
			}
			catch (NullReferenceException)
			{
				result = ViewResult.Failed;
			}
			catch (Exception)
			{
				result = ViewResult.Failed;
			}
			return result;
		}

		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			ViewResult result;
			try
			{
				// A ref argument both registrations need; its returned value is not read
				// afterwards.
				int num = -1;
				this._objAppItemManager = clsAppletItemManager;
				// Both registrations are attempted even if the first fails; either failure makes
				// the result Failed.
				bool flag = true;
				if (this._objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref num, 0, 0) != GeneralCodes.Ok)
				{
					flag = false;
				}
				if (this._objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref num, 0, 0) != GeneralCodes.Ok)
				{
					flag = false;
				}
				// Calibration dates are computed once here, then again on every upload completion.
				this.UpdateCalibrationDates();
				// Each call adds another handler, so calling this method twice makes
				// UpdateCalibrationDates run twice per upload.
				this._objAlwaysView.FullorPartialUploadCompleted += new EventHandler<CustomEventArgs>(this.ObjAlwaysViewFullorPartialReadCompleted);
				result = (flag ? ViewResult.Ok : ViewResult.Failed);
			}
			catch (NullReferenceException)
			{
				result = ViewResult.Failed;
			}
			catch (Exception)
			{
				result = ViewResult.Failed;
			}
			return result;
		}

		public ViewResult Show()
		{
			return ViewResult.Ok;
		}

		private void TransmitterTypeChanged()
		{
			uint uIntObjectValue = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
			// Type 4 hides twelve version fields and selects the compact layout. The version group
			// shrinks from 238 to 75 high. The feature and calibration groups each move up 160
			// (346 to 186, 449 to 289). The outer group shrinks from 576 to 405 high. The four
			// front-end fields are packed into two rows at y 19 and 45.
			if (uIntObjectValue == 4u)
			{
				this.txtFWMotherBoardVer.Visible = false;
				this.txtFWMotherboardCRC.Visible = false;
				this.txtHWMotherBoardVer.Visible = false;
				this.txtBootloaderMotherboardVer.Visible = false;
				this.txtCurrentOutputFWVer.Visible = false;
				this.txtCurrOutputFWCRC.Visible = false;
				this.txtOptionCard1FWCRC.Visible = false;
				this.txtOptionCard1FWVer.Visible = false;
				this.txtOptionCard2FWCRC.Visible = false;
				this.txtOptionCard2FWVer.Visible = false;
				this.txtFWDeviceVer.Visible = false;
				this.txtFWDevicePartNr.Visible = false;
				this.grpTransmitterVersion.Size = new global::System.Drawing.Size(801, 75);
				this.grpFeatureSettings.Location = new global::System.Drawing.Point(9, 186);
				this.grpCalibration.Location = new global::System.Drawing.Point(9, 289);
				this.grpTransmitter.Size = new global::System.Drawing.Size(826, 405);
				this.txtTransmitterHardwareVersion.Location = new global::System.Drawing.Point(6, 19);
				this.txtFWFrontEndVerCRC.Location = new global::System.Drawing.Point(401, 19);
				this.txtBootloaderFrontendVer.Location = new global::System.Drawing.Point(6, 45);
				this.txtHWFrontendVer.Location = new global::System.Drawing.Point(401, 45);
				return;
			}
			// Any other type value shows the twelve fields again and restores the full group sizes
			// and positions.
			this.txtFWMotherBoardVer.Visible = true;
			this.txtFWMotherboardCRC.Visible = true;
			this.txtHWMotherBoardVer.Visible = true;
			this.txtBootloaderMotherboardVer.Visible = true;
			this.txtCurrentOutputFWVer.Visible = true;
			this.txtCurrOutputFWCRC.Visible = true;
			this.txtOptionCard1FWCRC.Visible = true;
			this.txtOptionCard1FWVer.Visible = true;
			this.txtOptionCard2FWCRC.Visible = true;
			this.txtOptionCard2FWVer.Visible = true;
			this.txtFWDeviceVer.Visible = true;
			this.txtFWDevicePartNr.Visible = true;
			this.grpTransmitterVersion.Size = new global::System.Drawing.Size(801, 238);
			this.grpFeatureSettings.Location = new global::System.Drawing.Point(9, 346);
			this.grpCalibration.Location = new global::System.Drawing.Point(9, 449);
			this.grpTransmitter.Size = new global::System.Drawing.Size(826, 576);
		}

		/// <summary>
		/// Builds year-month-day strings from separate day, month and year items, adding 1900 to
		/// the stored year. For example, year 123, month 5 and day 7 give "2023-5-7". The empty
		/// format string gives the plain general format, so month and day are not zero-padded.
		/// </summary>
		private void UpdateCalibrationDates()
		{
			double num;
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_day", true, out num);
			double num2;
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_month", true, out num2);
			double num3;
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_year", true, out num3);
			num3 = 1900.0 + num3;
			string sValue = num3.ToString("") + "-" + num2.ToString("") + "-" + num.ToString("");
			// Stores the result in a string item so the date can be shown as text.
			DTMHelper.UpdateStringSVDObject("FirstCallDateTransmitter", sValue);
			// The same three variables are reused for the last calibration date, because the first
			// date's string has already been written out.
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_day", true, out num);
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_month", true, out num2);
			DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_year", true, out num3);
			num3 = 1900.0 + num3;
			sValue = num3.ToString("") + "-" + num2.ToString("") + "-" + num.ToString("");
			DTMHelper.UpdateStringSVDObject("LastCallDateTransmitter", sValue);
		}

		/// <summary>
		/// Rebuilds the date strings after a full or partial upload, because the upload may have
		/// changed the day, month and year items.
		/// </summary>
		private void ObjAlwaysViewFullorPartialReadCompleted(object sender, CustomEventArgs e)
		{
			this.UpdateCalibrationDates();
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the designer's component container only on an explicit dispose, not when
			// called from a finalizer.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
