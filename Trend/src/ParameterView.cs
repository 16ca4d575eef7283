using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Trend
{
    internal partial class ParameterView : UserControl
    {
        #region Fields
        private int intCtrlID;
        private IRegUnregister objValue;
        private bool blnRecursion;
        private string strCaption;
        /// <summary>
        /// Last combo index reported to the chart. The selection handler compares against it to
        /// decide whether UpdateSeries is raised.
        /// </summary>
        internal int intIndex;
        private bool blnRegistered;
        private IResource objParent;
        /// <summary>
        /// Holds a double despite the int prefix; every use casts it to short.
        /// </summary>
        private double intCycleTime;
        private DRAVEVIO.DTM500.Library.enmStatusType StatusType;
        private TrendData objStoreData;
        private IResourceServer objResourceServer;
        #endregion

        #region Constructor
        /// <summary>
        /// ParameterView constructor
        /// </summary>
        public ParameterView()
        {
            InitializeComponent();
            objResourceServer = new ResourceServer();
            //Disables the mouse wheel event for the Combo Box, since Combo Box position changed doe to the mouse wheel event is problem
            LabelCombo.MouseWheel += new MouseEventHandler(LabelCombo_MouseWheel);

            // TextWidth is set to 60
            ValueText.TextWidth = 60;
            // Unit Text Width is set to 40
            ValueText.WidthUnit = 40;
            // Element width is adjusted as per the Text and Unit width settings
            ValueText.UseSpaceConstraint(true);

            // Matches the designer width; ValueText is narrowed to 60 only here.
            MinValue.TextWidth = 60;
            MaxValue.TextWidth = 60;
            // Adding recursion if MaxValue text changes it need to update the YMax value 
            MaxValue.TextChanged += MaxValue_TextChanged;
            // Adding recursion if MinValue text changes it need to update the YMin value 
            MinValue.TextChanged += MinValue_TextChanged;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Function to fill the images in the image list
        /// </summary>
        private void FillImageList()
        {
            // Clear image list and fill it with new parameter icons
            imageList1.Images.Clear();
            Image image = objResourceServer.GetImage("Trend_Min");
            if (image != null)
                imageList1.Images.Add(image);
            image = objResourceServer.GetImage("Trend_Max");
            if (image != null)
                imageList1.Images.Add(image);
        }
        /// <summary>
        /// Register parameters...
        /// </summary>
        private void RegisterItems()
        {            
            ValueText.ObjectNameText = objStoreData.GetObjectValues(LabelCombo.SelectedIndex);
            ValueText.ObjectNameUnit = objStoreData.GetObjectUnit(LabelCombo.SelectedIndex);
            ValueText.OutputCurrent = objStoreData.GetOutputCurrent(LabelCombo.SelectedIndex);
            
            //To enable the visibility of tilde symbol for shadow Values;
            if (objStoreData.GetShadow(LabelCombo.SelectedIndex))
            {
                // A non-zero cycle time shows the tilde for shadow values. The double is truncated
                // to short, e.g. 250.7 becomes 250.
                ValueText.CycleTimeText = (short)intCycleTime;
                ValueText.CycleTimeUnit = (short)intCycleTime;
            }
            else
            {
                // Disable the visibility of tilde symbol when value is not Shadow
                ValueText.CycleTimeText = (short)0;
                ValueText.CycleTimeUnit = (short)0;
            }          
            FillImageList();
            // Register all data and enable all controls
            objValue = ValueText;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            ValueText.ReadOnly = true;

            MaxValue.ObjectNameText = objStoreData.GetObjectMax(LabelCombo.SelectedIndex);
            objValue = MaxValue;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            // Index 1 is the max icon because FillImageList adds "Trend_Min" first and "Trend_Max"
            // second. Both images must be present for these indices to hold.
            picMax.Image = imageList1.Images[1];

            MinValue.ObjectNameText = objStoreData.GetObjectMin(LabelCombo.SelectedIndex);
            objValue = MinValue;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            picMin.Image = imageList1.Images[0];


            if (!String.IsNullOrEmpty(objStoreData.GetObjectStatus(LabelCombo.SelectedIndex)))
            {
                dtgStatus1.Visible = true;
                dtgStatus1.ObjectNameStatus = objStoreData.GetObjectStatus(LabelCombo.SelectedIndex);
                dtgStatus1.CycleTimeStatus = (short)intCycleTime;
                dtgStatus1.StatusType = StatusType;
                objValue = dtgStatus1;
                objValue.Register(objStoreData.objAppletItemManager, objParent);
            }
            else
                dtgStatus1.Visible = false;

            blnRegistered = true;
            // ReRegister unregisters the value and status controls and registers them again from
            // the current selection, leaving blnRegistered true.
            ReRegister();           
        }
        /// <summary>
        /// Disable all items
        /// </summary>
        private void DisableItems()
        {
            LabelCombo.Enabled = false;
            ValueText.Enabled = false;
            MinValue.Enabled = false;
            MaxValue.Enabled = false;
            dtgStatus1.Visible = false;
            picMin.Visible = false;
            picMax.Visible = false;
        }
        /// <summary>
        /// UnRegister existing is used to unregister existing data and zero all the data
        /// </summary>
        private void UnRegisterExisting()
        {            
            // Each control is unregistered before its display is reset, so no incoming value
            // overwrites the "nan" placeholder.
            objValue = ValueText;
            // Unregistering existing value text parameter
            objValue.UnRegister();
            // Zero value text and the icon
            ValueText.SetIcon = ParameterIcon.NoIcon;
            ValueText.CycleTimeText = (short)0;
            ValueText.CycleTimeUnit = (short)0;
            ValueText.Text = "nan";
            ValueText.CaptionUnit = String.Empty;
            // Unregistering existing MaxValue parameter
            objValue = MaxValue;
            objValue.UnRegister();
            // Unregistering existing MinValue parameter            
            objValue = MinValue;
            objValue.UnRegister();
            // Unregister Status parameter
            if (dtgStatus1.Visible)
            {
                objValue = dtgStatus1;
                objValue.UnRegister();
            }
            // IsActive reports this flag, so it is false between unticking and the next
            // registration.
            blnRegistered = false;
        }

        internal void UnRegisterControl()
        {
            // Unticking raises CheckStateChanged, which unregisters all parameters and disables
            // the row. An already unticked row is left as it is.
            if (checkValue.Checked)
                checkValue.CheckState = CheckState.Unchecked;
        }
        /// <summary>
        /// Re Register the Value Parameter based on the chart name selected from the Combo box
        /// </summary>
        internal void ReRegister()
        {
            // The value and status are dropped first so the names below take effect on the next
            // Register call.
            objValue = ValueText;
            objValue.UnRegister();

            if (dtgStatus1.Visible)
            {
                objValue = dtgStatus1;
                objValue.UnRegister();
            }

            ValueText.ObjectNameText = objStoreData.GetObjectValues(LabelCombo.SelectedIndex);
            ValueText.ObjectNameUnit = objStoreData.GetObjectUnit(LabelCombo.SelectedIndex);
            if (objStoreData.GetShadow(LabelCombo.SelectedIndex))
            {
                ValueText.CycleTimeText = (short)intCycleTime;
                ValueText.CycleTimeUnit = (short)intCycleTime;
            }
            else
            {
                ValueText.CycleTimeText = (short)0;
                ValueText.CycleTimeUnit = (short)0;
            }

            ValueText.OutputCurrent = objStoreData.GetOutputCurrent(LabelCombo.SelectedIndex);
            objValue = ValueText;
            objValue.Register(objStoreData.objAppletItemManager, objParent);
            ValueText.ReadOnly = true;

            // Parameters without a status object hide the status control. That hidden state is
            // what stops the next unregistration from touching it.
            if (!String.IsNullOrEmpty(objStoreData.GetObjectStatus(LabelCombo.SelectedIndex)))
            {
                dtgStatus1.Visible = true;
                dtgStatus1.ObjectNameStatus = objStoreData.GetObjectStatus(LabelCombo.SelectedIndex);
                dtgStatus1.CycleTimeStatus = (short)intCycleTime;
                dtgStatus1.StatusType = StatusType;
                objValue = dtgStatus1;
                objValue.Register(objStoreData.objAppletItemManager, objParent);
            }
            else
                dtgStatus1.Visible = false;

            blnRegistered = true;
        }
        #endregion
        #region Functionalities

        /// <summary>
        /// Applied to the status control only on its next registration.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.enmStatusType SetStatusType
        {
            set
            {
                StatusType = value;
            }
        }
        internal void SetTrendData(TrendData trendData)
        {
            objStoreData = trendData;
        }
        internal void SetCurrentSettings(bool checkState, int comboIndex)
        {
            // Ticking registers with the current combo index first. Changing the index afterwards
            // re-registers and raises UpdateSeries if the index differs; an unticked row is then
            // unticked again, so it is neither registered nor plotted.
            checkValue.CheckState = CheckState.Checked;
            LabelCombo.SelectedIndex = comboIndex;
            checkValue.CheckState = checkState ? CheckState.Checked : CheckState.Unchecked;
        }
        /// <summary>
        /// Get the unit of the value parameter
        /// </summary>
        internal string GetUnit
        {
            get { return ValueText.CaptionUnit; }
        }
        internal bool EnableControls
        {
            set
            {
                checkValue.Enabled = value;
                // Row controls follow the value only while the row is ticked. An unticked row
                // keeps them disabled even when the screen enables controls.
                if (checkValue.Checked)
                {
                    ValueText.Enabled = value;
                    LabelCombo.Enabled = value;
                    MaxValue.Enabled = value;
                    MinValue.Enabled = value;
                    picMin.Visible = value;
                    picMax.Visible = value;
                    dtgStatus1.Enabled = value;
                }
            }
        }
        /// <summary>
        /// Set the parent resource
        /// </summary>
        internal IResource SetParent
        {
            set { objParent = value; }
        }
        /// <summary>
        /// Write only
        /// </summary>
        internal System.Drawing.Color SetColour
        {
            set { Colour.BackColor = value; }
        }
        /// <summary>
        /// Read only
        /// </summary>
        internal void GetValueTextData(ref string value, ref string unit)
        {
            // This need to pass to trend features class
            value = ValueText.DigitalText;
            unit = ValueText.CaptionUnit;
        }

        /// <summary>
        /// Fill the combo box with the chart names and select the one of this control
        /// </summary>
        internal void AddComboItems()
        {
            blnRecursion = true;
            LabelCombo.Items.Clear();
            List<string> comboItems;
            objStoreData.GetComboItems(out comboItems);
            LabelCombo.Items.AddRange(comboItems.ToArray());
            // blnRecursion makes LabelCombo_SelectedIndexChanged return at once, so filling the
            // list neither unregisters nor registers anything and raises no UpdateSeries.
            blnRecursion = true;
            // ControlID is 1-based, so it must lie between 1 and the item count. 0 gives index -1,
            // which clears the selection, and the next line then has no SelectedItem to read.
            LabelCombo.SelectedIndex = intCtrlID - 1;
            // Kept so Caption returns the selected name without reading the combo.
            strCaption = LabelCombo.SelectedItem.ToString();
            intIndex = LabelCombo.SelectedIndex;
            blnRecursion = false;
        }

        /// <summary>
        /// Get Min Value of Object
        /// </summary>
        internal string GetMinValue
        {
            get { return MinValue.DigitalText; }
        }
        /// <summary>
        /// Get Max Value of Object
        /// </summary>
        internal string GetMaxValue
        {
            get { return MaxValue.DigitalText; }
        }
        /// <summary>
        /// Update Min Text Value
        /// </summary>
        internal string UpdateMinText
        {
            set { MinValue.Text = value; }
        }
        /// <summary>
        /// Update Max Text Value
        /// </summary>
        internal string UpdateMaxText
        {
            set { MaxValue.Text = value; }
        }
        /// <summary>
        /// Get Control ID
        /// </summary>
        internal int ControlID
        {
            get { return intCtrlID; }
            set { intCtrlID = value; }
        }

        internal string Caption
        {
            get { return strCaption; }
        }

        internal bool IsActive
        {
            get { return blnRegistered; }
        }

        /// <summary>
        /// Read only at registration time, so a new cycle time takes effect on the next tick or
        /// selection change.
        /// </summary>
        internal double SetCycleTime
        {
            set { intCycleTime = value; }
        }

        #endregion

        #region Events
        /// <summary>
        /// Events
        /// </summary>
        public event EventHandler<ValueArgs> UpdateMinValue;
        public event EventHandler<ValueArgs> UpdateMaxValue;
        public event EventHandler<ValueArgs> UpdateChartAxis;
        public event EventHandler<ValueArgs> UpdateSeries;
        public event EventHandler<ValueArgs> UpdateAxisMinValue;
        public event EventHandler<ValueArgs> UpdateAxisMaxValue;

        /// <summary>
        /// Fires on every text change, including values written through UpdateMinText, so the axis
        /// follows programmatic updates too. UpdateMinValue fires only when focus leaves the box.
        /// </summary>
        private void MinValue_TextChanged(object sender, EventArgs e)
        {
            // To update Y axis min value
            if (UpdateAxisMinValue != null)
            {
                ValueArgs arg = new ValueArgs(MinValue.DigitalText);
                UpdateAxisMinValue(this, arg);
            }

        }
        //Text Changing when the Max Value is changed in ParameterView
        private void MaxValue_TextChanged(object sender, EventArgs e)
        {
            //To update Y axis Max value.
            if (UpdateAxisMaxValue != null)
            {
                ValueArgs arg = new ValueArgs(MaxValue.DigitalText);
                UpdateAxisMaxValue(this, arg);
            }
        }
        private void LabelCombo_MouseWheel(object sender, MouseEventArgs e)
        {
            // The combo forwards wheel events as HandledMouseEventArgs. Marking them handled stops
            // the wheel from changing the selected parameter while the page scrolls.
            HandledMouseEventArgs handledArg = (HandledMouseEventArgs)e;
            handledArg.Handled = true;
        }
        private void checkValue_CheckStateChanged(object sender, EventArgs e)
        {
            ValueArgs arg;
            // unchecked
            if (checkValue.CheckState == CheckState.Unchecked)
            {
                // Must run before DisableItems, which hides dtgStatus1 and would make the status
                // unregistration be skipped.
                UnRegisterExisting();
                DisableItems();
                if (UpdateChartAxis != null)
                {
                    // The chart receives "0" when the row is switched off and "1" when it is
                    // switched on.
                    arg = new ValueArgs("0");
                    UpdateChartAxis(this, arg);
                }
            }
            //checked
            else if (checkValue.CheckState == CheckState.Checked)
            {
                // Controls are enabled before registration, so the registered controls are already
                // enabled. EnableControls only touches them because Checked is already true here.
                EnableControls = true;
                RegisterItems();
                if (UpdateChartAxis != null)
                {
                    arg = new ValueArgs("1");
                    UpdateChartAxis(this, arg);
                }
            }
        }


        private void LabelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set while AddComboItems clears, refills and picks the initial entry.
            if (blnRecursion)
                return;
            // Re-registration runs on every selection change while the row is ticked. UpdateSeries
            // below fires only when the index differs from the last one recorded in intIndex.
            if (checkValue.Checked)
            {
                UnRegisterExisting();
                RegisterItems();
            }
            if (intIndex != LabelCombo.SelectedIndex)
            {
                intIndex = LabelCombo.SelectedIndex;
                strCaption = LabelCombo.SelectedItem.ToString();
                if (UpdateSeries != null)
                {
                    ValueArgs arg = new ValueArgs(LabelCombo.SelectedItem.ToString());
                    UpdateSeries(this, arg);
                }
            }
        }
       
        /// <summary>
        /// Raised once when the user leaves the box, unlike the axis event, which fires per
        /// keystroke.
        /// </summary>
        private void MinValue_Leave(object sender, EventArgs e)
        {
            if (UpdateMinValue != null)
            {
                ValueArgs arg = new ValueArgs(MinValue.DigitalText);
                UpdateMinValue(this, arg);
            }
        }

        /// <summary>
        /// Raised once when the user leaves the box, mirroring MinValue_Leave.
        /// </summary>
        private void MaxValue_Leave(object sender, EventArgs e)
        {
            if (UpdateMaxValue != null)
            {
                ValueArgs arg = new ValueArgs(MaxValue.DigitalText);
                UpdateMaxValue(this, arg);
            }
        }
        #endregion
    }
}
