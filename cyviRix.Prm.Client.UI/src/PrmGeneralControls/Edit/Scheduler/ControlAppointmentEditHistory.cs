/*
 * Fills two history labels for an appointment: who created it and when, and who last modified it
 * and when. LoadData reads the Appointment behind DataObject and shows "Unknown" when a person is
 * missing. It looks up the last modifier by Guid through a PersonFactory built on the data
 * object's context.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointmentEditHistory : BaseControls.PrmDOUserControl
    {
        public ControlAppointmentEditHistory()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            BusinessObject.Appointment dataObject = (BusinessObject.Appointment)this.DataObject.GO;

            string sCreatedByText = "";
            if( dataObject.CreatedBy == null )
            {
                sCreatedByText += "Unknown";
            }
            else
            {
                sCreatedByText += dataObject.CreatedBy.Person.FullName;
            }

            if (dataObject.CreatedDateTimeNull.HasValue)
            {
                // If the stored creation time is later than the last modification, it is clamped
                // down and written back to the appointment, so the label never shows creation
                // after modification. For example, created 10:05 and modified 10:00 shows both at
                // 10:00.
                if (dataObject.CreatedDateTime > dataObject.LastModifiedDate)
                {
                    dataObject.CreatedDateTime = dataObject.LastModifiedDate;
                }
                sCreatedByText += " on " + dataObject.CreatedDateTime.ToString("g");
            }
            _labelCreatedByName.Text = sCreatedByText;

            string sLastModifiedByText = "";
            // An empty Guid and a Guid with no matching person both give "Unknown". The " on" date
            // is appended in either case, using the short "g" date-time format.
            if (dataObject.LastModifiedByUid != Guid.Empty)
            {
                PersonFactory factory = new PersonFactory(this.DataObject.Context);
                var person = factory.FindObject(dataObject.LastModifiedByUid);
                if (person != null)
                {
                    sLastModifiedByText += person.FullName;
                }
                else
                {
                    sLastModifiedByText += "Unknown";
                }
            }
            else
            {
                sLastModifiedByText += "Unknown";
            }
            sLastModifiedByText += " on " + dataObject.LastModifiedDate.ToString("g");
            _labelLastModifiedByName.Text = sLastModifiedByText;
        }
    }
}
