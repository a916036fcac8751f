using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {

    /// <summary>
    /// The format editor of a field that names no format type: the field is shown as the visit
    /// gives it, so there is nothing to set and no format attribute is written.
    /// </summary>
    public class ControlParmEditVisit : PrmDOUserControl, IFieldParameterEditor {
        private readonly Label labelInfo;
        private string currentFieldname;

        public ControlParmEditVisit() {
            labelInfo = new Label { Dock = DockStyle.Fill, Text = "The field is shown as it is recorded on the visit." };
            Controls.Add(labelInfo);
            Size = new Size(300, 40);
        }

        public XElement Parameters {
            get { return new XElement("Field"); }
            set { }
        }

        public void SetControlParameters(XElement parms, string fieldName = null, Action<XElement> defintionAction = null) {
            currentFieldname = fieldName ?? parms?.GetAttributeValue("Name", string.Empty);
            if (!string.IsNullOrEmpty(currentFieldname))
                labelInfo.Text = currentFieldname + " is shown as it is recorded on the visit.";
        }

        public string FieldName {
            get { return currentFieldname; }
        }
    }
}
