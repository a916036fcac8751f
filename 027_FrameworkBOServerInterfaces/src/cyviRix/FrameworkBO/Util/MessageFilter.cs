using System;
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
    /// after a ViewMessageFilter column filtering on it. The server methods answer the rows as a data set.
    /// </summary>
    public class MessageFilter : IDisposable
    {
        /// <summary>The qualifier of the criteria (the user is the caller's, as the criteria name it).</summary>
        public Qualifier GetQualifier(string xmlContext, Guid currentUserUid, ObjectContext oc)
        {
            int limit;
            return ExternalPatientFilter.GetDynamicQualifier<ViewMessageFilter>(xmlContext, out limit).Qualifer;
        }

        /// <summary>Server: the messages the criteria select.</summary>
        public DataSet GetMessageViewWithCriteria(IDBContext dbContext, string xmlContext, Guid currentUserUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
                return ToDataSet<ViewMessageFilter>(Select<ViewMessageFilter>(objectContext, xmlContext));
        }

        /// <summary>Server: the messages of a saved filter.</summary>
        public DataSet GetMessageView(IDBContext dbContext, Guid filterUid, Guid currentUserUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
                return ToDataSet<ViewMessageFilter>(Select<ViewMessageFilter>(objectContext, Criteria(objectContext, filterUid)));
        }

        /// <summary>
        /// Server: how many messages each saved filter selects, as
        /// &lt;MessageCounts&gt;&lt;Filter Uid=".." Name=".." Count=".."/&gt;...&lt;/MessageCounts&gt;.
        /// </summary>
        public string GetMessageViewCounts(IDBContext dbContext, Guid[] filterUids, Guid currentUserUid, int operation)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("MessageFilter", true))
            {
                XElement counts = new XElement("MessageCounts");
                foreach (Guid filterUid in filterUids ?? new Guid[0])
                {
                    ViewUserFilter filter = new ViewUserFilterFactory(objectContext).FindFirst("FilterUid = {0}", filterUid);
                    counts.Add(new XElement("Filter", new XAttribute("Uid", filterUid), new XAttribute("Name", filter == null ? string.Empty : filter.Name ?? string.Empty),
                        new XAttribute("Count", filter == null ? 0 : Select<ViewMessageFilter>(objectContext, filter.Criteria).Count)));
                }
                return counts.ToString();
            }
        }

        internal static string Criteria(ObjectContext objectContext, Guid filterUid)
        {
            ViewUserFilter filter = new ViewUserFilterFactory(objectContext).FindFirst("FilterUid = {0}", filterUid);
            return filter == null || filter.IsDBNullValue("Criteria") ? null : filter.Criteria;
        }

        internal static IEntityObjectList Select<TView>(ObjectContext objectContext, string criteria)
        {
            int limit;
            DynamicQualifier qualifier = ExternalPatientFilter.GetDynamicQualifier<TView>(criteria, out limit);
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
