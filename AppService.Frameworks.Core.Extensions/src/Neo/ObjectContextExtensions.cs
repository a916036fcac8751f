using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace Neo.Extensions
{
    /// <summary>
    /// Fluent settings on an object context (read auditing) and fetches by primary key.
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Audits the reads made through the context under the given description.
        /// </summary>
        public static ObjectContext AuditReads(this ObjectContext objectContext, string description)
        {
            objectContext.ExtendedProperties["AuditReads"] = true;
            objectContext.ExtendedProperties["AuditDescription"] = description;
            return objectContext;
        }

        /// <summary>
        /// Names the patient whose records the audited reads belong to.
        /// </summary>
        public static ObjectContext AuditPatientId(this ObjectContext objectContext, Guid patientId)
        {
            objectContext.ExtendedProperties["AuditPatientUid"] = patientId;
            return objectContext;
        }

        /// <summary>
        /// The object of type T with the primary key, from the context when it is loaded; null when there is none.
        /// </summary>
        public static T GetObject<T>(ObjectContext objectContext, Guid primaryKey)
        {
            return objectContext.GetObjectFromTable<T>(primaryKey);
        }

        /// <summary>
        /// Fetches the objects of type T whose primary keys are in ids, with the given relations prefetched.
        /// </summary>
        public static IEntityObjectList<T> GetAllById<T>(this ObjectContext objectContext, IEnumerable<Guid> ids, params string[] spans)
        {
            var map = ObjectContext.EntityMapFactory.GetMap(typeof(T));
            var fetchSpec = new FetchSpecification(map, Qualifier.Format(map.PrimaryKeyColumn + " in {0}", ids.ToArray()));
            if (spans.Length > 0)
            {
                fetchSpec.Spans = spans;
            }

            return objectContext.GetObjects<T>(fetchSpec);
        }
    }
}
