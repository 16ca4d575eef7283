// Stand-in for the DTM framework's DTG controls (outside code): the handler a view places to bind
// all its DTG controls at once. Its own code; members as the project uses them.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// An invisible control. Register walks the whole control tree of the view it is given and
    /// registers every bound control (IRegUnregister) it finds, the view serving as their resource;
    /// a bound control's own children are left to it. The other members act on those controls.
    /// </summary>
    public class DTGCtrlItemHandler : Control
    {
        private readonly List<IRegUnregister> _controls = new List<IRegUnregister>();

        /// <summary>Designers may give it a transparent back colour.</summary>
        public DTGCtrlItemHandler()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool RegisterStatus { get; set; }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource parent)
        {
            UnRegister();
            if (clsAppletItemManager == null)
                return GeneralCodes.E_FAIL;
            var root = parent as Control ?? Parent;
            if (root != null)
                Collect(root);
            GeneralCodes result = GeneralCodes.OK;
            foreach (IRegUnregister control in _controls)
            {
                if (control.Register(clsAppletItemManager, parent) != GeneralCodes.OK)
                    result = GeneralCodes.E_FAIL;
            }
            return result;
        }

        private void Collect(Control control)
        {
            foreach (Control child in control.Controls)
            {
                var bound = child as IRegUnregister;
                if (bound != null)
                    _controls.Add(bound);
                else
                    Collect(child);
            }
        }

        public GeneralCodes UnRegister()
        {
            foreach (IRegUnregister control in _controls)
                control.UnRegister();
            _controls.Clear();
            return GeneralCodes.OK;
        }

        /// <summary>Invalid if any control holds an invalid edit, else modified if any holds an edit, else identical.</summary>
        public DataState ControlDataModifiedStatus()
        {
            List<DataState> states = _controls.Select(c => c.ControlDataChanged()).ToList();
            if (states.Contains(DataState.InValidData))
                return DataState.InValidData;
            return states.Contains(DataState.Modified) ? DataState.Modified : DataState.Identical;
        }

        /// <summary>Writes every valid pending edit to its item; false if an edit was invalid.</summary>
        public bool CommitDataChanges()
        {
            bool all = true;
            foreach (IRegUnregister control in _controls.ToList())
                all &= control.CommitParameterChange();
            return all;
        }

        /// <summary>Drops every pending edit; the controls show their items' values again.</summary>
        public bool DiscardDataChanges()
        {
            foreach (IRegUnregister control in _controls.ToList())
                control.DiscardParameterChange();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                UnRegister();
            base.Dispose(disposing);
        }
    }
}
