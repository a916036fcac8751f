/*
 * Builds and resolves the sort settings for the appointment clipboard list, and changes which
 * appointments sit on the current user's clipboard. Sort columns come from a SortItems XML
 * element. That element is taken from a data document or from the user's desktop settings, and is
 * created there when absent. GetSortOrderings sends that XML to a stored procedure and falls back
 * to ListMisc default rows when it yields nothing; SortOrderingsToString turns the result into an
 * ORDER BY style string. Removing or clearing clipboard entries blanks each appointment's
 * ClipboardUserUid in the database, and RemoveFromClipboard also raises update notifications so
 * subscribed views refresh.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using log4net;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	/// <summary>
	/// Helpers for the appointment clipboard.
	/// </summary>
	public class AppointmentClipboardUtls
	{
        /// <summary>
        /// Gets the default sort items for the appointment clipboard list.
        /// </summary>
        /// <param name="objectContext">The object context.</param>
        /// <returns></returns>
        static IEntityObjectList<ListMisc> GetDefaultSortItem(ObjectContext objectContext)
        {
            // Finds ListMisc rows of the clipboard's ListType whose Name is one of the three
            // given. Callers use each row's Val as a column name, so the columns and their order
            // follow what the table holds and what Find returns, not this array.
            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(typeof(ListMisc), true);

            DynamicQualifier qual = new DynamicQualifier();
            qual.AppendCondition("ListType", DynamicQualifier.ComparisonType.Equal, ListType);
            qual.AppendInCondition("Name", new object[] { "Priority", "Time", "Patient Name" });

            FetchSpecification fspec = new FetchSpecification(map, qual.Qualifer);
            ListMiscFactory factory = new ListMiscFactory(objectContext);
            return factory.Find(fspec);
        }

		/// <summary>
		/// Converts the PropertyComparer array to a string.
		/// </summary>
		/// <param name="SortOrderings">The Property Comparer array.</param>
		/// <returns>A string representation of the Property Comparer array.  Example:  StartDateTime DESC</returns>
		public static string SortOrderingsToString(PropertyComparer[] SortOrderings)
		{
			StringBuilder sb = new StringBuilder();

			foreach (PropertyComparer pc in SortOrderings)
			{
				// Entries are joined with a bare comma and no space; an empty array gives an empty
				// string.
				if (sb.Length > 0)
				{
					sb.Append(",");
				}

				string sortProp = pc.Property;
				// Priority and StartDateTime are wrapped so that null values sort as the
				// @nNullPriority or @dtNullStartDateTime parameter, and the query using this
				// string must supply both. Example: Priority ascending then StartDateTime
				// descending gives "COALESCE (Priority, @nNullPriority) ASC,COALESCE
				// (StartDateTime, @dtNullStartDateTime) DESC".
				switch (sortProp)
				{
					case "Priority":
						sortProp = "COALESCE (" + sortProp + ", @nNullPriority)";
						break;

					case "StartDateTime":
						sortProp = "COALESCE (" + sortProp + ", @dtNullStartDateTime)";
						break;
				}

				// Any direction other than Ascending is written as DESC.
				sb.Append(sortProp + (pc.SortDirection == SortDirection.Ascending ? " ASC" : " DESC"));
			}

			return sb.ToString();
		}

		/// <summary>
		/// Updates the refresh.
		/// </summary>
		/// <param name="uid">The uid.</param>
		/// <param name="dtLastModifiedTime">The last modified time.</param>
		public static void UpdateRefresh(Guid uid, DateTime dtLastModifiedTime)
		{
			// Raises an Appointment update with Guid.Empty, whatever uid and dtLastModifiedTime
			// hold; handlers subscribed to Appointment updates, such as the clipboard slider's,
			// refresh on any such update.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), Guid.Empty);
		}

		/// <summary>
		/// Gets the sort item list.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="oSortXML">The o sort XML.</param>
		/// <returns></returns>
		public static IEntityObjectList<ViewSortItem> GetSortItemList(ObjectContext objectContext, XmlElement oSortXML)
		{
			ViewSortItemFactory factory = new ViewSortItemFactory(objectContext);
			// Passes the whole SortItems element, as its outer XML text, to the
			// LoadDesktopSortItem_AppointmentClipboard procedure and returns the rows it yields.
			IEntityObjectList<ViewSortItem> list = factory.FetchEntityList("LoadDesktopSortItem_AppointmentClipboard",
				 "@p_vcSortXML", oSortXML.OuterXml);
			return list;
		}

		/// <summary>
		/// Gets the sort orderings.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="oSortXML">The o sort XML.</param>
		/// <returns></returns>
		public static PropertyComparer[] GetSortOrderings(ObjectContext objectContext, XmlElement oSortXML)
		{
			ArrayList arrayList = new ArrayList();

			IEntityObjectList<ViewSortItem> lSortItems = GetSortItemList(objectContext, oSortXML);

			foreach (ViewSortItem item in lSortItems)
			{
				// A null SortDirection, or any value other than 0, means ascending; only 0 means
				// descending. Example: values DBNull, 0 and 1 give Ascending, Descending and
				// Ascending.
				SortDirection sortdir;
				if (item.IsDBNullValue("SortDirection"))
				{
					sortdir = SortDirection.Ascending;
				}
				else if (Convert.ToInt32(item.SortDirection) == 0)
				{
					sortdir = SortDirection.Descending;
				}
				else
				{
					sortdir = SortDirection.Ascending;
				}
				arrayList.Add(new PropertyComparer(item.Column, sortdir));
			}

			// When the saved XML yields no sort items, the ListMisc defaults are used, all
			// ascending.
			if (arrayList.Count == 0)
			{
				IEntityObjectList<ListMisc> lx = GetDefaultSortItem(objectContext);
				foreach (var item in lx)
				{
					arrayList.Add(new PropertyComparer(item.Val, SortDirection.Ascending));
				}
			}


			PropertyComparer[] aSortItems = new PropertyComparer[arrayList.Count];
			arrayList.CopyTo(aSortItems);

			// Callers get null rather than an empty array when neither the XML nor the defaults
			// produced a column.
			if (aSortItems.Length == 0)
			{
				return null;
			}

			return aSortItems;
		}

		/// <summary>
		/// Gets the sort orderings.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <returns></returns>
		public static PropertyComparer[] GetSortOrderings(ObjectContext objectContext)
		{
			ArrayList arrayList = new ArrayList();

			// Uses the same default lookup as the fallback in the XML overload, without consulting
			// any saved sort items.
			IEntityObjectList<ListMisc> lx = GetDefaultSortItem(objectContext);
			foreach (var item in lx)
			{
				arrayList.Add(new PropertyComparer(item.Val, SortDirection.Ascending));
			}



			PropertyComparer[] aSortItems = new PropertyComparer[arrayList.Count];
			arrayList.CopyTo(aSortItems);

			if (aSortItems.Length == 0)
			{
				return null;
			}

			return aSortItems;
		}

		/// <summary>
		/// Gets the XmlElement or creates it in the XML data document
		/// </summary>
		/// <param name="oDataXML">The o data XML.</param>
		/// <returns></returns>
		public static XmlElement SortItemsXML(XmlDocument oDataXML)
		{
			// A path starting with // searches the whole document, so an existing SortItems
			// element anywhere in it is reused rather than duplicated.
			XmlElement oSortXML = (XmlElement)oDataXML.SelectSingleNode("//SortItems");

			if (oSortXML == null)
			{
				oSortXML = oDataXML.CreateElement("SortItems");
				oSortXML.SetAttribute("listtype", ListType);
				// Appends the new element as the last child of the document element, which changes
				// the caller's document. When the root has no children yet, InsertAfter with a
				// null reference node puts it first, which here is the same place.
				oDataXML.DocumentElement.InsertAfter(oSortXML, oDataXML.DocumentElement.LastChild);
			}

			return oSortXML;
		}

		/// <summary>
		/// Sorts the items XML from settings.
		/// </summary>
		/// <returns></returns>
		public static XmlElement SortItemsXMLFromSettings()
		{
			XmlElement xmlSettings = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement(SettingType.Desktop);
			// The // path searches the whole owner document of the settings element, while a newly
			// created element is added under the settings element itself.
			XmlElement oSortXML = (XmlElement)xmlSettings.SelectSingleNode("//SortItems");

			if (oSortXML == null)
			{
				oSortXML = xmlSettings.OwnerDocument.CreateElement("SortItems");
				oSortXML.SetAttribute("listtype", ListType);
				xmlSettings.InsertAfter(oSortXML, xmlSettings.LastChild);
			}

			return oSortXML;
		}

		public static void RemoveFromClipboard(ObjectContext oc, string suid)
		{
			// A suid that is not a valid Guid string makes the Guid constructor throw before
			// anything is removed.
			RemoveFromClipboard(new Guid(suid));
		}

		public static void ClearClipboard()
		{
			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				// Finds every appointment whose ClipboardUserUid is the current user, clears it,
				// and saves all changes at once. Unlike RemoveFromClipboard, this touches only the
				// stored rows and raises no notification.
				IEntityObjectList<Appointment> appts = new AppointmentFactory(oc).Find("ClipboardUserUid={0}",
				PrmApplication.RuntimeContext.CurrentUserGuid);
				foreach (Appointment appt in appts)
				{
					appt.ClipboardUserUid = Guid.Empty;
				}
				oc.SaveChanges();
			}
		}
		public static void RemoveFromClipboard(Guid appointmentUid)
		{
			// Does nothing when the in-memory clipboard list is null or does not contain the uid.
			if (CurrentUser.AppointmentClipboardList != null)
			{
				using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					
					int ind = CurrentUser.AppointmentClipboardList.IndexOf(appointmentUid);
					if (ind >= 0)
					{
						CurrentUser.AppointmentClipboardList.RemoveAt(ind);
						// Listeners are notified before the database row is cleared. The row is
						// changed and saved only if it still names a clipboard user.
						AppointmentClipboardUtls.UpdateRefresh(Guid.Empty, DateTime.Now);

						Appointment appt = new AppointmentFactory(oc).FindFirst("AppointmentUid={0}", appointmentUid);
						if (appt != null && appt.ClipboardUserUid != Guid.Empty)
						{
							appt.ClipboardUserUid = Guid.Empty;
							oc.SaveChanges();
						}
						// When the last entry is removed, views over ViewFindAppointmentClipboard
						// are notified as well.
						if (CurrentUser.AppointmentClipboardList.Count == 0)
						{
							PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ViewFindAppointmentClipboard), Guid.Empty);
						}
					}

				}
			}
		}


		/// <summary>
		/// The ListMisc default lookup and newly created SortItems elements both carry this value
		/// as their list type.
		/// </summary>
		public static string ListType
        {
            get
            {
                return "DesktopAppointmentClipboardListSort";
            }
        }

    }
}
