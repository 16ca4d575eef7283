/*
 * A WinForms page for three digital outputs that keeps its groups and combos enabled, disabled or
 * hidden in step with device parameters, and writes flag arrays back to related parameters.
 * SetAppletItemManagRef stores the item manager and registers the page for each parameter it
 * reacts to. The manager then calls NotifyChanged with an item handle. The handle is resolved to a
 * name and sent to one handler, queued onto the UI thread with BeginInvoke when needed. Handlers
 * read other cached parameters through DTMHelper.GetUIntObjectValue, because several outcomes
 * depend on two parameters at once, and they push arrays through DTMHelper.UpdateOctetsSVDObject.
 * OptionCardSlotChanged loads titles through the view given to SetAlwaysView, so that view must be
 * assigned before option card notifications arrive.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;

using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DigitalOutput : UserControl, IView
    {
        #region Variables

        // Object of AplItemManger
        private IAppletItemManager _objAppItemManager = null;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Supplies resource strings for the third output's group title. It stays null until
        /// SetAlwaysView is assigned.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;

        private const string COMPONENT_NAME = "Digital Output";

        /// <summary>
        /// Width for the left-column combos. InitSize gives each combo field of the page either
        /// this value or COMBO_WIDTH_RIGHTSIDE.
        /// </summary>
        private const int COMBO_WIDTH_LEFTSIDE = 240;
        private const int COMBO_WIDTH_RIGHTSIDE = 135;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private GroupBox grpDigitalOutput1;
        private DTGLblCmbUnit cboDO1Mode;
        /// <summary>
        /// DigitalOutputMode1Changed enables this group only when the DO1 mode value is 2.
        /// </summary>
        private GroupBox grpSetupPulseOutput;
        private DTGLabelTextUnit txtPulseWidth;
        private DTGLabelTextUnit txtPulsesPerUnit;
        /// <summary>
        /// DigitalOutputMode1Changed enables this group only when the DO1 mode value is 3.
        /// </summary>
        private GroupBox grpSetupFrequencyOutput;
        private DTGLabelTextUnit txtPulseWidthMin;
        private DTGLabelTextUnit txtPulsesPerUnitMax;
        private DTGLabelTextUnit txtPulseWidthMax;
        private DTGLabelTextUnit txtPulsesPerUnitMin;
        /// <summary>
        /// DigitalOutputMode1Changed enables this group only when the DO1 mode value is 1.
        /// </summary>
        private GroupBox grpSetupLogicalOutput1;
        /// <summary>
        /// Do1LogicOutputActionChanged enables this group only when the DO1 logic mapping value is
        /// 2.
        /// </summary>
        private GroupBox grpAlarmConfig1;
        private DTGLblCmbUnit cboDO1MinDensityAlarm;
        private DTGLblCmbUnit cboDO1MaxAlarm;
        private DTGLblCmbUnit cboDO1QmMinAlarm;
        private DTGLblCmbUnit cboDO1GeneralAlarm;
        private DTGLblCmbUnit cboDO1ActiveMode;
        private DTGLblCmbUnit cboDO1OutputValueLogic;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        /// <summary>
        /// Enabled for DO1 mode 2 or 3 and disabled for any other DO1 mode.
        /// </summary>
        private DTGLblCmbUnit cboDO1PulseOutputFlow;
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private GroupBox grpDigitalOutput2;
        /// <summary>
        /// DigitalOutputMode2Changed enables this group only when the DO2 mode value is 1.
        /// </summary>
        private GroupBox grpSetupLogicalOutput2;
        private GroupBox grpAlarmConfig2;
        private DTGLblCmbUnit cboDO2MinDensityAlarm;
        private DTGLblCmbUnit cboDO2QmMaxAlarm;
        private DTGLblCmbUnit cboDO2QmMinAlarm;
        private DTGLblCmbUnit cboDO2GeneralAlarm;
        private DTGLblCmbUnit cboDO2ActiveMode;
        private DTGLblCmbUnit cboDO2LogicOutputAction;
        /// <summary>
        /// Depends on two parameters. It is enabled only when DO2 mode is 4 and DO1 mode is 2, and
        /// both mode handlers re-evaluate it.
        /// </summary>
        private DTGLblCmbUnit cboDO2OutputFlow;
        private DTGLblCmbUnit cboDO2Mode;
        /// <summary>
        /// FrequencyOutputValueChanged disables this box while the frequency mapping is None.
        /// </summary>
        private DTGLabelTextUnit txtUpperFrequency;
        private DTGLblCmbUnit cboDO1SensorVoltageMin;
        private DTGLblCmbUnit cboDO1DriverCurrentMax;
        private DTGLblCmbUnit cboDO2SensorVoltageMin;
        private DTGLblCmbUnit cboDO2DriverCurrentMax;
        private DTGLabelTextUnit txtDO1ActualState;
        private DTGLabelTextUnit txtDO2ActualState;
        /// <summary>
        /// Enabled for any non-zero DO3 mode.
        /// </summary>
        private GroupBox grpSetupLogicalOutput3;
        private DTGLabelTextUnit txtDO3ActualState;
        private GroupBox grpAlarmConfig3;
        private DTGLblCmbUnit cboDO3SensorVoltageMin;
        private DTGLblCmbUnit cboDO3DriverCurrentMax;
        private DTGLblCmbUnit cboDO3MinDensityAlarm;
        private DTGLblCmbUnit cboDO3QmMaxAlarm;
        private DTGLblCmbUnit cboDO3QmMinAlarm;
        private DTGLblCmbUnit cboDO3GeneralAlarm;
        private DTGLblCmbUnit cboDO3ActiveMode;
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        private DTGLblCmbUnit cboDO3Mode;
        private Label lblUnitForMax;
        private Label lblUnitForMin;
        private Label lblUnitForPulses;
        /// <summary>
        /// Shown only while one of the two option card slots reports a digital output card.
        /// </summary>
        private GroupBox grpDigOut3;

        #endregion

        #region Constructor

        /// <summary>
        /// Contructor of DIGITAL OUTPUT Page
        /// </summary>
        public DigitalOutput()
        {
            // The designer controls must exist before InitSize sets their widths, so these two
            // calls must stay in this order.
            this.InitializeComponent();
            InitSize();
        }
        
        #endregion

        /// <summary>
        /// To set IALwaysView.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            // The setter is write-only. The stored view is dereferenced in OptionCardSlotChanged
            // without a null check, so it must be assigned before an option card notification is
            // handled.
            set
            {
                _objAlwaysView = value;
            }
        }

        /// <summary>
        /// Method for Destroing the View
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to hide the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// To Inform Changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // An exception from the item manager or from a handler run directly on this thread is
            // logged and returned as ERROR. Handlers queued with BeginInvoke run later, outside
            // this try block.
            try
            {
                string objectName;

                // No handle can be resolved without a manager, so a notification that arrives
                // before SetAppletItemManagRef returns ERROR.
                if (this._objAppItemManager != null)
                {
                    // Each call gets a fresh value. The uint cases fill it through GetUIntEx
                    // before they dispatch, and the remaining cases ignore it because their
                    // handlers read current values themselves.
                    uint objectValue = 0;
                    // The resolved name drives the switch. Names with no case fall through and the
                    // method returns OK without doing anything.
                    this._objAppItemManager.GetItemName(lAppletItemHandle, out objectName);

                    switch (objectName)
                    {

                        // A DO1 mode change re-evaluates DO1's setup groups and also the DO2 flow
                        // combo and the DO2 mode flag array.
                        case DTMConstants.DIGITALOUTPUT_DO1_MODE:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                // Notifications may arrive on a thread other than the UI thread.
                                // WinForms controls may only be changed on their own thread, so
                                // the handler is queued there. BeginInvoke does not wait, so OK is
                                // returned before the handler has run.
                                if (this.InvokeRequired)
                                {

                                    // The delegate captures objectValue, a local of this call, so
                                    // the queued handler uses the value read for this notification
                                    // even if other notifications follow.
                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        DigitalOutputMode1Changed(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    // The call is already on the UI thread, so the handler runs
                                    // synchronously and any exception it throws is caught below.
                                    DigitalOutputMode1Changed(objectValue);
                                }
                            }
                            break;

                        // The DO1 logic mapping value only decides whether the DO1 alarm group is
                        // enabled.
                        case DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO1:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        Do1LogicOutputActionChanged(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    Do1LogicOutputActionChanged(objectValue);
                                }
                            }
                            break;
                        // The DO2 mode needs the cached DO1 mode inside its handler to decide the
                        // DO2 flow combo.
                        case DTMConstants.DIGITALOUTPUT_DO2_MODE:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        DigitalOutputMode2Changed(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    DigitalOutputMode2Changed(objectValue);
                                }
                            }
                            break;

                        // The DO3 mode only switches the DO3 logic setup group.
                        case DTMConstants.DIGITALOUTPUT_DO3_MODE:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        DigitalOutputMode3Changed(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    DigitalOutputMode3Changed(objectValue);
                                }
                            }
                            break;

                        // Same rule as DO1: the DO2 alarm group is enabled only when this value is
                        // 2.
                        case DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO2:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        Do2LogicOutputActionChanged(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    Do2LogicOutputActionChanged(objectValue);
                                }
                            }
                            break;

                        // Same rule for DO3's alarm group.
                        case DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO3:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        Do3LogicOutputActionChanged(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    Do3LogicOutputActionChanged(objectValue);
                                }
                            }
                            break;

                        // The density-mass switch rewrites the frequency and pulse arrays and the
                        // logic arrays of all three outputs.
                        case DTMConstants.DENSIMASSONOFF:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        DensiMassOnOffChanged(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    DensiMassOnOffChanged(objectValue);
                                }
                            }
                            break;

                        // The batch-flow switch rewrites only the three logic arrays.
                        case DTMConstants.BATCHFLOWONOFF:
                            {
                                _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        BatchFlowOnOffChanged(objectValue);
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    BatchFlowOnOffChanged(objectValue);
                                }
                            }
                            break;

                        // Both slot parameters share one handler. No value is read here because
                        // the handler rereads both slots, since either slot may carry the third
                        // output.
                        case DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT1:
                        case DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT2:
                            {
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        OptionCardSlotChanged();
                                    }
                                    )
                                    );
                                }
                                else
                                {

                                    OptionCardSlotChanged();
                                }
                            }
                            break;

                        // This case uses a literal name, and the registration uses the same
                        // literal. Both strings must match for this case to be reached.
                        case "PhysicalBlockFEB_transmType":
                            {
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        TransmitterTypeChanged();
                                    }
                                    )
                                    );
                                }
                                else
                                {

                                    TransmitterTypeChanged();
                                }
                            }
                            break;
                        // The pulse mapping and both totalizer custom units are dispatched to one
                        // handler. No value is read here.
                        case DTMConstants.COORDINATOR_OUTPUTMAPPINGPULSEDO1:
                        case DTMConstants.CUSTOMUNIT_MASSTOTALIZER:
                        case DTMConstants.CUSTOMUNIT_VOLUMETOTALIZER:
                            {
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        PulseOutputValueChanged();
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    PulseOutputValueChanged();
                                }
                            }
                            break;

                        // A change in the frequency mapping toggles whether the upper frequency
                        // box is editable.
                        case DTMConstants.COORDINATOR_OUTPUTMAPPINGFREQDO1:
                            {
                                if (this.InvokeRequired)
                                {

                                    this.BeginInvoke(new MethodInvoker(
                                    delegate
                                    {
                                        FrequencyOutputValueChanged();
                                    }
                                    )
                                    );
                                }
                                else
                                {
                                    FrequencyOutputValueChanged();
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // ERROR is returned here without logging.
                    return ViewResult.ERROR;
                }


            }
            catch (NullReferenceException exception)
            {
                // Only the stack trace is written, to the debug listeners. The caller gets ERROR
                // with no message.
                Debug.WriteLine(exception.StackTrace.ToString());
                return ViewResult.ERROR;
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.StackTrace.ToString());
                return ViewResult.ERROR;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to Set the Refrence of APLItemManager
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A null manager makes the first registration throw NullReferenceException, which is
            // caught below. The field is then left null, so later NotifyChanged calls also return
            // ERROR.
            try
            {
                // pid is passed by ref to every registration and may be overwritten each time. Its
                // value is not read afterwards.
                int pid = -1;
                // The manager is stored before registering, so a notification raised during the
                // registrations below already finds it in NotifyChanged.
                _objAppItemManager = clsAppletItemManager;

                // Every registration is attempted even after one fails. Any single failure turns
                // the final result into ERROR, but the registrations that succeeded are kept.
                bool isSucessfull = true;

                // Each name registered here needs a matching case in NotifyChanged to have an
                // effect, and each case there is reached only if its name is registered here with
                // the same string.
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.DIGITALOUTPUT_DO1_MODE, false, lViewHandle, ref pid,
                                                      (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO1, false, lViewHandle, ref pid,
                                                      (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.DIGITALOUTPUT_DO2_MODE, false, lViewHandle, ref pid,
                                                      (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO2, false, lViewHandle, ref pid,
                                                      (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO3, false, lViewHandle, ref pid,
                                                      (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.DENSIMASSONOFF, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.BATCHFLOWONOFF, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.DIGITALOUTPUT_DO3_MODE, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                //Register PhysicalBlock_optioncardSlot1
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT1, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                //Register PhysicalBlock_optioncardSlot2
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT2, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                //Register PhysicalBlockFEB_transmType
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                // Register PulseOutputValue Object
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.COORDINATOR_OUTPUTMAPPINGPULSEDO1, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                // Register FrequencyOutputValue Object
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.COORDINATOR_OUTPUTMAPPINGFREQDO1, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.CUSTOMUNIT_MASSTOTALIZER, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem(DTMConstants.CUSTOMUNIT_VOLUMETOTALIZER, false, lViewHandle, ref pid,
                                                    (int)DRAVEVIO.DTM500.Library.Refresh.CONTINUOUS, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                // This registration passes a refresh value of 100 instead of CONTINUOUS. Its name
                // has no case in NotifyChanged, so its notifications change nothing on this page.
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref pid,
                                                    100, (int)SubDevIdx.DEFAULT) != GeneralCodes.OK)
                {
                    isSucessfull = false;
                }

                if (!isSucessfull)
                {
                    return ViewResult.ERROR;
                }
                else
                {
                    return ViewResult.OK;
                }
            }
            catch (NullReferenceException exception)
            {
                // Both catch blocks behave the same way: they log the stack trace and report
                // ERROR.
                Debug.WriteLine(exception.StackTrace.ToString());
                return ViewResult.ERROR;
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception.StackTrace.ToString());
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Method to set the position of Window
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called once from the constructor, after InitializeComponent has created the controls.
        /// Every combo field of the page is assigned either the left-column or the right-column
        /// width.
        /// </summary>
        private void InitSize()
        {
            cboDO1ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1FrequencyOutputValue.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1OutputValueLogic.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1MaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1PulseOutputFlow.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO1PulseOutputValue.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;

            cboDO2ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2LogicOutputAction.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO2OutputFlow.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2QmMaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;

            cboDO3ActiveMode.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO3Mode.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3GeneralAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3LogicOutputAction.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3MinDensityAlarm.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3QmMaxAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO3QmMinAlarm.ComboWidth = COMBO_WIDTH_RIGHTSIDE;

            //Alarm SV
            cboDO1SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO1DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO2SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboDO3DriverCurrentMax.ComboWidth = COMBO_WIDTH_RIGHTSIDE;
            cboDO3SensorVoltageMin.ComboWidth = COMBO_WIDTH_LEFTSIDE;
        }

        /// <summary>
        /// Every DO1-dependent group and both flow combos are first disabled, and then only what
        /// the new mode selects is enabled, so switching modes never leaves an earlier mode's
        /// controls enabled. The method also rewrites the DO2 mode flag array for modes 1, 2 and 3.
        /// Any other value, for example 0, leaves everything disabled and keeps the last DO2 array.
        /// </summary>
        private void DigitalOutputMode1Changed(uint do1FunctionValue)
        {

            grpSetupPulseOutput.Enabled = false;
            grpSetupFrequencyOutput.Enabled = false;
            grpSetupLogicalOutput1.Enabled = false;
            cboDO1PulseOutputFlow.Enabled = false;
            cboDO2OutputFlow.Enabled = false;
            // Read from the cached parameter, not from the notification, because the DO2 flow
            // combo depends on both DO1 and DO2 modes.
            uint do21FunctionValueState = DTMHelper.GetUIntObjectValue(DTMConstants.DIGITALOUTPUT_DO2_MODE);
            switch (do1FunctionValue)
            {
                // For mode 2 all five DO2 mode flags are 1. The DO2 flow combo is re-enabled only
                // when DO2 mode is 4, the same pairing that DigitalOutputMode2Changed checks from
                // its side.
                case 2:
                    grpSetupPulseOutput.Enabled = true;
                    cboDO1PulseOutputFlow.Enabled = true;
                    int[] arrDO2PulseMax = { 1, 1, 1, 1, 1 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.DIGITALOUTPUT_DO2_MODE, arrDO2PulseMax);
                    if (do21FunctionValueState == 4)
                    {
                        cboDO2OutputFlow.Enabled = true;
                    }
                    break;

                // For mode 3 the frequency group and DO1 flow combo are enabled and the last three
                // DO2 mode flags are cleared. The DO2 flow combo stays disabled whatever the DO2
                // mode is.
                case 3:
                    grpSetupFrequencyOutput.Enabled = true;
                    cboDO1PulseOutputFlow.Enabled = true;
                    int[] arrDO2FrequenceMax = { 1, 1, 0, 0, 0 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.DIGITALOUTPUT_DO2_MODE, arrDO2FrequenceMax);
                    break;

                // For mode 1 the logic group is enabled and the DO2 mode array is the same as for
                // mode 3. Both flow combos stay disabled.
                case 1:
                    grpSetupLogicalOutput1.Enabled = true;
                    int[] arrDO2LogicMax = { 1, 1, 0, 0, 0 };
                    DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.DIGITALOUTPUT_DO2_MODE, arrDO2LogicMax);
                    break;
            }
        }

        private void Do1LogicOutputActionChanged(uint do1LogicOutputActionValue)
        {
            // Only the value 2 enables the group. Any other value, including 0, disables it.
            grpAlarmConfig1.Enabled = ((do1LogicOutputActionValue == 2) ? true : false);
        }

        private void Do2LogicOutputActionChanged(uint do2LogicOutputActionValue)
        {
            // Same rule as for DO1: only the value 2 enables the DO2 alarm group.
            if (do2LogicOutputActionValue == 2)
            {
                grpAlarmConfig2.Enabled = true;
            }
            else
            {
                grpAlarmConfig2.Enabled = false;
            }
        }

        private void Do3LogicOutputActionChanged(uint do3LogicOutputActionValue)
        {
            // The group is disabled first and re-enabled only for 2, which gives the same result
            // as the DO1 and DO2 handlers.
            grpAlarmConfig3.Enabled = false;
            if (do3LogicOutputActionValue == 2)
            {
                grpAlarmConfig3.Enabled = true;
            }
        }

        /// <summary>
        /// Writes no arrays, unlike the DO1 handler. The DO2 flow combo is enabled only when DO2
        /// mode is 4 and the cached DO1 mode is 2. For example, DO2 = 4 with DO1 = 3 leaves it
        /// disabled. The value 1 enables the DO2 logic group, and any other value leaves both
        /// disabled.
        /// </summary>
        private void DigitalOutputMode2Changed(uint do2FunctionValue)
        {
            grpSetupLogicalOutput2.Enabled = false;
            cboDO2OutputFlow.Enabled = false;

            // DigitalOutputMode1Changed runs the same check from the other side, so the combo ends
            // up correct whichever of the two modes changes last.
            uint do11FunctionValueState = DTMHelper.GetUIntObjectValue(DTMConstants.DIGITALOUTPUT_DO1_MODE);

            switch (do2FunctionValue)
            {
                case 4:
                    if (do11FunctionValueState == 2)
                        cboDO2OutputFlow.Enabled = true;
                    break;

                case 1:
                    grpSetupLogicalOutput2.Enabled = true;
                    break;

                default:
                    break;
            }

        }

        private void DigitalOutputMode3Changed(uint do3FunctionValue)
        {
                // Only the value 0 disables the group, and every other DO3 mode value enables it.
                grpSetupLogicalOutput3.Enabled = (do3FunctionValue != 0) ? true : false;
            
        }


        /// <summary>
        /// Builds three flag arrays from this switch and the cached batch-flow state and writes
        /// them to the frequency mapping, the pulse mapping and all three logic mappings. Each
        /// array goes under the parameter name prefixed with "&amp;&amp;ObjectLimit&amp;&amp;", the
        /// same key form used by DigitalOutputMode1Changed.
        /// </summary>
        private void DensiMassOnOffChanged(uint densiMassOnOff)
        {

            // Read from the cache because the logic array combines both switches.
            // BatchFlowOnOffChanged builds the same logic table from the opposite side.
            uint batchFlowStatus = DTMHelper.GetUIntObjectValue(DTMConstants.BATCHFLOWONOFF);
            int[] arrFrequencyMax, arrPulsesMax, arrLogicMax;
            // Any non-zero value counts as on. When the switch is off, the frequency array keeps
            // only its first five of eleven entries and the pulse array only its first three of
            // six. When it is on, every entry of both arrays is 1.
            if (densiMassOnOff == 0)
            {
                arrFrequencyMax = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                arrPulsesMax = new int[] { 1, 1, 1, 0, 0, 0 };
                // In the logic array, entry five follows batch flow and entry six follows density
                // mass. For example, density off with batch on gives { 1, 1, 1, 1, 1, 0 }.
                if (batchFlowStatus == 0)
                {
                    arrLogicMax = new int[] { 1, 1, 1, 1, 0, 0 }; 
            }
                else
            {
                    arrLogicMax = new int[] { 1, 1, 1, 1, 1, 0 }; 
            }
            }
            else
            {
                arrFrequencyMax = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                arrPulsesMax = new int[] { 1, 1, 1, 1, 1, 1 };
                if (batchFlowStatus == 0)
                {
                    arrLogicMax = new int[] { 1, 1, 1, 1, 0, 1 };
                }
                else
                {
                    arrLogicMax = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }
            
            //FREQUENCY
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGFREQDO1, arrFrequencyMax);
            //PULSEWIDTH
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGPULSEDO1, arrPulsesMax);
            //LOGIC
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO1, arrLogicMax);
            // The same logic array goes to all three outputs, so their logic mappings share one
            // setting after this runs.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO2, arrLogicMax);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO3, arrLogicMax);
            
        }

        
        /// <summary>
        /// Recomputes only the logic array. It uses the same four-row table as
        /// DensiMassOnOffChanged, so both handlers produce the same array whichever switch changed
        /// last. The frequency and pulse arrays keep what the density-mass handler last wrote.
        /// </summary>
        private void BatchFlowOnOffChanged(uint batchFlowOnOff)
        {
            int[] arrLogicMax;
            // Compared only against 0, so any non-zero density-mass value is treated as on.
            uint densiMassStatus = DTMHelper.GetUIntObjectValue(DTMConstants.DENSIMASSONOFF);
            if (batchFlowOnOff == 0)
            {
                // With batch flow off, entry five is always 0 and entry six is 1 only when density
                // mass is on.
                if(densiMassStatus==0)
                {
                arrLogicMax = new int[] { 1, 1, 1, 1, 0, 0 };
            }
            else
            {
                    arrLogicMax = new int[] { 1, 1, 1, 1, 0, 1 };
                }
            }
            else
            {
                // Batch flow on allows entry five; entry six follows the density mass state,
                // as in DensiMassOnOffChanged.
                arrLogicMax = (densiMassStatus == 0) ? new int[] { 1, 1, 1, 1, 1, 0 } : new int[] { 1, 1, 1, 1, 1, 1 };
            }

            // As in DensiMassOnOffChanged, all three logic mappings receive the identical array.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO1, arrLogicMax);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO2, arrLogicMax);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&" + DTMConstants.COORDINATOR_OUTPUTMAPPINGLOGICDO3, arrLogicMax);
            
        }

        /// <summary>
        /// Slot 1 takes priority. When both slots report a digital output card, the slot 1 title is
        /// shown. When neither slot does, the group is hidden.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            //Option Card
            uint optionCardSlot = DTMHelper.GetUIntObjectValue(DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT1);
            // Both slots are reread on every call, whichever slot notified, so the result reflects
            // the pair.
            uint optionCardSlot2 = DTMHelper.GetUIntObjectValue(DTMConstants.PHYSICALBLOCK_OPTIONCARDSLOT2);
            // The group is made visible first and hidden only in the final branch, so a later card
            // change can bring it back.
            grpDigOut3.Visible = true;

            if (optionCardSlot == (uint)OptioncardSlot.OptionValues.DigitalOutput)
            {
                // The title comes through _objAlwaysView, so SetAlwaysView must have been assigned
                // before this handler runs.
                grpDigOut3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
            }
            else if (optionCardSlot2 == (uint)OptioncardSlot.OptionValues.DigitalOutput)
            {
                grpDigOut3.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
            }
            else
            {
                grpDigOut3.Visible = false;
            }
        }
        
        /// <summary>
        /// Method to Enable/Disable Frequency uppervalue
        /// </summary>
        private void FrequencyOutputValueChanged()
        {
            // The value is read from the cache, because this handler's notification carries no
            // value.
            uint i_u1_eph = DTMHelper.GetUIntObjectValue(DTMConstants.COORDINATOR_OUTPUTMAPPINGFREQDO1);
            // The box is enabled first and disabled only for None, so it is re-enabled as soon as
            // the mapping moves away from None.
            txtUpperFrequency.Enabled = true;
            if (i_u1_eph == (uint)CoordinatorOutputMappingFreqDO1.DO1EPV.None)
            {
                txtUpperFrequency.Enabled = false;
            }
        }
    }
}
