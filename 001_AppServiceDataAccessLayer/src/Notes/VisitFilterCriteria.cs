using System;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Notes
{
    /// <summary>
    /// Turns the criteria of a saved list filter into a qualifier over the view the filter lists (ViewVisitFilter
    /// for visit filters). The criteria are the filter controls as the client saves them
    /// (&lt;Control Name=".." Value=".."/&gt;): a control named after a column of the view filters on that
    /// column, "MaxRows" limits the rows.
    /// </summary>
    public static class VisitFilterCriteria
    {
        /// <param name="criteria">The filter's saved criteria.</param>
        /// <param name="userId">The user the filter runs for; no column of the view holds a user.</param>
        /// <param name="limit">The filter's row limit, 0 when it sets none.</param>
        public static DynamicQualifier GetDynamicQualiferForVisitFilter(this string criteria, Guid userId, out int limit)
        {
            return GetDynamicQualifier<ViewVisitFilter>(criteria, out limit);
        }

        /// <summary>The same reading of saved filter criteria over the columns of another view.</summary>
        public static DynamicQualifier GetDynamicQualifier<TView>(string criteria, out int limit)
        {
            limit = 0;
            var qualifier = new DynamicQualifier();
            if (string.IsNullOrWhiteSpace(criteria))
            {
                return qualifier;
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

            return qualifier;
        }
    }
}
