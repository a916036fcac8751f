/*
 * Represents a prescription sig as sixteen named text boxes, filled either from stored XML or from
 * individual strings, and exported back into a SigTextData. GetTextboxes is the single list that
 * both import matching and export order rely on. SigTextData handles the XML form, which is stored
 * without its Root wrapper.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DOControl.Xml;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Rx
{
    public class SigText
    {
        /// <summary>
        /// Returns a new array on each call that refers to the same field instances; Serialize
        /// writes controls in this order, which puts tbAction before tbPostAction, unlike the field
        /// declarations.
        /// </summary>
        public Textbox[] GetTextboxes()
        {
            return new Textbox[] { tbPostBRIRIREN, tbStartText, tbEndText, tbDosage, tbPostDosage, tbUnit, tbBririrenReason, tbPostUnit, tbRoute, tbBririren, tbPostRoute, tbPostFrequency, tbFrequency, tbVariableDosingConfiguration, tbAction, tbPostAction };
        }

        public Textbox tbPostBRIRIREN = new Textbox("postBRIRIREN", "PrmTextBoxInternal", "", "");
        public Textbox tbStartText = new Textbox("startText", "PrmTextBoxInternal", "", "");
        public Textbox tbEndText = new Textbox("endText", "PrmTextBoxInternal", "", "");
        public Textbox tbDosage = new Textbox("dosage", "PrmTextBoxInternal", "", "");
        public Textbox tbPostDosage = new Textbox("postDosage", "PrmTextBoxInternal", "", "");
        public Textbox tbUnit = new Textbox("unit", "PrmTextBoxInternal", "", "");
        public Textbox tbBririrenReason = new Textbox("bririrenReason", "PrmTextBoxInternal", "", "");
        public Textbox tbPostUnit = new Textbox("postUnit", "PrmTextBoxInternal", "", "");
        public Textbox tbRoute = new Textbox("route", "PrmTextBoxInternal", "", "");
        public Textbox tbBririren = new Textbox("bririren", "PrmTextBoxInternal", "", "");
        public Textbox tbPostRoute = new Textbox("postRoute", "PrmTextBoxInternal", "", "");
        public Textbox tbPostFrequency = new Textbox("postFrequency", "PrmTextBoxInternal", "", "");
        public Textbox tbFrequency = new Textbox("frequency", "PrmTextBoxInternal", "", "");
        public Textbox tbVariableDosingConfiguration = new Textbox("variableDosingConfiguration", "PrmTextBoxInternal", "", "");
        public Textbox tbPostAction = new Textbox("postAction", "PrmTextBoxInternal", "", "");
        public Textbox tbAction = new Textbox("action", "PrmTextBoxInternal", "", "");

        /// <summary>
        /// Each stored control is matched to a text box by name; controls with no matching name are
        /// skipped, and text boxes with no stored control keep their empty defaults.
        /// </summary>
        public SigText(string xml)
        {
            var sigTextData = SigTextData.Deserialize(xml);
            var textboxes = GetTextboxes();
            foreach (Control control in sigTextData.Control.Controls)
            {
                var textbox = textboxes.FirstOrDefault(tb => tb.Name == control.Name);
                textbox?.Import(control);
            }
        }

        /// <summary>
        /// Null arguments become empty strings, so every text box ends with non-null Text;
        /// dosageQuantity fills tbDosage and dosageUnit fills tbUnit.
        /// </summary>
        public SigText(string action, string dosageQuantity, string dosageUnit, string bririrenReason, string route, string bririren, string frequency, string postBRIRIREN, string startText, string endText, string postAction, string postDosage, string postUnit, string postRoute, string postFrequency, string variableDosingConfiguration)
        {
            tbPostBRIRIREN.Text = postBRIRIREN ?? "";
            tbStartText.Text = startText ?? "";
            tbEndText.Text = endText ?? "";
            tbDosage.Text = dosageQuantity ?? "";
            tbPostDosage.Text = postDosage ?? "";
            tbUnit.Text = dosageUnit ?? "";
            tbBririrenReason.Text = bririrenReason ?? "";
            tbPostUnit.Text = postUnit ?? "";
            tbRoute.Text = route ?? "";
            tbBririren.Text = bririren ?? "";
            tbPostRoute.Text = postRoute ?? "";
            tbPostFrequency.Text = postFrequency ?? "";
            tbFrequency.Text = frequency ?? "";
            tbVariableDosingConfiguration.Text = variableDosingConfiguration ?? "";
            tbAction.Text = action ?? "";
            tbPostAction.Text = postAction ?? "";
        }

        public SigTextData Serialize()
        {
            var sigTextData = new SigTextData();
            // The container control's Text is set to a fixed fragment before the child controls
            // are added.
            sigTextData.Control.Text = "ColumnName=\"@SIGDetial\" >";
            foreach (var t in GetTextboxes())
            {
                sigTextData.Control.Controls.Add(t.Export());
            }

            return sigTextData;
        }
    }

    // ReSharper disable once InconsistentNaming
    [System.Xml.Serialization.XmlRoot("Root")]
    public class SigTextData
    {
        /// <summary>
        /// The single container whose Controls list holds one exported control per text box.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Control")]
        public Control Control { get; set; }

        /// <summary>
        /// One helper shared by every instance, created with Control as an extra known type.
        /// </summary>
        private static readonly XmlHelper<SigTextData> _xmlHelper = new XmlHelper<SigTextData>(new[] { typeof(Control) });

        /// <summary>
        /// Creates the container up front, which SigText.Serialize relies on when it sets Text and
        /// adds children.
        /// </summary>
        public SigTextData()
        {
            Control = new Control();
        }

        /// <summary>
        /// Removes the outer Root element, six characters at the start and seven at the end, so the
        /// stored text is a bare fragment; Deserialize puts the wrapper back. An end that does not
        /// match exactly is left in place.
        /// </summary>
        public string Serialize()
        {
            var xml = _xmlHelper.Serialize(this);
            if (xml.StartsWith("<Root>"))
                xml = xml.Substring(6);
            if (xml.EndsWith("</Root>"))
                xml = xml.Substring(0, xml.Length - 7);

            return xml;
        }

        /// <summary>
        /// Wraps the fragment in Root so it matches the XmlRoot name the helper reads.
        /// </summary>
        public static SigTextData Deserialize(string xml)
        {
            var payload = "<Root>" + xml + "</Root>";
            return _xmlHelper.Deserialize(payload);
        }
    }
}
