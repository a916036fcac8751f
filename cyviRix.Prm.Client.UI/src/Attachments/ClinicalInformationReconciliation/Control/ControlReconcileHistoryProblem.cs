/*
 * Acts as the presenter for reconciling problem history: the left list holds problems parsed from
 * a received chart document, and the right list holds the patient's current problem history
 * entries. OnLoadData must run first, because it stores the ObjectContext and creates the
 * DiseaseTracker that the list loads, item creation and saving all use. Loading the left list also
 * makes sure a ListDisease exists for every distinct problem description not coded in ICD-9 or
 * ICD-10, and it creates any missing ones through the tracker. Loading the right list creates the
 * shared PatientProblemDiagnosisUtility, and OnSaveData asks the tracker to delete unused
 * diseases.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.ProblemDiagnosis;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Form;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.WebBrowser;

using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmProblem;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    /// <summary>
    /// Members that cast list items do nothing, or return null or false, when an item is not of the
    /// expected CloChartDocumentProblem or CloPrmProblem type.
    /// </summary>
    class ControlReconcileHistoryProblem : IPresenter
    {
        /// <summary>
        /// Assigned only in GetMostRecentProblems, so it is null until GetRightListData has run;
        /// every PrmHistoryProblem built here receives this instance.
        /// </summary>
        private PatientProblemDiagnosisUtility ppdu;
        /// <summary>
        /// Created in OnLoadData for the current patient and shared by disease preloading, new
        /// right items and the cleanup in OnSaveData.
        /// </summary>
        private DiseaseTracker diseaseTracker;
        #region IPresenter Members

        public global::FrameworkBO.Util.ChartDocParsing.IChartDocument ChartDocument { get; set; }

        public Neo.Core.ObjectContext Context { get; private set; }


        #endregion




        public PatientVisitIdentifier PatientVisitIdentifier { get; set; }

        #region IPresenter Members


        /// <summary>
        /// Turns a chart document problem into a new PrmHistoryProblem that is created in the
        /// supplied context for the patient and then wrapped as a CloPrmProblem.
        /// </summary>
        public IConnectableListObject CreateNewRightListItem(IConnectableListObject leftListObject, ObjectContext context)
        {

            var cloLeft = leftListObject as CloChartDocumentProblem;
            if (cloLeft == null)
            {
                return null;
            }

            var chartDocProblem = cloLeft.MyContainedObject as ChartDocumentHistoryProblem;

            if (chartDocProblem == null)
            {
                return null;
            }
            // Null and empty descriptions both throw with the item's uid; a description made only
            // of spaces passes this check.
            if (String.IsNullOrEmpty(chartDocProblem.Problem.Description))
            {
                throw new ReconcileException(chartDocProblem.MyUid, "Unable to import - description required.");
            }

            var pHx = new PrmHistoryProblem(diseaseTracker, ppdu);
            pHx.CreateProblem(chartDocProblem, this.PatientVisitIdentifier.PatientUid, context);
            var clo = new CloPrmProblem(pHx);
            // MyType records the runtime wrapper type, just as GetRightListData does for existing
            // entries.
            clo.MyType = clo.GetType();
            return clo;
        }

        public void DeleteRightListObject(IConnectableListObject rightListObject)
        {
            // Only contained objects that implement IDeletable are removed, and deletion goes
            // through the presenter's stored Context rather than a passed one.
            var deletable = rightListObject.MyContainedObject as IDeletable;
            if (deletable == null)
            {
                return;
            }
            deletable.DeleteObject(Context);
        }

        public List<IConnectableListObject> GetLeftListData()
        {
            var retVal = new List<IConnectableListObject>();
            if (this.ChartDocument != null)
            {
                // Each parsed problem is wrapped together with the document information, which is
                // fetched again for every problem.
                retVal.AddRange(this.ChartDocument.GetProblemList(Context).Select(problem => new CloChartDocumentProblem
                                                                                                 {
                                                                                                     MyContainedObject = new ChartDocumentHistoryProblem(problem, ChartDocument.GetDocumentInformation(Context))
                                                                                                 }));
            }
            // Runs even when there is no chart document; with an empty list, PreLoadDiseases
            // returns before any query.
            PreLoadDiseases(retVal);
            return retVal;
        }

        public IEnumerable<Point> GetListToListRelationships(PrmSelectListView leftList, PrmSelectListView rightList)
        {
            return ConnectableListRelationship.GetList<CloChartDocumentProblem, CloPrmProblem>(leftList, rightList);
        }

        public List<IConnectableListObject> GetRightListData()
        {
            var retVal = new List<IConnectableListObject>();
            // This call also creates ppdu, which CreateNewRightListItem needs afterwards.
            var problems = GetMostRecentProblems();
            foreach (PatientProblemDiagnosisHistory prior in problems)
            {
                // Existing entries use the constructor overload that takes the stored history
                // record.
                var pHx = new PrmHistoryProblem(diseaseTracker, ppdu, prior);
                var clo = new CloPrmProblem(pHx);
                clo.MyType = clo.GetType();
                retVal.Add(clo);
            }
            return retVal;
        }

        /// <summary>
        /// Active means the wrapped problem has no InactiveDate; a wrong item type or a missing
        /// problem counts as inactive.
        /// </summary>
        public bool IsRightListObjectActive(IConnectableListObject rightListObject, DateTime timeToCheck)
        {
            var clo = rightListObject as CloPrmProblem;

            if (clo == null)
            {
                return false;
            }

            var pdiHistory = clo.MyContainedObject as PrmHistoryProblem;



            if (pdiHistory != null && pdiHistory.Problem != null)
            {
                return (pdiHistory.Problem.InactiveDate == null);
            }

            return false;

        }


        public bool IsRightListObjectDeleted(IConnectableListObject rightListObject)
        {
            var clo = rightListObject as CloPrmProblem;

            if (clo == null)
            {
                return false;
            }

            var pdiHistory = clo.MyContainedObject as PrmHistoryProblem;

            // Deleted only when the wrapped problem exists and reports IsDeleted; anything else
            // reads as not deleted.
            return pdiHistory != null && pdiHistory.Problem != null && pdiHistory.Problem.IsDeleted;

        }

        public void LoadLeftListBrowserUrl(PrmWebBrowser prmWebBrowser)
        {
            try
            {
                // If navigation throws, the exception message is shown inside a minimal HTML page
                // instead.
                prmWebBrowser.NavigateToUrl("http://local/Attachments/ChartDocumentHistoryProblemViewDetail.htm", null, true, null);
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }
        }

        public void LoadRightListBrowserUrl(PrmWebBrowser prmWebBrowser, IConnectableListObject rightListObject)
        {
            try
            {
                // Uses the same fixed page and error fallback as the left list, but with the
                // history problem detail page.
                prmWebBrowser.NavigateToUrl("http://local/Attachments/PrmHistoryProblemViewDetail.htm", null, true, null);
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }
        }

        public void OnLoadData(ObjectContext context)
        {
            // Context and the tracker are set here, and the list loads, item creation and saving
            // all depend on them, so this must run before any of those.
            Context = context;
            diseaseTracker = new DiseaseTracker(this.PatientVisitIdentifier.PatientUid);
        }

        public bool OnSaveData()
        {
            // Without OnLoadData there is no tracker, so there is nothing to clean up.
            if (diseaseTracker == null)
            {
                return true;
            }
            // Success is reported whether or not cleanup ran.
            diseaseTracker.DeleteUnusedDiseases(Context);

            return true;
        }

        public void ReviewSelected(IConnectableListObject leftListObject)
        {
            var cloChartDoc = leftListObject as CloChartDocumentProblem;
            // Only chart document items carry a review flag, and the flag is set only when it is
            // not already in the target state.
            if (cloChartDoc != null && !cloChartDoc.IsReviewed)
            {
                cloChartDoc.IsReviewed = true;
            }
        }

        public void ShowDocumentInformation(PrmForm parent)
        {
            // The dialog is modal over parent and is disposed once it closes.
            using (var frm = new ReconcileHistoryDocumentInformationView(ChartDocument.GetDocumentInformation(Context)))
            {
                frm.ShowDialog(parent);
            }
        }

        public void SortLeftListItems(SortCriteria sortCriteriaLeftList, PrmSelectListView leftList)
        {
            // Anything other than Name sorts descending, including unrelated criteria.
            var sortCriteriaIsDescending = sortCriteriaLeftList == SortCriteria.Name ? SortCriteria.Name : SortCriteria.Descending;
            leftList.Items.Sort(new ComparerConnectableObject<CloChartDocumentProblem>(sortCriteriaIsDescending), false);
        }

        public void SortRightListItems(SortCriteria sortCriteriaRightList, PrmSelectListView rightList)
        {
            // The right list uses the same Name-or-Descending mapping as the left list, with a
            // comparer for CloPrmProblem.
            var sortCriteriaIsDescending = sortCriteriaRightList == SortCriteria.Name ? SortCriteria.Name : SortCriteria.Descending;
            rightList.Items.Sort(new ComparerConnectableObject<CloPrmProblem>(sortCriteriaIsDescending), false);
        }

        public void UnreviewedSelected(IConnectableListObject leftListObject)
        {
            var cloChartDoc = leftListObject as CloChartDocumentProblem;
            if (cloChartDoc != null && cloChartDoc.IsReviewed)
            {
                cloChartDoc.IsReviewed = false;
            }
        }

        public IConnectableListObject UpdateRightListObject(IConnectableListObject leftListObject, ObjectContext context)
        {
            return null;
        }
        #endregion

        private IEntityObjectList GetMostRecentProblems()
        {
            // Guid.Empty and null are passed as given, and the utility is kept in ppdu for later
            // PrmHistoryProblem instances.
            ppdu = new PatientProblemDiagnosisUtility(this.PatientVisitIdentifier.PatientUid, Guid.Empty, null, Context);
            // An unmodified filter object is passed, so the utility's default filter settings
            // decide which entries are returned.
            var filter = new PatientMedicalHxFilterCriteria();
            return ppdu.GetCurrentListWithFilter(filter, null);
        }

        /// <summary>
        /// Collects distinct descriptions of left problems not coded in ICD-9 or ICD-10, then makes
        /// sure a ListDisease exists for each. For example, descriptions Asthma with no code
        /// system, Asthma again, and Gout coded in ICD-10 yield just [Asthma].
        /// </summary>
        private void PreLoadDiseases(List<IConnectableListObject> leftListObjects)
        {
            var diseaseList = new List<string>();
            foreach (var listObject in leftListObjects)
            {
                var ccdHx = listObject.MyContainedObject as ChartDocumentHistoryProblem;
                // List.Contains is an exact, case-sensitive check, so 'Asthma' and 'asthma' are
                // both kept.
                if (ccdHx != null && ccdHx.Problem != null && !IsImportableCodingSystem(ccdHx.Problem.Problem) && !diseaseList.Contains(ccdHx.Problem.Description))
                {
                    diseaseList.Add(ccdHx.Problem.Description);
                }
            }

            // Skips the database query when no description qualifies.
            if (!diseaseList.Any())
            {
                return;
            }

            LoadDiseasesIntoContext(diseaseList);
        }

        private void LoadDiseasesIntoContext(List<string> diseases)
        {
            // The Attachment unload scope covers the whole fetch and create sequence and ends when
            // the using block exits.
            using (new ObjectContextUnloadType(this.Context, typeof(Attachment)))
            {
                var factoryDisease = new ListDiseaseFactory(this.Context);
                var qual = new DynamicQualifier();
                // A single IN condition on Name fetches, in one query, every existing disease that
                // matches a collected description.
                qual.AppendInCondition("Name", diseases.ToArray());

                var fs = new FetchSpecification(factoryDisease.EntityMap, qual.Qualifer);
                IEntityObjectList<ListDisease> ilstListDisease = factoryDisease.Find(fs);
                CreateDiseasesIfTheyDoNotExist(diseases, ilstListDisease);
            }
        }
        ///<summary>
        ///Do not import if it is from a structured list (a system that imports into the list), these should be owned by the software provider, not the ccd provider
        ///</summary>
        private static bool IsImportableCodingSystem(CodedValue cv)
        {
            // A missing code or code system counts as not importable, so such descriptions are
            // preloaded as diseases.
            if (cv == null || string.IsNullOrEmpty(cv.CodeSystemIdentifier))
            {
                return false;
            }

            return CcdCodes.Icd9CodeSystem.Contains(cv.CodeSystemIdentifier) ||
                    CcdCodes.Icd10CodeSystem.Contains(cv.CodeSystemIdentifier);

        }

        /// <summary>
        /// Skips empty names and queues every remaining name that is not found among the fetched
        /// diseases.
        /// </summary>
        private void CreateDiseasesIfTheyDoNotExist(List<string> diseases, IEntityObjectList<ListDisease> listDiseases)
        {
            var diseasesToCreate = new List<string>();
            foreach (var disease in diseases)
            {
                if (String.IsNullOrEmpty(disease))
                {
                    continue;
                }
                // string.Equals here is ordinal and case-sensitive, so a fetched name that differs
                // only in case does not count as a match.
                var retVal = listDiseases.Cast<ListDisease>().Any(ld => ld.Name.Equals(disease));
                if (!retVal)
                {
                    diseasesToCreate.Add(disease);
                }
            }
            CreateDieases(diseasesToCreate);
        }


        /// <summary>
        /// Each name becomes a new disease created through the tracker and noted as imported;
        /// OnSaveData later asks the same tracker to delete unused diseases.
        /// </summary>
        private void CreateDieases(List<string> diseasesToCreate)
        {
            if (!diseasesToCreate.Any())
            {
                return;
            }

            foreach (var diseaseToCreate in diseasesToCreate)
            {

                var dcp = new DiseaseTracker.DiseaseCreationParameters();
                dcp.CreateName(diseaseToCreate);
                dcp.CreateNote("(Imported Disease)");
                this.diseaseTracker.Create(Context, dcp);
            }
        }
    }
}
