/*
 * Builds the two lists for reconciling medications received in a chart document against the
 * patient's stored medication records. The left list wraps each chart document medication, and the
 * right list wraps each RelPatientMedication for the patient. OnLoadData must run first, since it
 * sets Context and creates mappedImportMedications. GetLeftListData clears and refills that
 * mapping, and CreateNewRightListItem later reads it to choose the drug id for an import.
 * Importing a left item builds a new RelPatientMedication and wraps it for the right list, while
 * the other methods sort, check, flag or display the wrapper objects.
 */
using System;
using System.Linq;
using FrameworkBO.Util.ChartDocParsing;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocument;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ChartDocumentHistory;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Form;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.PrmMedication;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.WebBrowser;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control
{
    public class ControlReconcileHistoryMedication : IPresenter
    {
        public ObjectContext Context { get; private set; }
        public IChartDocument ChartDocument { get; set; }
        public PatientVisitIdentifier PatientVisitIdentifier { get; set; }
        /// <summary>
        /// Shared between the left list and imports: refilled from the left items on each
        /// GetLeftListData call and read when a left item is imported.
        /// </summary>
        private MedicationMappedImportMedications mappedImportMedications;

        public void OnLoadData(ObjectContext context)
        {
            Context = context;
            // Created only here, so GetLeftListData and imports hit a null reference if OnLoadData
            // has not run.
            mappedImportMedications = new MedicationMappedImportMedications(context);
        }

        public System.Collections.Generic.List<IConnectableListObject> GetLeftListData()
        {
            // Cleared first so mappings from an earlier load do not carry over into the new list.
            mappedImportMedications.Clear();
            var leftListData = new System.Collections.Generic.List<IConnectableListObject>();
            // With no chart document the left list stays empty, but MapImportQuestion still runs
            // on it.
            if (ChartDocument != null)
            {
                // Each document medication becomes a CloChartDocumentMedication holding a
                // ChartDocumentHistoryMedication, which pairs the medication with the document
                // information, fetched once per medication.
                leftListData.AddRange(
                    (System.Collections.Generic.IEnumerable<IConnectableListObject>)
                    ChartDocument.GetMedicationList(Context)
                        .Select(medication => new CloChartDocumentMedication
                        {
                            MyContainedObject =
                                new ChartDocumentHistoryMedication(
                                medication, ChartDocument.GetDocumentInformation(Context))
                        }));
            }

            // Mapping runs only after the whole list is built, so it sees every left item.
            MapImportQuestion(leftListData);
            return leftListData;
        }

        public System.Collections.Generic.List<IConnectableListObject> GetRightListData()
        {
            // Loads the patient's records with their visit and SIG relations into the context
            // before the Find below.
            PreloadPatientMedicationHistory();
            var relPatientMedicationFactory = new RelPatientMedicationFactory(Context);
            // Each matching record is wrapped the same way as a newly imported one, through
            // CreateCloPrmMedication.
            IEntityObjectList<RelPatientMedication> rpmList =
                relPatientMedicationFactory.Find("PatientUid = {0}", PatientVisitIdentifier.PatientUid);
            return (from RelPatientMedication rpm in rpmList
                    select CreateCloPrmMedication(rpm)).Cast<IConnectableListObject>().ToList();
        }

        public System.Collections.Generic.IEnumerable<System.Drawing.Point> GetListToListRelationships(PrmSelectListView leftList,
                                                                                      PrmSelectListView rightList)
        {
            return ConnectableListRelationship.GetList<CloChartDocumentMedication, CloPrmMedication>(leftList, rightList);
        }

        public IConnectableListObject UpdateRightListObject(
            IConnectableListObject leftListObject, ObjectContext context)
        {
            // Always returns null, so existing right items are never updated from a left item.
            return null;
        }

        public IConnectableListObject
          CreateNewRightListItem(IConnectableListObject leftListObject, ObjectContext context)
        {
            // Returns null when the item is not a chart document medication wrapper, when it holds
            // no ChartDocumentHistoryMedication, or when the builder yields no record.
            var mappedChartDocument = leftListObject as CloChartDocumentMedication;
            if (mappedChartDocument == null)
            {
                return null;
            }
            var chartDoc = mappedChartDocument.MyContainedObject as ChartDocumentHistoryMedication;
            if (chartDoc == null)
            {
                return null;
            }
            // Throws instead of returning null when no drug id can be found, so nothing is built
            // for that item.
            string drugIdToUse = DetemineIdToUseWhenImporting(chartDoc, mappedImportMedications);
            var builder = new RelPatientMedicationFromChartDocumentBuilder(PatientVisitIdentifier, context);
            var rpm = builder.Build(chartDoc, drugIdToUse, mappedImportMedications);
            if (rpm == null)
            {
                return null;
            }
            CloPrmMedication result = CreateCloPrmMedication(rpm);
            return result;
        }

        /// <summary>
        /// Asks the mapping for an id among the medication's ids. A non-empty id is returned;
        /// otherwise a ReconcileException carries the item's uid, its text and the reason the
        /// mapping gave.
        /// </summary>
        public string DetemineIdToUseWhenImporting(
            ChartDocumentHistoryMedication chartDoc, MedicationMappedImportMedications mappedImportQuestions)
        {
            string reason;
            string drugIdToUse = mappedImportQuestions.DeterminlanleRiationIdForImport(chartDoc.GetMedicationIds(), out reason);
            if (!String.IsNullOrEmpty(drugIdToUse))
            {
                return drugIdToUse;
            }
            throw new ReconcileException(chartDoc.MyUid, chartDoc.GetAsTextString() + " " + reason);
        }

        public void DeleteRightListObject(IConnectableListObject rightListObject)
        {
            // Only contained objects that implement IDeletable are deleted, in the presenter's
            // Context; anything else is ignored.
            var deleteObject = rightListObject.MyContainedObject as IDeletable;
            if (deleteObject == null)
            {
                return;
            }
            deleteObject.DeleteObject(Context);
        }

        public void SortLeftListItems(SortCriteria sortCriteriaLeftList, PrmSelectListView leftList)
        {
            // Any value other than Ascending sorts descending.
            SortCriteria androidSortCriteria = sortCriteriaLeftList == SortCriteria.Ascending ? SortCriteria.Ascending : SortCriteria.Descending;
            leftList.Items.Sort(new ComparerConnectableObject<CloChartDocumentMedication>(androidSortCriteria), false);
        }

        public void SortRightListItems(SortCriteria sortCriteriaRightList, PrmSelectListView rightList)
        {
            // Same mapping as the left list: anything but Ascending becomes Descending.
            SortCriteria androidSortCriteria = sortCriteriaRightList == SortCriteria.Ascending ? SortCriteria.Ascending : SortCriteria.Descending;
            rightList.Items.Sort(new ComparerConnectableObject<CloPrmMedication>(androidSortCriteria), false);
        }

        public void LoadRightListBrowserUrl(PrmWebBrowser prmWebBrowser, IConnectableListObject rightListObject)
        {
            try
            {
                // DateTime.MinValue marks an unset visit date, in which case the current time is
                // used.
                DateTime checkDate = PatientVisitIdentifier.VisitDate != DateTime.MinValue
                                         ? PatientVisitIdentifier.VisitDate
                                         : DateTime.Now;
                // The date goes into the query string in DateTime's default string form, which
                // follows the current culture.
                prmWebBrowser.NavigateToUrl(
                    @"http://local/FNC/MedicationViewDetail.htm?RelPatientMedicationUid=" +
                    rightListObject.MyUid + "&visitDate=" + checkDate + "&ShowCaption=False");
            }
            catch (Exception ex)
            {
                // Any navigation failure shows the exception message as the page instead.
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>");
            }
        }

        public void LoadLeftListBrowserUrl(PrmWebBrowser prmWebBrowser)
        {
            try
            {
                // The left detail page uses a fixed address with no per-item parameter.
                prmWebBrowser.NavigateToUrl(
                @"http://local/Attachments/ChartDocumentHistoryMedicationViewDetail.htm");
            }
            catch (Exception ex)
            {
                prmWebBrowser.LoadHtml("<html><body>" + ex.Message + "</body></head>");
            }
        }

        public void ShowDocumentInformation(PrmForm parent)
        {
            // ChartDocument is used here without a null check, so it must be set. The dialog is
            // modal, owned by parent, and disposed when it closes.
            using (var form = new ReconcileHistoryDocumentInformationView(ChartDocument.GetDocumentInformation(Context)))
            {
                form.ShowDialog(parent);
            }
        }

        public bool IsRightListObjectActive(
            IConnectableListObject rightListObject,
            DateTime timeToCheck)
        {
            // Only a CloPrmMedication holding a PrmHistoryMedication can be active, and its
            // IsActiveDrug decides for the given time; everything else counts as inactive.
            var castedRightListObj = rightListObject as CloPrmMedication;
            if (castedRightListObj != null)
            {
                var prmMedication = castedRightListObj.MyContainedObject as PrmHistoryMedication;
                if (prmMedication != null)
                {
                    return prmMedication.IsActiveDrug(timeToCheck);
                }
            }
            return false;
        }

        public bool IsRightListObjectDeleted(IConnectableListObject rightListObject)
        {
            // Right items are never reported as deleted.
            return false;
        }

        public void ReviewSelected(IConnectableListObject leftListObject)
        {
            var cloChartDocMed = leftListObject as CloChartDocumentMedication;
            // Only chart document wrappers that are not yet reviewed are flagged; other items are
            // left unchanged.
            if (cloChartDocMed != null && cloChartDocMed.IsReviewed == false)
            {
                cloChartDocMed.IsReviewed = true;
            }
        }

        public void UnreviewedSelected(IConnectableListObject leftListObject)
        {
            var cloChartDocMed = leftListObject as CloChartDocumentMedication;
            // Clears the flag only on reviewed chart document wrappers.
            if (cloChartDocMed != null && cloChartDocMed.IsReviewed)
            {
                cloChartDocMed.IsReviewed = false;
            }
        }

        public bool OnSaveData()
        {
            // Always reports success.
            return true;
        }

        private void PreloadPatientMedicationHistory()
        {
            var relPatientMedicationQualifier = new DynamicQualifier();
            // Limits the fetch to the current patient, matching the Find in GetRightListData.
            relPatientMedicationQualifier.AppendCondition("PatientUid", PatientVisitIdentifier.PatientUid);
            var relPatientMedicationFetchSpecification = new FetchSpecification<RelPatientMedication>(Context);
            relPatientMedicationFetchSpecification.Qualifier = relPatientMedicationQualifier.Qualifer;
            // Spans bring in SIGs and their details both directly and through RelVisitMedication.
            relPatientMedicationFetchSpecification.Spans = new[]
                {
                    "RelVisitMedication",
                    "MedicationSIG",
                    "RelVisitMedication.MedicationSIG",
                    "MedicationSIG.SIGDetailMedicationSIG",
                    "RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG"
                };
            relPatientMedicationFetchSpecification.GetObjects(false);
            // Marks RelPatientMedication as loaded in the context once the fetch has run.
            Context.MarkAsLoaded(typeof(RelPatientMedication));
        }

        private static CloPrmMedication CreateCloPrmMedication(RelPatientMedication rpm)
        {
            // Left and right list items share this wrapping: a PrmHistoryMedication inside a
            // CloPrmMedication, with MyType set to the wrapper type.
            var prmMedication = new PrmHistoryMedication(rpm);
            var cloPrmMedication = new CloPrmMedication(prmMedication)
            {
                MyType = typeof(CloPrmMedication)
            };
            return cloPrmMedication;
        }

        private void MapImportQuestion(System.Collections.Generic.List<IConnectableListObject> leftListObjects)
        {
            // The mapping built here is what DetemineIdToUseWhenImporting reads during an import.
            mappedImportMedications.MapImportMedication(leftListObjects);
        }
    }
}
