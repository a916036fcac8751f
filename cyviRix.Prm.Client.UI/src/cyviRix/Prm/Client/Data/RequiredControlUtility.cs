/*
 * Rewrites the stored required-field XML of a product parameter so each listed control carries its
 * column name and limits. For each Forms element it resolves a control type, either from a
 * ListFindTable when the Name attribute is a Guid or from the Type attribute of the matching Form
 * element in the supplied definitions. It then instantiates that control and walks its child tree
 * with GetRequiredControls. The collected RequiredControl entries read their column name and
 * limits from the live controls. GetRequiredControlElement matches them back to Control elements
 * by path and name, and UpdateElement writes the attributes before the XML is stored back into the
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using System.Xml.Linq;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.Client.Data
{
    public static class RequiredControlUtility
    {
        /// <summary>
        /// Returns true whenever it completes; a form whose type cannot be resolved is left as it
        /// is and the loop moves on. The parameter's XML and BoolValue are changed in place, so
        /// saving them is up to the caller. xRequiredFields supplies both the type names for
        /// non-Guid forms and the exclude lists.
        /// </summary>
        public static bool MigrateRequiredFields(XDocument xRequiredFields, ListProductParameter requiredFields)
        {
            XDocument xRequired = XDocument.Parse(requiredFields.XMLValue);
            // Descendants finds Forms elements at any depth, and each one is edited in place, so
            // the changes appear when xRequired is serialised at the end.
            IEnumerable<XElement> eForms = xRequired.Descendants("Forms");

            foreach (XElement eForm in eForms)
            {
                Type controlType = null;
                string listFindTableHexId = XUtil.GetAttributeValue<string>(eForm, "Name", null);
                Guid listFindTableId;

                // A Guid-shaped Name refers to a ListFindTable row; any other value is treated as
                // a control name to look up in the supplied definitions.
                if (Guid.TryParse(listFindTableHexId, out listFindTableId))
                {
                    ListFindTable findTable = requiredFields.Context.GetObjectFromTable<ListFindTable>(listFindTableId, ObjectContext.LoadRules.Preferred);
                    try
                    {
                        controlType = FindTableToType(findTable);
                    }
                    catch (Exception)
                    {
                        // A failing type lookup skips only this form; the remaining forms are
                        // still migrated.
                        continue;
                    }
                }
                else
                {
                    // If no Form element has a matching ControlName, or its Type is empty,
                    // controlType stays null and the form is not touched.
                    XElement topLevelXrequiredField = xRequiredFields.Descendants("Form").FirstOrDefault(f => (string)f.Attribute("ControlName") == listFindTableHexId);

                    if (topLevelXrequiredField != null)
                    {
                        string editFormTypeTypeName = (string)topLevelXrequiredField.Attribute("Type");
                        if (!string.IsNullOrEmpty(editFormTypeTypeName))
                        {
                            try
                            {
                                controlType = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(editFormTypeTypeName, true);
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                        }
                    }
                }

                // Null here also covers a find table whose edit form is marked varies.
                if (controlType != null)
                {
                    Control control = Activator.CreateInstance(controlType) as Control;
                    // Same lookup as the non-Guid branch, used here as the source of exclude
                    // rules; it may be null, which GetRequiredControls treats as no exclusions.
                    XElement elementFormRequiredFields = xRequiredFields.Descendants("Form").FirstOrDefault(e => (string)e.Attribute("ControlName") == listFindTableHexId);
                    List<RequiredControl> requiredControls = new List<RequiredControl>();
                    // Starts with an empty path and prefix, so paths come out as /child/grandchild
                    // and labels are built from nested RequiredLabel values.
                    GetRequiredControls(requiredControls, control.Controls, "", "", elementFormRequiredFields);
                    UpdateElement(eForm, requiredControls);
                }
            }

            // The flag and XML are set even when no form was changed.
            requiredFields.BoolValue = true;
            requiredFields.XMLValue = xRequired.ToString();

            return true;
        }
        /// <summary>
        /// An empty EditFormType falls back to ControlGenericList, and varies yields null so the
        /// caller skips the form. An Invoke: prefix is removed before resolving, e.g.
        /// Invoke:Some.Type becomes Some.Type once its 7 characters are dropped.
        /// </summary>
        public static Type FindTableToType(ListFindTable findTable)
        {
            if (string.IsNullOrEmpty(findTable.EditFormType))
                return global::Framework.Activation.TypeResolver.GetTypeWithPartialName("cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList", true);
            else if (findTable.EditFormType == "varies")
                return null;

            Type type;
            string firstPartOfName = findTable.EditFormType;
            if (firstPartOfName.StartsWith("Invoke:"))
            {
                firstPartOfName = firstPartOfName.Substring(7);
            }
            type = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(firstPartOfName, true);
            return type;
        }
        /// <summary>
        /// Depth-first walk that appends each IRequired control that is not already required, not
        /// excluded and has a usable label. path is the slash-joined chain of ancestor names, and
        /// labelPrefix accumulates group labels. A control that is already required, excluded or
        /// added is not descended into; an IRequired control that yields no label is, as is any
        /// other control with children.
        /// </summary>
        public static void GetRequiredControls(List<RequiredControl> requiredControls, Control.ControlCollection controls, string path, string labelPrefix, XElement eExceptions)
        {
            foreach (Control control in controls)
            {
                IRequired ir = control as IRequired;
                if (ir != null)
                {
                    if (ir.Required)
                        continue;

                    // An exclude entry matches by control name. With no path attribute it excludes
                    // that name everywhere, otherwise only at that exact path, e.g. path /main/grp
                    // excludes txtCity inside grp but not a txtCity elsewhere.
                    XElement eException = eExceptions == null ? null : eExceptions.Descendants("exclude").FirstOrDefault(e => (string)e.Attribute("name") == control.Name);

                    if (eException != null)
                    {
                        string exceptionPath = (string)eException.Attribute("path");
                        if (string.IsNullOrEmpty(exceptionPath) || exceptionPath == path)
                        {
                            continue;
                        }
                    }

                    // manage update for reuirred fields
                    string s = string.Empty;

                    // The checks run in sequence and a later match overwrites s, so for a control
                    // matching several types the last check decides the label. Read-only or
                    // disabled controls leave s empty.
                    PrmTextBox textBox = control as PrmTextBox;
                    if (textBox != null && textBox.Label != null && !textBox.ReadOnly)
                    {
                        s = textBox.Label.Text;
                    }
                    PrmCheckBox checkBox = control as PrmCheckBox;
                    if (checkBox != null && !string.IsNullOrEmpty(checkBox.Text) && checkBox.Enabled)
                    {
                        s = checkBox.Text; // Since some checkbox quesitons are long we have to use its' text property for both the label & text
                    }
                    FindTextControl findTextBox = control as FindTextControl;
                    // LabelText takes precedence over the attached Label.
                    if (findTextBox != null && !findTextBox.ReadOnly)
                    {
                        if (!string.IsNullOrEmpty(findTextBox.LabelText))
                        {
                            s = findTextBox.LabelText;
                        }
                        else if (findTextBox.Label != null)
                        {
                            s = findTextBox.Label.Text;
                        }
                    }
                    PrmNumericUpDown numericTextBox = control as PrmNumericUpDown;
                    if (numericTextBox != null && numericTextBox.Label != null && !numericTextBox.ReadOnly)
                    {
                        s = numericTextBox.Label.Text;
                    }
                    FindDateBox dateBox = control as FindDateBox;
                    if (dateBox != null && dateBox.Label != null && dateBox.Enabled)
                    {
                        s = dateBox.Label.Text;
                    }

                    PrmSpellCheckNote spellCheck = control as PrmSpellCheckNote;
                    if (spellCheck != null && !string.IsNullOrEmpty(spellCheck.Label) && !spellCheck.ReadOnly)
                    {
                        s = spellCheck.Label;
                    }
                    ControlPhone cp = control as ControlPhone;
                    if (cp != null && !string.IsNullOrEmpty(cp.ColumnName) && cp.Enabled)
                    {
                        s = cp.ColumnName;
                    }
                    // Label example: prefix " Address" plus " " and "City" gives " Address City",
                    // which the RequiredControl constructor trims to "Address City".
                    if (!string.IsNullOrEmpty(s))
                    {
                        requiredControls.Add(new RequiredControl(path, labelPrefix + " " + s, control));
                        continue;
                    }
                }

                if (control.HasChildren)
                {
                    // newPrefix starts with a space so nested labels join with spaces; a
                    // PrmGroupBox label wins over a PrmDOUserControl label when both apply.
                    string newPrefix = string.Empty;
                    PrmDOUserControl userControl = control as PrmDOUserControl;
                    if (userControl != null && !string.IsNullOrEmpty(userControl.RequiredLabel))
                    {
                        newPrefix = " " + userControl.RequiredLabel;
                    }
                    PrmGroupBox p = control as PrmGroupBox;
                    if (p != null && !string.IsNullOrEmpty(p.RequiredLabel))
                    {
                        newPrefix = " " + p.RequiredLabel;
                    }

                    // For a PrmForm the walk goes through its ToolStripContainer content panel
                    // instead of its direct Controls, while the path still gains the form's name.
                    if (control is PrmForm)
                    {
                        GetRequiredControls(requiredControls, ((PrmForm)control).ToolStripContainer.ContentPanel.Controls, string.Format("{0}/{1}", path, control.Name), labelPrefix + newPrefix, eExceptions);
                    }
                    else
                    {
                        GetRequiredControls(requiredControls, control.Controls, string.Format("{0}/{1}", path, control.Name), labelPrefix + newPrefix, eExceptions);
                    }
                }
            }
        }
        /// <summary>
        /// First tries an exact Path and Name match. When the path is not empty that result is
        /// replaced: the loop walks the path's segments from the left until some Control element's
        /// Path contains a segment and has the same Name, then matches on the path suffix starting
        /// at that segment. Returns null when nothing matches.
        /// </summary>
        public static XElement GetRequiredControlElement(XElement elementFormRequiredFields, RequiredControl rc)
        {
            XElement e = elementFormRequiredFields.Descendants("Control").FirstOrDefault(x => (string)x.Attribute("Path") == rc.Path && (string)x.Attribute("Name") == rc.Control.Name);
            if (!string.IsNullOrEmpty(rc.Path))
            {
                int startPos = 0;
                int pos = 0;
                bool found = false;
                do // we have to iterate through the rc.Path because sometimes the <FormRequiredFields/> may contain additional elements
                {
                    string pathPart;
                    startPos = pos;
                    // Example: for /frmA/grpB the first pass searches from index 1, finds the
                    // slash at 5 and reads frmA. If nothing matches, the second pass has startPos
                    // 5, IndexOf returns -1, grpB is read and the loop ends.
                    pos = rc.Path.IndexOf('/', startPos + 1);
                    if (pos == -1)
                    {
                        pathPart = rc.Path.Substring(startPos + 1);
                    }
                    else
                    {
                        pathPart = rc.Path.Substring(startPos + 1, pos - startPos - 1);
                    }
                    if (!string.IsNullOrEmpty(pathPart))
                    {
                        found = elementFormRequiredFields.Descendants("Control").FirstOrDefault(x => ((string)x.Attribute("Path")).Contains(pathPart) && (string)x.Attribute("Name") == rc.Control.Name) != null;
                    }
                } while (pos > 0 && !found);
                // startPos is left at the last segment tried, so a match on frmA uses the whole
                // /frmA/grpB, while falling through to grpB uses /grpB. Contains lets stored paths
                // carry extra leading elements.
                e = elementFormRequiredFields.Descendants("Control").FirstOrDefault(x => ((string)x.Attribute("Path")).Contains(rc.Path.Substring(startPos)) && (string)x.Attribute("Name") == rc.Control.Name);
            }
            return e;
        }
        /// <summary>
        /// Only Control elements found for a collected control are changed, and each attribute is
        /// set only when a value exists, so existing attributes are otherwise kept.
        /// </summary>
        private static void UpdateElement(XElement eForm, List<RequiredControl> requiredControls)
        {
            foreach (RequiredControl requiredControl in requiredControls)
            {
                XElement eControl = GetRequiredControlElement(eForm, requiredControl);
                if (eControl != null)
                {
                    if (!string.IsNullOrEmpty(requiredControl.ColumnName)) {
                        eControl.SetAttributeValue("ColumnName", requiredControl.ColumnName);
                    }
                    // A MaxLength of 32767 is not written.
                    if (requiredControl.MaxLength.HasValue && requiredControl.MaxLength != 32767)
                    {
                        eControl.SetAttributeValue("MaxLength", requiredControl.MaxLength.Value.ToString());
                    }
                    if (requiredControl.MinValue.HasValue)
                    {
                        eControl.SetAttributeValue("MinValue", requiredControl.MinValue.Value.ToString());
                    }
                    if (requiredControl.MaxValue.HasValue)
                    {
                        eControl.SetAttributeValue("MaxValue", requiredControl.MaxValue.Value.ToString());
                    }
                }
            }
        }
    }
    /// <summary>
    /// Snapshot of one control found by the walk, holding its ancestor path, display label, and the
    /// column name and limits read once in the constructor.
    /// </summary>
    public class RequiredControl
    {
        protected string path;
        protected Control control;
        protected string label;
        protected string columnName;
        protected int? maxLength;
        protected decimal? minValue;
        protected decimal? maxValue;
        public RequiredControl(string path, string label, Control control)
        {
            this.path = path;
            // Trim removes the leading space left by the prefix concatenation in
            // GetRequiredControls.
            this.label = label.Trim();
            this.control = control;
            InitFromControl();
        }
        public string Path
        {
            get
            {
                return path;
            }
        }
        public Control Control
        {
            get
            {
                return control;
            }
        }
        public string Label
        {
            get
            {
                return label;
            }
        }
        public string ColumnName
        {
            get
            {
                return columnName;
            }
        }
        public int? MaxLength
        {
            get
            {
                return maxLength;
            }
        }
        public decimal? MinValue
        {
            get
            {
                return minValue;
            }
        }
        public decimal? MaxValue
        {
            get
            {
                return maxValue;
            }
        }
        /// <summary>
        /// Each matching type check overwrites columnName, so for a control matching several types
        /// the last check wins. Only text boxes set maxLength and only numeric up-downs set the min
        /// and max; the rest stay null and UpdateElement skips them.
        /// </summary>
        protected void InitFromControl()
        {
            PrmDOUserControl userControl = control as PrmDOUserControl;
            if (userControl != null)
            {
                columnName = userControl.ColumnName;
            }
            PrmTextBox tb = control as PrmTextBox;
            if (tb != null)
            {
                columnName = tb.ColumnName;
                maxLength = tb.MaxLength;
            }
            PrmNumericUpDown nud = control as PrmNumericUpDown;
            if (nud != null)
            {
                columnName = nud.ColumnName;
                minValue = nud.Minimum;
                maxValue = nud.Maximum;
            }
            PrmCheckBox cb = control as PrmCheckBox;
            if (cb != null)
            {
                columnName = cb.ColumnName;
            }
            PrmRadioButton rb = control as PrmRadioButton;
            if (rb != null)
            {
                columnName = rb.ColumnName;
            }
            PrmRichTextBox prtb = control as PrmRichTextBox;
            if (prtb != null)
            {
                columnName = prtb.ColumnName;
            }
            ControlPhone cp = control as ControlPhone;
            if (cp != null)
            {
                columnName = cp.ColumnName;
            }
        }
    }
}
