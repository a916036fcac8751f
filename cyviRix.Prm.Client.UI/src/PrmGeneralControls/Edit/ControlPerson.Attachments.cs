using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPerson
    {
        /// <summary>
        /// Raised after the person's identification attachment (driver license scan) was replaced,
        /// so a screen that shows the person's attachments can refresh them.
        /// </summary>
        public event EventHandler PatientAttachmentChanged;

        protected virtual void OnPatientAttachmentChange()
        {
            PatientAttachmentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tells the person control which address boxes the screen shows. The preferred contact
        /// method list reads them; without them it falls back to the stored Address1/Address2.
        /// </summary>
        protected void SetAddressReferences(ControlAddress primary, ControlAddress secondary)
        {
            controlAddressPrimary = primary;
            controlAddressSecondary = secondary;
        }
    }
}
