using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The messages a message center filter shows (ViewMessageFilter): the filter's saved criteria (the filter
    /// controls, &lt;Control Name=".." Value=".."/&gt;) read as ExternalPatientFilter reads them, a control named
    /// after a ViewMessageFilter column filtering on it, and the message center's own pickers and status radios
    /// (AppendMessageCenterCriteria). The server methods answer the rows as a data set.
    /// </summary>
    public class MessageFilter : IDisposable
    {
        /// <summary>The qualifier of the criteria (the user is the caller's, as the criteria name it).</summary>
        public Qualifier GetQualifier(string xmlContext, Guid currentUserUid, ObjectContext oc)
        {
            int limit;
            DynamicQualifier qualifier = ExternalPatientFilter.GetDynamicQualifier<ViewMessageFilter>(xmlContext, out limit);
            AppendMessageCenterCriteria(qualifier, xmlContext);
            return qualifier.Qualifer;
        }

        /// <summary>
        /// The message center's own controls (ControlMessageCenterFilter): a picker _findText&lt;Name&gt; filters the
        /// column its ControlContextKey names, &lt;Name&gt;Uid, on the ids it holds (Guid="a;b"); the Incomplete and
        /// Complete radios filter IsCompleted.
        /// </summary>
        internal static void AppendMessageCenterCriteria(DynamicQualifier qualifier, string criteria)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return;
            foreach (XElement control in XElement.Parse("<root>" + criteria + "</root>").Descendants("Control"))
            {
                string name = (string)control.Attribute("Name") ?? string.Empty, guids = (string)control.Attribute("Guid");
                if (name.StartsWith("_findText") && !string.IsNullOrEmpty(guids) && typeof(ViewMessageFilter).GetProperty(name.Substring(9) + "Uid") != null)
                    qualifier.AppendMultipleOrCondition(name.Substring(9) + "Uid", guids.Split(';').Select(g => (object)new Guid(g)).ToArray());
                else if ((name == "_radioIncomplete" || name == "_radioComplete") && (string)control.Attribute("Value") == "true")
                    qualifier.AppendCondition("IsCompleted", name == "_radioComplete");
            }
        }

        /// <summary>Server: the messages the criteria select.</summary>
        public DataSet GetMessageViewWithCriteria(IDBContext dbContext, string xmlContext, Guid currentUserUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
                return ToDataSet<ViewMessageFilter>(Select<ViewMessageFilter>(objectContext, xmlContext, AppendMessageCenterCriteria));
        }

        /// <summary>Server: the messages of a saved filter.</summary>
        public DataSet GetMessageView(IDBContext dbContext, Guid filterUid, Guid currentUserUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
                return ToDataSet<ViewMessageFilter>(Select<ViewMessageFilter>(objectContext, Criteria(objectContext, filterUid), AppendMessageCenterCriteria));
        }

        /// <summary>
        /// Server: how many messages each saved filter selects, as
        /// &lt;MessageCounts&gt;&lt;Filter Uid=".." Name=".." Count=".."/&gt;...&lt;/MessageCounts&gt;.
        /// </summary>
        public string GetMessageViewCounts(IDBContext dbContext, Guid[] filterUids, Guid currentUserUid, int operation)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
                return new XElement("MessageCounts", GetMessageViewCounts(objectContext, filterUids)
                    .Select(c => new XElement("Filter", new XAttribute("Uid", c.Uid), new XAttribute("Name", c.Name), new XAttribute("Count", c.Count)))).ToString();
        }

        /// <summary>How many messages each saved filter selects (an unknown filter: no name, none).</summary>
        public static List<(Guid Uid, string Name, int Count)> GetMessageViewCounts(ObjectContext objectContext, IEnumerable<Guid> filterUids)
        {
            var counts = new List<(Guid Uid, string Name, int Count)>();
            foreach (Guid filterUid in filterUids ?? new Guid[0])
            {
                ViewUserFilter filter = new ViewUserFilterFactory(objectContext).FindFirst("FilterUid = {0}", filterUid);
                counts.Add((filterUid, filter == null ? string.Empty : filter.Name ?? string.Empty,
                    filter == null ? 0 : Select<ViewMessageFilter>(objectContext, filter.Criteria, AppendMessageCenterCriteria).Count));
            }
            return counts;
        }

        internal static string Criteria(ObjectContext objectContext, Guid filterUid)
        {
            ViewUserFilter filter = new ViewUserFilterFactory(objectContext).FindFirst("FilterUid = {0}", filterUid);
            return filter == null || filter.IsDBNullValue("Criteria") ? null : filter.Criteria;
        }

        internal static IEntityObjectList Select<TView>(ObjectContext objectContext, string criteria, Action<DynamicQualifier, string> appendCriteria = null)
        {
            int limit;
            DynamicQualifier qualifier = ExternalPatientFilter.GetDynamicQualifier<TView>(criteria, out limit);
            appendCriteria?.Invoke(qualifier, criteria);
            FetchSpecification fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(TView)), qualifier.Qualifer);
            if (limit > 0)
                fetch.FetchLimit = limit;
            return objectContext.GetObjects(fetch);
        }

        /// <summary>The rows as the view's table (an empty one when there are none, so the client takes the view as read).</summary>
        internal static DataSet ToDataSet<TView>(IEntityObjectList rows)
        {
            DataSet dataSet = new DataSet();
            DataTable table = null;
            foreach (IEntityObject row in rows)
            {
                if (table == null)
                {
                    table = row.Row.Table.Clone();
                    dataSet.Tables.Add(table);
                }
                table.ImportRow(row.Row);
            }
            if (table == null)
            {
                Neo.Framework.EntityMap map = ObjectContext.EntityMapFactory.GetMap(typeof(TView));
                table = map.CreateDataTable();
                table.TableName = map.TableName;
                dataSet.Tables.Add(table);
            }
            return dataSet;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The visits a saved visit note filter shows (ViewVisitFilter), read as MessageFilter reads its criteria.</summary>
    public class VisitFilter : IDisposable
    {
        /// <summary>Server: the visits of a saved filter.</summary>
        public DataSet GetVisitListByFilter(IDBContext dbContext, Guid filterUid, Guid currentUserUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("VisitFilter", true))
                return MessageFilter.ToDataSet<ViewVisitFilter>(MessageFilter.Select<ViewVisitFilter>(objectContext, MessageFilter.Criteria(objectContext, filterUid)));
        }

        public void Dispose()
        {
        }
    }
}
