/*
 * Adds patient-recall filters to the generic find query. The instance override reads the Include
 * Satisfied checkbox and an optional AppointmentUid from ControlContext. The static
 * AppendFindQualifierContext applies the same satisfied and appointment rules from context values
 * alone, and also adds a PatientUid filter. Prepopulate runs the search as soon as the control is
 * filled.
 */
using System;
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public partial class ControlFindPatientRecall : ControlFindGeneric
    {
        /// <summary>
        /// Construct a new instance of ControlFindPatientRecall
        /// </summary>
        public ControlFindPatientRecall()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Construct a new instance of ControlFindPatientRecall
        /// </summary>
        /// <remarks>
        /// If you know what data access type this control
        /// needs to deal with, use this constructor.
        /// </remarks>
        public ControlFindPatientRecall(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            // Set again after base.LoadData, so the inactive checkbox ends up hidden whatever the
            // base load leaves it as.
            this.checkIncludeInactive.Visible = false;
        }

        public override void Prepopulate()
        {
            OnSearch();
        }

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            // Guid.Empty stands for "no appointment in context" and turns off the appointment
            // conditions below.
            Guid appointmentUid = ControlContext.Contains("AppointmentUid") ? (Guid)ControlContext["AppointmentUid"] : Guid.Empty;
            // Unchecked: OR group of "DateSatisfied is null" or "AppointmentUid equals the context
            // appointment", so satisfied recalls tied to the current appointment still appear.
            // With no appointment, the group holds only the null-date test.
            if (!this.checkIncludeSatisfied.Checked)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                qualifier.AppendCondition("DateSatisfied", null);

                if (appointmentUid != Guid.Empty)
                    qualifier.AppendCondition("AppointmentUid", appointmentUid);

                qualifier.EndGroupCondition();
            }
            else
            {
                // Checked: satisfied recalls are allowed. With an appointment, results are limited
                // to recalls with no appointment or this one; without one, nothing is added.
                if(appointmentUid != Guid.Empty)
                {
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                    qualifier.AppendCondition("AppointmentUid", null);
                    qualifier.AppendCondition("AppointmentUid", appointmentUid);
                    qualifier.EndGroupCondition();
                }
            }
        }

        public static void AppendFindQualifierContext(
            bool fromControlFindBase,
            ControlContext controlContext, 
            DynamicQualifier qualifier,
            ArrayList udfParameters)
        {
            if (controlContext.Contains("PatientUid"))
            {
                qualifier.AppendCondition("PatientUid", (Guid)controlContext["PatientUid"]);
            }

            // When true, only the PatientUid filter is applied and the satisfied and appointment
            // rules are skipped.
            if (!fromControlFindBase)
            {
                // The context key is read as spelled here; the rules that follow mirror the
                // instance method.
                bool isIncludeSatisfied = controlContext.GetControlContextValue<bool>("IsSatisfed");
                Guid appointmentUid = controlContext.Contains("AppointmentUid") ? (Guid)controlContext["AppointmentUid"] : Guid.Empty;
                if (!isIncludeSatisfied)
                {
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                    qualifier.AppendCondition("DateSatisfied", null);

                    if (appointmentUid != Guid.Empty)
                        qualifier.AppendCondition("AppointmentUid", appointmentUid);

                    qualifier.EndGroupCondition();
                }
                else
                {
                    if (appointmentUid != Guid.Empty)
                    {
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        qualifier.AppendCondition("AppointmentUid", null);
                        qualifier.AppendCondition("AppointmentUid", appointmentUid);
                        qualifier.EndGroupCondition();
                    }
                }
            }
        }
    }
}
