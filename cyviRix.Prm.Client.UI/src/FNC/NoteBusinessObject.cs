/*
 * Adds and removes a visit's chief complaints, HPI, ROS, diagnoses and physical exam findings.
 * Single Add and Remove calls finish before they return a completed Task. The plural forms
 * snapshot their input and await the single form item by item, then return the last result, or
 * null when the input is empty. After a change, Told raises UpdateCompleted on the item with the
 * caller's event tag. Init must run before any call that leaves visit null, because visitNote is
 * set only there. StartUITaskAsync runs work on the parent control's thread and registers
 * unfinished tasks with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppService.Core.Models.FNC;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.FNC
{
    /// <summary>
    /// The note's adds and removes of chief complaints, HPI, ROS, diagnoses and PE findings, on
    /// the note's visit (or the visit a caller names) in the note's object context: an item the
    /// visit already holds is found rather than added twice, a removed item of a completed note is
    /// struck out (Visit.VisitItemDelete), and each change is told to the visit's listeners with
    /// the caller's event tag. Diagnoses go through the business objects' Visit.AddDiagnosis and
    /// RemoveDiagnosis, which the app server's note business object shares.
    /// </summary>
    public class NoteBusinessObject : INoteBusinessObject
    {
        /// <summary>
        /// Supplies the current user stamped on created and deleted items; when it has no current
        /// user, User falls back to the note's login name.
        /// </summary>
        private readonly ILoggedInUserService loggedInUserService;
        /// <summary>
        /// Set only by Init; any call that passes no visit dereferences it, so such a call before
        /// Init throws NullReferenceException.
        /// </summary>
        private IVisitNote visitNote;
        /// <summary>
        /// May be null. StartUITaskAsync then runs the action directly and registers nothing, and
        /// SetPETemplate passes it as the owner of its confirmation box.
        /// </summary>
        private IFNCParent fncParent;

        public NoteBusinessObject(ILoggedInUserService loggedInUserService)
        {
            this.loggedInUserService = loggedInUserService;
        }

        public void Init(IVisitNote visitNote, IFNCParent fncParent, bool loadRos)
        {
            this.visitNote = visitNote;
            this.fncParent = fncParent;
            // The ROS lookup starts only when asked for and a read-only context exists; otherwise
            // TaskRosSystemSymptom keeps whatever value it had before. The load is started here
            // but not awaited.
            if (loadRos && visitNote.ReadOnlyContext != null)
            {
                TaskRosSystemSymptom = LoadRosSystemSymptom(visitNote.ReadOnlyContext);
            }
        }

        private CurrentUserDto User
        {
            // The fallback DTO carries only Login, so UserUid keeps its default value for items
            // made without a logged-in user.
            get { return loggedInUserService.CurrentUser ?? new CurrentUserDto { Login = visitNote.LoginName }; }
        }

        private T Create<T>(Visit visit) where T : IVisitItem
        {
            // User is read once, so the login and the uid passed to VisitItemCreate come from the
            // same DTO.
            CurrentUserDto user = User;
            return visit.VisitItemCreate<T>(user.Login, user.UserUid);
        }

        private T Remove<T>(Visit visit, T item, string eventTag) where T : class, IVisitItem
        {
            // A null item is a no-op: nothing is deleted or raised, and null is returned, which
            // the plural removes pass straight through.
            if (item == null)
                return null;
            CurrentUserDto user = User;
            // Listeners are told here only when VisitItemDelete returns false; on true this method
            // raises nothing itself. The item is returned either way.
            if (!visit.VisitItemDelete(item, user.Login, user.UserUid))
                Told(item, eventTag);
            return item;
        }

        private static T Told<T>(T item, string eventTag) where T : IVisitItem
        {
            // The cast requires every visit item passed in to also be an IEntityObject; otherwise
            // it throws InvalidCastException.
            IEntityObject eo = (IEntityObject)item;
            eo.UpdateCompleted(new EntityObjectEventTagArgs(eo, eventTag));
            return item;
        }

        private static int NextDisplayOrder(IEnumerable<IVisitItemDisplayOrder> items)
        {
            // DefaultIfEmpty(0) makes an empty list give 1, and otherwise the result is one past
            // the highest order. For example, orders 2 and 5 give 6. Deleted items are not
            // filtered out, so their orders count too.
            return items.Select(i => i.DisplayOrder).DefaultIfEmpty(0).Max() + 1;
        }

        #region CC
        public Task<VisitCC> AddCC(PrmCC cc, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // With checkExists false the search is skipped, so the same complaint can be added
            // twice.
            VisitCC visitCC = checkExists ? FindCC(visit, cc) : null;
            // An existing match is returned unchanged; only the notification below runs for it.
            if (visitCC == null)
            {
                // The order is taken before Create, so the scan sees only the items that were
                // already on the visit.
                int displayOrder = NextDisplayOrder(visit.VisitCCVisit.Cast<VisitCC>());
                visitCC = Create<VisitCC>(visit);
                visitCC.RelCCSystemSymptomUid = cc.RelCCSystemSymptomUid;
                visitCC.CCSystemUid = cc.CCSystemUid;
                visitCC.CCSystemName = cc.CCSystemName;
                visitCC.CCSymptomUid = cc.CCSymptomUid;
                visitCC.CCSymptomName = cc.CCSymptomName;
                visitCC.Preposition = cc.Preposition;
                visitCC.FollowupFlagNull = cc.FollowUpFlagNull;
                visitCC.Notes = cc.Notes;
                visitCC.DisplayOrder = displayOrder;
            }
            return Task.FromResult(Told(visitCC, eventTag));
        }

        public async Task<VisitCC> AddCCs(IEnumerable<PrmCC> ccs, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            VisitCC last = null;
            // ToList evaluates a lazy sequence once before any item is added. The awaited tasks
            // are already complete, so the loop runs synchronously in input order.
            foreach (PrmCC cc in ccs.ToList())
                last = await AddCC(cc, checkExists, visit, eventTag);
            return last;
        }

        public Task<VisitCC> RemoveCC(VisitCC visitCC, Visit visit = null, string eventTag = null)
        {
            // A null visit falls back to the note's visit before Remove runs.
            return Task.FromResult(Remove(visit ?? visitNote.Visit, visitCC, eventTag));
        }

        public async Task<VisitCC> RemoveCCs(IEnumerable<VisitCC> visitCC, Visit visit = null, string eventTag = null)
        {
            VisitCC last = null;
            foreach (VisitCC item in visitCC.ToList())
                last = await RemoveCC(item, visit, eventTag);
            return last;
        }

        public Task<VisitCC> RemoveCCs(IEnumerable<PrmCC> ccDtos, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // All matches are resolved, and DTOs with no live match dropped, before the first
            // removal runs; then the overload taking VisitCC items does the work.
            return RemoveCCs(ccDtos.Select(cc => FindCC(visit, cc)).Where(c => c != null).ToList(), visit, eventTag);
        }

        private static VisitCC FindCC(Visit visit, PrmCC cc)
        {
            // An item matches on system and symptom uid together, and deleted items are skipped.
            // FindFirst returns the first match, or null.
            return visit.VisitCCVisit.FindFirst("CCSystemUid = {0} and CCSymptomUid = {1} and IsDelete = false", cc.CCSystemUid, cc.CCSymptomUid);
        }
        #endregion

        #region HPI
        public Task<VisitHpi> AddHpi(PrmHpi hpi, bool? denies, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // HPI items get no display order, unlike complaints and ROS.
            VisitHpi visitHpi = checkExists ? FindHpi(visit, hpi) : null;
            if (visitHpi == null)
            {
                visitHpi = Create<VisitHpi>(visit);
                visitHpi.CCSystemUid = hpi.CCSystemUid;
                visitHpi.CCSymptomUid = hpi.CCSymptomUid;
                visitHpi.CCSymptomName = hpi.CCSymptomName;
                visitHpi.HpiCategoryUid = hpi.HpiCategoryUid;
                visitHpi.HpiCategoryName = hpi.HpiCategoryName;
                visitHpi.HpiUid = hpi.HpiUid;
                visitHpi.HpiName = hpi.HpiName;
                visitHpi.FollowupFlagNull = hpi.FollowUpFlagNull;
                visitHpi.Notes = hpi.Notes;
            }
            // Denies is applied to found and new items alike, so re-adding an existing HPI can
            // flip its denial. A null denies takes the DTO's own value.
            visitHpi.Denies = denies ?? hpi.Denies;
            return Task.FromResult(Told(visitHpi, eventTag));
        }

        public async Task<VisitHpi> AddHpis(IEnumerable<PrmHpi> hpi, bool? denies, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            VisitHpi last = null;
            // Every item gets the same denies value.
            foreach (PrmHpi item in hpi.ToList())
                last = await AddHpi(item, denies, checkExists, visit, eventTag);
            return last;
        }

        public Task<VisitHpi> RemoveHpi(VisitHpi visitHpi, Visit visit = null, string eventTag = null)
        {
            return Task.FromResult(Remove(visit ?? visitNote.Visit, visitHpi, eventTag));
        }

        public async Task<VisitHpi> RemoveHpis(IEnumerable<VisitHpi> visitHpi, Visit visit = null, string eventTag = null)
        {
            VisitHpi last = null;
            foreach (VisitHpi item in visitHpi.ToList())
                last = await RemoveHpi(item, visit, eventTag);
            return last;
        }

        public Task<VisitHpi> RemoveHpis(IEnumerable<PrmHpi> visitHpis, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            return RemoveHpis(visitHpis.Select(h => FindHpi(visit, h)).Where(h => h != null).ToList(), visit, eventTag);
        }

        private static VisitHpi FindHpi(Visit visit, PrmHpi hpi)
        {
            // The key is symptom, category and HPI uid; CCSystemUid is not part of it.
            return visit.VisitHpiVisit.FindFirst("CCSymptomUid = {0} and HpiCategoryUid = {1} and HpiUid = {2} and IsDelete = false", hpi.CCSymptomUid, hpi.HpiCategoryUid, hpi.HpiUid);
        }
        #endregion

        #region ROS
        public Task<VisitRos> AddRos(PrmRos ros, bool? deny, bool defaultFlag, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            VisitRos visitRos = checkExists ? FindRos(visit, ros) : null;
            if (visitRos == null)
            {
                // This is the same max-plus-one rule as NextDisplayOrder, written inline over the
                // ROS items. For example, an empty list gives 1.
                int displayOrder = visit.VisitRosVisit.Cast<VisitRos>().Select(r => r.DisplayOrder).DefaultIfEmpty(0).Max() + 1;
                visitRos = Create<VisitRos>(visit);
                visitRos.RosSystemUid = ros.RosSystemUid;
                visitRos.RosSystemName = ros.RosSystemName;
                visitRos.RosSymptomUid = ros.RosSymptomUid;
                visitRos.RosSymptomName = ros.RosSymptomName;
                visitRos.AllNormalFlag = ros.AllNormalFlag;
                visitRos.FollowupFlagNull = ros.FollowUpFlagNull;
                visitRos.Notes = ros.Notes;
                visitRos.DisplayOrder = displayOrder;
            }
            // The deny flag is set on found and new items alike. With deny null, the DTO's
            // DefaultDeny is used.
            visitRos.DenyFlag = deny ?? ros.DefaultDeny;
            return Task.FromResult(Told(visitRos, eventTag));
        }

        public async Task<VisitRos> AddRoss(IEnumerable<PrmRos> ross, bool? deny, bool defaultFlag, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            VisitRos last = null;
            foreach (PrmRos item in ross.ToList())
                last = await AddRos(item, deny, defaultFlag, checkExists, visit, eventTag);
            return last;
        }

        public Task<VisitRos> RemoveRos(VisitRos visitRos, Visit visit = null, string eventTag = null)
        {
            return Task.FromResult(Remove(visit ?? visitNote.Visit, visitRos, eventTag));
        }

        public async Task<VisitRos> RemoveRoss(IEnumerable<VisitRos> visitRoss, Visit visit = null, string eventTag = null)
        {
            VisitRos last = null;
            foreach (VisitRos item in visitRoss.ToList())
                last = await RemoveRos(item, visit, eventTag);
            return last;
        }

        public Task<VisitRos> RemoveRoss(IEnumerable<PrmRos> rosDtos, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // Matches are found first and unmatched DTOs dropped, as for complaints.
            return RemoveRoss(rosDtos.Select(r => FindRos(visit, r)).Where(r => r != null).ToList(), visit, eventTag);
        }

        private static VisitRos FindRos(Visit visit, PrmRos ros)
        {
            // An ROS item matches on system and symptom uid, ignoring deleted items.
            return visit.VisitRosVisit.FindFirst("RosSystemUid = {0} and RosSymptomUid = {1} and IsDelete = false", ros.RosSystemUid, ros.RosSymptomUid);
        }
        #endregion

        #region Dx
        public async Task<VisitDiagnosis> AddDx(DxDto dx, bool add2Bottom = false, bool checkExists = true, Visit visit = null, string eventTag = null, bool refreshHCC = true)
        {
            // The single diagnosis goes through AddDxs, which yields one result for one input, so
            // First() takes that result.
            IEnumerable<AddDxResultsDto> results = await AddDxs(new[] { dx }, add2Bottom, checkExists, visit, eventTag, refreshHCC);
            return results.First().VisitDx;
        }

        /// <summary>Each diagnosis is added in turn (the later ones below the earlier ones when add2Bottom).</summary>
        public Task<IEnumerable<AddDxResultsDto>> AddDxs(IEnumerable<DxDto> dx, bool add2Bottom = false, bool checkExists = true, Visit visit = null, string eventTag = null, bool refreshHCC = true)
        {
            visit = visit ?? visitNote.Visit;
            // The user is read once and used for every diagnosis in the batch.
            CurrentUserDto user = User;
            List<AddDxResultsDto> results = new List<AddDxResultsDto>();
            foreach (DxDto item in dx.ToList())
            {
                // Visit.AddDiagnosis does the matching, placing and creating; this loop only
                // collects each result and notifies.
                VisitDiagnosis visitDiagnosis = visit.AddDiagnosis(item, add2Bottom, checkExists, user, out bool added);
                // The notification fires whether the diagnosis was found or newly added.
                results.Add(new AddDxResultsDto { VisitDx = Told(visitDiagnosis, eventTag) });
            }
            return Task.FromResult<IEnumerable<AddDxResultsDto>>(results);
        }

        public Task<VisitDiagnosis> RemoveDx(VisitDiagnosis visitDiagnosis, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // This mirrors Remove: a null diagnosis is skipped, and listeners are told here only
            // when RemoveDiagnosis returns false.
            if (visitDiagnosis != null && !visit.RemoveDiagnosis(visitDiagnosis, User))
                Told(visitDiagnosis, eventTag);
            return Task.FromResult(visitDiagnosis);
        }

        public async Task<VisitDiagnosis> RemoveDxs(IEnumerable<VisitDiagnosis> visitDiagnosis, Visit visit = null, string eventTag = null)
        {
            VisitDiagnosis last = null;
            foreach (VisitDiagnosis item in visitDiagnosis.ToList())
                last = await RemoveDx(item, visit, eventTag);
            return last;
        }

        public Task<VisitDiagnosis> RemoveDxs(IEnumerable<DxDto> dxDtos, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            // Each DTO is matched through its Code9 and Code10 codes; unmatched ones are dropped
            // before any removal.
            return RemoveDxs(dxDtos.Select(d => visit.FindVisitDiagnosis(d.Code9, d.Code10)).Where(d => d != null).ToList(), visit, eventTag);
        }
        #endregion

        #region PE
        /// <summary>
        /// Null when the visit already has the template; true when it was set; false when the visit
        /// holds findings of another template and the user keeps them (they are removed otherwise).
        /// </summary>
        public Task<bool?> SetPETemplate(Guid peTemplateUid, Visit visit = null)
        {
            visit = visit ?? visitNote.Visit;
            // Asking for the template the visit already has returns null without a prompt or any
            // change.
            if (visit.PETemplateUid == peTemplateUid)
                return Task.FromResult<bool?>(null);
            // Only live findings from a different template count. ToList fixes the set before any
            // of them is removed.
            List<VisitPE> others = visit.VisitPEVisit.Cast<VisitPE>().Where(p => !p.IsDelete && p.PETemplateUid != peTemplateUid).ToList();
            // The prompt appears only when such findings exist. Any answer but Yes returns false
            // and leaves both the findings and the template as they were.
            if (others.Count > 0 && MessageBox.Show(fncParent, "Changing the physical exam template removes the findings of the current template from the note. Do you want to continue?",
                    "PE Template", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return Task.FromResult<bool?>(false);
            }
            // The old template's findings are removed with a null event tag, and before the new
            // template uid is set.
            foreach (VisitPE pe in others)
                Remove(visit, pe, null);
            visit.PETemplateUid = peTemplateUid;
            return Task.FromResult<bool?>(true);
        }

        /// <summary>
        /// The bilaterality argument wins over the DTO's value. When both are null, the item's
        /// bilaterality is left as it was.
        /// </summary>
        public Task<VisitPE> AddPE(PrmPE pe, int? bilateralityValue, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            VisitPE visitPE = checkExists ? FindPE(visit, pe) : null;
            if (visitPE == null)
            {
                visitPE = Create<VisitPE>(visit);
                visitPE.PETemplateUid = pe.PETemplateUid;
                visitPE.PETemplateName = pe.PETemplateName;
                visitPE.PEParentSystemUid = pe.PEParentSystemUid;
                visitPE.PEParentSystemName = pe.PEParentSystemName;
                visitPE.PESystemUid = pe.PESystemUid;
                visitPE.PESystemName = pe.PESystemName;
                visitPE.PESymptomUid = pe.PESymptomUid;
                visitPE.PESymptomName = pe.PESymptomName;
                visitPE.PEDescriptionUid = pe.PEDescriptionUid;
                visitPE.PEDescriptionName = pe.PEDescriptionName;
                visitPE.IsPEParentSystemBilateral = pe.IsPEParentSystemBilateral;
                visitPE.IsPESystemBilateral = pe.IsPESystemBilateral;
                visitPE.IsPESymptomBilateral = pe.IsPESymptomBilateral;
                visitPE.NormalFlag = pe.NormalFlag;
                visitPE.FollowupFlagNull = pe.FollowUpFlagNull;
                visitPE.Notes = pe.Notes;
            }
            int? bilaterality = bilateralityValue ?? pe.BilateralityValue;
            if (bilaterality.HasValue)
                visitPE.BilateralityValueNull = (VisitPE.BilateralityValues)bilaterality.Value;
            // Found items are notified just like new ones, so the bilaterality update above
            // reaches the listeners.
            return Task.FromResult(Told(visitPE, eventTag));
        }

        public async Task<VisitPE> AddPEs(IEnumerable<PrmPE> pes, int? bilateralityValue, bool checkExists = true, Visit visit = null, string eventTag = null)
        {
            VisitPE last = null;
            foreach (PrmPE item in pes.ToList())
                last = await AddPE(item, bilateralityValue, checkExists, visit, eventTag);
            return last;
        }

        public Task<VisitPE> RemovePE(VisitPE visitPE, Visit visit = null, string eventTag = null)
        {
            return Task.FromResult(Remove(visit ?? visitNote.Visit, visitPE, eventTag));
        }

        public async Task<VisitPE> RemovePEs(IEnumerable<VisitPE> visitPEs, Visit visit = null, string eventTag = null)
        {
            VisitPE last = null;
            foreach (VisitPE item in visitPEs.ToList())
                last = await RemovePE(item, visit, eventTag);
            return last;
        }

        public Task<VisitPE> RemovePEs(IEnumerable<PrmPE> peDtos, Visit visit = null, string eventTag = null)
        {
            visit = visit ?? visitNote.Visit;
            return RemovePEs(peDtos.Select(p => FindPE(visit, p)).Where(p => p != null).ToList(), visit, eventTag);
        }

        private static VisitPE FindPE(Visit visit, PrmPE pe)
        {
            // All five uids must match, and deleted findings are skipped.
            return visit.VisitPEVisit.FindFirst("PETemplateUid = {0} and PEParentSystemUid = {1} and PESystemUid = {2} and PESymptomUid = {3} and PEDescriptionUid = {4} and IsDelete = false",
                pe.PETemplateUid, pe.PEParentSystemUid, pe.PESystemUid, pe.PESymptomUid, pe.PEDescriptionUid);
        }
        #endregion

        /// <summary>
        /// Runs the action on the note's thread (the visit's context belongs to it); the note
        /// counts it among its tasks until it ends, so a save waits for it.
        /// </summary>
        public Task<T> StartUITaskAsync<T>(Func<Task<T>> action)
        {
            // Invoke runs the action synchronously on the parent's thread and returns its Task as
            // object, hence the cast. Without a parent, or when already on that thread, the action
            // runs inline.
            Task<T> task = fncParent != null && fncParent.InvokeRequired ? (Task<T>)fncParent.Invoke(action) : action();
            // Only a task still running is registered. The Add and Remove methods above all return
            // completed tasks, so they never get here.
            if (fncParent != null && !task.IsCompleted)
            {
                fncParent.AddTask(task, "updating the note");
                // The continuation runs on the default scheduler and removes the task from the
                // parent however it ends, whether completed, faulted or cancelled.
                task.ContinueWith(t => fncParent.RemoveTask(t), TaskScheduler.Default);
            }
            return task;
        }

        /// <summary>
        /// Null until Init loads it with loadRos set and a read-only context present.
        /// </summary>
        public Task<IEntityObjectList<ViewFindRosSystemSymptom>> TaskRosSystemSymptom { get; private set; }

        /// <summary>The ROS systems and symptoms of the lists, read on the read-only context.</summary>
        public Task<IEntityObjectList<ViewFindRosSystemSymptom>> LoadRosSystemSymptom(IObjectContextAsync readOnlyContext)
        {
            // The fetch specification names only the type and has no filter, so every row of the
            // view is returned.
            return readOnlyContext.GetObjectsAsync<ViewFindRosSystemSymptom>(new FetchSpecification(typeof(ViewFindRosSystemSymptom)));
        }
    }

    /// <summary>Gives each note its own business object, to be initialised with the note.</summary>
    public class NoteBusinessObjectFactory : INoteBusinessObjectFactory
    {
        /// <summary>
        /// This is the one login service every note business object made here shares.
        /// </summary>
        private readonly ILoggedInUserService loggedInUserService;

        public NoteBusinessObjectFactory(ILoggedInUserService loggedInUserService)
        {
            this.loggedInUserService = loggedInUserService;
        }

        public INoteBusinessObject Create()
        {
            // Each call returns a new, uninitialised instance; the caller must run Init before
            // using it.
            return new NoteBusinessObject(loggedInUserService);
        }
    }
}
