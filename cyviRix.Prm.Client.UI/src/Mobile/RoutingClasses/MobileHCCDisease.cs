/*
 * Hosts the HCC disease web page and lets the page drive two desktop updates. The context supplies
 * the diagnosis control, the object context and the visit note. The page's suspected-status
 * message shows or hides a label on that control. Its refresh request reloads the visit's
 * diagnosis list and the patient's problem history list through the object context.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    using System;
    using JsBridge.Interfaces;
    using cyviRix.Prm.Client.Interfaces;
    using System.Windows.Forms;
    using Neo.Core;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
    using cyviRix.Prm.Client.UI.BaseControls;

    [Mobile("hccdisease","HCC Disease")]
    public class MobileHCCDisease : MobileRoutingWithContext<MobileHCCDisease.ContextDto,MobileHCCDisease.OptionsDto>
    {
        public override string Title => "HCC Disease";

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            bool result = base.Init(hostForm, bridge);
            return result;
        }

        protected override void AddBridgeEventListeners()
        {
           Bridge.AddScopedEventListener<RefreshDxTabRequest>("refresh-dxtab-request", RefreshDxTab);
           Bridge.AddScopedEventListener<RefreshContainSuspectedDto>("suspected-status-changed-request", RefreshSuspected);
        }

        /// <summary>
        /// Shows the label on the diagnosis control when the page reports that suspected entries
        /// are present, and hides it otherwise.
        /// </summary>
        private void RefreshSuspected(RefreshContainSuspectedDto request)
        {
            Context.controlDx.labelSuggectionPresent.Visible = request.ContiansSuspected;
        }

        /// <summary>
        /// Only a VisitNote context can be refreshed; any other IVisitNoteBase, or null, returns
        /// without fetching.
        /// </summary>
        public void RefreshDxTab(RefreshDxTabRequest request)
        {
            if(!(Context.VisitNoteBase is VisitNote visitNote))
            {
                return;
            }
            // When the visit has a background save, both table names are registered as processed
            // with it before the lists are fetched.
            if(visitNote.Visit != null && visitNote.Visit.BackgroundSave != null)
            {
                visitNote.Visit.BackgroundSave.AddProcessedTableNames("VisitDiagnosis");
                visitNote.Visit.BackgroundSave.AddProcessedTableNames("PatientProblemDiagnosisHistory");
            }
            IEntityObjectList dx = Context.ObjectContext.FetchEntityList("LoadVisitDX", new object[] { "@p_VisitUid", visitNote.VisitUid });
            IEntityObjectList problem = Context.ObjectContext.FetchEntityList("LoadPatientProblemDiagnosisHistory", new object[] { "@PatientUid", visitNote.PatientUid });
            // Each list is touched only when it has rows, and then UpdateCompleted(null) is called
            // on its first entity, so an empty or null fetch leaves that list alone.
            if (dx != null && dx.Count > 0)
            {
                dx[0].UpdateCompleted(null);
            }
            if (problem != null && problem.Count > 0)
            {
                problem[0].UpdateCompleted(null);
            }
        }

        public class ContextDto
        {
            public ControlDx controlDx { get; set; }

            public ObjectContext ObjectContext { get; set; }

            public IVisitNoteBase VisitNoteBase { get; set; }
        }


        /// <summary>
        /// Id mirrors PatientId, so both names carry the same Guid.
        /// </summary>
        public class OptionsDto
        {
            public bool IsReadonly { get; set; }
            public Guid PatientId { get; set; }
            public Guid Id => PatientId;
            public Guid VisitId { get; set; }

            public bool BrokenGlass { get; set; }
        }

        public class RefreshDxTabRequest
        {
            public bool UpdatedDx { get; set; }
        }

        public class RefreshContainSuspectedDto
        {
            public bool ContiansSuspected { get; set; }
        }

      
    }
}
