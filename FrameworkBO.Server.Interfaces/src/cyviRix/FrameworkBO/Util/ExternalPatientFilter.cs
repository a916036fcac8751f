using System;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Turns a saved external patient (hospital round) list filter into a qualifier over ViewHospitalRound. The
    /// criteria are the filter controls as the client saves them (&lt;Control Name=".." Value=".."/&gt;): a control
    /// named after a ViewHospitalRound column filters on that column, "MaxRows" limits the rows.
    /// </summary>
    public class ExternalPatientFilter : IDisposable
    {
        protected IDBContext dbContext;
        protected Guid currentUserUid;
        protected ObjectContext objectContext;

        public void Init(IDBContext dbContext, Guid userId)
        {
            this.dbContext = dbContext;
            currentUserUid = userId;
        }

        public DynamicQualifier GetDynamicQualiferForExternalPatientFilter(string criteria, out int limit)
        {
            return GetDynamicQualifier<ViewHospitalRound>(criteria, out limit);
        }

        /// <summary>The same reading of saved filter criteria over the columns of another view.</summary>
        public static DynamicQualifier GetDynamicQualifier<TView>(string criteria, out int limit)
        {
            var qualifier = new DynamicQualifier();
            limit = AppendCriteria<TView>(qualifier, criteria);
            return qualifier;
        }

        /// <summary>Adds the saved criteria's conditions to the qualifier; answers their row limit, 0 when they set none.</summary>
        public static int AppendCriteria<TView>(DynamicQualifier qualifier, string criteria)
        {
            int limit = 0;
            if (string.IsNullOrWhiteSpace(criteria))
            {
                return limit;
            }

            var document = new XmlDocument();
            document.LoadXml("<root>" + criteria + "</root>");
            foreach (XmlElement control in document.SelectNodes("//Control"))
            {
                var name = control.GetAttribute("Name");
                var value = control.GetAttribute("Value");
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                if (name == "MaxRows")
                {
                    int.TryParse(value, out limit);
                    continue;
                }

                var property = typeof(TView).GetProperty(name);
                var type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type == typeof(Guid) && Guid.TryParse(value, out var id) && id != Guid.Empty)
                {
                    qualifier.AppendCondition(name, id);
                }
                else if (type == typeof(bool) && bool.TryParse(value, out var flag))
                {
                    qualifier.AppendCondition(name, flag);
                }
                else if (type == typeof(string))
                {
                    qualifier.AppendConditionLike(name, value);
                }
            }

            return limit;
        }

        public void Dispose()
        {
        }
    }
}
