/*
 * Builds a WinForms page with a group box holding three labeled combo boxes, each tied by object
 * name to a DigitalInput parameter. The host first passes an item manager to
 * SetAppletItemManagRef, which registers this view for the two EnabledState items and the two
 * option-card slot items. Later, NotifyChanged turns a changed item handle into its name and runs
 * the matching handler on the UI thread. One handler rewrites the value limits of the eventType
 * parameter; the other retitles the group box, using the IAlwaysView that must be set beforehand
 * through SetAlwaysView.
 */
#region using statements
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
#endregion

namespace CYVAREX.Src.Parameterize
{
    public sealed class DigitalInput : UserControl, IView
    {
        #region constants
        private const string COMPONENT_NAME = "Digital Input";
        private const int COMBO_WIDTH = 200;
        #endregion

        #region fields
        /// <summary>
        /// Set only by SetAppletItemManagRef; until then NotifyChanged returns Error without
        /// looking at the handle.
        /// </summary>
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Read without a null check in OptionCardSlotChanged, so it must be set before either slot
        /// item reports the value 2.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IContainer components;
        private GroupBox grpDigitalInput;
        private DTGLblCmbUnit cboFunction;
        private DTGLblCmbUnit cboDelayTime;
        private DTGLblCmbUnit cboActiveMode;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        #region constructor
        public DigitalInput()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the width 200 replaces the designer widths of
            // 177 and 211.
            InitSize();
        }
        #endregion

