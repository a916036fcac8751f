using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The user control the data-bound controls derive from: it tracks Modified, raises ModifiedChanged
    /// when AllowModifiedEvent is on, and takes its enabled and visible state from the form's control
    /// context under ControlContextKey.
    /// </summary>
    public class PrmUserControlBase : PrmUserControl, IPrmControl
    {
        protected bool modified;
        private bool allowModifiedEvent = true;
        private string columnName;
        private string controlContextKey;

        public event EventHandler ModifiedChanged;

        protected virtual void OnModifiedChanged(EventArgs e)
        {
            if (allowModifiedEvent && ModifiedChanged != null)
                ModifiedChanged(this, e ?? EventArgs.Empty);
        }

        [Browsable(false), DefaultValue(false)]
        public virtual bool Modified
        {
            get { return modified; }
            set
            {
                if (value == modified) return;
                modified = value;
                OnModifiedChanged(EventArgs.Empty);
            }
        }

        [Category(" Dralano"), DefaultValue(true)]
        public virtual bool AllowModifiedEvent
        {
            get { return allowModifiedEvent; }
            set { allowModifiedEvent = value; }
        }

        [Category(" Dralano"), Description("Property Path to determine the LoadData data object, starting from parent's dataobject"), DefaultValue(null)]
        public virtual string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        /// <summary>
        /// The key of this control in the control context; ColumnName while none is set.
        /// </summary>
        [Category(" Dralano"), Description("The key to be used for accessing the control context."), DefaultValue(null)]
        public virtual string ControlContextKey
        {
            get { return controlContextKey ?? ColumnName; }
            set { controlContextKey = value; }
        }

        /// <summary>
        /// Takes the enabled and visible state from the context; an editable control counts as modified, as the text
        /// box does, so the value the context gave it is saved.
        /// </summary>
        public virtual void InitControlFromContext(ControlContextValue cv)
        {
            Enabled = cv.IsEnabled;
            Visible = cv.IsVisible;
            if (Enabled)
                Modified = true;
        }

        /// <summary>
        /// Makes the parent control modified whenever this one is, where the parent tracks Modified.
        /// </summary>
        public void AttachModifiedChangedToParent()
        {
            var parent = Parent as IPrmControl;
            if (parent != null)
                ModifiedChanged += delegate { if (Modified) parent.Modified = true; };
        }

        protected void ChildControlModifiedChanged(object sender, EventArgs e)
        {
            Modified = true;
        }
    }
}
