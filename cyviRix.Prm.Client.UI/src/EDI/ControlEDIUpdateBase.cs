/*
 * Base user control for EDI update editors. It holds one docked panel that Enable and Disable show
 * or hide, virtual string accessors for attributes, and two message events that derived controls
 * raise through the On methods.
 */
#region

using System;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion

namespace cyviRix.Prm.Client.UI.EDI
{
    public partial class ControlEDIUpdateBase : PrmDOUserControl
    {
        #region Fields

        private bool disableEvents;

        #endregion Fields

        #region Constructors

        public ControlEDIUpdateBase()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        public void Enable()
        {
            this.panelUpdatesBase.Visible = true;
        }

        public void Disable()
        {
            this.panelUpdatesBase.Visible = false;
        }

        /// <summary>
        /// The base implementation throws NotImplementedException, so a derived control that is
        /// asked for its attributes must override both this and SetAttributes.
        /// </summary>
        public virtual string GetAttributes()
        {
            throw new NotImplementedException();
        }

        public virtual void SetAttributes(string attributes)
        {
            throw new NotImplementedException();
        }

        #endregion Methods

        #region Events

        public event EventHandler<MessageEventArgs> OverrideChanged;

        public void OnOverrideChanged(MessageEventArgs e)
        {
            if (OverrideChanged != null && !disableEvents)
                OverrideChanged(this, e);
        }

        public event EventHandler<MessageEventArgs> HighlightChanged;

        public void OnHighlightChanged(MessageEventArgs e)
        {
            // The delegate is copied to a local so that the null check and the call use the same
            // handler list.
            EventHandler<MessageEventArgs> handler = HighlightChanged;
            if (handler != null && !disableEvents)
                handler(this, e);
        }

        #endregion Events
    }
}
