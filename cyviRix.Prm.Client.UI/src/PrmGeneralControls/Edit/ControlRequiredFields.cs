/*
 * Edits which controls on each form must be filled in, and stores those choices as XML in the
 * ListProductParameter named RequiredFields. The constructor loads an embedded RequiredFields.xml
 * that lists extra groups, forms and ancillary controls. LoadData reads or creates the parameter
 * and parses its XMLValue into document. It then builds a tree of forms from find tables plus the
 * embedded XML. Choosing a form row creates that form, fills listRequiredControls with its
 * candidate controls and binds the row to a Forms element in document. Ticking or unticking items
 * adds or removes Control elements under that element, and SaveData writes document back to the
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlRequiredFields : PrmDOFormEditControl
    {
        /// <summary>
        /// Column holding each form row's PrmCellTreeValue. Parent rows store their group name here
        /// as a plain string, so reading this column with as PrmCellTreeValue yields null for them.
        /// </summary>
        protected int Column_Label          = 1;
        /// <summary>
        /// Column whose tree values LoadXmlForms searches when it matches a group name to an
        /// existing parent row.
        /// </summary>
        protected int Column_TreeNode       = 0;

        /// <summary>
        /// Working copy of the saved XML: a RequiredFields root with one Forms element per form,
        /// keyed by its Name attribute and holding Control elements. It is edited in place and
        /// serialized by SaveData.
        /// </summary>
        protected XDocument document;
        /// <summary>
        /// Forms element in document for the active form row, or null after a parent row is chosen.
        /// It is set in treeForms_ActiveRowChanged and changed by
        /// listRequiredControls_ItemSelectChanged.
        /// </summary>
        protected XElement elementFormRequiredFields;
        /// <summary>
        /// Key of the parameter found or created in LoadData, so that SaveData can fetch the same
        /// object back from the context.
        /// </summary>
        protected Guid productParameterUid;
        /// <summary>
        /// Definition loaded from the embedded resource. It supplies extra groups and forms to
        /// LoadXmlForms, ancillary controls to LoadAncillaryControls and the Form elements passed
        /// to GetRequiredControls.
        /// </summary>
        protected XDocument xmlRequiredFields;

        /************************************************************************/
        #region Constructor/Destructor
        public ControlRequiredFields()
        {
            InitializeComponent();
            
            // The stream is disposed once the XML is loaded. InitSpread must follow
            // InitializeComponent because treeForms is created there.
            using (System.IO.Stream stream = PrmApplication.getEmbeddedResource("Xml_Files.RequiredFields.xml"))
            {
                xmlRequiredFields = XDocument.Load(stream);
            }
            InitSpread();
        }
        #endregion

        /// **********************************************************************
        #region PrmDOEditFormControl
        public override void LoadData()
        {
            base.LoadData();

            // Nothing is loaded at design time, so the tree keeps only the columns set up by
            // InitSpread.
            if (!DesignMode)
            {
                Neo.Core.ObjectContext objectContext = ParentDOForm.ObjectContext;
                document = new XDocument();
                
                // The parameter is looked up by its fixed ParameterName. When none exists, a new
                // one is created in the context with BoolValue set to true.
                ListProductParameter listProductParameter = new ListProductParameterFactory(objectContext).FindFirst("ParameterName={0}", "RequiredFields");
                if (listProductParameter == null)
                {
                    listProductParameter = objectContext.CreateObject<ListProductParameter>();
                    listProductParameter.ParameterName = "RequiredFields";
                    listProductParameter.BoolValue = true;
                }
                objectContext.MarkAsLoaded("ListProductParameter");
                // Only the key is kept; SaveData fetches the object again by it.
                productParameterUid = listProductParameter.ProductParameterUid;
                
                // An unset or false BoolValue triggers migration from the embedded definition.
                // Modified is then set, so the form counts as changed even if the user edits
                // nothing.
                if (!listProductParameter.BoolValueNull.HasValue || !listProductParameter.BoolValue)
                {
                    RequiredControlUtility.MigrateRequiredFields(xmlRequiredFields, listProductParameter);
                    Modified = true;
                }

                // An empty or missing XMLValue falls back to an empty RequiredFields root.
                // treeForms_ActiveRowChanged relies on that root when it adds new Forms elements
                // under document.FirstNode.
                if (listProductParameter != null && !string.IsNullOrEmpty(listProductParameter.XMLValue))
                {
                    document = XDocument.Parse(listProductParameter.XMLValue);
                }
                else
                {
                    document = XDocument.Parse("<RequiredFields />");
                }
                
                // The tree is built last because SetFormHighlight, called at the end of
                // LoadFindTableForms, needs document to be parsed already.
                LoadFindTableForms(objectContext);
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            Neo.Core.ObjectContext objectContext = this.ParentDOForm.ObjectContext;
            // The XMLValue is replaced with the whole serialized document. The current user's
            // required fields are then reloaded from the context before the base save runs.
            ListProductParameter parameter = objectContext.GetObjectFromTable<ListProductParameter>(productParameterUid);
            parameter.XMLValue = document.ToString();

            PrmApplication.ApplicationContext.CurrentUser.LoadRequiredFields(objectContext);
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion

        /// <summary>
        /// Builds the find-table part of the tree. It fetches find tables that are shown in the
        /// list editor and maintainable, or that have an edit form type, together with their
        /// security group, sorted by group name and then by name. Because of that ordering, a
        /// parent row is appended each time the group name changes, and each table whose form type
        /// resolves is appended beneath it.
        /// </summary>
        protected void LoadFindTableForms(Neo.Core.ObjectContext objectContext)
        {
            FetchSpecification<ListFindTable> fetchSpecification = new FetchSpecification<ListFindTable>(objectContext);
            fetchSpecification.Qualifier = Neo.Core.Qualifier.Format("(ShowInListEditor = true AND AllowMaintenance = true) OR EditFormType != NULL"); 
            fetchSpecification.Spans = new string[] { "ListSecurityGroup" };
            fetchSpecification.SortOrderings = new PropertyComparer[] {
                new PropertyComparer("SecurityGroup.Name", SortDirection.Ascending),
                new PropertyComparer("Name", SortDirection.Ascending)};
            IEntityObjectList<ListFindTable> listFindTables = fetchSpecification.GetObjects();

            FarPoint.Win.Spread.SheetView sheetView = this.treeForms.ActiveSheet;
            // Holds the last group emitted; starting at null forces a parent row for the first
            // grouped table.
            string groupName = null;
            foreach (ListFindTable findTable in listFindTables)
            {
                // Tables without a security group are left out of the tree.
                if (findTable.SecurityGroupUid != Guid.Empty)
                {
                    if (groupName != findTable.SecurityGroup.Name)
                    {
                        groupName = findTable.SecurityGroup.Name;
                        sheetView.RowCount++;
                        treeForms.AddParentRow(new PrmCellTreeValue(0, groupName, groupName, true, false, null, null));
                        // The label cell is then overwritten with the plain group name, which is
                        // how other methods tell parent rows from form rows.
                        sheetView.Cells[sheetView.RowCount - 1, Column_Label].Value = groupName;
                    }

                    Type formType = null;
                    try
                    {
                        // A table whose type lookup throws is reported and skipped, and the loop
                        // goes on with the next table.
                        formType = RequiredControlUtility.FindTableToType(findTable);
                    }
                    catch (Exception e)
                    {
                        ExceptionUI.DisplayException(e);
                        continue;
                    }
                    if (formType != null)
                    {
                        sheetView.RowCount++;
                        // The row's tree value carries the find table and its form type.
                        // treeForms_ActiveRowChanged reads them back through EntityObject and Tag.
                        treeForms.AddChildRow(new PrmCellTreeValue(Column_Label, groupName, findTable.Name, true, false, findTable, formType));
                    }
                }
            }
            // XML-defined forms are merged in before the tree collapses. The first highlight pass
            // passes false because nothing has been highlighted yet.
            LoadXmlForms();
            treeForms.CollapseTree();
            SetFormHighlight(false);
        }

        /// <summary>
        /// Merges the groups and forms of the embedded XML into the tree. A group reuses the parent
        /// row whose tree text equals its Name exactly, otherwise a new parent row is appended.
        /// Each Form with a resolvable Type is then placed in label order after that row.
        /// </summary>
        protected void LoadXmlForms()
        {
            FarPoint.Win.Spread.SheetView sheetView = this.treeForms.ActiveSheet;
            foreach (XElement element in xmlRequiredFields.Descendants("group"))
            {
                int groupRow = -1;
                string groupName = (string)element.Attribute("Name");
                for (int i = 0; i < sheetView.RowCount; i++)
                {
                    PrmCellTreeValue cellTreeValue = sheetView.Cells[i, Column_TreeNode].Value as PrmCellTreeValue;
                    if (cellTreeValue != null && cellTreeValue.Text == groupName)
                    {
                        groupRow = i;
                        break;
                    }
                }

                if (groupRow == -1)
                {
                    // The post-increment yields the old RowCount, which is the index of the row
                    // being added.
                    groupRow = sheetView.RowCount++;
                    treeForms.AddParentRow(new PrmCellTreeValue(0, groupName, groupName, true, false, null, null));
                    sheetView.Cells[sheetView.RowCount - 1, Column_Label].Value = groupName;
                }
                foreach (XElement child in element.Descendants("Form"))
                {
                    string formLabel = (string)child.Attribute("Name");

                    string formType = (string)child.Attribute("Type");
                    // Form entries without a Type are ignored. A Type that fails to resolve is
                    // reported and that entry skipped.
                    if (!string.IsNullOrEmpty(formType))
                    {
                        Type type;
                        try
                        {
                            type = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(formType, true);
                        }
                        catch (Exception e)
                        {
                            type = null;
                            ExceptionUI.DisplayException(e);
                            continue;
                        }

                        // Scans forward from the row after the group for the insertion point. A
                        // row whose label is null, or equals formLabel ignoring case, ends the
                        // scan without inserting, so a listed form is not added twice. Otherwise
                        // the form goes before the first row whose label sorts after it, or at the
                        // end. With rows Alpha and Gamma, Beta is greater than Alpha and less than
                        // Gamma, so it is inserted at Gamma's index.
                        int formRow = groupRow + 1;
                        while (formRow <= sheetView.RowCount)
                        {
                            if (formRow < sheetView.RowCount && (sheetView.Cells[formRow, Column_Label].Value == null ||
                                string.Compare(sheetView.Cells[formRow, Column_Label].Text, formLabel, true) == 0))
                            {
                                break;
                            }
                            if (formRow == sheetView.RowCount || sheetView.Cells[formRow, Column_Label].Value == null ||
                                string.Compare(sheetView.Cells[formRow, Column_Label].Text, formLabel, true) > 0)
                            {
                                sheetView.Rows.Add(formRow, 1);
                                treeForms.AddChildRow(formRow, new PrmCellTreeValue(Column_Label, groupName, formLabel, true, false, null, type));
                                // For XML forms the row Tag holds the ControlName. That value is
                                // then both the Forms key in document and the lookup key into the
                                // embedded XML.
                                sheetView.Rows[formRow].Tag = (string)child.Attribute("ControlName");
                                break;
                            }
                            formRow++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the tree and defines its two columns: a narrow expand column and the Form label
        /// column. Text tips and vertical grid lines are turned off.
        /// </summary>
        protected void InitSpread()
        {
            treeForms.ClearTree();
            treeForms.AddColumn(new PrmAdditionalColumnData("+", "", "", 23, false, false, true));
            treeForms.AddColumn(new PrmAdditionalColumnData("Form", "", "", 100, false, false, false));

            FarPoint.Win.Spread.SheetView sheetView = this.treeForms.ActiveSheet;

            this.treeForms.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Off;
            sheetView.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
            sheetView.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.treeForms.SetAlternatingColorRows();
        }

        protected XElement GetFormElement(string name)
        {
            // Returns the first Forms element anywhere in document whose Name equals the key, or
            // null. A key is either a find table's FindTableUid text or an XML form's ControlName.
            XElement formElement = document.Descendants("Forms").FirstOrDefault(e => (string)e.Attribute("Name") == name);
            return formElement;
        }

        /// <summary>
        /// Recomputes highlights from document. A form row whose Forms element has child elements
        /// is highlighted together with its parent row. With false, highlights are only added; with
        /// true, every other row is reset. Parent rows come before their children, so a group
        /// cleared in the same pass is highlighted again by any later child that has saved
        /// controls.
        /// </summary>
        protected void SetFormHighlight(bool clearHighlight)
        {
            FarPoint.Win.Spread.SheetView sheetView = this.treeForms.ActiveSheet;
            for (int row = 0; row < sheetView.RowCount ; row++)
            {
                PrmCellTreeValue treeValue = this.treeForms.ActiveSheet.Cells[row, Column_Label].Value as PrmCellTreeValue;
                // Null here means a parent row, whose label cell holds a plain string, or an empty
                // cell.
                if (treeValue == null)
                {
                    if (clearHighlight)
                    {
                        treeForms.SetBackColor(row, Column_Label, false);
                    }
                    continue;
                }
                // Uses the same key rule as treeForms_ActiveRowChanged, so the lookup finds the
                // Forms element that the row edits.
                string name;
                if (treeValue.EntityObject != null)
                {
                    var findTable = (ListFindTable)treeValue.EntityObject;
                    name = findTable.FindTableUid.ToString();
                }
                else
                {
                    name = (string)sheetView.Rows[row].Tag;
                }

                XElement formElement = GetFormElement(name);

                if (formElement != null && formElement.HasElements)
                {
                    treeForms.SetBackColor(row, Column_Label, true);
                    int parentRow = treeForms.GetParentRow(row);
                    if (parentRow != -1)
                    {
                        treeForms.SetBackColor(parentRow, Column_Label, true);
                    }
                }
                else if (clearHighlight)
                {
                    treeForms.SetBackColor(row, Column_Label, false);
                }
            }
        }

        /// <summary>
        /// Adds the required controls of the ancillary types listed under the embedded Form whose
        /// ControlName equals name, and does nothing if no such Form exists. Each type is created
        /// and its child controls are scanned. The scan passes the type's name and the element's
        /// Prefix attribute where the main form scan passes empty strings. Types that fail to
        /// resolve are reported and skipped.
        /// </summary>
        protected void LoadAncillaryControls(List<RequiredControl> requiredControls, string name)
        {
            XElement formElement = xmlRequiredFields.Descendants("Form").FirstOrDefault(e => (string)e.Attribute("ControlName") == name);
            if (formElement == null) return;
            foreach (XElement element in formElement.Descendants("Control"))
            {
                Type type;
                try
                {
                    type = global::Framework.Activation.TypeResolver.GetTypeWithPartialName((string)element.Attribute("Type"), true);                        
                }
                catch (Exception e)
                {
                    ExceptionUI.DisplayException(e);
                    continue;
                }

                Control control = Activator.CreateInstance(type) as Control;
                string prefix = (string)element.Attribute("Prefix");
                RequiredControlUtility.GetRequiredControls(requiredControls, control.Controls, type.Name, prefix, formElement);
            }
        }
        
        #region Event Handlers
        private void treeForms_SizeChanged(object sender, EventArgs e)
        {
            // Fits the active sheet again whenever the tree is resized.
            this.treeForms.ResizeActiveSheet(1, 50, true);
        }

        /// <summary>
        /// Rebuilds the candidate list whenever the active tree row changes. The cursor and the two
        /// list-box suspension scopes are disposed on every exit, including the early returns.
        /// </summary>
        private void treeForms_ActiveRowChanged(object sender, FarPoint.Win.Spread.EnterCellEventArgs e)
        {
            using (new PrmCursor(this))
            using (new PrmSelectListBox.SuspendActiveItem(listRequiredControls))
            using (new PrmSelectListBox.SuspendItemModified(listRequiredControls))
            {
                listRequiredControls.Items.Clear();
                // The previous form's element is removed from document if it was left without any
                // Control elements, so empty Forms entries do not pile up.
                if (elementFormRequiredFields != null)
                {
                    if (!elementFormRequiredFields.HasElements)
                    {
                        elementFormRequiredFields.Remove();
                    }
                    elementFormRequiredFields = null;
                }

                PrmCellTreeValue treeValue = this.treeForms.ActiveSheet.Cells[e.Row, Column_Label].Value as PrmCellTreeValue;
                if (treeValue == null)
                {
                    // Parent rows stop here with an empty list and no current Forms element.
                    return;
                }
                Type formType = (Type)treeValue.Tag;
                string name;
                if (treeValue.EntityObject != null)
                {
                    var findTable = (ListFindTable)treeValue.EntityObject;
                    name = findTable.FindTableUid.ToString();
                }
                else
                {
                    name = (string)this.treeForms.ActiveSheet.Rows[e.Row].Tag;
                }
                elementFormRequiredFields = GetFormElement(name);

                // A form seen for the first time gets a new Forms element under the root at once,
                // so selections have a place to go. If nothing is ticked, that element is removed
                // again on the next row change.
                if (elementFormRequiredFields == null)
                {
                    elementFormRequiredFields = new XElement("Forms");
                    elementFormRequiredFields.SetAttributeValue("Name", name);
                    ((XElement)document.FirstNode).Add(elementFormRequiredFields);
                }

                // Candidates are found by creating the form and walking its controls. A type that
                // is not a Control ends here with an empty list.
                Control control = Activator.CreateInstance(formType) as Control;
                if (control == null)
                {
                    return;
                }
                XElement formElement = xmlRequiredFields.Descendants("Form").FirstOrDefault(ex => (string)ex.Attribute("ControlName") == name);
                List<RequiredControl> requiredControls = new List<RequiredControl>();
                RequiredControlUtility.GetRequiredControls(requiredControls, control.Controls, string.Empty, string.Empty, formElement);
                LoadAncillaryControls(requiredControls, name);
                // The list is sorted by label with CompareRequiredControl before items are added.
                requiredControls.Sort(CompareRequiredControl);

                bool selected = false;
                foreach (RequiredControl requiredControl in requiredControls)
                {
                    PrmSelectListBoxItem item = new PrmSelectListBoxItem(requiredControl.Label, false, requiredControl);
                    if (elementFormRequiredFields != null)
                    {
                        // An item starts ticked when the saved Forms element already holds a
                        // matching Control element.
                        XElement element = RequiredControlUtility.GetRequiredControlElement(elementFormRequiredFields, requiredControl);
                        if (element != null)
                        {
                            item.IsSelected = true;
                            selected = true;
                        }
                    }
                    this.listRequiredControls.Items.Add(item);

                }
                // If the saved element has entries but none match a current control, those entries
                // are treated as stale. The row loses its highlight, all content is cleared and
                // the form is marked modified. XElement.RemoveAll also drops the Name attribute,
                // and the emptied element is removed from document on the next row change.
                if (!selected && elementFormRequiredFields.HasElements)
                {
                    // Show form without required fields as not highlighted.
                    treeForms.SetBackColor(e.Row, Column_Label, false);
                    elementFormRequiredFields.RemoveAll();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Keeps document in step with the ticks in listRequiredControls, acting on
        /// elementFormRequiredFields for the active form row.
        /// </summary>
        private void listRequiredControls_ItemSelectChanged(object sender, SelectListBoxItemEventArgs e)
        {
            using (new PrmCursor(this))
            {
                FarPoint.Win.Spread.SheetView sheetView = this.treeForms.ActiveSheet;

                RequiredControl requiredControl = e.Item.Tag as RequiredControl;
                XElement element = RequiredControlUtility.GetRequiredControlElement(elementFormRequiredFields, requiredControl);
                // Unticking removes the matching Control element if one exists. When that leaves
                // the form empty, the whole tree is recomputed with clearing, because the parent
                // group may still need a highlight from another form.
                if (!e.Item.IsSelected)
                {
                    if (element != null)
                    {
                        element.Remove();
                        // Form no longer has any required fields, don't highlight it
                        if (!elementFormRequiredFields.HasElements)
                        {
                            SetFormHighlight(true);
                        }
                        Modified = true;
                    }
                    return;
                }
                else if (element != null)
                {
                    // if there is an element just return
                    return;
                }

                // Ticking an item not yet saved adds a Control element with Path and Name.
                // ColumnName, MinValue and MaxValue are added when they carry values. MaxLength is
                // added only when it has a value other than 32767.
                element = new XElement("Control");
                element.SetAttributeValue("Path", requiredControl.Path);
                element.SetAttributeValue("Name", requiredControl.Control.Name);
                if (!string.IsNullOrEmpty(requiredControl.ColumnName))
                {
                    element.SetAttributeValue("ColumnName", requiredControl.ColumnName);
                }
                if (requiredControl.MaxLength != null && requiredControl.MaxLength != 32767)
                {
                    element.SetAttributeValue("MaxLength", requiredControl.MaxLength.Value.ToString());
                }
                if (requiredControl.MinValue.HasValue)
                {
                    element.SetAttributeValue("MinValue", requiredControl.MinValue.Value.ToString());
                }
                if (requiredControl.MaxValue.HasValue)
                {
                    element.SetAttributeValue("MaxValue", requiredControl.MaxValue.Value.ToString());
                }

                this.elementFormRequiredFields.Add(element);
                // The active row is highlighted right away rather than by running SetFormHighlight
                // again.
                treeForms.SetBackColor(sheetView.ActiveRowIndex, Column_Label, true);
                int parentRow = treeForms.GetParentRow(sheetView.ActiveRowIndex - 1);
                if (parentRow != -1)
                {
                    treeForms.SetBackColor(parentRow, Column_Label, true);
                }
                Modified = true;
            }
        }
        #endregion

        public static void RequiredFields(IWin32Window parent)
        {
            // Opens this control in its own threaded edit form titled Required Fields.
            PrmForm.StartThreadedFormEdit("Required Fields", typeof(ControlRequiredFields));
        }

        public override FormBorderStyle FormBorderStyle
        {
            get
            {
                // The hosting form gets a resizable border.
                return FormBorderStyle.Sizable;
            }
        }

        public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
        {
            // This editor has no name text box or user-defined check box, so both properties
            // return null.
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        public static int CompareRequiredControl(RequiredControl x, RequiredControl y)
        {
            // Orders controls by Label with culture-sensitive, case-sensitive comparison; a null
            // label sorts before any other.
            return string.Compare(x.Label, y.Label);
        }
        #region DLL_Code
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer splitContainer;
        cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread treeForms;
        FarPoint.Win.Spread.SheetView treeForms_Sheet1;
        cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox listRequiredControls;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this.treeForms = new cyviRix.Prm.Client.UI.BaseControls.PrmTreeSpread();
            this.treeForms_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.listRequiredControls = new cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeForms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeForms_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.AnimationDelay = 20;
            this.splitContainer.AnimationStep = 20;
            this.splitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.ExpandParentForm = false;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeForms);
            this.splitContainer.Panel1MinSize = 0;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.listRequiredControls);
            this.splitContainer.Size = new System.Drawing.Size(506, 393);
            this.splitContainer.SplitterDistance = 163;
            this.splitContainer.SplitterWidth = 8;
            this.splitContainer.TabIndex = 0;
            this.splitContainer.UseAnimations = false;
            this.splitContainer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
            // 
            // treeForms
            // 
            this.treeForms.AccessibleDescription = "";
            this.treeForms.AlternatingRowColor = System.Drawing.Color.White;
            this.treeForms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeForms.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.treeForms.Location = new System.Drawing.Point(0, 0);
            this.treeForms.Name = "treeForms";
            this.treeForms.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.treeForms.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.treeForms_Sheet1});
            this.treeForms.Size = new System.Drawing.Size(163, 393);
            this.treeForms.SortList = true;
            this.treeForms.TabIndex = 0;
            this.treeForms.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.treeForms.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.treeForms.ActiveRowChanged += new FarPoint.Win.Spread.EnterCellEventHandler(this.treeForms_ActiveRowChanged);
            this.treeForms.SizeChanged += new System.EventHandler(this.treeForms_SizeChanged);
            // 
            // treeForms_Sheet1
            // 
            this.treeForms_Sheet1.Reset();
            this.treeForms_Sheet1.SheetName = "Sheet1";
            // 
            // listRequiredControls
            // 
            this.listRequiredControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listRequiredControls.Location = new System.Drawing.Point(0, 0);
            this.listRequiredControls.Name = "listRequiredControls";
            this.listRequiredControls.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
            this.listRequiredControls.Size = new System.Drawing.Size(335, 393);
            this.listRequiredControls.TabIndex = 0;
            this.listRequiredControls.UseExpandButton = false;
            this.listRequiredControls.ItemSelectChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.listRequiredControls_ItemSelectChanged);
            // 
            // ControlRequiredFields
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "ControlRequiredFields";
            this.Size = new System.Drawing.Size(506, 393);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeForms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeForms_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
