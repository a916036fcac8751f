using System;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The sort groups and status filters of a saved medication history filter, read from the control values
    /// the filter screen stored in its Criteria (Control elements named after the screen's controls).
    /// </summary>
    public class PatientMedicationHxSortCriteria
    {
        public string SortGroup0 { get; private set; }
        public string SortGroup1 { get; private set; }
        public string SortGroup2 { get; private set; }

        /// <summary>True: active medications only, false: inactive only, null: all.</summary>
        public bool? FilterActive { get; private set; }

        /// <summary>True: maintenance medications only, false: non-maintenance only, null: all.</summary>
        public bool? FilterMaintenance { get; private set; }

        /// <summary>Label of the chosen status option, as the filter screen shows it.</summary>
        public string ActiveFilter { get; private set; }

        /// <summary>Label of the chosen maintenance option, as the filter screen shows it.</summary>
        public string MaintenanceFilter { get; private set; }

        public PatientMedicationHxSortCriteria(Guid filterUid, ObjectContext objectContext)
        {
            ViewUserFilter filter = new ViewUserFilterFactory(objectContext).FindFirst("FilterUid = {0}", filterUid);
            if (filter == null || filter.IsDBNullValue("Criteria") || string.IsNullOrEmpty(filter.Criteria))
                return;

            var doc = new XmlDocument { XmlResolver = null };
            try
            {
                doc.LoadXml("<root>" + filter.Criteria + "</root>");
            }
            catch (XmlException)
            {
                return;
            }

            SortGroup0 = Attribute(doc, "findTextControlGroup0", "Tag");
            SortGroup1 = Attribute(doc, "findTextControlGroup1", "Tag");
            SortGroup2 = Attribute(doc, "findTextControlGroup2", "Tag");

            if (IsChecked(doc, "prmRadioButtonFilterActiveShowActive")) FilterActive = true;
            else if (IsChecked(doc, "prmRadioButtonFilterActiveShowInactive")) FilterActive = false;
            ActiveFilter = CheckedLabel(doc, "prmRadioButtonFilterActiveShowActive", "prmRadioButtonFilterActiveShowInactive", "prmRadioButtonFilterActiveShowAll");

            if (IsChecked(doc, "prmRadioButtonMaintenanceShowMaintenance")) FilterMaintenance = true;
            else if (IsChecked(doc, "prmRadioButtonMaintenanceShowNonMaintenance")) FilterMaintenance = false;
            MaintenanceFilter = CheckedLabel(doc, "prmRadioButtonMaintenanceShowMaintenance", "prmRadioButtonMaintenanceShowNonMaintenance", "prmRadioButtonMaintenanceShowAll");
        }

        private static string Attribute(XmlDocument doc, string controlName, string attribute)
        {
            var control = doc.SelectSingleNode("//Control[@Name='" + controlName + "']") as XmlElement;
            return control == null || !control.HasAttribute(attribute) ? null : control.GetAttribute(attribute);
        }

        private static bool IsChecked(XmlDocument doc, string controlName)
        {
            return string.Equals(Attribute(doc, controlName, "Value"), "true", StringComparison.OrdinalIgnoreCase);
        }

        private static string CheckedLabel(XmlDocument doc, params string[] controlNames)
        {
            foreach (string name in controlNames)
            {
                if (IsChecked(doc, name))
                    return Attribute(doc, name, "Label");
            }
            return null;
        }
    }
}
