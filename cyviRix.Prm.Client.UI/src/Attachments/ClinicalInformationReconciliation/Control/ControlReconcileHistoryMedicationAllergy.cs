/*
 * Reconciles medication allergies from a received chart document (left list) with the patient's
 * stored drug allergies (right list). OnLoadData must run first, because it sets Context and
 * creates the question tracker and mapped import questions that later calls share. GetLeftListData
 * wraps each chart-document allergy together with the document's information, then maps import
 * questions for the whole list. GetRightListData groups the patient's drug-allergy view rows by
 * PatientHistoryUid and builds one right item per group. CreateNewRightListItem turns a left item
 * into a new stored allergy using those mapped questions, and OnSaveData has the tracker delete
 * any questions left unused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedicationAllergy;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;
using Neo.Core;
using FrameworkBO.Util.ChartDocParsing;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Form;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    internal class ControlReconcileHistoryMedicationAllergy : IPresenter
    {
        /// <summary>
        /// Created in OnLoadData. GetLeftListData clears and rebuilds it on every call, and
        /// CreateNewRightListItem hands it to CreateDrugAllergy.
        /// </summary>
        private MedicationAllergyMappedImportQuestions mappedImportQuestions;
        /// <summary>
        /// Shared with mappedImportQuestions. It stays null until OnLoadData runs, which is why
        /// OnSaveData checks it.
        /// </summary>
        private QuestionTracker questionTracker;

        public ObjectContext Context { get; private set; }

        public IChartDocument ChartDocument { get; set; }

        public PatientVisitIdentifier PatientVisitIdentifier { get; set; }

        public void OnLoadData(ObjectContext context)
        {
            Context = context;
            questionTracker = new QuestionTracker();
            mappedImportQuestions = new MedicationAllergyMappedImportQuestions(context, questionTracker);
        }

        public List<IConnectableListObject> GetLeftListData()
        {
            // Mappings are cleared first so that a reload does not keep mappings from a previous
            // left list.
            mappedImportQuestions.Clear();
            List<IConnectableListObject> ret = new List<IConnectableListObject>();
            // Without a chart document the left list is empty, but MapImportQuestion still runs on
            // that empty list.
            if (ChartDocument != null)
                ret.AddRange(ChartDocument.GetMedicationAllergyList(Context).Select((medicationAllergy) => new CloChartDocumentMedicationAllergy { MyContainedObject = new ChartDocumentHistoryMedicationAllergy(medicationAllergy, ChartDocument.GetDocumentInformation(Context)) }));
            MapImportQuestion(ret);
            return ret;
        }

        public List<IConnectableListObject> GetRightListData()
        {
            var data = new List<IConnectableListObject>();
            var factory = new ViewCDSPatientDrugAllergyFactory(Context);
            // Loads every drug-allergy view row for the patient, so PatientVisitIdentifier must be
            // set before this runs.
            var list = factory.Find("PersonUid = {0}", PatientVisitIdentifier.PatientUid);
            if (list.Count == 0) return data;
            // Rows are grouped by PatientHistoryUid. For example, rows with uids A, B, A give two
            // groups, A with two rows and B with one, and each group becomes one right item in
            // first-seen order.
            var hUids = GetDistinctPatientHistoryUids(list);
            foreach (var hUid in hUids)
            {
                var das = GetViewCDSPatientDrugAllergyForPatientHistoryUid(hUid, list);
                if (das.Any())
                {
                    var allergyData = new AllergyData(das);
                    var hAllergy = new PrmHistoryMedicationAllergy(allergyData);
                    var cloAll = new CloPrmMedicationAllergy(hAllergy);
                    // MyType is set to the runtime type here, the same way CreateNewRightListItem
                    // does it.
                    cloAll.MyType = cloAll.GetType();
                    data.Add(cloAll);
                }
            }
            return data;
        }

        public IEnumerable<Point> GetListToListRelationships(PrmSelectListView leftList, PrmSelectListView rightList)
        {
            // ConnectableListRelationship computes the pairing, given the two item types this
            // presenter uses on each side.
            return ConnectableListRelationship.GetList<CloChartDocumentMedicationAllergy, CloPrmMedicationAllergy>(leftList, rightList);
        }

        public IConnectableListObject UpdateRightListObject(IConnectableListObject leftListObject, ObjectContext context)
        {
            return null;
        }

        public IConnectableListObject CreateNewRightListItem(IConnectableListObject leftListObject, ObjectContext context)
        {
            // Returns null unless the left item is a chart-document allergy holding a
            // ChartDocumentHistoryMedicationAllergy. Otherwise it creates a new stored allergy for
            // the patient in the given context, using the question mappings built by
            // GetLeftListData.
            var leftListObjectDrugAllergy = leftListObject as CloChartDocumentMedicationAllergy;
            if (leftListObjectDrugAllergy == null) return null;
            var chartAllergy = leftListObjectDrugAllergy.MyContainedObject as ChartDocumentHistoryMedicationAllergy;
            if (chartAllergy == null) return null;
            var allergy = new PrmHistoryMedicationAllergy();
            allergy.CreateDrugAllergy(chartAllergy, PatientVisitIdentifier.PatientUid, context, mappedImportQuestions);
            var newAllergy = new CloPrmMedicationAllergy(allergy);
            newAllergy.MyType = newAllergy.GetType();
            return newAllergy;
        }

        public void DeleteRightListObject(IConnectableListObject rightListObject)
        {
            // Items whose contained object is not IDeletable are ignored. Deletion uses the
            // presenter's Context rather than one passed in.
            var deletable = rightListObject.MyContainedObject as IDeletable;
            if (deletable == null) return;
            deletable.DeleteObject(Context);
        }

        public void SortLeftListItems(SortCriteria sortCriteriaLeftList, PrmSelectListView leftList)
        {
            // Translates the UI sort criterion into the comparer's enum: Name maps to Name, and
            // every other value maps to Date.
            var sCriteria = sortCriteriaLeftList == SortCriteria.Name
                ? global::FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare.SortCriteria.Name
                : global::FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare.SortCriteria.Date;
            leftList.Items.Sort(new Compare.ComparerConnectableObject<CloChartDocumentMedicationAllergy>(sCriteria));
        }

        public void SortRightListItems(SortCriteria sortCriteriaRightList, PrmSelectListView rightList)
        {
            var sCriteria = sortCriteriaRightList == SortCriteria.Name
                ? global::FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare.SortCriteria.Name
                : global::FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare.SortCriteria.Date;
            rightList.Items.Sort(new Compare.ComparerConnectableObject<CloPrmMedicationAllergy>(sCriteria));
        }

        public void LoadRightListBrowserUrl(PrmWebBrowser prmWebBrowser, IConnectableListObject rightListObject)
        {
            // If navigation throws, the exception message is shown as HTML in the browser instead.
            try
            {
                prmWebBrowser.NavigateToUrl("http://local/Attachments/PrmHistoryMedicationAllergyViewDetail.htm", null, true);
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }
        }

        public void LoadLeftListBrowserUrl(PrmWebBrowser prmWebBrowser)
        {
            try
            {
                prmWebBrowser.NavigateToUrl("http://local/Attachments/ChartDocumentHistoryMedicationAllergyViewDetail.htm", null, true);
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>", true);
            }
        }

        public void ShowDocumentInformation(PrmForm parent)
        {
            // Uses ChartDocument directly, so it must be set before this is called.
            using (var form = new ReconcileHistoryDocumentInformationView(ChartDocument.GetDocumentInformation(Context)))
                form.ShowDialog(parent);
        }

        public bool IsRightListObjectActive(IConnectableListObject rightListObject, DateTime timeToCheck)
        {
            var drugAllergy = rightListObject as CloPrmMedicationAllergy;
            if (drugAllergy == null) return false;
            var prmD = drugAllergy.MyContainedObject as PrmHistoryMedicationAllergy;
            // Returns false for any item that is not a stored medication allergy. Otherwise the
            // allergy's own IsActive decides for the given time.
            return prmD != null && prmD.IsActive(timeToCheck);
        }

        public bool IsRightListObjectDeleted(IConnectableListObject rightListObject)
        {
            return false;
        }

        public void ReviewSelected(IConnectableListObject leftListObject)
        {
            var cloMedAllergy = leftListObject as CloChartDocumentMedicationAllergy;
            if (cloMedAllergy == null) return;
            // Items that are not chart-document allergies are ignored, and the flag is written
            // only when it actually changes.
            if (cloMedAllergy.IsReviewed) return;
            cloMedAllergy.IsReviewed = true;
        }

        public void UnreviewedSelected(IConnectableListObject leftListObject)
        {
            var cloMedAllergy = leftListObject as CloChartDocumentMedicationAllergy;
            if (cloMedAllergy == null) return;
            // Mirrors ReviewSelected, clearing the flag only on chart-document allergies that are
            // currently reviewed.
            if (!cloMedAllergy.IsReviewed) return;
            cloMedAllergy.IsReviewed = false;
        }

        public bool OnSaveData()
        {
            // Before OnLoadData there is no tracker, so saving does nothing. This method returns
            // true on every path.
            if (questionTracker == null) return true;
            questionTracker.DeleteUnusedQuestions(Context);
            return true;
        }

        private List<Guid> GetDistinctPatientHistoryUids(IEntityObjectList<ViewCDSPatientDrugAllergy> dal)
        {
            List<Guid> patientHistoryUids = new List<Guid>();
            // The Contains check against the list being built skips repeated uids and keeps
            // first-seen order.
            foreach (ViewCDSPatientDrugAllergy da in dal.Cast<ViewCDSPatientDrugAllergy>().Where(da => !patientHistoryUids.Contains(da.PatientHistoryUid)))
            {
                patientHistoryUids.Add(da.PatientHistoryUid);
            }
            return patientHistoryUids;
        }

        private List<ViewCDSPatientDrugAllergy> GetViewCDSPatientDrugAllergyForPatientHistoryUid(Guid patientHistoryUid, IEntityObjectList<ViewCDSPatientDrugAllergy> dal)
        {
            // Scans the full list on each call, so GetRightListData makes one pass over all rows
            // per distinct uid.
            return dal.Cast<ViewCDSPatientDrugAllergy>().Where(da => da.PatientHistoryUid == patientHistoryUid).ToList();
        }

        private void MapImportQuestion(List<IConnectableListObject> leftListObjects)
        {
            mappedImportQuestions.MapImportQuestion(leftListObjects);
        }
    }
}
