/*
 * Attachment handler list row with a lookup that picks a handler for a file name by matching the
 * name against each handler's wildcard patterns.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAttachmentHandler : ListAttachmentHandlerBase
    {
        #region constructors
        protected internal ListAttachmentHandler(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
        #endregion constructors

        public static ListAttachmentHandler GetAttachmentHandler(string fileName, ObjectContext objectContext)
        {
            FetchSpecification fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListAttachmentHandler), true));
            fetchSpec.Qualifier = Qualifier.Format("Inactive={0}", false);
            // Active handlers are visited in ascending Priority, so the matching handler with the
            // lowest value wins.
            fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("Priority", SortDirection.Ascending) };
            IEntityObjectList<ListAttachmentHandler> attachmentHandlers = objectContext.GetObjects<ListAttachmentHandler>(fetchSpec);

            foreach (ListAttachmentHandler handler in attachmentHandlers)
            {
                // Handlers with no patterns are skipped.
                if (!String.IsNullOrEmpty(handler.FileNameWildcard))
                {
                    // FileNameWildcard can hold several patterns separated by semicolons, such as
                    // "*.pdf;*.txt". Both pattern and name are lowercased, so "Report.PDF" becomes
                    // "report.pdf" and matches the first pattern.
                    foreach (string wildcard in handler.FileNameWildcard.Split(';'))
                    {
                        FileRegex filterRegex = new FileRegex(wildcard.ToLower());
                        if (!String.IsNullOrEmpty(fileName) && filterRegex.IsMatch(fileName.ToLower()))
                        {
                            return handler;
                        }
                        else if (String.IsNullOrEmpty(fileName))
                        {
                            // A null or empty file name matches only a catch-all pattern of "*" or
                            // "*.*".
                            if (wildcard == "*" || wildcard == "*.*")
                                return handler;
                        }
                    }
                }
            }
            // Null when no active handler matches.
            return null;
        }
    }
}
