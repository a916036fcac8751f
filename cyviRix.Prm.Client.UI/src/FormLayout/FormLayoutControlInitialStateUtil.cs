/*
 * Converts initial-state settings between the DTO and XML text, and walks a WinForms control tree
 * to gather controls of selected kinds. XmlSerializer handles both directions, while
 * GetAllControls recurses through the tree and appends matches to the list the caller supplies.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace cyviRix.Prm.Client.UI.FormLayout
{
    public class FormLayoutControlInitialStateUtil
    {
        public ControlInitialStateDto DeserializeFromXmlString(string xml)
        {
            // Null or empty input returns null instead of reaching the deserializer and throwing.
            if (string.IsNullOrEmpty(xml))
            {
                return null;
            }
            var serializer = new XmlSerializer(typeof(ControlInitialStateDto));
            using (StringReader sr = new StringReader(xml))
            {
                return (ControlInitialStateDto) serializer.Deserialize(sr);
            }
        }

        public string SerializeInitialStateDto(ControlInitialStateDto dto)
        {
            var serializer = new XmlSerializer(typeof(ControlInitialStateDto));
            using (var sw = new StringWriter())
            {
                serializer.Serialize(sw, dto);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Fills and returns the same list it is given, so pass an empty list to start; a matched
        /// parent is added before any of its matched descendants.
        /// </summary>
        public List<Control> GetAllControls(List<Control> controls, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is PrmCheckBox || control is FindTextControl ||control is ControlProcedureUnits || control is PrmGeneralControls.Find.IMO.MobileFindDiagnosis || control is PrmGroupBox
                    ||control is PrmRadioButton || control is PrmTextBox)
                {
                    controls.Add(control);
                }
                // Recursion runs for every control that has children, matched or not, so matching
                // controls nested in unmatched containers are still found.
                if (control.HasChildren)
                {
                    controls = GetAllControls(controls, control);
                }
            }
            return controls;
        }
    }
}
