using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.AddIn;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.AddIn;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// The open note's add-in note processors: when a value they listen to changes on the note
    /// (a vital, a result), the note's visit as it stands is given to the active processors
    /// (the steps of the app server's AddInNoteProcessorManagerServer) and the diagnoses and
    /// procedures they answer are added to or removed from the note through its business object
    /// and visit procedure util. The caller saves with the note.
    /// </summary>
    public class AddInNoteProcessorManager : AddInNoteProcessorManagerServer, IAddInNoteProcessorManager
    {
        private readonly IFNCParent fncParent;
        private readonly ILoggedInUserService loggedInUserService;

        public AddInNoteProcessorManager(IFNCParent fncParent, IAppServerDbContext dbContextProvider, IAddInNoteProcessorRepository addInNoteProcessor, ILoggedInUserService loggedInUserService)
            : base(dbContextProvider, addInNoteProcessor, null, null)
        {
            this.fncParent = fncParent;
            this.loggedInUserService = loggedInUserService;
        }

        /// <summary>Set while the note closes: nothing is processed.</summary>
        public bool Disabled { get; set; }

        public void Process(Guid key)
        {
            Process(new[] { key });
        }

        /// <summary>Guid.Empty among the keys stands for any input (a result was tracked).</summary>
        public void Process(IEnumerable<Guid> keys)
        {
            // Nothing is processed while the note closes or once it has closed.
            System.Windows.Forms.Control note = fncParent as System.Windows.Forms.Control;
            if (Disabled || (note != null && (note.IsDisposed || !note.IsHandleCreated)))
                return;
            if (fncParent.InvokeRequired)
            {
                List<Guid> copy = keys.ToList();
                fncParent.BeginInvoke(new Action(() => Process(copy)));
                return;
            }
            if (Disabled || fncParent.VisitNote == null || fncParent.VisitNote.ReadOnly)
                return;

            Visit visit = fncParent.VisitNote.Visit;
            List<Guid> addInUids = GetValidAddIns(visit.Context);
            if (!addInUids.Any())
                return;
            _itemsToListenDefault = _addInNoteProcessor.GetInputKeys(addInUids) ?? new List<NoteProcessorValue>();
            if (!keys.Contains(Guid.Empty) && !_itemsToListenDefault.Any(i => keys.Contains(i.Key)))
                return;

            _visit = visit;
            _user = loggedInUserService.CurrentUser;
            List<NoteProcessorValue> results = GetResultDefault();
            if (results == null || !results.Any())
                return;
            ProcessResultDefault(results.Where(r => r.Status != NoteProcessorStatus.UNCHANGED).ToList());
        }

        /// <summary>A diagnosis a processor adds (ACTIVE) or takes back (INACTIVE), on the note.</summary>
        protected override void ProcessDiagnosis(NoteProcessorValue entry)
        {
            string code9 = entry.Value1?.ToString();
            string code10 = entry.Value2?.ToString();
            if (entry.Status == NoteProcessorStatus.ACTIVE)
            {
                fncParent.NoteBusinessObject.AddDx(new DxDto { Code9 = code9, Code10 = code10, CodeDescription = entry.Name });
                DiagnosisChanged = true;
            }
            else if (entry.Status == NoteProcessorStatus.INACTIVE)
            {
                VisitDiagnosis visitDiagnosis = _visit.FindVisitDiagnosis(code9, code10);
                if (visitDiagnosis != null && !visitDiagnosis.IsDeleted)
                {
                    fncParent.NoteBusinessObject.RemoveDx(visitDiagnosis);
                    DiagnosisChanged = true;
                }
            }
        }

        /// <summary>
        /// A performed procedure a processor adds (the first active, unmodified list procedure of
        /// the code) or takes back, on the note.
        /// </summary>
        protected override void ProcessProcedure(NoteProcessorValue entry)
        {
            if (entry.Status == NoteProcessorStatus.ACTIVE)
            {
                ListProcedure procedure = new ListProcedureFactory(_visit.Context).FindFirst("Code = {0} AND Inactive = 0 and ProcedureModifier1Uid = {1}", entry.Value1, null);
                if (procedure == null)
                    return;
                fncParent.VisitProcedureUtil.CreateVisitProcedure(_visit, Guid.Empty, procedure, procedure.ShortDescription, Guid.Empty, true, true);
                ProcedureChanged = true;
            }
            else if (entry.Status == NoteProcessorStatus.INACTIVE)
            {
                VisitProcedure visitProcedure = _visit.VisitProcedureVisit.FindFirst("Code = {0}", entry.Value1);
                if (visitProcedure != null && !visitProcedure.IsDeleted && fncParent.VisitProcedureUtil.RemoveVisitProcedure(_visit, visitProcedure))
                    ProcedureChanged = true;
            }
        }
    }
}
