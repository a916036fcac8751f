/*
 * Static helpers for a scheduler waiting list, where each RelWaitingListWaitingListDetail record
 * links a waiting list to a detail row for a patient. The helpers open the edit dialog for such a
 * link, start a new appointment from it, and delete it along with its detail. They also load a
 * list's details in a chosen sort order and keep the sort choices as a SortItems XML element. Sort
 * orderings are built either from stored sort items or from default ListMisc rows.
 * SortOrderingsToString turns them into the text passed as @SortOrderings. After a delete,
 * UpdateRefresh sends an update notification for the WaitingList type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Scheduler;

using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class WaitingListUtls
    {
        #region Static Properties
        /// <summary>
        /// Key shared by the default ListMisc query and the listtype attribute written onto newly
        /// created SortItems elements, so both refer to the same sort-settings group.
        /// </summary>
        static public string ListType
        {
            get { return "DesktopWaitingListSort"; }
        }
        #endregion
        #region Construction
        /// <summary>
        /// Wraps a link record in a PrmDataObject for the edit dialog. An empty rwlwldUid means a
        /// new link, created in objectContext and tied to wlUid. Otherwise the existing link is
        /// looked up by its uid. sCaption is set to the empty string first, so it stays empty
        /// unless the lookup branch assigns the person's FullName.
        /// </summary>
        static private PrmDataObject ObjectIntoContext(Guid rwlwldUid, Guid wlUid, ObjectContext objectContext, ref string sCaption)
        {
            RelWaitingListWaitingListDetailFactory relWaitingListWaitingListDetailFactory = new RelWaitingListWaitingListDetailFactory(objectContext);
            RelWaitingListWaitingListDetail relWaitingListWaitingListDetail = null;

            sCaption = "";
            if (rwlwldUid.Equals(Guid.Empty))
            {
                relWaitingListWaitingListDetail = relWaitingListWaitingListDetailFactory.CreateObject();
                relWaitingListWaitingListDetail.WaitingListUid = wlUid;
            }
            else
            {
                relWaitingListWaitingListDetail = relWaitingListWaitingListDetailFactory.FindObject(rwlwldUid);
                if (relWaitingListWaitingListDetail != null && relWaitingListWaitingListDetail.WaitingListDetail.Patient.Person.IsDBNullValue("FullName"))
                {
                    sCaption = relWaitingListWaitingListDetail.WaitingListDetail.Patient.Person.FullName;
                }
            }
            return new PrmDataObject(relWaitingListWaitingListDetail);
        }
        #endregion
        #region Static Functions
        /// <summary>
        /// Fetches the ListMisc rows for ListType whose Name is one of the three fixed entries.
        /// GetSortOrderings uses each row's Val as a sort property when nothing else applies. The
        /// IN condition limits the result to at most those names, and the order of the rows is
        /// whatever the fetch returns.
        /// </summary>
        static IEntityObjectList<ListMisc> GetDefaultSortItem(ObjectContext objectContext)
        {
            IEntityMap entityMap = ObjectContext.EntityMapFactory.GetMap(typeof(ListMisc), true);

            Neo.Core.Qualifiers.DynamicQualifier q = new Neo.Core.Qualifiers.DynamicQualifier();
            q.AppendCondition("ListType", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, ListType);
            q.AppendInCondition("Name", new object[] { "Priority", "Time", "Patient Name" });

            FetchSpecification fs = new FetchSpecification(entityMap, q.Qualifer);
            ListMiscFactory ItemFactory = new ListMiscFactory(objectContext);
            IEntityObjectList<ListMisc> items = ItemFactory.Find(fs);
            return items;            
        }

        /// <summary>
        /// Opens a new-appointment editor for the patient on a saved link. Links whose uid is
        /// Guid.Empty are skipped entirely. The calendar is chosen first, because
        /// ControlAppointmentEdit.NewAppointment needs a calendar uid.
        /// </summary>
        static public bool NewAppointment(PrmForm parentForm, RelWaitingListWaitingListDetail orwlwld)
        {
            bool bRet = false;

            if (orwlwld.RelWaitingListWaitingListDetailUid.Equals(Guid.Empty) == false)
            {
                Guid calUid = Guid.Empty;
                Guid providerUid = orwlwld.WaitingListDetail.ProviderUid;
                Guid serviceSiteUid = orwlwld.WaitingListDetail.ServiceSiteUid;
                Guid waitingListUid = orwlwld.WaitingListUid;

                // When the detail names neither a provider nor a service site, the current user's
                // own calendar is used. Otherwise the LoadProviderCalendar graph must yield a
                // non-empty CalendarUid. If it does not, an error box is shown and the method
                // stops before any editor opens.
                if (providerUid.Equals(Guid.Empty) && serviceSiteUid.Equals(Guid.Empty))
                {
                    calUid = PrmApplication.ApplicationContext.CurrentUser.CalendarUid;
                }
                else
                {
                    ListCalendar list = orwlwld.Context.FetchObjectGraph<ListCalendar>("LoadProviderCalendar", new object[] { "@ProviderUid", providerUid, "@ServiceSiteUid", serviceSiteUid });
                    if (list == null || list.CalendarUid.Equals(Guid.Empty))
                    {
                        MessageBox.Show(parentForm, "This appointment cannot be created because there is no calendar defined for the selected provider.", "New Appointment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    calUid = list.CalendarUid;
                }
                ControlAppointmentEdit.NewAppointment(parentForm, orwlwld.WaitingListDetail.PatientUid, calUid, orwlwld.WaitingListDetailUid, null, false);
            }
            return bRet;
        }

        /// <summary>
        /// Overload that looks up the link by uid in the given context and hands it to the entity
        /// overload. An empty or unknown uid leaves bRet false and shows nothing.
        /// </summary>
        static public bool NewAppointment(PrmForm parentForm, ObjectContext objectContext, Guid rwlwldUid)
        {
            bool bRet = false;

            if (rwlwldUid.Equals(Guid.Empty) == false)
            {
                RelWaitingListWaitingListDetailFactory relWaitingListWaitingListDetailFactory = new RelWaitingListWaitingListDetailFactory(objectContext);
                RelWaitingListWaitingListDetail relWaitingListWaitingListDetail = relWaitingListWaitingListDetailFactory.FindObject(rwlwldUid);
                if (relWaitingListWaitingListDetail != null)
                {
                    bRet = NewAppointment(parentForm, relWaitingListWaitingListDetail);
                }
            }
            return bRet;
        }

        /// <summary>
        /// Loads the single view row for one link uid through a qualifier on
        /// RelWaitingListWaitingListDetailUid. FindFirst returns the first match.
        /// </summary>
        static public ViewFindWaitingListDetail GetWaitingListDetail(ObjectContext objectContext, Guid rwlwldUid)
        {
            IEntityMap entityMap = ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindWaitingListDetail), true);

            Neo.Core.Qualifiers.DynamicQualifier q = new Neo.Core.Qualifiers.DynamicQualifier();
            q.AppendCondition("RelWaitingListWaitingListDetailUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, rwlwldUid);

            FetchSpecification fs = new FetchSpecification(entityMap, q.Qualifer);
            ViewFindWaitingListDetailFactory ItemFactory = new ViewFindWaitingListDetailFactory(objectContext);
            return ItemFactory.FindFirst(fs);
        }

        /// <summary>
        /// Deletes the link and then the detail, each only when its uid is non-empty and the object
        /// is found. Either one can be removed without the other.
        /// </summary>
        static public void DeleteWL(ObjectContext objectContext, Guid rwlwldUid, Guid wldUid, bool saveObjectContextChanges)
        {
            // Stays Guid.Empty when rwlwldUid is empty or no link is found, and that value is what
            // UpdateRefresh receives.
            Guid waitingListUid = Guid.Empty;

            if (rwlwldUid.Equals(Guid.Empty) == false)
            {
                RelWaitingListWaitingListDetailFactory relWaitingListWaitingListDetailFactory = new RelWaitingListWaitingListDetailFactory(objectContext);
                RelWaitingListWaitingListDetail relWaitingListWaitingListDetail = relWaitingListWaitingListDetailFactory.FindObject(rwlwldUid);
                if (relWaitingListWaitingListDetail != null)
                {
                    waitingListUid = relWaitingListWaitingListDetail.WaitingListUid;
                    relWaitingListWaitingListDetail.Delete();
                }
            }

            if (wldUid.Equals(Guid.Empty) == false)
            {
                WaitingListDetailFactory waitingListDetailFactory = new WaitingListDetailFactory(objectContext);
                WaitingListDetail waitingListDetail = waitingListDetailFactory.FindObject(wldUid);
                if (waitingListDetail != null)
                {
                    waitingListDetail.Delete();
                }
            }

            // The notification is sent whenever the context holds changes, even when
            // saveObjectContextChanges is false and the caller is left to save.
            if (objectContext.HasChanges)
            {
                if (saveObjectContextChanges) objectContext.SaveChanges(true);

                UpdateRefresh(waitingListUid, DateTime.Now);
            }
        }

        /// <summary>
        /// Asks for confirmation using the patient name from the view row, with the No button as
        /// default. On Yes it deletes both the link and its detail and saves immediately. It
        /// returns true only in that case, and false when the row is missing or the user declines.
        /// </summary>
        static public bool DeleteWL(PrmForm parentForm, ObjectContext objectContext, Guid rwlwldUid)
        {
            ViewFindWaitingListDetailFactory waitingListDetailFactory = new ViewFindWaitingListDetailFactory(objectContext);
            ViewFindWaitingListDetail waitingListDetail = waitingListDetailFactory.FindFirst("RelWaitingListWaitingListDetailUid={0}", new object[] { rwlwldUid });
            if (waitingListDetail != null && DialogResult.Yes == MessageBox.Show(parentForm, "Are you sure you want to delete '" + waitingListDetail.PatientName + "' item?", "Waiting List", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2))
            {
                DeleteWL(objectContext, waitingListDetail.RelWaitingListWaitingListDetailUid, waitingListDetail.WaitingListDetailUid, true);
                return true;
            }
            return false;
        }
        static public string SortOrderingsToString(PropertyComparer[] SortOrderings)
        {
            StringBuilder str = new StringBuilder();

            foreach (PropertyComparer pc in SortOrderings)
            {
                if (str.Length > 0) str.Append(",");

                string property = pc.Property;

                switch (property)
                {
                    case "Priority":
                        property = "COALESCE (" + property + ", @nNullPriority)"; 
                        break;
                    case "StartDateTime":
                        property = "COALESCE (" + property +", @dtNullStartDateTime)";
                        break;
                }               

                str.Append(property + (pc.SortDirection == SortDirection.Ascending ? " ASC" : " DESC"));
            }

            return str.ToString();
        }

        /// <summary>
        /// Loads the detail rows of one waiting list through LoadWaitingListDetailByWaitingListUid.
        /// The Inactive flag is passed as given, and the sort text is produced by
        /// SortOrderingsToString.
        /// </summary>
        static public IEntityObjectList<ViewFindWaitingListDetail> GetWaitingListDetailList(ObjectContext objectContext, Guid wlUid, bool bInactive, PropertyComparer[] SortOrderings)
        {
            ViewFindWaitingListDetailFactory waitingListDetailFactory = new ViewFindWaitingListDetailFactory(objectContext);
            return waitingListDetailFactory.FetchEntityList("LoadWaitingListDetailByWaitingListUid", new object[] { "@WaitingListUid", wlUid, "@Inactive", bInactive, "@SortOrderings", SortOrderingsToString(SortOrderings) });
        }

        /// <summary>
        /// Opens the editor for the link between a given list and detail, using a private context
        /// that is disposed once the dialog closes. If no link matches both uids, a new link tied
        /// to waitingListUid is created in that context instead.
        /// </summary>
        static public Guid ModifyWaitingListDetailDialogByDetailUid(PrmForm parentForm, Guid waitingListDetailUid, Guid waitingListUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                FetchSpecification<RelWaitingListWaitingListDetail> fs = new FetchSpecification<RelWaitingListWaitingListDetail>();
                fs.Qualifier = Qualifier.Format("WaitingListUid = {0} and WaitingListDetailUid = {1}", waitingListUid, waitingListDetailUid);
                IEntityObjectList<RelWaitingListWaitingListDetail> list = objectContext.GetObjects(fs);
                if (list.Any())
                {
                    var test = new PrmDataObject(list.First());
                    return ModifyWaitingListDetailDialog(parentForm, test, "");
                }
                else
                {
                    RelWaitingListWaitingListDetail orwlwld = objectContext.CreateObject<RelWaitingListWaitingListDetail>();
                    orwlwld.WaitingListUid = waitingListUid;
                    var test = new PrmDataObject(orwlwld);
                    return ModifyWaitingListDetailDialog(parentForm, test, "");
                }
            }
        }

        /// <summary>
        /// Edits by link uid in a fresh default context. Both the loading and the dialog happen
        /// inside the using block, so the object stays attached to its context while the dialog is
        /// open.
        /// </summary>
        static public Guid ModifyWaitingListDetailDialog(PrmForm parentForm, Guid rwlwldUid, Guid wlUid)
        {
            Guid guid = Guid.Empty;

            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string sCaption = "";
                PrmDataObject objectToBeModified = ObjectIntoContext(rwlwldUid, wlUid, objectContext, ref sCaption);
                guid = ModifyWaitingListDetailDialog(parentForm, objectToBeModified, sCaption);
            }
            return guid;
        }
        /// <summary>
        /// Runs the FormEdit dialog over ControlWaitingListDetail after marking the required fields
        /// configured for the waiting-list detail find table. It returns edit.Guid only when the
        /// dialog ends with OK, and Guid.Empty otherwise.
        /// </summary>
        static public Guid ModifyWaitingListDetailDialog(PrmForm parentForm, PrmDataObject objectToBeModified, string sCaption)
        {
            Guid guid = Guid.Empty;

            using (FormEdit edit = new FormEdit("Waiting List Detail", objectToBeModified, new ControlWaitingListDetail()))
            {
                DOControlUtility.SetRequiredFields(edit.PrmDOUserControl, SystemGuid.FINDTABLE_WAITINGKLISTDETAIL.ToString());

                if (edit.ShowDialog(parentForm) == DialogResult.OK)
                {
                    guid = edit.Guid;
                }
            }

            return guid;
        }

        /// <summary>
        /// Publishes a business-object update for the WaitingList with uid wlUid.
        /// dtLastModifiedTime is not used in the body.
        /// </summary>
        static public void UpdateRefresh(Guid wlUid, DateTime dtLastModifiedTime)
        {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(WaitingList), wlUid);
        }

        /// <summary>
        /// Passes the whole SortItems element as XML text to LoadDesktopSortItem_WaitingList, which
        /// returns the sort items as ViewSortItem rows.
        /// </summary>
        static public IEntityObjectList<ViewSortItem> GetSortItemList(ObjectContext objectContext, XmlElement oSortXML)
        {
            ViewSortItemFactory sortItemFactory = new ViewSortItemFactory(objectContext);
            IEntityObjectList<ViewSortItem> list = sortItemFactory.FetchEntityList("LoadDesktopSortItem_WaitingList", new object[] { "@p_vcSortXML", oSortXML.OuterXml });
            return list;
        }

        /// <summary>
        /// Turns the stored sort items into comparers, falling back to the default ListMisc sort
        /// when there are none. The result is null rather than an empty array when even the
        /// defaults yield nothing.
        /// </summary>
        static public PropertyComparer[] GetSortOrderings(ObjectContext objectContext, XmlElement oSortXML)
        {
            ArrayList orderings = new ArrayList();
            IEntityObjectList<ViewSortItem> list = GetSortItemList(objectContext, oSortXML);
            foreach (ViewSortItem item in list)
            {
                SortDirection sortDirection;

                // A null SortDirection counts as ascending. Only a value that converts to 0 means
                // descending, so 0 gives Descending while 1, 2 or any other number gives
                // Ascending.
                if (item.IsDBNullValue("SortDirection"))
                {
                    sortDirection = SortDirection.Ascending;
                }
                else if (Convert.ToInt32(item.SortDirection).Equals(0))
                {
                    sortDirection = SortDirection.Descending;
                }
                else
                {
                    sortDirection = SortDirection.Ascending;
                }
                orderings.Add(new PropertyComparer(item.Column, sortDirection));                
            }

            if (orderings.Count == 0)
            {
                IEntityObjectList<ListMisc> listMisc = GetDefaultSortItem(objectContext);
                foreach (ListMisc item in listMisc)
                {
                    orderings.Add(new PropertyComparer(item.Val, SortDirection.Ascending));
                }
            }

            PropertyComparer[] result = new PropertyComparer[orderings.Count];
            orderings.CopyTo(result);

            return result.Length == 0 ? null : result;
        }

        /// <summary>
        /// Same result as the XML overload when no sort items are stored. Every default entry is
        /// ascending, and null is returned when no default rows exist.
        /// </summary>
        static public PropertyComparer[] GetSortOrderings(ObjectContext objectContext)
        {
            ArrayList orderings = new ArrayList();
            IEntityObjectList<ListMisc> list = GetDefaultSortItem(objectContext);
            foreach (ListMisc item in list)
            {
                orderings.Add(new PropertyComparer(item.Val, SortDirection.Ascending));
            }

            PropertyComparer[] result = new PropertyComparer[orderings.Count];
            orderings.CopyTo(result);

            return result.Length == 0 ? null : result;
        }

        /// <summary>
        /// Finds the first SortItems element anywhere in the document, or creates one tagged with
        /// ListType. InsertAfter is given the document element's last child, which places the new
        /// element at the end of its children. When there are no children the reference is null,
        /// and .NET then inserts the element as the first child.
        /// </summary>
        static public XmlElement SortItemsXML(XmlDocument oDataXML)
        {
            XmlElement oSortXML = (XmlElement)oDataXML.SelectSingleNode("//SortItems");

            if (oSortXML == null)
            {
                oSortXML = oDataXML.CreateElement("SortItems");
                oSortXML.SetAttribute("listtype", WaitingListUtls.ListType);
                oDataXML.DocumentElement.InsertAfter(oSortXML, oDataXML.DocumentElement.LastChild);
            }
            return oSortXML;
        }

        /// <summary>
        /// Like SortItemsXML, but it works on the current user's Desktop setting element. The new
        /// element is created through that element's OwnerDocument so that it belongs to the same
        /// document before it is inserted.
        /// </summary>
        static public XmlElement SortItemsXMLFromSettings()
        {
            XmlElement oDataXML = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement(SettingType.Desktop);
            XmlElement oSortXML = (XmlElement)oDataXML.SelectSingleNode("//SortItems");

            if (oSortXML == null)
            {
                oSortXML = oDataXML.OwnerDocument.CreateElement("SortItems");
                oSortXML.SetAttribute("listtype", WaitingListUtls.ListType);
                oDataXML.InsertAfter(oSortXML, oDataXML.LastChild);
            }
            return oSortXML;
        }


        #endregion
    }
}
