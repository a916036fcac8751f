/*
 * Lets the user pick one of three medication lists for a field and encodes the choice as a
 * DataField attribute made of the field name plus a fixed suffix. The field name must be set,
 * through SetControlParameters or FieldName, before Parameters is read or written.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {
    public partial class ControlParmEditMedSummary : PrmDOUserControl, IFieldParameterEditor {
        public ControlParmEditMedSummary() {
            InitializeComponent();
        }
        public XElement Parameters {
            get {
                string altFieldName;
                XElement newSetting = new XElement("Field");
                // Substring(0, Length) yields the whole name. With field name "Meds" and
                // Prescribed Today checked, DataField becomes "MedsPrescribedToday"; with no
                // button checked, no DataField is written.
                altFieldName = currentFieldname.Substring(0, currentFieldname.Length);
                if (radioCurrentMed.Checked)
                {
                    newSetting.SetAttributeValue("DataField", altFieldName + Current_Med);
                }
                else if (radioDiscontinuedToday.Checked)
                {
                    newSetting.SetAttributeValue("DataField", altFieldName + Discontinued_Today);
                }
                else if (radioPrescribedToday.Checked)
                {
                    newSetting.SetAttributeValue("DataField", altFieldName + Prescribed_Today);
                }

                return newSetting;
            }
            set {
                string altFieldName;
                string @field;
                altFieldName = currentFieldname.Substring(0, currentFieldname.Length);
                // Every occurrence of the field name is removed to recover the suffix, so
                // "MedsDiscontinuedToday" becomes "DiscontinuedToday"; a missing attribute gives
                // null.
                @field = value.GetAttributeValue("DataField")?.Replace(altFieldName, string.Empty);
                switch(@field)
                {
                    case Current_Med:
                        radioCurrentMed.Checked = true;
                        break;
                    case Discontinued_Today:
                        radioDiscontinuedToday.Checked = true;
                        break;
                    case Prescribed_Today:
                        radioPrescribedToday.Checked = true;
                        break;
                    // A null or unrecognised suffix selects Current Medication.
                    default:
                        radioCurrentMed.Checked = true;
                        break;
                }
            }
        }

        public string FieldName {
            get {
                return currentFieldname;
            }
            set {
                currentFieldname = value;
            }
        }

        /// <summary>
        /// Suffixes appended to the field name; the getter builds and the setter matches these
        /// exact strings.
        /// </summary>
        private const string Current_Med = "CurrentMed";
        private const string Discontinued_Today = "DiscontinuedToday";
        private const string Prescribed_Today = "PrescribedToday";

        private string currentFieldname;
        public void SetControlParameters(XElement parms, string fieldName = null, Action<XElement> defintionAction = null) {
            currentFieldname = fieldName ?? parms.GetAttributeValue("Name", string.Empty);
        }
    }
}
