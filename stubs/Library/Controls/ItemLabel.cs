// Stand-in for the DTM framework's DTG controls (outside code): what the labels that show an item
// share. Its own code; members as the project uses them.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A label bound to one item (ItemName) that follows its changes (ShowValue). It has nothing to
    /// edit: commit and discard do nothing and the data is always identical.
    /// </summary>
    public abstract class ItemLabel : Label, IRegUnregister
    {
        protected ItemLabel()
        {
            Binding = new ItemBinding(this, value => ShowValue());
        }

        private protected ItemBinding Binding { get; }

        /// <summary>The name of the item shown.</summary>
        protected abstract string ItemName { get; }

        /// <summary>Shows the item's current value.</summary>
        protected abstract void ShowValue();

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = Binding.Attach(clsAppletItemManager, Parent, ItemName, null, null, false);
            RefreshResourceString();
            ShowValue();
            return result;
        }

        public virtual GeneralCodes UnRegister()
        {
            Binding.Detach();
            return GeneralCodes.OK;
        }

        public bool CommitParameterChange()
        {
            return true;
        }

        public bool DiscardParameterChange()
        {
            return true;
        }

        public DataState ControlDataChanged()
        {
            return DataState.Identical;
        }

        public virtual bool RefreshResourceString()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Binding.Detach();
            base.Dispose(disposing);
        }
    }
}
