/*
 * Base WPF control for settings pages that turns Cancel, Save and Changed calls into events for
 * whoever hosts it. Changed raises its event only when IsChanged first turns true, and nothing
 * here clears that flag.
 */
using System.Windows;
using System.Windows.Controls;


namespace JallaRex
{
    public class SettingsControl : System.Windows.Controls.UserControl
    {
        #region Event delegates

        public delegate void CancelDelegate();
        public delegate bool SaveDelegate();
        public delegate void ChangedDelegate();

        public event CancelDelegate OnCancel;
        public event SaveDelegate OnSave;
        public event ChangedDelegate OnChanged;
        #endregion

        #region Properties        
        public bool IsChanged { get; set; }
        public bool DefaultsApplied { get; set; }

        #endregion
        #region Methods
        public virtual void Cancel()
        {
            if (OnCancel != null)
                OnCancel();
        }
        public virtual bool Save()
        {
            // With no handler attached, saving counts as successful.
            return OnSave != null ? OnSave() : true;
        }
        public virtual void Changed()
        {
            // Repeated edits raise OnChanged once until something resets IsChanged.
            if (!IsChanged)
            {
                IsChanged = true;
                if (OnChanged != null)
                    OnChanged();
            }
        }
        #endregion
    }
}
