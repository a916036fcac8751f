/*
 * Feeds a two-list reconciliation control: the left list holds received registry vaccinations and
 * the right list holds the patient's stored immunization history. Each vaccination and each
 * history row is wrapped in a new connectable-list object whose MyType is set to its own runtime
 * type. OnLoadData must supply the shared ObjectContext, and PatientVisitIdentifier must be set,
 * before the right list is loaded or anything is deleted. VaccinationList must be set before the
 * left list is loaded. Deletions and imported records go into a context that the caller saves or
 * rolls back, since OnSaveData persists nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Compare;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.ConnectableList;
using cyviRix.Prm.Client.UI.Attachments.ClinicalInformationReconciliation.Control;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.WebServices.RestClients.RALMEFENImmsLink.DTO;
using cyviRix.Prm.WebBrowser;
using FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare;
using FrameworkBO.Util.ChartDocParsing;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration.ImmunizationReconciliation
{
    /// <summary>
    /// Presenter for the reconciliation dialog: received registry vaccinations on the left, the
    /// patient's stored immunization history on the right.
    /// </summary>
    internal class ControlReconcileHistoryImmunization : IPresenter
    {
        /// <summary>
        /// OnLoadData is the only place that sets this. Right-list loading, preloading and deletion
        /// all read it, so each of them fails while it is still null.
        /// </summary>
        public ObjectContext Context { get; private set; }
        public PatientVisitIdentifier PatientVisitIdentifier { get; set; }
        public List<Vaccination> VaccinationList { get; set; }

        /// <summary>
        /// Deletion is applied to the shared Context, so it is kept or dropped together with
        /// everything else when the dialog closes.
        /// </summary>
        public void DeleteRightListObject(IConnectableListObject rightListObject)
        {
            // A contained object that does not implement IDeletable is ignored without any error.
            var deleteAbleObject = rightListObject.MyContainedObject as IDeletable;
            if (deleteAbleObject == null)
            {
                return;
            }

            deleteAbleObject.DeleteObject(Context);
        }

        public List<IConnectableListObject> GetLeftListData()
        {
            // This list is returned only when VaccinationList is empty, so callers get an empty
            // list rather than null.
            var loList = new List<IConnectableListObject>();

            // VaccinationList must be assigned before the list is loaded, or this throws.
            var count = VaccinationList.Count;
            if (count > 0)
            {
                // Each vaccination gets a fresh wrapper, so review flags do not survive a reload
                // of the list.
                return VaccinationList.Cast<Vaccination>().Select(v => (CreateCloReceivedImmunization(v))).Cast<IConnectableListObject>().ToList();
            }
            return loList;
        }

        public IEnumerable<Point> GetListToListRelationships(PrmSelectListView leftList, PrmSelectListView rightList)
        {
            // Relationships are looked up only between the received and chart wrapper types, which
            // are the same types the factory assigns as LeftListType and RightListType.
            return ConnectableListRelationship.GetList<CloReceivedImmunization, CloPrmImmunization>(leftList, rightList);
        }

        public List<IConnectableListObject> GetRightListData()
        {
            // Bulk-loads all history rows for the patient and marks the type loaded before the
            // factory query reads them.
            PreloadPatientImmunizationHistory();

            var immunizationHistoryList = new List<IConnectableListObject>();

            var factory = new ImmunizationHistoryFactory(Context);
            // Requires OnLoadData to have set Context and PatientVisitIdentifier to be assigned.
            var records = factory.Find("PatientUid = {0}", PatientVisitIdentifier.PatientUid);
            // Each history row is wrapped twice: first as a PrmHistoryImmunization, then in a
            // CloPrmImmunization for the list.
            return records.Cast<ImmunizationHistory>().Select(ih => CreateCloPrmImmunization(ih)).Cast<IConnectableListObject>().ToList();
        }

        /// <summary>
        /// timeToCheck is not used; any chart immunization not flagged deleted counts as active.
        /// </summary>
        public bool IsRightListObjectActive(IConnectableListObject rightListObject, DateTime timeToCheck)
        {
            // A different wrapper type, or a wrapper that does not hold a PrmHistoryImmunization,
            // falls through to false, the inactive result.
            var cloPrmHistoryImmunization = rightListObject as CloPrmImmunization;
            if (cloPrmHistoryImmunization != null)
            {
                var immunization = cloPrmHistoryImmunization.MyContainedObject as PrmHistoryImmunization;

                if (immunization != null)
                {
                    if (!immunization.IsDeletedImmunization())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool IsRightListObjectDeleted(IConnectableListObject rightListObject)
        {
            // This is always false, so no right-list item is ever reported as deleted by this
            // check.
            return false;
        }

        public void LoadLeftListBrowserUrl(PrmWebBrowser prmWebBrowser)
        {
            try
            {
                // The detail page address is fixed, and no item identity is passed in the URL.
                prmWebBrowser.NavigateToUrl("http://local/Attachments/ReceivedHistoryImmunizationViewDetail.htm", null, true, null);
            }
            catch (Exception exception)
            {
                // If navigation throws, the exception message is shown in the browser as a small
                // HTML page instead of being rethrown.
                prmWebBrowser.LoadHtml("<html><body>" + exception.Message + "</body></head>", true);
            }
        }

        public void LoadRightListBrowserUrl(PrmWebBrowser prmWebBrowser, IConnectableListObject rightListObject)
        {
            try
            {
                // rightListObject is not used, so every chart item opens the same page.
                prmWebBrowser.NavigateToUrl("http://local/Attachments/PrmHistoryImmunizationViewDetail.htm", null, true, null);
            }
            catch (Exception exception)
            {
                prmWebBrowser.LoadHtml("<html><body>" + exception.Message + "</body></head>", true);
            }
        }

        public void OnLoadData(ObjectContext context)
        {
            // This must run before GetRightListData, because the preload and the factory query
            // both use this context.
            Context = context;
        }

        public bool OnSaveData()
        {
            // Nothing is persisted here. The factory saves or rejects the whole context after the
            // dialog returns.
            return true;
        }

        public void ReviewSelected(IConnectableListObject leftListObject)
        {
            // Objects that are not received wrappers are ignored. The flag changes only on the
            // wrapper, not on the underlying vaccination.
            var cloLh = leftListObject as CloReceivedImmunization;

            if (cloLh != null)
            {
                if (!cloLh.IsReviewed)
                {
                    cloLh.IsReviewed = true;
                }
            }
        }

        public void ShowDocumentInformation(PrmForm parent)
        {
        }

        public void SortLeftListItems(SortCriteria sortCriteriaLeftList, PrmSelectListView leftList)
        {
            // Anything other than Ascending sorts descending.
            var fromDate = sortCriteriaLeftList == SortCriteria.Ascending ? SortCriteria.Ascending : SortCriteria.Descending;

            leftList.Items.Sort(new ComparerConnectableObject<CloReceivedImmunization>(fromDate), false);
        }

        public void SortRightListItems(SortCriteria sortCriteriaRightList, PrmSelectListView rightList)
        {
            // The mapping matches the left list: Ascending stays ascending and every other value
            // sorts descending.
            var fromDate = sortCriteriaRightList == SortCriteria.Ascending ? SortCriteria.Ascending : SortCriteria.Descending;

            rightList.Items.Sort(new ComparerConnectableObject<CloPrmImmunization>(fromDate), false);
        }

        public void UnreviewedSelected(IConnectableListObject leftListObject)
        {
            var cloLh = leftListObject as CloReceivedImmunization;

            if (cloLh != null)
            {
                if (cloLh.IsReviewed)
                {
                    cloLh.IsReviewed = false;
                }

            }
        }

        public IConnectableListObject UpdateRightListObject(IConnectableListObject leftListObject, ObjectContext context)
        {
            // This always returns null, so a received item never updates an existing chart item.
            return null;
        }

        private void PreloadPatientImmunizationHistory()
        {
            // The condition limits the bulk fetch to rows whose PatientUid matches the current
            // patient.
            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", PatientVisitIdentifier.PatientUid);
            var fetchSpec = new FetchSpecification<ImmunizationHistory>(Context) { Qualifier = qualifier.Qualifer };

            fetchSpec.GetObjects(false);
            // This runs on every right-list load, so each reload repeats the bulk fetch before
            // marking the type loaded again.
            Context.MarkAsLoaded(typeof(ImmunizationHistory));
        }

        private static CloPrmImmunization CreateCloPrmImmunization(ImmunizationHistory ih)
        {
            var prmImmunization = new PrmHistoryImmunization(ih);
            var cloPrmImmunization = new CloPrmImmunization(prmImmunization);
            // MyType is the runtime type of the wrapper, which matches the RightListType the
            // factory sets on the control.
            cloPrmImmunization.MyType = cloPrmImmunization.GetType();
            return cloPrmImmunization;
        }

        private static CloReceivedImmunization CreateCloReceivedImmunization(Vaccination v)
        {
            var receivedImmunization = new ReceivedHistoryImmunization(v);
            var cloReceivedImmunization = new CloReceivedImmunization(receivedImmunization);
            // MyType is set the same way for received wrappers, which matches the LeftListType the
            // factory sets.
            cloReceivedImmunization.MyType = cloReceivedImmunization.GetType();
            return cloReceivedImmunization;
        }

        /// <summary>
        /// Builds a new chart immunization from a received one in the given context; it is saved or
        /// discarded when the dialog closes.
        /// </summary>
        public IConnectableListObject CreateNewRightListItem(IConnectableListObject leftListObject, ObjectContext context)
        {
            // A non-received wrapper returns null rather than throwing.
            var cloRhi = leftListObject as CloReceivedImmunization;
            if (cloRhi == null)
            {
                return null;
            }

            // A received wrapper that holds something other than a ReceivedHistoryImmunization
            // also returns null.
            var rhi = cloRhi.MyContainedObject as ReceivedHistoryImmunization;
            if (rhi == null)
            {
                return null;
            }

            // A received record without a vaccine type name cannot be imported; the exception
            // carries its id so the control can point to it.
            if (string.IsNullOrEmpty(rhi.vaccination.typeOfVaccineName))
            {
                throw new ReconcileException(rhi.MyUid, "Unable to import - description required.");
            }

            var immunization = new PrmHistoryImmunization();
            // The record is created in the context passed in, not necessarily in Context, and is
            // tied to the patient's PatientUid from PatientVisitIdentifier.
            immunization.CreateImmunization(rhi.vaccination, PatientVisitIdentifier.PatientUid, context);

            // The new record is wrapped like the loaded history rows, so it sorts and relates like
            // them in the right list.
            var cloPrmImmunization = new CloPrmImmunization(immunization);
            cloPrmImmunization.MyType = cloPrmImmunization.GetType();
            return cloPrmImmunization;
        }
    }
}
