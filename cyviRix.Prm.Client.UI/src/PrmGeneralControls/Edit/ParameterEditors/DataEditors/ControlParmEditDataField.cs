/*
 * Hosts up to three child editors for one field, each loaded into its own panel from a type name
 * read off the field's XML: a data editor, a format editor and a definition editor.
 * SetControlParameters reads the three type names and sets the editors up in that order. The data
 * group is taken out of the layout when no data type is named, the format panel falls back to
 * ControlParmEditVisit, and the definition group shows only when the XML has a non-empty
 * Definition attribute. Reading Parameters merges the data and format editors' attributes into one
 * Field element; writing it hands the same element to both.
 */
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {

    // ControlParmEditDataField - the controls data/format and definition.
    public partial class ControlParmEditDataField : PrmDOUserControl, IFieldParameterEditor {
        /// <summary>
        /// Set from the fieldName argument, falling back to the Name attribute of parms when that
        /// argument is null.
        /// </summary>
        private string currentFieldname;
        private IFieldParameterEditor dataControl;
        private IFieldParameterEditor formatControl;
        private IFieldParameterDefinition _definitionControl;

        public ControlParmEditDataField() {
            InitializeComponent();
        }

        public XElement Parameters {
            get {
                // Only attributes are carried over: any child elements in the editors' results are
                // dropped, and data attributes come before format attributes.
                XElement newSetting = new XElement("Field");

                var dataSettings = dataControl?.Parameters;
                var formatSettings = formatControl?.Parameters;

                var attributes = newSetting.Attributes().ToList();
                if (dataSettings != null) {
                    attributes.AddRange(dataSettings.Attributes());
                }

                if (formatSettings != null) {
                    attributes.AddRange(formatSettings.Attributes());
                }

                newSetting = new XElement(newSetting.Name, attributes);
                return newSetting;
            }
            set {
                // Each editor receives the whole element and picks out what it needs; an editor
                // that was not created is skipped.
                if (dataControl != null) {
                    dataControl.Parameters = value;
                }

                if (formatControl != null) {
                    formatControl.Parameters = value;
                }
            }
        }

        /// <summary>
        /// fieldName is passed on unchanged to the children, so when it is null each child resolves
        /// its own name from parms.
        /// </summary>
        public void SetControlParameters(XElement parms, string fieldName = null, Action<XElement> defintionAction = null) {
            currentFieldname = fieldName ?? parms.GetAttributeValue("Name", string.Empty);
            var dataAqn = parms.GetAttributeValue<string>("dataTypeAqn", string.Empty);
            var formatAqn = parms.GetAttributeValue<string>("formatTypeAqn", string.Empty);
            var definitionAqn = parms.GetAttributeValue<string>("definitionAqn", string.Empty);

            SetupDataTypeControl(dataAqn, parms, fieldName);
            SetupFormatTypeControl(formatAqn, parms, fieldName, defintionAction);
            SetupDefinitionControl(definitionAqn, parms, fieldName);
        }

        public string FieldName {
            get { return currentFieldname; }
        }

        private void SetupDataTypeControl(string aqn, XElement parms, string fieldName) {
            if (string.IsNullOrEmpty(aqn)) {
                panelData.Visible = false;
                groupBoxData.Visible = false;
                Controls.Remove(groupBoxData);
                dataControl = null;
                return;
            }

            // The group may have been removed from Controls by an earlier call with no data type,
            // so it is added back and made visible before a new editor is loaded.
            if (groupBoxData?.Parent != this) {
                Controls.Add(groupBoxData);
                groupBoxData.Visible = true;
                panelData.Visible = true;
            }

            // If the created control is not an IFieldParameterEditor, dataControl becomes null and
            // Parameters then carries no data attributes.
            dataControl = panelData.SetControl(aqn) as IFieldParameterEditor;
            dataControl?.SetControlParameters(parms, fieldName, null);
        }

        private void SetupFormatTypeControl(string aqn, XElement parms, string fieldName, Action<XElement> defintionAction) {
            // Unlike the data panel, the format panel always gets an editor, ControlParmEditVisit
            // when no type is named.
            formatControl = string.IsNullOrEmpty(aqn) ? panelFormat.SetControl(typeof(ControlParmEditVisit)) as IFieldParameterEditor : panelFormat.SetControl(aqn) as IFieldParameterEditor;

            // A caller-supplied action wins; otherwise the format editor's definition updates are
            // routed to UpdateDefinition.
            if (defintionAction == null) {
                defintionAction = UpdateDefinition;
            }
            formatControl?.SetControlParameters(parms, fieldName, defintionAction);
        }

        /// <summary>
        /// Callback for the format editor: forwards a non-null definition element to the definition
        /// editor, if one has been created.
        /// </summary>
        private void UpdateDefinition(XElement definitionElement) {
            if (definitionElement != null) {
                _definitionControl?.SetControlParameters(definitionElement, null);
            }
        }

        private void SetupDefinitionControl(string aqn, XElement parms, string fieldName) {
            if (!HasDefinition(parms)) {
                if (groupBoxDefinition != null)
                    groupBoxDefinition.Visible = false;

                //
                // Do not show a definition control.
                //
                return;
            }

            if (groupBoxDefinition != null)
                groupBoxDefinition.Visible = true;

            // Runs after the format editor is set up, so the definition editor is created last;
            // ControlParmDefinition is used when no type is named.
            _definitionControl = string.IsNullOrEmpty(aqn) ? panelNotes.SetControl(typeof(ControlParmDefinition)) as IFieldParameterDefinition : panelNotes.SetControl(aqn) as IFieldParameterDefinition;

            _definitionControl?.SetControlParameters(parms, fieldName);
        }

        private static bool HasDefinition(XElement parms) {
            return !string.IsNullOrEmpty(parms.GetAttributeValue<string>("Definition", string.Empty));
        }
    }
}