        #region properties
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }
        #endregion

        #region IView members
        public ViewResult Destroy()
        {
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Items other than the four registered names fall through and return Ok. Because
        /// BeginInvoke only queues the handler, Ok in that branch does not mean the handler
        /// succeeded, and its exceptions are not caught here.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (_objAppItemManager == null)
                {
                    return ViewResult.Error;
                }

                string itemName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out itemName);

                switch (itemName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(DensiMassAndBatchFlowOnOffChanged));
                        }
                        else
                        {
                            DensiMassAndBatchFlowOnOffChanged();
                        }
                        break;
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(OptionCardSlotChanged));
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.Error;
            }
            return ViewResult.Ok;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // One variable is passed by ref to every registration, so each call overwrites the
                // handle written by the one before.
                int itemHandle = -1;
                _objAppItemManager = clsAppletItemManager;
                // A failed registration does not stop the rest, so every item is still tried, but
                // any single failure turns the whole result into Error.
                bool registered = true;

                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.Ok)
                {
                    registered = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.Ok)
                {
                    registered = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.Ok)
                {
                    registered = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.Ok)
                {
                    registered = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref itemHandle, 0, 0) != GeneralCodes.Ok)
                {
                    registered = false;
                }

                return registered ? ViewResult.Ok : ViewResult.Error;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }
        #endregion

        #region private methods
        private void InitSize()
        {
            cboActiveMode.ComboWidth = COMBO_WIDTH;
            cboDelayTime.ComboWidth = COMBO_WIDTH;
            cboFunction.ComboWidth = COMBO_WIDTH;
        }

        private void DensiMassAndBatchFlowOnOffChanged()
        {
            // Only entries 5 and 8 vary. Entry 5 follows BatchFlow and entry 8 follows DensiMass,
            // each becoming 0 when its state is 0. For example, DensiMass = 0 and BatchFlow = 3
            // gives {1,1,1,1,1,1,1,1,0}. The four branches below cover every combination, so this
            // starting value is always replaced.
            int[] eventTypeLimits = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            uint densiMassState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint batchFlowState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            if (densiMassState == 0 && batchFlowState == 0)
            {
                eventTypeLimits = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 0 };
            }
            else if (densiMassState == 0 && batchFlowState != 0)
            {
                eventTypeLimits = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 0 };
            }
            else if (densiMassState != 0 && batchFlowState == 0)
            {
                eventTypeLimits = new int[] { 1, 1, 1, 1, 1, 0, 1, 1, 1 };
            }
            else if (densiMassState != 0 && batchFlowState != 0)
            {
                eventTypeLimits = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }

            // Writes the mask to the limit object whose name wraps DigitalInput_eventType, the
            // same object name the function combo is bound to.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalInput_eventType", eventTypeLimits);
        }

        private void OptionCardSlotChanged()
        {
            uint slot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Slot 1 wins when both slots read 2. When neither does, the title keeps its current
            // text, which at first is the designer text.
            if (slot1 == 2)
            {
                grpDigitalInput.Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                return;
            }
            if (slot2 == 2)
            {
                grpDigitalInput.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
            }
        }
        #endregion

        #region internal methods
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each combo's ObjectNameCombo names the parameter it shows, and the
        /// ComboWidth values set here are later replaced by InitSize.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDigitalInput = new System.Windows.Forms.GroupBox();
            this.cboFunction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDelayTime = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboActiveMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDigitalInput
            // 
            this.grpDigitalInput.Controls.Add(this.cboFunction);
            this.grpDigitalInput.Controls.Add(this.cboDelayTime);
            this.grpDigitalInput.Controls.Add(this.cboActiveMode);
            this.grpDigitalInput.Location = new System.Drawing.Point(18, 13);
            this.grpDigitalInput.Name = "grpDigitalInput";
            this.grpDigitalInput.Size = new System.Drawing.Size(453, 109);
            this.grpDigitalInput.TabIndex = 0;
            this.grpDigitalInput.TabStop = false;
            this.grpDigitalInput.Text = "Dig.In V1/V2";
            // 
            // cboFunction
            // 
            this.cboFunction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFunction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFunction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFunction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFunction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFunction.CaptionLabel = "Function";
            this.cboFunction.CaptionUnit = null;
            this.cboFunction.ComboWidth = 177;
            this.cboFunction.CycleTimeCombo = 0;
            this.cboFunction.DataSource = null;
            this.cboFunction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFunction.DropDownHeight = 106;
            this.cboFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFunction.DropDownWidth = 100;
            this.cboFunction.Editable = true;
            this.cboFunction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFunction.FormatInfo = null;
            this.cboFunction.FormattingEnabled = true;
            this.cboFunction.IntegralHeight = true;
            this.cboFunction.ItemHeight = 13;
            this.cboFunction.LabelTextId = "FUNCTION";
            this.cboFunction.LeftCombo = 130;
            this.cboFunction.LeftLabel = 0;
            this.cboFunction.LeftUnit = 313;
            this.cboFunction.Location = new System.Drawing.Point(6, 19);
            this.cboFunction.MaxDropDownItems = 8;
            this.cboFunction.MaxLength = 0;
            this.cboFunction.Name = "cboFunction";
            this.cboFunction.ObjectNameCombo = "DigitalInput_eventType";
            this.cboFunction.ObjectNameUnit = "";
            this.cboFunction.RegisterStatusCombo = false;
            this.cboFunction.RegisterStatusUnit = false;
            this.cboFunction.SelectedIndex = -1;
            this.cboFunction.SelectedItem = null;
            this.cboFunction.SelectedValue = null;
            this.cboFunction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Parameter;
            this.cboFunction.ShowIcon = true;
            this.cboFunction.Size = new System.Drawing.Size(329, 21);
            this.cboFunction.Sorted = false;
            this.cboFunction.SuppressResize = true;
            this.cboFunction.TabIndex = 23;
            this.cboFunction.Tag = "1";
            this.cboFunction.ToolTipIcon = null;
            this.cboFunction.ToolTipText = "";
            this.cboFunction.UnitTextId = "";
            this.cboFunction.VisibleLabel = true;
            this.cboFunction.VisibleUnit = true;
            this.cboFunction.WidthLabel = 100;
            this.cboFunction.WidthUnit = 15;
            // 
            // cboDelayTime
            // 
            this.cboDelayTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDelayTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDelayTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDelayTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDelayTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDelayTime.CaptionLabel = "Delay Time";
            this.cboDelayTime.CaptionUnit = null;
            this.cboDelayTime.ComboWidth = 211;
            this.cboDelayTime.CycleTimeCombo = 0;
            this.cboDelayTime.DataSource = null;
            this.cboDelayTime.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDelayTime.DropDownHeight = 106;
            this.cboDelayTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelayTime.DropDownWidth = 100;
            this.cboDelayTime.Editable = true;
            this.cboDelayTime.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDelayTime.FormatInfo = null;
            this.cboDelayTime.FormattingEnabled = true;
            this.cboDelayTime.IntegralHeight = true;
            this.cboDelayTime.ItemHeight = 13;
            this.cboDelayTime.LabelTextId = "DELAYTIME";
            this.cboDelayTime.LeftCombo = 130;
            this.cboDelayTime.LeftLabel = 0;
            this.cboDelayTime.LeftUnit = 347;
            this.cboDelayTime.Location = new System.Drawing.Point(6, 73);
            this.cboDelayTime.MaxDropDownItems = 8;
            this.cboDelayTime.MaxLength = 0;
            this.cboDelayTime.Name = "cboDelayTime";
            this.cboDelayTime.ObjectNameCombo = "DigitalInput_debounceTime";
            this.cboDelayTime.ObjectNameUnit = "ms";
            this.cboDelayTime.RegisterStatusCombo = false;
            this.cboDelayTime.RegisterStatusUnit = false;
            this.cboDelayTime.SelectedIndex = -1;
            this.cboDelayTime.SelectedItem = null;
            this.cboDelayTime.SelectedValue = null;
            this.cboDelayTime.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Parameter;
            this.cboDelayTime.ShowIcon = true;
            this.cboDelayTime.Size = new System.Drawing.Size(389, 21);
            this.cboDelayTime.Sorted = false;
            this.cboDelayTime.SuppressResize = true;
            this.cboDelayTime.TabIndex = 22;
            this.cboDelayTime.Tag = "1";
            this.cboDelayTime.ToolTipIcon = null;
            this.cboDelayTime.ToolTipText = "";
            this.cboDelayTime.UnitTextId = "";
            this.cboDelayTime.VisibleLabel = true;
            this.cboDelayTime.VisibleUnit = true;
            this.cboDelayTime.WidthLabel = 100;
            this.cboDelayTime.WidthUnit = 40;
            // 
            // cboActiveMode
            // 
            this.cboActiveMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActiveMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboActiveMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboActiveMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboActiveMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboActiveMode.CaptionLabel = "Active Mode";
            this.cboActiveMode.CaptionUnit = null;
            this.cboActiveMode.ComboWidth = 177;
            this.cboActiveMode.CycleTimeCombo = 0;
            this.cboActiveMode.DataSource = null;
            this.cboActiveMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboActiveMode.DropDownHeight = 106;
            this.cboActiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActiveMode.DropDownWidth = 100;
            this.cboActiveMode.Editable = true;
            this.cboActiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboActiveMode.FormatInfo = null;
            this.cboActiveMode.FormattingEnabled = true;
            this.cboActiveMode.IntegralHeight = true;
            this.cboActiveMode.ItemHeight = 13;
            this.cboActiveMode.LabelTextId = "ACTIVEMODE";
            this.cboActiveMode.LeftCombo = 130;
            this.cboActiveMode.LeftLabel = 0;
            this.cboActiveMode.LeftUnit = 313;
            this.cboActiveMode.Location = new System.Drawing.Point(6, 46);
            this.cboActiveMode.MaxDropDownItems = 8;
            this.cboActiveMode.MaxLength = 0;
            this.cboActiveMode.Name = "cboActiveMode";
            this.cboActiveMode.ObjectNameCombo = "DigitalInput_activeType";
            this.cboActiveMode.ObjectNameUnit = "";
            this.cboActiveMode.RegisterStatusCombo = false;
            this.cboActiveMode.RegisterStatusUnit = false;
            this.cboActiveMode.SelectedIndex = -1;
            this.cboActiveMode.SelectedItem = null;
            this.cboActiveMode.SelectedValue = null;
            this.cboActiveMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Parameter;
            this.cboActiveMode.ShowIcon = true;
            this.cboActiveMode.Size = new System.Drawing.Size(329, 21);
            this.cboActiveMode.Sorted = false;
            this.cboActiveMode.SuppressResize = true;
            this.cboActiveMode.TabIndex = 21;
            this.cboActiveMode.Tag = "1";
            this.cboActiveMode.ToolTipIcon = null;
            this.cboActiveMode.ToolTipText = "";
            this.cboActiveMode.UnitTextId = "";
            this.cboActiveMode.VisibleLabel = true;
            this.cboActiveMode.VisibleUnit = true;
            this.cboActiveMode.WidthLabel = 100;
            this.cboActiveMode.WidthUnit = 15;
            // 
            // DigitalInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.grpDigitalInput);
            this.Name = "DigitalInput";
            this.Size = new System.Drawing.Size(493, 144);
            this.grpDigitalInput.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
