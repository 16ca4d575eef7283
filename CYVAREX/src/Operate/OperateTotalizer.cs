/*
 * Shows device totalizer readings in a WinForms group box, where each of 22 label-text-unit fields
 * is bound in the designer code to a named device value object and, for most, a unit object. The
 * host first calls SetAppletItemManagRef, which stores the applet item manager, registers this
 * view at two enable-state items and one further item, and turns on OutputCurrent for every field.
 * RegisterCyclicReadValues then starts periodic reads for 17 fields using that stored manager and
 * OperateObject, and UnRegisterCyclicReadValues stops all 22. NotifyChanged switches the
 * density-based or batch fields on or off on the UI thread. Resource lookups go to the view given
 * through SetAlwaysView.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 

namespace CYVAREX.Src.Operate
{
    /// <summary>
    /// class OperateTotalizer
    /// </summary>
    public sealed class OperateTotalizer : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Member Variables

        /// <summary>
        /// Const Component Name, for debug purpose
        /// </summary>
        private const string LOCAL_COMP_NAME = "Operate Totalizer";

        /// <summary>
        /// Handle to applet item manager reference
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager m_objAppItemManager;

        /// <summary>
        /// DTM main container or parent
        /// </summary>
        public DRAVEVIO.DTM500.Library.IResource OperateObject { get; set; }

        /// <summary>
        /// Sets the always view, which serves the resource lookups
        /// </summary>
        internal GALNOBEX.Src.IAlwaysView SetAlwaysView
        {
            // The property has only a setter, so the stored view cannot be read back through it.
            // It feeds only the IResource forwarding methods, and RefreshUI takes its own view
            // argument instead of using this field.
            set
            {
                // Assigning null again makes every IResource lookup return null from then on.
                m_objAlwaysView = value;
            }
        }

        /// <summary>
        /// The error objects
        /// </summary>
        private GALNOBEX.Src.IAlwaysView m_objAlwaysView;

        /// <summary>
        /// Debugger helper instance
        /// </summary>
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper m_objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The group box holds all 22 value fields, so moving or hiding it moves or hides every
        /// reading at once.
        /// </summary>
        private GroupBox grpTotalizer;
        /// <summary>
        /// The fields below are in the same order that RegisterCyclicReadValues,
        /// UnRegisterCyclicReadValues and SetOutputCurrentProperty work through, in groups. The
        /// first six are the mass and volume forward, reverse and difference totals, bound to the
        /// Totalizer_totQm and Totalizer_totQv display objects.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmDiff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQVRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQVDiff;
        /// <summary>
        /// These six are the Net mass and volume totals, bound to the Totalizer_totPart objects.
        /// The density handler enables and disables them.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQmFWD;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQmRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQmDiff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQvFwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQvRev;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQvDiff;
        /// <summary>
        /// These three Tref fields use the Totalizer_totQn display objects with the volume unit
        /// code. The density handler also switches them on and off.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvFwdTref;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvRevTref;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvDiffTref;
        /// <summary>
        /// These four Sum fields read the NonReset objects. Of them, only txtTotalQmSum and
        /// txtTotalQvSum are in the fixed cyclic list.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQmSum;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvSum;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQmSum;
        /// <summary>
        /// txtTotalQvSumTref is registered for reading only by the density handler.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalNetQvSum;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotalQvSumTref;
        /// <summary>
        /// The two batch fields have no unit object. Their value objects are the batch display and
        /// count items.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTotBatchCurrentCount;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentBatchCounts;

        #endregion

        #region Common Methods
        #region Constructor

        /// <summary>
        /// Constructor method
        /// </summary>
        public  OperateTotalizer()
        {
            // Builds every field before any registration call, since all later methods use the
            // field instances directly.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Refreshes the UI.
        /// </summary>
        /// <param name="objAlwaysView">The object always view.</param>
        internal void RefreshUI(GALNOBEX.Src.IAlwaysView objAlwaysView)
        {
            // With no view object there is no resource lookup, so the caption set by the designer
            // stays in place.
            if (objAlwaysView == null)
            {
                return;
            }
            // Replaces the designer caption with the localized text for the group box.
            grpTotalizer.Text = objAlwaysView.LoadResString("TOTALIZER");
        }

        #region Block Level Cyclic Read

        /// <summary>
        /// This method is to register for cyclic read
        /// </summary>
        internal void RegisterCyclicReadValues()
        {
            // One interval shared by the value and unit reads of every field in this list; it
            // matches the value the designer sets on each field.
            short nCycleTime = 20;           
            // This list covers only the fields that are always shown. The density-based and batch
            // fields are registered and released by their on/off handlers instead, following the
            // device flags.
            txtTotalNetQmDiff.CycleTimeText = nCycleTime;
            // Every field here gets the same value, so an interval that differs per field needs
            // its own assignment in place of the shared local.
            txtTotalNetQmFWD.CycleTimeText = nCycleTime;
            txtTotalNetQmRev.CycleTimeText = nCycleTime;
            txtTotalNetQvDiff.CycleTimeText = nCycleTime;
            txtTotalNetQvFwd.CycleTimeText = nCycleTime;
            txtTotalNetQvRev.CycleTimeText = nCycleTime;
            txtTotalQVDiff.CycleTimeText = nCycleTime;
            txtTotalQVRev.CycleTimeText = nCycleTime;
            txtTotalQmDiff.CycleTimeText = nCycleTime;
            txtTotalQmFwd.CycleTimeText = nCycleTime;
            txtTotalQmRev.CycleTimeText = nCycleTime;
            txtTotalQvDiffTref.CycleTimeText = nCycleTime;
            txtTotalQvFwd.CycleTimeText = nCycleTime;
            txtTotalQvFwdTref.CycleTimeText = nCycleTime;
            txtTotalQvRevTref.CycleTimeText = nCycleTime;
            txtTotalQmSum.CycleTimeText = nCycleTime;
            txtTotalQvSum.CycleTimeText = nCycleTime;
            // The unit intervals are set in a second pass. Both passes finish before the first
            // Register call below.
            txtTotalNetQmDiff.CycleTimeUnit = nCycleTime;
            txtTotalNetQmFWD.CycleTimeUnit = nCycleTime;
            txtTotalNetQmRev.CycleTimeUnit = nCycleTime;
            txtTotalNetQvDiff.CycleTimeUnit = nCycleTime;
            txtTotalNetQvFwd.CycleTimeUnit = nCycleTime;
            txtTotalNetQvRev.CycleTimeUnit = nCycleTime;
            txtTotalQVDiff.CycleTimeUnit = nCycleTime;
            txtTotalQVRev.CycleTimeUnit = nCycleTime;
            txtTotalQmDiff.CycleTimeUnit = nCycleTime;
            txtTotalQmFwd.CycleTimeUnit = nCycleTime;
            txtTotalQmRev.CycleTimeUnit = nCycleTime;
            txtTotalQvDiffTref.CycleTimeUnit = nCycleTime;
            txtTotalQvFwd.CycleTimeUnit = nCycleTime;
            txtTotalQvFwdTref.CycleTimeUnit = nCycleTime;
            txtTotalQvRevTref.CycleTimeUnit = nCycleTime;
            txtTotalQmSum.CycleTimeUnit = nCycleTime;
            txtTotalQvSum.CycleTimeUnit = nCycleTime;
            (txtTotalNetQmDiff).Register(m_objAppItemManager, OperateObject);
            (txtTotalNetQmFWD).Register(m_objAppItemManager, OperateObject);
            (txtTotalNetQmRev).Register(m_objAppItemManager, OperateObject);
            (txtTotalNetQvDiff).Register(m_objAppItemManager, OperateObject);
            (txtTotalNetQvFwd).Register(m_objAppItemManager, OperateObject);
            (txtTotalNetQvRev).Register(m_objAppItemManager, OperateObject);
            (txtTotalQVDiff).Register(m_objAppItemManager, OperateObject);
            (txtTotalQVRev).Register(m_objAppItemManager, OperateObject);
            (txtTotalQmDiff).Register(m_objAppItemManager, OperateObject);
            (txtTotalQmFwd).Register(m_objAppItemManager, OperateObject);
            (txtTotalQmRev).Register(m_objAppItemManager, OperateObject);
            (txtTotalQvDiffTref).Register(m_objAppItemManager, OperateObject);
            (txtTotalQvFwd).Register(m_objAppItemManager, OperateObject);
            (txtTotalQvFwdTref).Register(m_objAppItemManager, OperateObject);
            (txtTotalQvRevTref).Register(m_objAppItemManager, OperateObject);
            (txtTotalQmSum).Register(m_objAppItemManager, OperateObject);
            (txtTotalQvSum).Register(m_objAppItemManager, OperateObject);
        }

        /// <summary>
        /// This method is to unregister from cyclic read
        /// </summary>
        internal void UnRegisterCyclicReadValues()
        {
            (txtTotalNetQmDiff).UnRegister();
            (txtTotalNetQmFWD).UnRegister();
            (txtTotalNetQmRev).UnRegister();
            (txtTotalNetQvDiff).UnRegister();
            (txtTotalNetQvFwd).UnRegister();
            (txtTotalNetQvRev).UnRegister();
            (txtTotalQVDiff).UnRegister();
            (txtTotalQVRev).UnRegister();
            (txtTotalQmDiff).UnRegister();
            (txtTotalQmFwd).UnRegister();
            (txtTotalQmRev).UnRegister();
            (txtTotalQvDiffTref).UnRegister();
            (txtTotalQvFwd).UnRegister();
            (txtTotalQvFwdTref).UnRegister();
            (txtTotalQvRevTref).UnRegister();
            (txtTotalQmSum).UnRegister();
            (txtTotalQvSum).UnRegister();
            (txtTotalNetQmSum).UnRegister();
            (txtTotalNetQvSum).UnRegister();
            (txtTotalQvSumTref).UnRegister();
            (txtTotBatchCurrentCount).UnRegister();
            (txtCurrentBatchCounts).UnRegister();
        }

        #endregion

        #region Destroy, Hide, EnableControl,Notify, SetAppletItemMgrRef, GetHelp, Show

        /// <summary>
        /// This view keeps no state of its own to release, so the lifecycle calls always report
        /// success.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            // Returning Success here does not release the cyclic reads. Only
            // UnRegisterCyclicReadValues unregisters the fields.
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// Hiding leaves registrations and field states as they are.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// Only the item handle is used to decide what to do. The shadow flag, state info and user
        /// value are ignored.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The try covers the name lookup as well as the dispatch, so a failing manager call
            // also ends in Fail.
            try
            {

                // Without a manager no item name can be resolved. This happens if notifications
                // arrive before SetAppletItemManagRef has run.
                if (this.m_objAppItemManager == null)
                {
                    // Returning before GetItemName prevents a null dereference and tells the
                    // caller that this change was not handled.
                    return DRAVEVIO.DTM500.Library.ViewResult.Fail;

                }
                // The name is matched exactly against the case labels below, so it must be spelled
                // the same as the strings used at registration in SetAppletItemManagRef.
                this.m_objAppItemManager.GetItemName(lAppletItemHandle, out string strItemName);

                // Only the two enable-state items registered in SetAppletItemManagRef are acted
                // on; every other item name falls through and still reports success.
                switch (strItemName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        // The notification can arrive on a thread other than the one that owns the
                        // control. The handler is posted to the UI thread because it changes
                        // Enabled and ShowIcon on child controls. BeginInvoke does not wait, so
                        // Success is returned before the fields are updated.
                        if (this.InvokeRequired)
                        {
                            // The handler takes no arguments, so it wraps directly in a
                            // MethodInvoker. It reads the current flag value itself instead of
                            // taking the notification's values.
                            MethodInvoker method = new MethodInvoker(this.DensiMassOnOffChanged);
                            // The null argument array matches the handler's empty parameter list.
                            this.BeginInvoke(method, null);
                        }
                        else
                        {
                            // On the owning thread the handler runs synchronously, so the fields
                            // are already switched when Success is returned.
                            this.DensiMassOnOffChanged();
                        }
                        break;
                    // The batch flag is dispatched in the same way as the density flag, either
                    // posted to the UI thread or run directly.
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (this.InvokeRequired)
                        {
                            MethodInvoker method = new MethodInvoker(this.BatchFlowOnOffChanged);
                            this.BeginInvoke(method, null);
                        }
                        else
                        {
                            // A direct call here finishes updating both batch fields before the
                            // method returns.
                            this.BatchFlowOnOffChanged();
                        }
                        break;
                    // Any item that is not one of the two flags, including the third registration,
                    // is accepted without action.
                    default:
                        break;
                }
            }
            catch (NullReferenceException)
            {
                /* Parent control might have been destroyed, so handle and return fail */
                return DRAVEVIO.DTM500.Library.ViewResult.Fail; 
            }
            catch (Exception)
            {
                // Any failure while dispatching, including a failed post to a control whose handle
                // is gone, is reported as Fail rather than thrown back to the caller.
                return DRAVEVIO.DTM500.Library.ViewResult.Fail;
            }
            // Success means only that dispatch did not throw. A posted handler may still be
            // pending.
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        /// <summary>
        /// The view handle is passed unchanged to all three registrations.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The same variable is passed by ref to every registration, so each call may
                // overwrite the handle from the one before. It is not read after the calls.
                int lViewAppletItemHandle = -1;
                // The manager is stored before the registrations below, because NotifyChanged and
                // the Register calls on the fields depend on it.
                m_objAppItemManager = clsAppletItemManager;

                // All three registrations are attempted even when an earlier one fails. The
                // combined result is Fail if any of them returned non-zero.
                bool bSuccess = true;


                // The enable-state items are registered so that NotifyChanged receives their
                // changes and can switch the dependent fields on or off.
                if (m_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", true, lViewHandle, ref  lViewAppletItemHandle, 0, 0) != 0)
                {
                    // A non-zero return from the first registration does not stop the method; it
                    // only marks the overall result.
                    bSuccess = false;
                }
                // This registration is for the flag that drives BatchFlowOnOffChanged through
                // NotifyChanged.
                if (m_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", true, lViewHandle, ref  lViewAppletItemHandle, 0, 0) != 0)
                {
                    bSuccess = false;
                }

                // This call differs from the two before it in its boolean argument and the value
                // 100. Its name never matches a case in NotifyChanged, so its notifications fall
                // to the default branch.
                if (m_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref  lViewAppletItemHandle, 100, 0) != 0)
                {
                    bSuccess = false;
                }

                // This runs whether or not the registrations succeeded, so the fields are set up
                // even when Fail is returned.
                SetOutputCurrentProperty();

                // For example, return codes 0, 0 and 7 leave bSuccess false after the third call,
                // so Fail is returned, though the view is still registered at the first two items.
                return (bSuccess == false) ? DRAVEVIO.DTM500.Library.ViewResult.Fail : DRAVEVIO.DTM500.Library.ViewResult.Success;
            }
            catch (NullReferenceException)
            {
                // A null manager argument is stored first, and the first
                // fncRegisterViewAtAppletItem call then throws here. In that case
                // SetOutputCurrentProperty never runs and the field is left null.
                return DRAVEVIO.DTM500.Library.ViewResult.Fail; 
            }
            catch (Exception)
            {
                // Other exceptions from the manager also return Fail. Registrations that succeeded
                // before the failing one remain in place.
                return DRAVEVIO.DTM500.Library.ViewResult.Fail;
            }
        }

        /// <summary>
        /// Sets the Output Current Property
        /// </summary>
        private void SetOutputCurrentProperty()
        {
            // Applied to the always-shown fields and to the density-based and batch fields alike,
            // so the setting is already in place whenever the on/off handlers enable those fields.
            this.txtTotalNetQmDiff.OutputCurrent = true;
            // Each field gets the same flag. A field added to the designer needs its own line here
            // and in the register and unregister lists.
            this.txtTotalNetQmFWD.OutputCurrent = true;
            this.txtTotalNetQmRev.OutputCurrent = true;
            this.txtTotalNetQvDiff.OutputCurrent = true;
            this.txtTotalNetQvFwd.OutputCurrent = true;
            this.txtTotalNetQvRev.OutputCurrent = true;
            this.txtTotalQVDiff.OutputCurrent = true;
            this.txtTotalQVRev.OutputCurrent = true;
            this.txtTotalQmDiff.OutputCurrent = true;
            this.txtTotalQmFwd.OutputCurrent = true;
            this.txtTotalQmRev.OutputCurrent = true;
            this.txtTotalQvDiffTref.OutputCurrent = true;
            this.txtTotalQvFwd.OutputCurrent = true;
            this.txtTotalQvFwdTref.OutputCurrent = true;
            this.txtTotalQvRevTref.OutputCurrent = true;
            this.txtTotalQmSum.OutputCurrent = true;
            this.txtTotalQvSum.OutputCurrent = true;
            // These last five fields are outside the fixed cyclic list but still get OutputCurrent
            // here, at manager setup time.
            this.txtTotalNetQmSum.OutputCurrent = true;
            this.txtTotalNetQvSum.OutputCurrent = true;
            this.txtTotalQvSumTref.OutputCurrent = true;
            this.txtTotBatchCurrentCount.OutputCurrent = true;
            this.txtCurrentBatchCounts.OutputCurrent = true;
        }

        /// <summary>
        /// Showing does not start reads; the host has to call RegisterCyclicReadValues separately.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Success;
        }

        #region Private Methods

        /// <summary>
        /// Enables/ Disables the density based totalizer fields
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // Reads the state flag that was just reported as changed; zero means the density-based
            // totals are switched off, and any other value counts as on.
            uint ulValue = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", true);

            // Each field is first shown, registered and enabled unconditionally, and is then
            // undone below when the flag is zero. A field therefore ends in exactly one of the two
            // states, whatever state it was in before. Reordering these two blocks would leave the
            // fields enabled after a switch-off.
            txtTotalNetQmDiff.ShowIcon = true;
            (txtTotalNetQmDiff).Register(m_objAppItemManager, OperateObject);
            // For each field, Register is called before Enabled becomes true. With a nonzero flag,
            // for example 1, all twelve fields end shown, registered and enabled.
            txtTotalNetQmDiff.Enabled = true;

            txtTotalNetQmFWD.ShowIcon = true;
            (txtTotalNetQmFWD).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQmFWD.Enabled = true;

            txtTotalNetQmRev.ShowIcon = true;
            (txtTotalNetQmRev).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQmRev.Enabled = true;

            txtTotalNetQvDiff.ShowIcon = true;
            (txtTotalNetQvDiff).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQvDiff.Enabled = true;

            txtTotalNetQvFwd.ShowIcon = true;
            (txtTotalNetQvFwd).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQvFwd.Enabled = true;

            txtTotalNetQvRev.ShowIcon = true;
            (txtTotalNetQvRev).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQvRev.Enabled = true;
                       
            
            // These three Tref fields, like the six Net fields above them, are also registered by
            // RegisterCyclicReadValues. A zero flag therefore unregisters fields that the fixed
            // list registered as well.
            txtTotalQvDiffTref.ShowIcon = true;
            (txtTotalQvDiffTref).Register(m_objAppItemManager, OperateObject);
            txtTotalQvDiffTref.Enabled = true;

            txtTotalQvFwdTref.ShowIcon = true;
            (txtTotalQvFwdTref).Register(m_objAppItemManager, OperateObject);
            txtTotalQvFwdTref.Enabled = true;

            txtTotalQvRevTref.ShowIcon = true;
            (txtTotalQvRevTref).Register(m_objAppItemManager, OperateObject);
            txtTotalQvRevTref.Enabled = true;

            // The Net Qm Sum, Net Qv Sum and Qv Sum Tref fields are registered only in this
            // handler, so if the flag never changes they are never read.
            txtTotalNetQmSum.ShowIcon = true;
            (txtTotalNetQmSum).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQmSum.Enabled = true;
            
            txtTotalNetQvSum.ShowIcon = true;
            (txtTotalNetQvSum).Register(m_objAppItemManager, OperateObject);
            txtTotalNetQvSum.Enabled = true;

            txtTotalQvSumTref.ShowIcon = true;
            (txtTotalQvSumTref).Register(m_objAppItemManager, OperateObject);
            txtTotalQvSumTref.Enabled = true;

            // Zero flag: this reverses every step of the block above for the same twelve fields,
            // so the two lists must stay identical. A field missing here would keep being read
            // while disabled.
            if (ulValue == 0)
            {
                // With flag 0, each field is registered a moment earlier in this same call and
                // then unregistered, ending hidden, unread and disabled.
                txtTotalNetQmDiff.ShowIcon = false;
                (txtTotalNetQmDiff).UnRegister();
                txtTotalNetQmDiff.Enabled = false;

                txtTotalNetQmFWD.ShowIcon = false;
                (txtTotalNetQmFWD).UnRegister();
                txtTotalNetQmFWD.Enabled = false;

                txtTotalNetQmRev.ShowIcon = false;
                (txtTotalNetQmRev).UnRegister();
                txtTotalNetQmRev.Enabled = false;

                txtTotalNetQvDiff.ShowIcon = false;
                (txtTotalNetQvDiff).UnRegister();
                txtTotalNetQvDiff.Enabled = false;

                txtTotalNetQvFwd.ShowIcon = false;
                (txtTotalNetQvFwd).UnRegister();
                txtTotalNetQvFwd.Enabled = false;

                txtTotalNetQvRev.ShowIcon = false;
                (txtTotalNetQvRev).UnRegister();
                txtTotalNetQvRev.Enabled = false;            
                
                // The Tref fields are undone in the same order they were enabled above.
                txtTotalQvDiffTref.ShowIcon = false;
                (txtTotalQvDiffTref).UnRegister();
                txtTotalQvDiffTref.Enabled = false;

                txtTotalQvFwdTref.ShowIcon = false;
                (txtTotalQvFwdTref).UnRegister();
                txtTotalQvFwdTref.Enabled = false;

                txtTotalQvRevTref.ShowIcon = false;
                (txtTotalQvRevTref).UnRegister();
                txtTotalQvRevTref.Enabled = false;

                // The three Sum fields close the list, matching the end of the enabling block.
                txtTotalNetQmSum.ShowIcon = false;
                (txtTotalNetQmSum).UnRegister();
                txtTotalNetQmSum.Enabled = false;
                
                txtTotalNetQvSum.ShowIcon = false;
                (txtTotalNetQvSum).UnRegister();
                txtTotalNetQvSum.Enabled = false;

                txtTotalQvSumTref.ShowIcon = false;
                (txtTotalQvSumTref).UnRegister();
                txtTotalQvSumTref.Enabled = false;
            }
        }

        /// <summary>
        /// Enables/ Disables the batch totalizer fields
        /// </summary>
        private void BatchFlowOnOffChanged()
        {
            // Same pattern as the density handler: a zero flag disables the batch fields, and any
            // other value leaves them enabled and registered.
            uint ulValue = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", true);

            // The batch fields are not in the fixed cyclic list, so this handler is the only place
            // that registers them for reading.
            txtTotBatchCurrentCount.ShowIcon = true;
            (txtTotBatchCurrentCount).Register(m_objAppItemManager, OperateObject);
            // Enabled is set after Register, as in the density handler, so a field becomes
            // editable only once it is registered.
            txtTotBatchCurrentCount.Enabled = true;

            txtCurrentBatchCounts.ShowIcon = true;
            (txtCurrentBatchCounts).Register(m_objAppItemManager, OperateObject);
            txtCurrentBatchCounts.Enabled = true;

            // Must list the same two fields as the block above, so that a switch-off undoes every
            // registration made there.
            if (ulValue == 0)
            {
                // With flag 0, both batch fields end disabled and unregistered, which is the same
                // state UnRegisterCyclicReadValues leaves them in.
                txtTotBatchCurrentCount.ShowIcon = false;
                (txtTotBatchCurrentCount).UnRegister();
                txtTotBatchCurrentCount.Enabled = false;

                txtCurrentBatchCounts.ShowIcon = false;
                (txtCurrentBatchCounts).UnRegister();
                txtCurrentBatchCounts.Enabled = false;
            }
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// Explicit interface implementation, so these lookups are reachable only through an
        /// IResource reference to this control.
        /// </summary>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            // Resource requests are forwarded to the view object. Until it is set, every lookup
            // returns null instead of throwing.
            if (m_objAlwaysView == null)
            {
                // Null is returned to the caller, so an icon consumer must handle a missing view.
                return null;
            }
            // Explicit cast, because the lookup is reached through the resource interface rather
            // than through a member of the view type.
            return ((DRAVEVIO.DTM500.Library.IResource)m_objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// Image lookups follow the same forwarding and null rule as icons.
        /// </summary>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            if (m_objAlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)m_objAlwaysView).GetImageFromResource(ResourceId);
        }


        /// <summary>
        /// Text lookups return null without a view, so callers that concatenate or measure the
        /// result need a null check.
        /// </summary>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            if (m_objAlwaysView == null)
            {
                return null;
            }
            return ((DRAVEVIO.DTM500.Library.IResource)m_objAlwaysView).GetTextFromResource(ResourceId);

        }

        /// <summary>
        /// Called to notify the Dtm The Dtm has been Launched from EDD
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {

        }

        /// <summary>
        /// called to notify the dtm about the variant mode
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The value is discarded, so this control behaves the same in either launch mode.
            set 
            {
                 
            }
        }

        /// <summary>
        /// The ref parameters are left unchanged, so the caller gets back exactly the values it
        /// passed in.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
             
        }

        /// <summary>
        /// Audit trail events are accepted and ignored here.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
             
        }

        /// <summary>
        /// Parameter data state changes are not shown on these fields; the call returns without
        /// effect.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
            
        }
        #endregion

	#endregion
        #endregion

        /// <summary>
        /// Designer-owned components are disposed only on an explicit dispose, not from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, when disposing is true
            // and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case and disposes the child controls, the group box and
            // its fields included.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTotalizer = new GroupBox();
            this.txtTotBatchCurrentCount = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrentBatchCounts = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvSumTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQvSum = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQmSum = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvSum = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmSum = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvDiffTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvRevTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvFwdTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQvDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQvRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQvFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQmDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQmRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalNetQmFWD = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQVDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQVRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQvFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmDiff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTotalQmFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotalizer.SuspendLayout();
            this.SuspendLayout();

            // grpTotalizer
            this.grpTotalizer.Controls.Add(this.txtTotBatchCurrentCount);
            this.grpTotalizer.Controls.Add(this.txtCurrentBatchCounts);
            this.grpTotalizer.Controls.Add(this.txtTotalQvSumTref);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQvSum);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQmSum);
            this.grpTotalizer.Controls.Add(this.txtTotalQvSum);
            this.grpTotalizer.Controls.Add(this.txtTotalQmSum);
            this.grpTotalizer.Controls.Add(this.txtTotalQvDiffTref);
            this.grpTotalizer.Controls.Add(this.txtTotalQvRevTref);
            this.grpTotalizer.Controls.Add(this.txtTotalQvFwdTref);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQvDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQvRev);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQvFwd);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQmDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQmRev);
            this.grpTotalizer.Controls.Add(this.txtTotalNetQmFWD);
            this.grpTotalizer.Controls.Add(this.txtTotalQVDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalQVRev);
            this.grpTotalizer.Controls.Add(this.txtTotalQvFwd);
            this.grpTotalizer.Controls.Add(this.txtTotalQmDiff);
            this.grpTotalizer.Controls.Add(this.txtTotalQmRev);
            this.grpTotalizer.Controls.Add(this.txtTotalQmFwd);
            this.grpTotalizer.Location = new Point(18, 13);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new Size(717, 355);
            this.grpTotalizer.TabIndex = 0;
            this.grpTotalizer.TabStop = false;
            this.grpTotalizer.Text = "Totalizer";

            // txtTotBatchCurrentCount
            this.txtTotBatchCurrentCount.AcceptsReturn = false;
            this.txtTotBatchCurrentCount.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotBatchCurrentCount.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotBatchCurrentCount.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotBatchCurrentCount.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotBatchCurrentCount.AutoSize = true;
            this.txtTotBatchCurrentCount.BackColorControl = SystemColors.Window;
            this.txtTotBatchCurrentCount.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotBatchCurrentCount.CaptionLabel = "Current Batch Total";
            this.txtTotBatchCurrentCount.CaptionUnit = "";
            this.txtTotBatchCurrentCount.CharacterCasing = CharacterCasing.Normal;
            this.txtTotBatchCurrentCount.CycleTimeText = ((short)(20));
            this.txtTotBatchCurrentCount.CycleTimeUnit = ((short)(20));
            this.txtTotBatchCurrentCount.HideSelection = true;
            this.txtTotBatchCurrentCount.LabelTextId = "CURRENTBATCHTOTAL";
            this.txtTotBatchCurrentCount.LeftLabel = 0;
            this.txtTotBatchCurrentCount.LeftText = 165;
            this.txtTotBatchCurrentCount.LeftUnit = 271;
            this.txtTotBatchCurrentCount.Lines = new string[0];
            this.txtTotBatchCurrentCount.Location = new Point(361, 227);
            this.txtTotBatchCurrentCount.MaxLength = 32767;
            this.txtTotBatchCurrentCount.MaxLimt = "";
            this.txtTotBatchCurrentCount.MinLimt = "";
            this.txtTotBatchCurrentCount.Multiline = false;
            this.txtTotBatchCurrentCount.Name = "txtTotBatchCurrentCount";
            this.txtTotBatchCurrentCount.ObjectNameDispVal = "";
            this.txtTotBatchCurrentCount.ObjectNameText = "totalizer_totBatchCurrentDisp";
            this.txtTotBatchCurrentCount.ObjectNameUnit = "";
            this.txtTotBatchCurrentCount.PasswordChar = '\0';
            this.txtTotBatchCurrentCount.ReadOnly = false;
            this.txtTotBatchCurrentCount.RegisterStatusText = false;
            this.txtTotBatchCurrentCount.RegisterStatusUnit = false;
            this.txtTotBatchCurrentCount.ScrollBars = ScrollBars.None;
            this.txtTotBatchCurrentCount.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotBatchCurrentCount.SetPrecision = 2;
            this.txtTotBatchCurrentCount.ShowIcon = true;
            this.txtTotBatchCurrentCount.Size = new Size(342, 20);
            this.txtTotBatchCurrentCount.SuppressResize = true;
            this.txtTotBatchCurrentCount.TabIndex = 22;
            this.txtTotBatchCurrentCount.Tag = "1";
            this.txtTotBatchCurrentCount.TextAlign = HorizontalAlignment.Left;
            this.txtTotBatchCurrentCount.TextWidth = 100;
            this.txtTotBatchCurrentCount.ToolTipIcon = null;
            this.txtTotBatchCurrentCount.ToolTipText = "";
            this.txtTotBatchCurrentCount.UnitTextId = "";
            this.txtTotBatchCurrentCount.UseSystemPasswordChar = false;
            this.txtTotBatchCurrentCount.VisibleLabel = true;
            this.txtTotBatchCurrentCount.VisibleUnit = true;
            this.txtTotBatchCurrentCount.WidthLabel = 135;
            this.txtTotBatchCurrentCount.WidthUnit = 70;
            this.txtTotBatchCurrentCount.WordWrap = true;

            // txtCurrentBatchCounts
            this.txtCurrentBatchCounts.AcceptsReturn = false;
            this.txtCurrentBatchCounts.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AutoCompleteMode = AutoCompleteMode.None;
            this.txtCurrentBatchCounts.AutoCompleteSource = AutoCompleteSource.None;
            this.txtCurrentBatchCounts.AutoSize = true;
            this.txtCurrentBatchCounts.BackColorControl = SystemColors.Window;
            this.txtCurrentBatchCounts.BorderStyle = BorderStyle.Fixed3D;
            this.txtCurrentBatchCounts.CaptionLabel = "Current Batch Counts";
            this.txtCurrentBatchCounts.CaptionUnit = "";
            this.txtCurrentBatchCounts.CharacterCasing = CharacterCasing.Normal;
            this.txtCurrentBatchCounts.CycleTimeText = ((short)(20));
            this.txtCurrentBatchCounts.CycleTimeUnit = ((short)(20));
            this.txtCurrentBatchCounts.HideSelection = true;
            this.txtCurrentBatchCounts.LabelTextId = "CURRENTBATCHCOUNTS";
            this.txtCurrentBatchCounts.LeftLabel = 0;
            this.txtCurrentBatchCounts.LeftText = 165;
            this.txtCurrentBatchCounts.LeftUnit = 271;
            this.txtCurrentBatchCounts.Lines = new string[0];
            this.txtCurrentBatchCounts.Location = new Point(361, 253);
            this.txtCurrentBatchCounts.MaxLength = 32767;
            this.txtCurrentBatchCounts.MaxLimt = "";
            this.txtCurrentBatchCounts.MinLimt = "";
            this.txtCurrentBatchCounts.Multiline = false;
            this.txtCurrentBatchCounts.Name = "txtCurrentBatchCounts";
            this.txtCurrentBatchCounts.ObjectNameDispVal = "";
            this.txtCurrentBatchCounts.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtCurrentBatchCounts.ObjectNameUnit = "";
            this.txtCurrentBatchCounts.PasswordChar = '\0';
            this.txtCurrentBatchCounts.ReadOnly = false;
            this.txtCurrentBatchCounts.RegisterStatusText = false;
            this.txtCurrentBatchCounts.RegisterStatusUnit = false;
            this.txtCurrentBatchCounts.ScrollBars = ScrollBars.None;
            this.txtCurrentBatchCounts.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtCurrentBatchCounts.SetPrecision = 2;
            this.txtCurrentBatchCounts.ShowIcon = true;
            this.txtCurrentBatchCounts.Size = new Size(342, 20);
            this.txtCurrentBatchCounts.SuppressResize = true;
            this.txtCurrentBatchCounts.TabIndex = 21;
            this.txtCurrentBatchCounts.Tag = "1";
            this.txtCurrentBatchCounts.TextAlign = HorizontalAlignment.Left;
            this.txtCurrentBatchCounts.TextWidth = 100;
            this.txtCurrentBatchCounts.ToolTipIcon = null;
            this.txtCurrentBatchCounts.ToolTipText = "";
            this.txtCurrentBatchCounts.UnitTextId = "";
            this.txtCurrentBatchCounts.UseSystemPasswordChar = false;
            this.txtCurrentBatchCounts.VisibleLabel = true;
            this.txtCurrentBatchCounts.VisibleUnit = true;
            this.txtCurrentBatchCounts.WidthLabel = 135;
            this.txtCurrentBatchCounts.WidthUnit = 70;
            this.txtCurrentBatchCounts.WordWrap = true;

            // txtTotalQvSumTref
            this.txtTotalQvSumTref.AcceptsReturn = false;
            this.txtTotalQvSumTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvSumTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvSumTref.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvSumTref.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvSumTref.AutoSize = true;
            this.txtTotalQvSumTref.BackColorControl = SystemColors.Window;
            this.txtTotalQvSumTref.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvSumTref.CaptionLabel = "Total Qv Sum @ Tref";
            this.txtTotalQvSumTref.CaptionUnit = "";
            this.txtTotalQvSumTref.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvSumTref.CycleTimeText = ((short)(20));
            this.txtTotalQvSumTref.CycleTimeUnit = ((short)(20));
            this.txtTotalQvSumTref.HideSelection = true;
            this.txtTotalQvSumTref.LabelTextId = "TOTALQVSUMTREF";
            this.txtTotalQvSumTref.LeftLabel = 0;
            this.txtTotalQvSumTref.LeftText = 165;
            this.txtTotalQvSumTref.LeftUnit = 271;
            this.txtTotalQvSumTref.Lines = new string[0];
            this.txtTotalQvSumTref.Location = new Point(361, 201);
            this.txtTotalQvSumTref.MaxLength = 32767;
            this.txtTotalQvSumTref.MaxLimt = "";
            this.txtTotalQvSumTref.MinLimt = "";
            this.txtTotalQvSumTref.Multiline = false;
            this.txtTotalQvSumTref.Name = "txtTotalQvSumTref";
            this.txtTotalQvSumTref.ObjectNameDispVal = "";
            this.txtTotalQvSumTref.ObjectNameText = "Totalizer_totQnComNonReset";
            this.txtTotalQvSumTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvSumTref.PasswordChar = '\0';
            this.txtTotalQvSumTref.ReadOnly = false;
            this.txtTotalQvSumTref.RegisterStatusText = false;
            this.txtTotalQvSumTref.RegisterStatusUnit = false;
            this.txtTotalQvSumTref.ScrollBars = ScrollBars.None;
            this.txtTotalQvSumTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvSumTref.SetPrecision = 2;
            this.txtTotalQvSumTref.ShowIcon = true;
            this.txtTotalQvSumTref.Size = new Size(342, 20);
            this.txtTotalQvSumTref.SuppressResize = true;
            this.txtTotalQvSumTref.TabIndex = 20;
            this.txtTotalQvSumTref.Tag = "1";
            this.txtTotalQvSumTref.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvSumTref.TextWidth = 100;
            this.txtTotalQvSumTref.ToolTipIcon = null;
            this.txtTotalQvSumTref.ToolTipText = "";
            this.txtTotalQvSumTref.UnitTextId = "";
            this.txtTotalQvSumTref.UseSystemPasswordChar = false;
            this.txtTotalQvSumTref.VisibleLabel = true;
            this.txtTotalQvSumTref.VisibleUnit = true;
            this.txtTotalQvSumTref.WidthLabel = 135;
            this.txtTotalQvSumTref.WidthUnit = 70;
            this.txtTotalQvSumTref.WordWrap = true;

            // txtTotalNetQvSum
            this.txtTotalNetQvSum.AcceptsReturn = false;
            this.txtTotalNetQvSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvSum.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQvSum.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQvSum.AutoSize = true;
            this.txtTotalNetQvSum.BackColorControl = SystemColors.Window;
            this.txtTotalNetQvSum.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQvSum.CaptionLabel = "Total Net Qv Sum";
            this.txtTotalNetQvSum.CaptionUnit = "";
            this.txtTotalNetQvSum.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQvSum.CycleTimeText = ((short)(20));
            this.txtTotalNetQvSum.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQvSum.HideSelection = true;
            this.txtTotalNetQvSum.LabelTextId = "TOTALNETQVSUM";
            this.txtTotalNetQvSum.LeftLabel = 0;
            this.txtTotalNetQvSum.LeftText = 165;
            this.txtTotalNetQvSum.LeftUnit = 271;
            this.txtTotalNetQvSum.Lines = new string[0];
            this.txtTotalNetQvSum.Location = new Point(361, 97);
            this.txtTotalNetQvSum.MaxLength = 32767;
            this.txtTotalNetQvSum.MaxLimt = "";
            this.txtTotalNetQvSum.MinLimt = "";
            this.txtTotalNetQvSum.Multiline = false;
            this.txtTotalNetQvSum.Name = "txtTotalNetQvSum";
            this.txtTotalNetQvSum.ObjectNameDispVal = "";
            this.txtTotalNetQvSum.ObjectNameText = "Totalizer_totPartQvComNonReset";
            this.txtTotalNetQvSum.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalNetQvSum.PasswordChar = '\0';
            this.txtTotalNetQvSum.ReadOnly = false;
            this.txtTotalNetQvSum.RegisterStatusText = false;
            this.txtTotalNetQvSum.RegisterStatusUnit = false;
            this.txtTotalNetQvSum.ScrollBars = ScrollBars.None;
            this.txtTotalNetQvSum.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQvSum.SetPrecision = 2;
            this.txtTotalNetQvSum.ShowIcon = true;
            this.txtTotalNetQvSum.Size = new Size(342, 20);
            this.txtTotalNetQvSum.SuppressResize = true;
            this.txtTotalNetQvSum.TabIndex = 19;
            this.txtTotalNetQvSum.Tag = "1";
            this.txtTotalNetQvSum.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQvSum.TextWidth = 100;
            this.txtTotalNetQvSum.ToolTipIcon = null;
            this.txtTotalNetQvSum.ToolTipText = "";
            this.txtTotalNetQvSum.UnitTextId = "";
            this.txtTotalNetQvSum.UseSystemPasswordChar = false;
            this.txtTotalNetQvSum.VisibleLabel = true;
            this.txtTotalNetQvSum.VisibleUnit = true;
            this.txtTotalNetQvSum.WidthLabel = 135;
            this.txtTotalNetQvSum.WidthUnit = 70;
            this.txtTotalNetQvSum.WordWrap = true;

            // txtTotalNetQmSum
            this.txtTotalNetQmSum.AcceptsReturn = false;
            this.txtTotalNetQmSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmSum.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQmSum.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQmSum.AutoSize = true;
            this.txtTotalNetQmSum.BackColorControl = SystemColors.Window;
            this.txtTotalNetQmSum.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQmSum.CaptionLabel = "Total Net Qm Sum";
            this.txtTotalNetQmSum.CaptionUnit = "";
            this.txtTotalNetQmSum.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQmSum.CycleTimeText = ((short)(20));
            this.txtTotalNetQmSum.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQmSum.HideSelection = true;
            this.txtTotalNetQmSum.LabelTextId = "TOTALNETQMSUM";
            this.txtTotalNetQmSum.LeftLabel = 0;
            this.txtTotalNetQmSum.LeftText = 145;
            this.txtTotalNetQmSum.LeftUnit = 251;
            this.txtTotalNetQmSum.Lines = new string[0];
            this.txtTotalNetQmSum.Location = new Point(7, 305);
            this.txtTotalNetQmSum.MaxLength = 32767;
            this.txtTotalNetQmSum.MaxLimt = "";
            this.txtTotalNetQmSum.MinLimt = "";
            this.txtTotalNetQmSum.Multiline = false;
            this.txtTotalNetQmSum.Name = "txtTotalNetQmSum";
            this.txtTotalNetQmSum.ObjectNameDispVal = "";
            this.txtTotalNetQmSum.ObjectNameText = "Totalizer_totPartQmComNonReset";
            this.txtTotalNetQmSum.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalNetQmSum.PasswordChar = '\0';
            this.txtTotalNetQmSum.ReadOnly = false;
            this.txtTotalNetQmSum.RegisterStatusText = false;
            this.txtTotalNetQmSum.RegisterStatusUnit = false;
            this.txtTotalNetQmSum.ScrollBars = ScrollBars.None;
            this.txtTotalNetQmSum.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQmSum.SetPrecision = 2;
            this.txtTotalNetQmSum.ShowIcon = true;
            this.txtTotalNetQmSum.Size = new Size(322, 20);
            this.txtTotalNetQmSum.SuppressResize = true;
            this.txtTotalNetQmSum.TabIndex = 18;
            this.txtTotalNetQmSum.Tag = "1";
            this.txtTotalNetQmSum.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQmSum.TextWidth = 100;
            this.txtTotalNetQmSum.ToolTipIcon = null;
            this.txtTotalNetQmSum.ToolTipText = "";
            this.txtTotalNetQmSum.UnitTextId = "";
            this.txtTotalNetQmSum.UseSystemPasswordChar = false;
            this.txtTotalNetQmSum.VisibleLabel = true;
            this.txtTotalNetQmSum.VisibleUnit = true;
            this.txtTotalNetQmSum.WidthLabel = 115;
            this.txtTotalNetQmSum.WidthUnit = 70;
            this.txtTotalNetQmSum.WordWrap = true;

            // txtTotalQvSum
            this.txtTotalQvSum.AcceptsReturn = false;
            this.txtTotalQvSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvSum.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvSum.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvSum.AutoSize = true;
            this.txtTotalQvSum.BackColorControl = SystemColors.Window;
            this.txtTotalQvSum.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvSum.CaptionLabel = "Total Qv Sum";
            this.txtTotalQvSum.CaptionUnit = "";
            this.txtTotalQvSum.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvSum.CycleTimeText = ((short)(20));
            this.txtTotalQvSum.CycleTimeUnit = ((short)(20));
            this.txtTotalQvSum.HideSelection = true;
            this.txtTotalQvSum.LabelTextId = "TOTALQVSUM";
            this.txtTotalQvSum.LeftLabel = 0;
            this.txtTotalQvSum.LeftText = 145;
            this.txtTotalQvSum.LeftUnit = 251;
            this.txtTotalQvSum.Lines = new string[0];
            this.txtTotalQvSum.Location = new Point(7, 201);
            this.txtTotalQvSum.MaxLength = 32767;
            this.txtTotalQvSum.MaxLimt = "";
            this.txtTotalQvSum.MinLimt = "";
            this.txtTotalQvSum.Multiline = false;
            this.txtTotalQvSum.Name = "txtTotalQvSum";
            this.txtTotalQvSum.ObjectNameDispVal = "";
            this.txtTotalQvSum.ObjectNameText = "Totalizer_totQvComNonReset";
            this.txtTotalQvSum.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvSum.PasswordChar = '\0';
            this.txtTotalQvSum.ReadOnly = false;
            this.txtTotalQvSum.RegisterStatusText = false;
            this.txtTotalQvSum.RegisterStatusUnit = false;
            this.txtTotalQvSum.ScrollBars = ScrollBars.None;
            this.txtTotalQvSum.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvSum.SetPrecision = 2;
            this.txtTotalQvSum.ShowIcon = true;
            this.txtTotalQvSum.Size = new Size(322, 20);
            this.txtTotalQvSum.SuppressResize = true;
            this.txtTotalQvSum.TabIndex = 17;
            this.txtTotalQvSum.Tag = "1";
            this.txtTotalQvSum.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvSum.TextWidth = 100;
            this.txtTotalQvSum.ToolTipIcon = null;
            this.txtTotalQvSum.ToolTipText = "";
            this.txtTotalQvSum.UnitTextId = "";
            this.txtTotalQvSum.UseSystemPasswordChar = false;
            this.txtTotalQvSum.VisibleLabel = true;
            this.txtTotalQvSum.VisibleUnit = true;
            this.txtTotalQvSum.WidthLabel = 115;
            this.txtTotalQvSum.WidthUnit = 70;
            this.txtTotalQvSum.WordWrap = true;

            // txtTotalQmSum
            this.txtTotalQmSum.AcceptsReturn = false;
            this.txtTotalQmSum.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQmSum.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQmSum.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQmSum.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQmSum.AutoSize = true;
            this.txtTotalQmSum.BackColorControl = SystemColors.Window;
            this.txtTotalQmSum.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQmSum.CaptionLabel = "Total Qm Sum";
            this.txtTotalQmSum.CaptionUnit = "";
            this.txtTotalQmSum.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQmSum.CycleTimeText = ((short)(20));
            this.txtTotalQmSum.CycleTimeUnit = ((short)(20));
            this.txtTotalQmSum.HideSelection = true;
            this.txtTotalQmSum.LabelTextId = "TOTALQMSUM";
            this.txtTotalQmSum.LeftLabel = 0;
            this.txtTotalQmSum.LeftText = 145;
            this.txtTotalQmSum.LeftUnit = 251;
            this.txtTotalQmSum.Lines = new string[0];
            this.txtTotalQmSum.Location = new Point(7, 97);
            this.txtTotalQmSum.MaxLength = 32767;
            this.txtTotalQmSum.MaxLimt = "";
            this.txtTotalQmSum.MinLimt = "";
            this.txtTotalQmSum.Multiline = false;
            this.txtTotalQmSum.Name = "txtTotalQmSum";
            this.txtTotalQmSum.ObjectNameDispVal = "";
            this.txtTotalQmSum.ObjectNameText = "Totalizer_totQmComNonReset";
            this.txtTotalQmSum.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmSum.PasswordChar = '\0';
            this.txtTotalQmSum.ReadOnly = false;
            this.txtTotalQmSum.RegisterStatusText = false;
            this.txtTotalQmSum.RegisterStatusUnit = false;
            this.txtTotalQmSum.ScrollBars = ScrollBars.None;
            this.txtTotalQmSum.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQmSum.SetPrecision = 2;
            this.txtTotalQmSum.ShowIcon = true;
            this.txtTotalQmSum.Size = new Size(322, 20);
            this.txtTotalQmSum.SuppressResize = true;
            this.txtTotalQmSum.TabIndex = 16;
            this.txtTotalQmSum.Tag = "1";
            this.txtTotalQmSum.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQmSum.TextWidth = 100;
            this.txtTotalQmSum.ToolTipIcon = null;
            this.txtTotalQmSum.ToolTipText = "";
            this.txtTotalQmSum.UnitTextId = "";
            this.txtTotalQmSum.UseSystemPasswordChar = false;
            this.txtTotalQmSum.VisibleLabel = true;
            this.txtTotalQmSum.VisibleUnit = true;
            this.txtTotalQmSum.WidthLabel = 115;
            this.txtTotalQmSum.WidthUnit = 70;
            this.txtTotalQmSum.WordWrap = true;

            // txtTotalQvDiffTref
            this.txtTotalQvDiffTref.AcceptsReturn = false;
            this.txtTotalQvDiffTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvDiffTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvDiffTref.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvDiffTref.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvDiffTref.AutoSize = true;
            this.txtTotalQvDiffTref.BackColorControl = SystemColors.Window;
            this.txtTotalQvDiffTref.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvDiffTref.CaptionLabel = "Total Qv Diff @ Tref";
            this.txtTotalQvDiffTref.CaptionUnit = "";
            this.txtTotalQvDiffTref.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvDiffTref.CycleTimeText = ((short)(20));
            this.txtTotalQvDiffTref.CycleTimeUnit = ((short)(20));
            this.txtTotalQvDiffTref.HideSelection = true;
            this.txtTotalQvDiffTref.LabelTextId = "TOTALQVDIFFTREF";
            this.txtTotalQvDiffTref.LeftLabel = 0;
            this.txtTotalQvDiffTref.LeftText = 165;
            this.txtTotalQvDiffTref.LeftUnit = 271;
            this.txtTotalQvDiffTref.Lines = new string[0];
            this.txtTotalQvDiffTref.Location = new Point(361, 175);
            this.txtTotalQvDiffTref.MaxLength = 32767;
            this.txtTotalQvDiffTref.MaxLimt = "";
            this.txtTotalQvDiffTref.MinLimt = "";
            this.txtTotalQvDiffTref.Multiline = false;
            this.txtTotalQvDiffTref.Name = "txtTotalQvDiffTref";
            this.txtTotalQvDiffTref.ObjectNameDispVal = "";
            this.txtTotalQvDiffTref.ObjectNameText = "Totalizer_totQnDispNet";
            this.txtTotalQvDiffTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvDiffTref.PasswordChar = '\0';
            this.txtTotalQvDiffTref.ReadOnly = false;
            this.txtTotalQvDiffTref.RegisterStatusText = false;
            this.txtTotalQvDiffTref.RegisterStatusUnit = false;
            this.txtTotalQvDiffTref.ScrollBars = ScrollBars.None;
            this.txtTotalQvDiffTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvDiffTref.SetPrecision = 2;
            this.txtTotalQvDiffTref.ShowIcon = true;
            this.txtTotalQvDiffTref.Size = new Size(342, 20);
            this.txtTotalQvDiffTref.SuppressResize = true;
            this.txtTotalQvDiffTref.TabIndex = 15;
            this.txtTotalQvDiffTref.Tag = "1";
            this.txtTotalQvDiffTref.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvDiffTref.TextWidth = 100;
            this.txtTotalQvDiffTref.ToolTipIcon = null;
            this.txtTotalQvDiffTref.ToolTipText = "";
            this.txtTotalQvDiffTref.UnitTextId = "";
            this.txtTotalQvDiffTref.UseSystemPasswordChar = false;
            this.txtTotalQvDiffTref.VisibleLabel = true;
            this.txtTotalQvDiffTref.VisibleUnit = true;
            this.txtTotalQvDiffTref.WidthLabel = 135;
            this.txtTotalQvDiffTref.WidthUnit = 70;
            this.txtTotalQvDiffTref.WordWrap = true;

            // txtTotalQvRevTref
            this.txtTotalQvRevTref.AcceptsReturn = false;
            this.txtTotalQvRevTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvRevTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvRevTref.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvRevTref.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvRevTref.AutoSize = true;
            this.txtTotalQvRevTref.BackColorControl = SystemColors.Window;
            this.txtTotalQvRevTref.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvRevTref.CaptionLabel = "Total Qv Rev @ Tref";
            this.txtTotalQvRevTref.CaptionUnit = "";
            this.txtTotalQvRevTref.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvRevTref.CycleTimeText = ((short)(20));
            this.txtTotalQvRevTref.CycleTimeUnit = ((short)(20));
            this.txtTotalQvRevTref.HideSelection = true;
            this.txtTotalQvRevTref.LabelTextId = "TOTALQVREVTREF";
            this.txtTotalQvRevTref.LeftLabel = 0;
            this.txtTotalQvRevTref.LeftText = 165;
            this.txtTotalQvRevTref.LeftUnit = 271;
            this.txtTotalQvRevTref.Lines = new string[0];
            this.txtTotalQvRevTref.Location = new Point(361, 149);
            this.txtTotalQvRevTref.MaxLength = 32767;
            this.txtTotalQvRevTref.MaxLimt = "";
            this.txtTotalQvRevTref.MinLimt = "";
            this.txtTotalQvRevTref.Multiline = false;
            this.txtTotalQvRevTref.Name = "txtTotalQvRevTref";
            this.txtTotalQvRevTref.ObjectNameDispVal = "";
            this.txtTotalQvRevTref.ObjectNameText = "Totalizer_totQnDispRev";
            this.txtTotalQvRevTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvRevTref.PasswordChar = '\0';
            this.txtTotalQvRevTref.ReadOnly = false;
            this.txtTotalQvRevTref.RegisterStatusText = false;
            this.txtTotalQvRevTref.RegisterStatusUnit = false;
            this.txtTotalQvRevTref.ScrollBars = ScrollBars.None;
            this.txtTotalQvRevTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvRevTref.SetPrecision = 2;
            this.txtTotalQvRevTref.ShowIcon = true;
            this.txtTotalQvRevTref.Size = new Size(342, 20);
            this.txtTotalQvRevTref.SuppressResize = true;
            this.txtTotalQvRevTref.TabIndex = 14;
            this.txtTotalQvRevTref.Tag = "1";
            this.txtTotalQvRevTref.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvRevTref.TextWidth = 100;
            this.txtTotalQvRevTref.ToolTipIcon = null;
            this.txtTotalQvRevTref.ToolTipText = "";
            this.txtTotalQvRevTref.UnitTextId = "";
            this.txtTotalQvRevTref.UseSystemPasswordChar = false;
            this.txtTotalQvRevTref.VisibleLabel = true;
            this.txtTotalQvRevTref.VisibleUnit = true;
            this.txtTotalQvRevTref.WidthLabel = 135;
            this.txtTotalQvRevTref.WidthUnit = 70;
            this.txtTotalQvRevTref.WordWrap = true;

            // txtTotalQvFwdTref
            this.txtTotalQvFwdTref.AcceptsReturn = false;
            this.txtTotalQvFwdTref.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvFwdTref.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvFwdTref.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvFwdTref.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvFwdTref.AutoSize = true;
            this.txtTotalQvFwdTref.BackColorControl = SystemColors.Window;
            this.txtTotalQvFwdTref.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvFwdTref.CaptionLabel = "Total Qv Fwd @ Tref";
            this.txtTotalQvFwdTref.CaptionUnit = "";
            this.txtTotalQvFwdTref.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvFwdTref.CycleTimeText = ((short)(20));
            this.txtTotalQvFwdTref.CycleTimeUnit = ((short)(20));
            this.txtTotalQvFwdTref.HideSelection = true;
            this.txtTotalQvFwdTref.LabelTextId = "TOTALQVFWDTREF";
            this.txtTotalQvFwdTref.LeftLabel = 0;
            this.txtTotalQvFwdTref.LeftText = 165;
            this.txtTotalQvFwdTref.LeftUnit = 271;
            this.txtTotalQvFwdTref.Lines = new string[0];
            this.txtTotalQvFwdTref.Location = new Point(361, 123);
            this.txtTotalQvFwdTref.MaxLength = 32767;
            this.txtTotalQvFwdTref.MaxLimt = "";
            this.txtTotalQvFwdTref.MinLimt = "";
            this.txtTotalQvFwdTref.Multiline = false;
            this.txtTotalQvFwdTref.Name = "txtTotalQvFwdTref";
            this.txtTotalQvFwdTref.ObjectNameDispVal = "";
            this.txtTotalQvFwdTref.ObjectNameText = "Totalizer_totQnDispFwd";
            this.txtTotalQvFwdTref.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvFwdTref.PasswordChar = '\0';
            this.txtTotalQvFwdTref.ReadOnly = false;
            this.txtTotalQvFwdTref.RegisterStatusText = false;
            this.txtTotalQvFwdTref.RegisterStatusUnit = false;
            this.txtTotalQvFwdTref.ScrollBars = ScrollBars.None;
            this.txtTotalQvFwdTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvFwdTref.SetPrecision = 2;
            this.txtTotalQvFwdTref.ShowIcon = true;
            this.txtTotalQvFwdTref.Size = new Size(342, 20);
            this.txtTotalQvFwdTref.SuppressResize = true;
            this.txtTotalQvFwdTref.TabIndex = 13;
            this.txtTotalQvFwdTref.Tag = "1";
            this.txtTotalQvFwdTref.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvFwdTref.TextWidth = 100;
            this.txtTotalQvFwdTref.ToolTipIcon = null;
            this.txtTotalQvFwdTref.ToolTipText = "";
            this.txtTotalQvFwdTref.UnitTextId = "";
            this.txtTotalQvFwdTref.UseSystemPasswordChar = false;
            this.txtTotalQvFwdTref.VisibleLabel = true;
            this.txtTotalQvFwdTref.VisibleUnit = true;
            this.txtTotalQvFwdTref.WidthLabel = 135;
            this.txtTotalQvFwdTref.WidthUnit = 70;
            this.txtTotalQvFwdTref.WordWrap = true;

            // txtTotalNetQvDiff
            this.txtTotalNetQvDiff.AcceptsReturn = false;
            this.txtTotalNetQvDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvDiff.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQvDiff.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQvDiff.AutoSize = true;
            this.txtTotalNetQvDiff.BackColorControl = SystemColors.Window;
            this.txtTotalNetQvDiff.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQvDiff.CaptionLabel = "Total Net Qv Diff";
            this.txtTotalNetQvDiff.CaptionUnit = "";
            this.txtTotalNetQvDiff.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQvDiff.CycleTimeText = ((short)(20));
            this.txtTotalNetQvDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQvDiff.HideSelection = true;
            this.txtTotalNetQvDiff.LabelTextId = "TOTALNETQVDIFF";
            this.txtTotalNetQvDiff.LeftLabel = 0;
            this.txtTotalNetQvDiff.LeftText = 165;
            this.txtTotalNetQvDiff.LeftUnit = 271;
            this.txtTotalNetQvDiff.Lines = new string[0];
            this.txtTotalNetQvDiff.Location = new Point(361, 71);
            this.txtTotalNetQvDiff.MaxLength = 32767;
            this.txtTotalNetQvDiff.MaxLimt = "";
            this.txtTotalNetQvDiff.MinLimt = "";
            this.txtTotalNetQvDiff.Multiline = false;
            this.txtTotalNetQvDiff.Name = "txtTotalNetQvDiff";
            this.txtTotalNetQvDiff.ObjectNameDispVal = "";
            this.txtTotalNetQvDiff.ObjectNameText = "Totalizer_totPartQvDispNet";
            this.txtTotalNetQvDiff.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalNetQvDiff.PasswordChar = '\0';
            this.txtTotalNetQvDiff.ReadOnly = false;
            this.txtTotalNetQvDiff.RegisterStatusText = false;
            this.txtTotalNetQvDiff.RegisterStatusUnit = false;
            this.txtTotalNetQvDiff.ScrollBars = ScrollBars.None;
            this.txtTotalNetQvDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQvDiff.SetPrecision = 2;
            this.txtTotalNetQvDiff.ShowIcon = true;
            this.txtTotalNetQvDiff.Size = new Size(342, 20);
            this.txtTotalNetQvDiff.SuppressResize = true;
            this.txtTotalNetQvDiff.TabIndex = 12;
            this.txtTotalNetQvDiff.Tag = "1";
            this.txtTotalNetQvDiff.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQvDiff.TextWidth = 100;
            this.txtTotalNetQvDiff.ToolTipIcon = null;
            this.txtTotalNetQvDiff.ToolTipText = "";
            this.txtTotalNetQvDiff.UnitTextId = "";
            this.txtTotalNetQvDiff.UseSystemPasswordChar = false;
            this.txtTotalNetQvDiff.VisibleLabel = true;
            this.txtTotalNetQvDiff.VisibleUnit = true;
            this.txtTotalNetQvDiff.WidthLabel = 135;
            this.txtTotalNetQvDiff.WidthUnit = 70;
            this.txtTotalNetQvDiff.WordWrap = true;

            // txtTotalNetQvRev
            this.txtTotalNetQvRev.AcceptsReturn = false;
            this.txtTotalNetQvRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvRev.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQvRev.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQvRev.AutoSize = true;
            this.txtTotalNetQvRev.BackColorControl = SystemColors.Window;
            this.txtTotalNetQvRev.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQvRev.CaptionLabel = "Total Net Qv Rev";
            this.txtTotalNetQvRev.CaptionUnit = "";
            this.txtTotalNetQvRev.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQvRev.CycleTimeText = ((short)(20));
            this.txtTotalNetQvRev.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQvRev.HideSelection = true;
            this.txtTotalNetQvRev.LabelTextId = "TOTALNETQVREV";
            this.txtTotalNetQvRev.LeftLabel = 0;
            this.txtTotalNetQvRev.LeftText = 165;
            this.txtTotalNetQvRev.LeftUnit = 271;
            this.txtTotalNetQvRev.Lines = new string[0];
            this.txtTotalNetQvRev.Location = new Point(361, 45);
            this.txtTotalNetQvRev.MaxLength = 32767;
            this.txtTotalNetQvRev.MaxLimt = "";
            this.txtTotalNetQvRev.MinLimt = "";
            this.txtTotalNetQvRev.Multiline = false;
            this.txtTotalNetQvRev.Name = "txtTotalNetQvRev";
            this.txtTotalNetQvRev.ObjectNameDispVal = "";
            this.txtTotalNetQvRev.ObjectNameText = "Totalizer_totPartQvDispRev";
            this.txtTotalNetQvRev.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalNetQvRev.PasswordChar = '\0';
            this.txtTotalNetQvRev.ReadOnly = false;
            this.txtTotalNetQvRev.RegisterStatusText = false;
            this.txtTotalNetQvRev.RegisterStatusUnit = false;
            this.txtTotalNetQvRev.ScrollBars = ScrollBars.None;
            this.txtTotalNetQvRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQvRev.SetPrecision = 2;
            this.txtTotalNetQvRev.ShowIcon = true;
            this.txtTotalNetQvRev.Size = new Size(342, 20);
            this.txtTotalNetQvRev.SuppressResize = true;
            this.txtTotalNetQvRev.TabIndex = 11;
            this.txtTotalNetQvRev.Tag = "1";
            this.txtTotalNetQvRev.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQvRev.TextWidth = 100;
            this.txtTotalNetQvRev.ToolTipIcon = null;
            this.txtTotalNetQvRev.ToolTipText = "";
            this.txtTotalNetQvRev.UnitTextId = "";
            this.txtTotalNetQvRev.UseSystemPasswordChar = false;
            this.txtTotalNetQvRev.VisibleLabel = true;
            this.txtTotalNetQvRev.VisibleUnit = true;
            this.txtTotalNetQvRev.WidthLabel = 135;
            this.txtTotalNetQvRev.WidthUnit = 70;
            this.txtTotalNetQvRev.WordWrap = true;

            // txtTotalNetQvFwd
            this.txtTotalNetQvFwd.AcceptsReturn = false;
            this.txtTotalNetQvFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQvFwd.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQvFwd.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQvFwd.AutoSize = true;
            this.txtTotalNetQvFwd.BackColorControl = SystemColors.Window;
            this.txtTotalNetQvFwd.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQvFwd.CaptionLabel = "Total Net Qv Fwd";
            this.txtTotalNetQvFwd.CaptionUnit = "";
            this.txtTotalNetQvFwd.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQvFwd.CycleTimeText = ((short)(20));
            this.txtTotalNetQvFwd.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQvFwd.HideSelection = true;
            this.txtTotalNetQvFwd.LabelTextId = "TOTALNETQVFWD";
            this.txtTotalNetQvFwd.LeftLabel = 0;
            this.txtTotalNetQvFwd.LeftText = 165;
            this.txtTotalNetQvFwd.LeftUnit = 271;
            this.txtTotalNetQvFwd.Lines = new string[0];
            this.txtTotalNetQvFwd.Location = new Point(361, 19);
            this.txtTotalNetQvFwd.MaxLength = 32767;
            this.txtTotalNetQvFwd.MaxLimt = "";
            this.txtTotalNetQvFwd.MinLimt = "";
            this.txtTotalNetQvFwd.Multiline = false;
            this.txtTotalNetQvFwd.Name = "txtTotalNetQvFwd";
            this.txtTotalNetQvFwd.ObjectNameDispVal = "";
            this.txtTotalNetQvFwd.ObjectNameText = "Totalizer_totPartQvDispFwd";
            this.txtTotalNetQvFwd.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalNetQvFwd.PasswordChar = '\0';
            this.txtTotalNetQvFwd.ReadOnly = false;
            this.txtTotalNetQvFwd.RegisterStatusText = false;
            this.txtTotalNetQvFwd.RegisterStatusUnit = false;
            this.txtTotalNetQvFwd.ScrollBars = ScrollBars.None;
            this.txtTotalNetQvFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQvFwd.SetPrecision = 2;
            this.txtTotalNetQvFwd.ShowIcon = true;
            this.txtTotalNetQvFwd.Size = new Size(342, 20);
            this.txtTotalNetQvFwd.SuppressResize = true;
            this.txtTotalNetQvFwd.TabIndex = 10;
            this.txtTotalNetQvFwd.Tag = "1";
            this.txtTotalNetQvFwd.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQvFwd.TextWidth = 100;
            this.txtTotalNetQvFwd.ToolTipIcon = null;
            this.txtTotalNetQvFwd.ToolTipText = "";
            this.txtTotalNetQvFwd.UnitTextId = "";
            this.txtTotalNetQvFwd.UseSystemPasswordChar = false;
            this.txtTotalNetQvFwd.VisibleLabel = true;
            this.txtTotalNetQvFwd.VisibleUnit = true;
            this.txtTotalNetQvFwd.WidthLabel = 135;
            this.txtTotalNetQvFwd.WidthUnit = 70;
            this.txtTotalNetQvFwd.WordWrap = true;

            // txtTotalNetQmDiff
            this.txtTotalNetQmDiff.AcceptsReturn = false;
            this.txtTotalNetQmDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmDiff.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQmDiff.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQmDiff.AutoSize = true;
            this.txtTotalNetQmDiff.BackColorControl = SystemColors.Window;
            this.txtTotalNetQmDiff.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQmDiff.CaptionLabel = "Total Net Qm Diff";
            this.txtTotalNetQmDiff.CaptionUnit = "";
            this.txtTotalNetQmDiff.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQmDiff.CycleTimeText = ((short)(20));
            this.txtTotalNetQmDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQmDiff.HideSelection = true;
            this.txtTotalNetQmDiff.LabelTextId = "TOTALNETQMDIFF";
            this.txtTotalNetQmDiff.LeftLabel = 0;
            this.txtTotalNetQmDiff.LeftText = 145;
            this.txtTotalNetQmDiff.LeftUnit = 251;
            this.txtTotalNetQmDiff.Lines = new string[0];
            this.txtTotalNetQmDiff.Location = new Point(7, 279);
            this.txtTotalNetQmDiff.MaxLength = 32767;
            this.txtTotalNetQmDiff.MaxLimt = "";
            this.txtTotalNetQmDiff.MinLimt = "";
            this.txtTotalNetQmDiff.Multiline = false;
            this.txtTotalNetQmDiff.Name = "txtTotalNetQmDiff";
            this.txtTotalNetQmDiff.ObjectNameDispVal = "";
            this.txtTotalNetQmDiff.ObjectNameText = "Totalizer_totPartQmDispNet";
            this.txtTotalNetQmDiff.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalNetQmDiff.PasswordChar = '\0';
            this.txtTotalNetQmDiff.ReadOnly = false;
            this.txtTotalNetQmDiff.RegisterStatusText = false;
            this.txtTotalNetQmDiff.RegisterStatusUnit = false;
            this.txtTotalNetQmDiff.ScrollBars = ScrollBars.None;
            this.txtTotalNetQmDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQmDiff.SetPrecision = 2;
            this.txtTotalNetQmDiff.ShowIcon = true;
            this.txtTotalNetQmDiff.Size = new Size(322, 20);
            this.txtTotalNetQmDiff.SuppressResize = true;
            this.txtTotalNetQmDiff.TabIndex = 9;
            this.txtTotalNetQmDiff.Tag = "1";
            this.txtTotalNetQmDiff.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQmDiff.TextWidth = 100;
            this.txtTotalNetQmDiff.ToolTipIcon = null;
            this.txtTotalNetQmDiff.ToolTipText = "";
            this.txtTotalNetQmDiff.UnitTextId = "";
            this.txtTotalNetQmDiff.UseSystemPasswordChar = false;
            this.txtTotalNetQmDiff.VisibleLabel = true;
            this.txtTotalNetQmDiff.VisibleUnit = true;
            this.txtTotalNetQmDiff.WidthLabel = 115;
            this.txtTotalNetQmDiff.WidthUnit = 70;
            this.txtTotalNetQmDiff.WordWrap = true;

            // txtTotalNetQmRev
            this.txtTotalNetQmRev.AcceptsReturn = false;
            this.txtTotalNetQmRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmRev.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQmRev.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQmRev.AutoSize = true;
            this.txtTotalNetQmRev.BackColorControl = SystemColors.Window;
            this.txtTotalNetQmRev.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQmRev.CaptionLabel = "Total Net Qm Rev";
            this.txtTotalNetQmRev.CaptionUnit = "";
            this.txtTotalNetQmRev.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQmRev.CycleTimeText = ((short)(20));
            this.txtTotalNetQmRev.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQmRev.HideSelection = true;
            this.txtTotalNetQmRev.LabelTextId = "TOTALNETQMREV";
            this.txtTotalNetQmRev.LeftLabel = 0;
            this.txtTotalNetQmRev.LeftText = 145;
            this.txtTotalNetQmRev.LeftUnit = 251;
            this.txtTotalNetQmRev.Lines = new string[0];
            this.txtTotalNetQmRev.Location = new Point(7, 253);
            this.txtTotalNetQmRev.MaxLength = 32767;
            this.txtTotalNetQmRev.MaxLimt = "";
            this.txtTotalNetQmRev.MinLimt = "";
            this.txtTotalNetQmRev.Multiline = false;
            this.txtTotalNetQmRev.Name = "txtTotalNetQmRev";
            this.txtTotalNetQmRev.ObjectNameDispVal = "";
            this.txtTotalNetQmRev.ObjectNameText = "Totalizer_totPartQmDispRev";
            this.txtTotalNetQmRev.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalNetQmRev.PasswordChar = '\0';
            this.txtTotalNetQmRev.ReadOnly = false;
            this.txtTotalNetQmRev.RegisterStatusText = false;
            this.txtTotalNetQmRev.RegisterStatusUnit = false;
            this.txtTotalNetQmRev.ScrollBars = ScrollBars.None;
            this.txtTotalNetQmRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQmRev.SetPrecision = 2;
            this.txtTotalNetQmRev.ShowIcon = true;
            this.txtTotalNetQmRev.Size = new Size(322, 20);
            this.txtTotalNetQmRev.SuppressResize = true;
            this.txtTotalNetQmRev.TabIndex = 8;
            this.txtTotalNetQmRev.Tag = "1";
            this.txtTotalNetQmRev.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQmRev.TextWidth = 100;
            this.txtTotalNetQmRev.ToolTipIcon = null;
            this.txtTotalNetQmRev.ToolTipText = "";
            this.txtTotalNetQmRev.UnitTextId = "";
            this.txtTotalNetQmRev.UseSystemPasswordChar = false;
            this.txtTotalNetQmRev.VisibleLabel = true;
            this.txtTotalNetQmRev.VisibleUnit = true;
            this.txtTotalNetQmRev.WidthLabel = 115;
            this.txtTotalNetQmRev.WidthUnit = 70;
            this.txtTotalNetQmRev.WordWrap = true;

            // txtTotalNetQmFWD
            this.txtTotalNetQmFWD.AcceptsReturn = false;
            this.txtTotalNetQmFWD.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmFWD.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalNetQmFWD.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalNetQmFWD.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalNetQmFWD.AutoSize = true;
            this.txtTotalNetQmFWD.BackColorControl = SystemColors.Window;
            this.txtTotalNetQmFWD.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalNetQmFWD.CaptionLabel = "Total Net Qm Fwd";
            this.txtTotalNetQmFWD.CaptionUnit = "";
            this.txtTotalNetQmFWD.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalNetQmFWD.CycleTimeText = ((short)(20));
            this.txtTotalNetQmFWD.CycleTimeUnit = ((short)(20));
            this.txtTotalNetQmFWD.HideSelection = true;
            this.txtTotalNetQmFWD.LabelTextId = "TOTALNETQMFWD";
            this.txtTotalNetQmFWD.LeftLabel = 0;
            this.txtTotalNetQmFWD.LeftText = 145;
            this.txtTotalNetQmFWD.LeftUnit = 251;
            this.txtTotalNetQmFWD.Lines = new string[0];
            this.txtTotalNetQmFWD.Location = new Point(7, 227);
            this.txtTotalNetQmFWD.MaxLength = 32767;
            this.txtTotalNetQmFWD.MaxLimt = "";
            this.txtTotalNetQmFWD.MinLimt = "";
            this.txtTotalNetQmFWD.Multiline = false;
            this.txtTotalNetQmFWD.Name = "txtTotalNetQmFWD";
            this.txtTotalNetQmFWD.ObjectNameDispVal = "";
            this.txtTotalNetQmFWD.ObjectNameText = "Totalizer_totPartQmDispFwd";
            this.txtTotalNetQmFWD.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalNetQmFWD.PasswordChar = '\0';
            this.txtTotalNetQmFWD.ReadOnly = false;
            this.txtTotalNetQmFWD.RegisterStatusText = false;
            this.txtTotalNetQmFWD.RegisterStatusUnit = false;
            this.txtTotalNetQmFWD.ScrollBars = ScrollBars.None;
            this.txtTotalNetQmFWD.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalNetQmFWD.SetPrecision = 2;
            this.txtTotalNetQmFWD.ShowIcon = true;
            this.txtTotalNetQmFWD.Size = new Size(322, 20);
            this.txtTotalNetQmFWD.SuppressResize = true;
            this.txtTotalNetQmFWD.TabIndex = 7;
            this.txtTotalNetQmFWD.Tag = "1";
            this.txtTotalNetQmFWD.TextAlign = HorizontalAlignment.Left;
            this.txtTotalNetQmFWD.TextWidth = 100;
            this.txtTotalNetQmFWD.ToolTipIcon = null;
            this.txtTotalNetQmFWD.ToolTipText = "";
            this.txtTotalNetQmFWD.UnitTextId = "";
            this.txtTotalNetQmFWD.UseSystemPasswordChar = false;
            this.txtTotalNetQmFWD.VisibleLabel = true;
            this.txtTotalNetQmFWD.VisibleUnit = true;
            this.txtTotalNetQmFWD.WidthLabel = 115;
            this.txtTotalNetQmFWD.WidthUnit = 70;
            this.txtTotalNetQmFWD.WordWrap = true;

            // txtTotalQVDiff
            this.txtTotalQVDiff.AcceptsReturn = false;
            this.txtTotalQVDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQVDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQVDiff.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQVDiff.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQVDiff.AutoSize = true;
            this.txtTotalQVDiff.BackColorControl = SystemColors.Window;
            this.txtTotalQVDiff.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQVDiff.CaptionLabel = "Total Qv Diff";
            this.txtTotalQVDiff.CaptionUnit = "";
            this.txtTotalQVDiff.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQVDiff.CycleTimeText = ((short)(20));
            this.txtTotalQVDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalQVDiff.HideSelection = true;
            this.txtTotalQVDiff.LabelTextId = "TOTALQVDIFF";
            this.txtTotalQVDiff.LeftLabel = 0;
            this.txtTotalQVDiff.LeftText = 145;
            this.txtTotalQVDiff.LeftUnit = 251;
            this.txtTotalQVDiff.Lines = new string[0];
            this.txtTotalQVDiff.Location = new Point(7, 175);
            this.txtTotalQVDiff.MaxLength = 32767;
            this.txtTotalQVDiff.MaxLimt = "";
            this.txtTotalQVDiff.MinLimt = "";
            this.txtTotalQVDiff.Multiline = false;
            this.txtTotalQVDiff.Name = "txtTotalQVDiff";
            this.txtTotalQVDiff.ObjectNameDispVal = "";
            this.txtTotalQVDiff.ObjectNameText = "Totalizer_totQvDispNet";
            this.txtTotalQVDiff.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQVDiff.PasswordChar = '\0';
            this.txtTotalQVDiff.ReadOnly = false;
            this.txtTotalQVDiff.RegisterStatusText = false;
            this.txtTotalQVDiff.RegisterStatusUnit = false;
            this.txtTotalQVDiff.ScrollBars = ScrollBars.None;
            this.txtTotalQVDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQVDiff.SetPrecision = 2;
            this.txtTotalQVDiff.ShowIcon = true;
            this.txtTotalQVDiff.Size = new Size(322, 20);
            this.txtTotalQVDiff.SuppressResize = true;
            this.txtTotalQVDiff.TabIndex = 6;
            this.txtTotalQVDiff.Tag = "1";
            this.txtTotalQVDiff.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQVDiff.TextWidth = 100;
            this.txtTotalQVDiff.ToolTipIcon = null;
            this.txtTotalQVDiff.ToolTipText = "";
            this.txtTotalQVDiff.UnitTextId = "";
            this.txtTotalQVDiff.UseSystemPasswordChar = false;
            this.txtTotalQVDiff.VisibleLabel = true;
            this.txtTotalQVDiff.VisibleUnit = true;
            this.txtTotalQVDiff.WidthLabel = 115;
            this.txtTotalQVDiff.WidthUnit = 70;
            this.txtTotalQVDiff.WordWrap = true;

            // txtTotalQVRev
            this.txtTotalQVRev.AcceptsReturn = false;
            this.txtTotalQVRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQVRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQVRev.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQVRev.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQVRev.AutoSize = true;
            this.txtTotalQVRev.BackColorControl = SystemColors.Window;
            this.txtTotalQVRev.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQVRev.CaptionLabel = "Total Qv Rev";
            this.txtTotalQVRev.CaptionUnit = "";
            this.txtTotalQVRev.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQVRev.CycleTimeText = ((short)(20));
            this.txtTotalQVRev.CycleTimeUnit = ((short)(20));
            this.txtTotalQVRev.HideSelection = true;
            this.txtTotalQVRev.LabelTextId = "TOTALQVREV";
            this.txtTotalQVRev.LeftLabel = 0;
            this.txtTotalQVRev.LeftText = 145;
            this.txtTotalQVRev.LeftUnit = 251;
            this.txtTotalQVRev.Lines = new string[0];
            this.txtTotalQVRev.Location = new Point(7, 149);
            this.txtTotalQVRev.MaxLength = 32767;
            this.txtTotalQVRev.MaxLimt = "";
            this.txtTotalQVRev.MinLimt = "";
            this.txtTotalQVRev.Multiline = false;
            this.txtTotalQVRev.Name = "txtTotalQVRev";
            this.txtTotalQVRev.ObjectNameDispVal = "";
            this.txtTotalQVRev.ObjectNameText = "Totalizer_totQvDispRev";
            this.txtTotalQVRev.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQVRev.PasswordChar = '\0';
            this.txtTotalQVRev.ReadOnly = false;
            this.txtTotalQVRev.RegisterStatusText = false;
            this.txtTotalQVRev.RegisterStatusUnit = false;
            this.txtTotalQVRev.ScrollBars = ScrollBars.None;
            this.txtTotalQVRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQVRev.SetPrecision = 2;
            this.txtTotalQVRev.ShowIcon = true;
            this.txtTotalQVRev.Size = new Size(322, 20);
            this.txtTotalQVRev.SuppressResize = true;
            this.txtTotalQVRev.TabIndex = 5;
            this.txtTotalQVRev.Tag = "1";
            this.txtTotalQVRev.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQVRev.TextWidth = 100;
            this.txtTotalQVRev.ToolTipIcon = null;
            this.txtTotalQVRev.ToolTipText = "";
            this.txtTotalQVRev.UnitTextId = "";
            this.txtTotalQVRev.UseSystemPasswordChar = false;
            this.txtTotalQVRev.VisibleLabel = true;
            this.txtTotalQVRev.VisibleUnit = true;
            this.txtTotalQVRev.WidthLabel = 115;
            this.txtTotalQVRev.WidthUnit = 70;
            this.txtTotalQVRev.WordWrap = true;

            // txtTotalQvFwd
            this.txtTotalQvFwd.AcceptsReturn = false;
            this.txtTotalQvFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQvFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQvFwd.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQvFwd.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQvFwd.AutoSize = true;
            this.txtTotalQvFwd.BackColorControl = SystemColors.Window;
            this.txtTotalQvFwd.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQvFwd.CaptionLabel = "Total Qv Fwd";
            this.txtTotalQvFwd.CaptionUnit = "";
            this.txtTotalQvFwd.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQvFwd.CycleTimeText = ((short)(20));
            this.txtTotalQvFwd.CycleTimeUnit = ((short)(20));
            this.txtTotalQvFwd.HideSelection = true;
            this.txtTotalQvFwd.LabelTextId = "TOTALQVFWD";
            this.txtTotalQvFwd.LeftLabel = 0;
            this.txtTotalQvFwd.LeftText = 145;
            this.txtTotalQvFwd.LeftUnit = 251;
            this.txtTotalQvFwd.Lines = new string[0];
            this.txtTotalQvFwd.Location = new Point(7, 123);
            this.txtTotalQvFwd.MaxLength = 32767;
            this.txtTotalQvFwd.MaxLimt = "";
            this.txtTotalQvFwd.MinLimt = "";
            this.txtTotalQvFwd.Multiline = false;
            this.txtTotalQvFwd.Name = "txtTotalQvFwd";
            this.txtTotalQvFwd.ObjectNameDispVal = "";
            this.txtTotalQvFwd.ObjectNameText = "Totalizer_totQvDispFwd";
            this.txtTotalQvFwd.ObjectNameUnit = "Totalizer_totQvUnitCode";
            this.txtTotalQvFwd.PasswordChar = '\0';
            this.txtTotalQvFwd.ReadOnly = false;
            this.txtTotalQvFwd.RegisterStatusText = false;
            this.txtTotalQvFwd.RegisterStatusUnit = false;
            this.txtTotalQvFwd.ScrollBars = ScrollBars.None;
            this.txtTotalQvFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQvFwd.SetPrecision = 2;
            this.txtTotalQvFwd.ShowIcon = true;
            this.txtTotalQvFwd.Size = new Size(322, 20);
            this.txtTotalQvFwd.SuppressResize = true;
            this.txtTotalQvFwd.TabIndex = 4;
            this.txtTotalQvFwd.Tag = "1";
            this.txtTotalQvFwd.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQvFwd.TextWidth = 100;
            this.txtTotalQvFwd.ToolTipIcon = null;
            this.txtTotalQvFwd.ToolTipText = "";
            this.txtTotalQvFwd.UnitTextId = "";
            this.txtTotalQvFwd.UseSystemPasswordChar = false;
            this.txtTotalQvFwd.VisibleLabel = true;
            this.txtTotalQvFwd.VisibleUnit = true;
            this.txtTotalQvFwd.WidthLabel = 115;
            this.txtTotalQvFwd.WidthUnit = 70;
            this.txtTotalQvFwd.WordWrap = true;

            // txtTotalQmDiff
            this.txtTotalQmDiff.AcceptsReturn = false;
            this.txtTotalQmDiff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQmDiff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQmDiff.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQmDiff.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQmDiff.AutoSize = true;
            this.txtTotalQmDiff.BackColorControl = SystemColors.Window;
            this.txtTotalQmDiff.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQmDiff.CaptionLabel = "Total Qm Diff";
            this.txtTotalQmDiff.CaptionUnit = "";
            this.txtTotalQmDiff.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQmDiff.CycleTimeText = ((short)(20));
            this.txtTotalQmDiff.CycleTimeUnit = ((short)(20));
            this.txtTotalQmDiff.HideSelection = true;
            this.txtTotalQmDiff.LabelTextId = "TOTALQMDIFF";
            this.txtTotalQmDiff.LeftLabel = 0;
            this.txtTotalQmDiff.LeftText = 145;
            this.txtTotalQmDiff.LeftUnit = 251;
            this.txtTotalQmDiff.Lines = new string[0];
            this.txtTotalQmDiff.Location = new Point(7, 71);
            this.txtTotalQmDiff.MaxLength = 32767;
            this.txtTotalQmDiff.MaxLimt = "";
            this.txtTotalQmDiff.MinLimt = "";
            this.txtTotalQmDiff.Multiline = false;
            this.txtTotalQmDiff.Name = "txtTotalQmDiff";
            this.txtTotalQmDiff.ObjectNameDispVal = "";
            this.txtTotalQmDiff.ObjectNameText = "Totalizer_totQmDispNet";
            this.txtTotalQmDiff.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmDiff.PasswordChar = '\0';
            this.txtTotalQmDiff.ReadOnly = false;
            this.txtTotalQmDiff.RegisterStatusText = false;
            this.txtTotalQmDiff.RegisterStatusUnit = false;
            this.txtTotalQmDiff.ScrollBars = ScrollBars.None;
            this.txtTotalQmDiff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQmDiff.SetPrecision = 2;
            this.txtTotalQmDiff.ShowIcon = true;
            this.txtTotalQmDiff.Size = new Size(322, 20);
            this.txtTotalQmDiff.SuppressResize = true;
            this.txtTotalQmDiff.TabIndex = 3;
            this.txtTotalQmDiff.Tag = "1";
            this.txtTotalQmDiff.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQmDiff.TextWidth = 100;
            this.txtTotalQmDiff.ToolTipIcon = null;
            this.txtTotalQmDiff.ToolTipText = "";
            this.txtTotalQmDiff.UnitTextId = "";
            this.txtTotalQmDiff.UseSystemPasswordChar = false;
            this.txtTotalQmDiff.VisibleLabel = true;
            this.txtTotalQmDiff.VisibleUnit = true;
            this.txtTotalQmDiff.WidthLabel = 115;
            this.txtTotalQmDiff.WidthUnit = 70;
            this.txtTotalQmDiff.WordWrap = true;

            // txtTotalQmRev
            this.txtTotalQmRev.AcceptsReturn = false;
            this.txtTotalQmRev.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQmRev.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQmRev.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQmRev.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQmRev.AutoSize = true;
            this.txtTotalQmRev.BackColorControl = SystemColors.Window;
            this.txtTotalQmRev.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQmRev.CaptionLabel = "Total Qm Rev";
            this.txtTotalQmRev.CaptionUnit = "";
            this.txtTotalQmRev.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQmRev.CycleTimeText = ((short)(20));
            this.txtTotalQmRev.CycleTimeUnit = ((short)(20));
            this.txtTotalQmRev.HideSelection = true;
            this.txtTotalQmRev.LabelTextId = "TOTALQMREVERSE";
            this.txtTotalQmRev.LeftLabel = 0;
            this.txtTotalQmRev.LeftText = 145;
            this.txtTotalQmRev.LeftUnit = 251;
            this.txtTotalQmRev.Lines = new string[0];
            this.txtTotalQmRev.Location = new Point(7, 45);
            this.txtTotalQmRev.MaxLength = 32767;
            this.txtTotalQmRev.MaxLimt = "";
            this.txtTotalQmRev.MinLimt = "";
            this.txtTotalQmRev.Multiline = false;
            this.txtTotalQmRev.Name = "txtTotalQmRev";
            this.txtTotalQmRev.ObjectNameDispVal = "";
            this.txtTotalQmRev.ObjectNameText = "Totalizer_totQmDispRev";
            this.txtTotalQmRev.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmRev.PasswordChar = '\0';
            this.txtTotalQmRev.ReadOnly = false;
            this.txtTotalQmRev.RegisterStatusText = false;
            this.txtTotalQmRev.RegisterStatusUnit = false;
            this.txtTotalQmRev.ScrollBars = ScrollBars.None;
            this.txtTotalQmRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQmRev.SetPrecision = 2;
            this.txtTotalQmRev.ShowIcon = true;
            this.txtTotalQmRev.Size = new Size(322, 20);
            this.txtTotalQmRev.SuppressResize = true;
            this.txtTotalQmRev.TabIndex = 2;
            this.txtTotalQmRev.Tag = "1";
            this.txtTotalQmRev.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQmRev.TextWidth = 100;
            this.txtTotalQmRev.ToolTipIcon = null;
            this.txtTotalQmRev.ToolTipText = "";
            this.txtTotalQmRev.UnitTextId = "";
            this.txtTotalQmRev.UseSystemPasswordChar = false;
            this.txtTotalQmRev.VisibleLabel = true;
            this.txtTotalQmRev.VisibleUnit = true;
            this.txtTotalQmRev.WidthLabel = 115;
            this.txtTotalQmRev.WidthUnit = 70;
            this.txtTotalQmRev.WordWrap = true;

            // txtTotalQmFwd
            this.txtTotalQmFwd.AcceptsReturn = false;
            this.txtTotalQmFwd.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalQmFwd.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalQmFwd.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalQmFwd.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalQmFwd.AutoSize = true;
            this.txtTotalQmFwd.BackColorControl = SystemColors.Window;
            this.txtTotalQmFwd.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalQmFwd.CaptionLabel = "Total Qm Fwd";
            this.txtTotalQmFwd.CaptionUnit = "";
            this.txtTotalQmFwd.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalQmFwd.CycleTimeText = ((short)(20));
            this.txtTotalQmFwd.CycleTimeUnit = ((short)(20));
            this.txtTotalQmFwd.HideSelection = true;
            this.txtTotalQmFwd.LabelTextId = "TOTALQMFORWARD";
            this.txtTotalQmFwd.LeftLabel = 0;
            this.txtTotalQmFwd.LeftText = 145;
            this.txtTotalQmFwd.LeftUnit = 251;
            this.txtTotalQmFwd.Lines = new string[0];
            this.txtTotalQmFwd.Location = new Point(7, 19);
            this.txtTotalQmFwd.MaxLength = 32767;
            this.txtTotalQmFwd.MaxLimt = "";
            this.txtTotalQmFwd.MinLimt = "";
            this.txtTotalQmFwd.Multiline = false;
            this.txtTotalQmFwd.Name = "txtTotalQmFwd";
            this.txtTotalQmFwd.ObjectNameDispVal = "";
            this.txtTotalQmFwd.ObjectNameText = "Totalizer_totQmDispFwd";
            this.txtTotalQmFwd.ObjectNameUnit = "Totalizer_totQmUnitCode";
            this.txtTotalQmFwd.PasswordChar = '\0';
            this.txtTotalQmFwd.ReadOnly = false;
            this.txtTotalQmFwd.RegisterStatusText = false;
            this.txtTotalQmFwd.RegisterStatusUnit = false;
            this.txtTotalQmFwd.ScrollBars = ScrollBars.None;
            this.txtTotalQmFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtTotalQmFwd.SetPrecision = 2;
            this.txtTotalQmFwd.ShowIcon = true;
            this.txtTotalQmFwd.Size = new Size(322, 20);
            this.txtTotalQmFwd.SuppressResize = true;
            this.txtTotalQmFwd.TabIndex = 1;
            this.txtTotalQmFwd.Tag = "1";
            this.txtTotalQmFwd.TextAlign = HorizontalAlignment.Left;
            this.txtTotalQmFwd.TextWidth = 100;
            this.txtTotalQmFwd.ToolTipIcon = null;
            this.txtTotalQmFwd.ToolTipText = "";
            this.txtTotalQmFwd.UnitTextId = "";
            this.txtTotalQmFwd.UseSystemPasswordChar = false;
            this.txtTotalQmFwd.VisibleLabel = true;
            this.txtTotalQmFwd.VisibleUnit = true;
            this.txtTotalQmFwd.WidthLabel = 115;
            this.txtTotalQmFwd.WidthUnit = 70;
            this.txtTotalQmFwd.WordWrap = true;

            // OperateTotalizer
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new Size(20, 20);
            this.Controls.Add(this.grpTotalizer);
            this.Name = "OperateTotalizer";
            this.Size = new Size(820, 401);
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }   
}
