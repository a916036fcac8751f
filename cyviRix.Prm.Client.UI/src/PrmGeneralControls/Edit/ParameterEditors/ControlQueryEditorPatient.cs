/*
 * Serves as a patient query filter editor that holds no editable parameters but can navigate from
 * an appointment to its patient. OpenRoads offers "Appointment" as its one route, which is the
 * only root object Navigate handles. Navigate looks up the appointment through an
 * AppointmentFactory bound to the given context and returns a one-item list holding that
 * appointment's patient Guid. Any other root object yields null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using FrameworkBO.Util.DataFormatters;
using cyviRix.FrameworkBO.Util.ChartAccess;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors
{
    public partial class ControlQueryEditorPatient : PrmDOUserControl, IQueryFilterEditor, IContentSourceNavigator
    {
        public ControlQueryEditorPatient()
        {
            InitializeComponent();
        }

        public string Parameters
        {
            get
            {
                StringBuilder parameters = new StringBuilder();
                // The getter returns an empty string, since nothing is appended to the builder.
                return (parameters.ToString());
            }
            set
            {
                string parameters = value;
                List<Guid> srchPatientUids = new List<Guid>();

            }
        }

        public List<String> OpenRoads
        {
            get
            {
                List<String> openRoutes = new List<String>();
                // This name must match the string compared in Navigate, or the route is offered
                // but never resolved.
                openRoutes.Add("Appointment");
                return openRoutes;
            }
        }

        #region IContentSourceNavigator Members

        public bool AnyItemsRestricted
        {
            get { return false; }
        }

        public List<Guid> Navigate(ObjectContext context, string fromRootObject, Guid fromUid, string querySpecification,
                                   RestrictedPatient restrictedPatientInfo)
        {
            List<Guid> srchPatientUids = new List<Guid>();

            // The comparison is ordinal and case-sensitive, so "appointment" falls through to
            // null.
            if (fromRootObject == "Appointment")
            {
                AppointmentFactory fctory = new AppointmentFactory(context);
                Appointment appointment = fctory.FindObject(fromUid);
                srchPatientUids.Add(appointment.PatientUid);
                return srchPatientUids;
            }

            // Null, not an empty list, signals that the root object is not handled.
            return null;
        }

        #endregion

        #region IQueryFilterEditor Members

        public bool SupportsUserSetting
        {
            get { return false; }
        }

        public bool SupportsAssessmentForms
        {
            get { return false; }
        }

        #endregion
    }
}
