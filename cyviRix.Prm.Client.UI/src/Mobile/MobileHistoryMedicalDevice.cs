/*
 * Hosts the medical device history page and turns its edit events into a modified state on the
 * host form. Both "medical-device-update" and "medical-device-add" call
 * SetModifiedAttribute(true), whatever their payload holds. On a FormAsync host that enables the
 * accept button; on a FormEdit host it sets Modified on the user control.
 */
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Mobile
{
    [Mobile("historymedicaldevice", "History-MedicalDevice")]
    public class MobileHistoryMedicalDevice : MobileRoutingBase<MobileHistoryMedicalDevice.OptionsDto>
    {

        public override string Title => "History-MedicalDevice";

        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener<MedicalDeviceUpdateDto>("medical-device-update", MedicalDeviceUpdate);
            Bridge.AddScopedEventListener<MedicalDeviceAddDto>("medical-device-add", MedicalDeviceAdd);
        }

        public void MedicalDeviceUpdate(MedicalDeviceUpdateDto updateDto)
        {
            SetModifiedAttribute(true);
        }

        public void MedicalDeviceAdd(MedicalDeviceAddDto addDto)
        {
            SetModifiedAttribute(true);
        }

        /// <summary>
        /// On a FormAsync host the accept button is enabled regardless of value, and Modified is
        /// left untouched. Only other hosts use value. A host that is not a FormEdit, or that has
        /// no user control, is left unchanged.
        /// </summary>
        void SetModifiedAttribute(bool value)
        {
            if (HostForm is FormAsync formAsync)
            {
                if (formAsync.AcceptButton != null)
                    ((Control)formAsync.AcceptButton).Enabled = true;
            }
            else
            {
                var userControl = (HostForm as FormEdit)?.PrmDOUserControl;
                if (userControl != null)
                    userControl.Modified = value;
            }
        }

        /// <summary>
        /// Every identifier is nullable, so a route can leave any of them out.
        /// </summary>
        public class OptionsDto
        {

            public Guid? Id { get; set; }
            public Guid? PatientId { get; set; }
            public Guid? VisitId { get; set; }
            public string VisitDate { get; set; }
            public bool Readonly { get; set; }
        }

        /// <summary>
        /// Payload of "medical-device-update"; the active and inactive dates travel as strings.
        /// </summary>
        public class MedicalDeviceUpdateDto
        {
            public Guid PatientMedicalDeviceHistoryId { get; set; }
            public Guid PatientId { get; set; }
            public Guid VisitId { get; set; }
            public Guid GroupingId { get; set; }
            public string DeviceActiveDate { get; set; }
            public string DeviceInactiveDate { get; set; }
            public string Notes { get; set; }
            public Guid MedicalDeviceStatusId { get; set; }
        }

        /// <summary>
        /// Payload of "medical-device-add", which names the device by the string UniqueDeviceId
        /// rather than a Guid.
        /// </summary>
        public class MedicalDeviceAddDto
        {
            public Guid PatientId { get; set; }
            public Guid VisitId { get; set; }
            public string UniqueDeviceId { get; set; }
            public string Notes { get; set; }
            public Guid MedicalDeviceStatusId { get; set; }
        }


    }
}
