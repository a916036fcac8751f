namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Drug
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using Neo.Core;
    using Neo.Core.Qualifiers;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.Client.UI;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;

    [DesignTimeVisible(false)]
    public class ControlFindDrugBase : ControlFindBase
    {
        protected const string userDefinedName = "User defined";

        private Container components = null;
        protected PrmTextBox textExternalId;
        protected PrmLabel labelExternalId;
        protected PrmCheckBox checkUserDefined;
        protected PrmCheckBox checkIncludeInactive;
        protected PrmCheckBox checkBrand;
        protected PrmCheckBox checkGeneric;
        protected PrmTextBox textAlternative;
        protected PrmLabel prmLabel2;
        protected PrmLabel prmLabel1;
        protected PrmTextBox textName;

        public ControlFindDrugBase()
        {
            InitializeComponent();
        }

        public ControlFindDrugBase(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkBrand = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkGeneric = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.textAlternative = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(86, 4);
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(84, 20);
            this.textExternalId.TabIndex = 20;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(6, 4);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(21, 17);
            this.labelExternalId.TabIndex = 19;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.AutoSize = true;
            this.checkUserDefined.Checked = true;
            this.checkUserDefined.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUserDefined.Location = new System.Drawing.Point(6, 108);
            this.checkUserDefined.Name = "checkUserDefined";
            this.checkUserDefined.Size = new System.Drawing.Size(240, 22);
            this.checkUserDefined.TabIndex = 18;
            this.checkUserDefined.Text = "Include user defined medications";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(258, 108);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(209, 22);
            this.checkIncludeInactive.TabIndex = 17;
            this.checkIncludeInactive.Text = "Include inactive medications";
            // 
            // checkBrand
            // 
            this.checkBrand.AutoSize = true;
            this.checkBrand.Checked = true;
            this.checkBrand.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBrand.Location = new System.Drawing.Point(6, 81);
            this.checkBrand.Name = "checkBrand";
            this.checkBrand.Size = new System.Drawing.Size(158, 22);
            this.checkBrand.TabIndex = 16;
            this.checkBrand.Text = "Include brand name";
            // 
            // checkGeneric
            // 
            this.checkGeneric.AutoSize = true;
            this.checkGeneric.Checked = true;
            this.checkGeneric.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkGeneric.Location = new System.Drawing.Point(258, 81);
            this.checkGeneric.Name = "checkGeneric";
            this.checkGeneric.Size = new System.Drawing.Size(168, 22);
            this.checkGeneric.TabIndex = 15;
            this.checkGeneric.Text = "Include generic name";
            // 
            // textAlternative
            // 
            this.textAlternative.Location = new System.Drawing.Point(86, 51);
            this.textAlternative.Name = "textAlternative";
            this.textAlternative.ReadOnly = true;
            this.textAlternative.Size = new System.Drawing.Size(356, 20);
            this.textAlternative.TabIndex = 14;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(6, 53);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(75, 17);
            this.prmLabel2.TabIndex = 13;
            this.prmLabel2.Text = "Alternative";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(6, 27);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(39, 17);
            this.prmLabel1.TabIndex = 12;
            this.prmLabel1.Text = "Drug";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(86, 27);
            this.textName.MaxLength = 50;
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Size = new System.Drawing.Size(356, 20);
            this.textName.TabIndex = 11;
            // 
            // ControlFindDrugBase
            // 
            this.Controls.Add(this.textExternalId);
            this.Controls.Add(this.labelExternalId);
            this.Controls.Add(this.checkUserDefined);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.checkBrand);
            this.Controls.Add(this.checkGeneric);
            this.Controls.Add(this.textAlternative);
            this.Controls.Add(this.prmLabel2);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.textName);
            this.Name = "ControlFindDrugBase";
            this.Size = new System.Drawing.Size(470, 135);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override string ExternalIdText
        {
            get
            {
                return textExternalId.Text;
            }
            set
            {
                textExternalId.Text = value;
            }
        }

        public override string NameText
        {
            get
            {
                return this.textName.Text;
            }
            set
            {
                this.textName.Text = value;
            }
        }

        protected override System.Windows.Forms.Control NameControl
        {
            get
            {
                return this.textName;
            }
        }

        protected override System.Windows.Forms.Control ExternalIDControl
        {
            get
            {
                return this.textExternalId;
            }
        }

        public override bool OnModify(Guid selectedGuid)
        {
            // Only user defined medications can be modified
            int typeColNumber = Spread.GetColumnIndexByName("Type");

            if (typeColNumber > 0     // If the Type column is visible
                && Spread.ActiveRowIndex > -1)  // and there is an active row)
            {
                // Check if we have a routed drug selected
                string routStatus = string.Empty;
                int colNumber = Spread.GetColumnIndexByName("RMID");
                if (colNumber > 0)
                {
                    routStatus = Convert.ToString(Spread.Cells[Spread.ActiveRowIndex, colNumber].Value);
                    if (routStatus == "-999999") // we have a routed drug, cant modify this
                    {
                        MessageBox.Show(this, "The routed drug cannot be modified, modify the non routed version instead");
                        return false;
                    }
                }

                //we dont have a routed drug so go ahead
                routStatus = (string)Spread.Cells[Spread.ActiveRowIndex, typeColNumber].Value;
                if (routStatus == userDefinedName)
                {
                    return base.OnModify(selectedGuid);
                }
                else
                {
                    MessageBox.Show(this, "First Data Bank medication cannot be modified.", "Cannot modify", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override bool OnDeleteOrMerge(Guid selectedGuid)
        {
            return false;
        }

        public override void OnClear()
        {
            textName.Text = "";
            textAlternative.Text = "";
            textExternalId.Text = "";
        }

        public static string PrepareFDBSearchString(string userEntry)
        {
            bool prevSpace = true;
            StringBuilder source = new StringBuilder(userEntry.ToUpper());
            StringBuilder ret = new StringBuilder();
            for (int i = 0; i < source.Length; i++)
            {
                if (Char.IsLetter(source[i]) || Char.IsNumber(source[i]))
                {
                    ret.Append(source[i]);
                    prevSpace = false;
                }
                else
                {
                    if (source[i] != '.' &&
                       source[i] != '\'' &&
                       source[i] != '"' &&
                       source[i] != '#' &&
                       source[i] != '!')
                    {
                        if (prevSpace == false)
                            ret.Append(' ');
                        prevSpace = true;
                    }
                }
            }

            return ret.ToString().Trim();
        }

        public virtual void LoadEquivalentDrugName(
            int row,
            int column,
            int includeBrandName,
            int includeGenericName,
            int includeObsolete)
        {
            throw new ApplicationException("Developer: The base method \"LoadEquivalentDrugName\" has not been overridden.");
        }

        private void Spread_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            if (ControlContext.Contains("ClassName"))
                ControlContext.Remove("ClassName");

            string columnName = Spread.GetColumnPropertyName(e.Column);

            if (columnName == "ClassDescription")
            {
                int classIdCol = Spread.GetColumnIndexByName("ClassID");
                int classId = Convert.ToInt32(Spread.Cells[e.Row, classIdCol].Value);

                ControlContext.Add("ClassName", classId);

                this.textAlternative.Text = (string)Spread.Cells[e.Row, e.Column].Value;

                this.textName.Text = string.Empty;
                this.textExternalId.Text = string.Empty;
                this.OnSearch();
            }
            else if (columnName == "AKA")
            {
                int includeBrandName = 0;
                int includeGenericName = 0;
                int includeObsolete = 0;

                if (checkBrand.Checked)
                    includeBrandName = 1;

                if (checkGeneric.Checked)
                    includeGenericName = 1;

                if (checkIncludeInactive.Checked)
                    includeObsolete = 1;

                int akaCol = Spread.GetColumnIndexByName("DescDisplay");

                this.textAlternative.Text = (string)Spread.Cells[e.Row, akaCol].Value;

                this.textName.Text = string.Empty;
                this.textExternalId.Text = string.Empty;

                LoadEquivalentDrugName(e.Row,
                    e.Column,
                    includeBrandName,
                    includeGenericName,
                    includeObsolete);
            }

            if (ControlContext.Contains("ClassName"))
                ControlContext.Remove("ClassName");
        }

        public override void Init(cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetData spread)
        {
            base.Init(spread);

            spread.HyperlinkClicked += new EditorNotifyEventHandler(Spread_HyperlinkClicked);

            spread.GetDataObjectValueMethod = new PrmSpreadSingleSheetData.GetDataObjectValueDelegate(this.GetProperty);
        }

        public override bool SetSelectedItem(SelectedItem item, Guid guid, FarPoint.Win.Spread.Cells cells, int row)
        {
            base.SetSelectedItem(item, guid, cells, row);

            PrmDataObject dataObject = GetEntityObject(guid);

            if (dataObject.GO is ViewFindDrugName)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDrugName)dataObject.GO);
            else if (dataObject.GO is ViewFindDispensable)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDispensable)dataObject.GO);
            else if (dataObject.GO is ViewFindDrugHistory)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDrugHistory)dataObject.GO);
            else if (dataObject.GO is ViewFindRoutedDrug)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindRoutedDrug)dataObject.GO);

            return true;
        }

        /// <summary>
        /// Get calculated column values.
        /// </summary>
        /// <param name="o"></param>
        /// <param name="name"></param>
        /// <param name="datatype"></param>
        /// <param name="handled"></param>
        /// <returns></returns>
        public object GetProperty(object o, string name, string datatype, ref bool handled)
        {
            // EntityObject GetProperty loads objects if it is a FK.  So we must use local
            //   variable so we don't mess with EntityObject.
            // If GO is null, this is a calculation column, let EntityObject deal with not
            //   loaded BO.
            short userDefined = 0;

            IEntityObject dv = (IEntityObject)o;
            handled = true;

            if (dv.IsDBNullValue("UserDefined") == false)
                userDefined = (Int16)dv.GetProperty("UserDefined");

            if (name == "AKA")
            {
                // EditorHyperlinkCellType requires a URL.  Otherwse it doesn't show any text 
                if (o is ViewFindDrugHistory)
                {
                    int pv = 0; // ObjectContext PV/NonPV medication does not have RMID loaded

                    if (dv.IsDBNullValue("RMID") == false)
                    {
                        pv = (int)dv.GetProperty("RMID");
                        if (pv > 0)
                            return string.Empty;
                    }
                }

                if (userDefined != 0)
                    return string.Empty;

                return "AKA";
            }
            else if (name == "Type")
            {
                if (userDefined > 0)
                    return userDefinedName;
                else
                {
                    if (dv.IsDBNullValue("NameTypeCode") == false)
                    {
                        string nameTypeCode = (string)dv.GetProperty("NameTypeCode");
                        if (nameTypeCode == "1")
                            return "Brand Name";
                        else
                            return "Generic";
                    }
                    else
                        return string.Empty;
                }
            }
            else if (name == "FederalDEAClassCode")
            {
                if (userDefined > 0) // user defined don't show classification
                    return string.Empty;

                string cs = (string)dv.GetProperty("FederalDEAClassCode");

                if (cs == "0")
                    return "";
                else
                    return cs;
            }
            else if (name == "FormularyProdFormuStatName")
            {
                if (dv.IsDBNullValue("FormularyProdFormuStatName") == false)
                    return (string)dv.GetProperty("FormularyProdFormuStatName");
                else
                    return string.Empty;
            }
            else if (name == "FormularyCopayDesc")
            {
                if (dv.IsDBNullValue("FormularyCopayDesc") == false)
                    return (string)dv.GetProperty("FormularyCopayDesc");
                else
                    return string.Empty;
            }
            else
            {
                handled = false;
                return null;
            }
        }

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (checkBrand.Checked == true)
                udfParameters.Add(1);
            else
                udfParameters.Add(0);

            if (checkGeneric.Checked == true)
                udfParameters.Add(1);
            else
                udfParameters.Add(0);

            if (checkUserDefined.Checked == false)
                qualifier.AppendCondition("UserDefined", 0);

            if (checkIncludeInactive.Checked == false)
            {
                qualifier.AppendCondition("ObsoleteDate", null);
                qualifier.AppendCondition("StatusCode", "0");
            }

            if (ControlContext.Contains("ClassName"))
            {
                int classId = (int)ControlContext["ClassName"];
                qualifier.AppendCondition("ClassID", classId);
            }
            else
            {
                if (Uty.IsStringEmpty(textName.Text) == false)
                    qualifier.AppendConditionLike("DescSearch", PrepareFDBSearchString(textName.Text), false, true);

                textAlternative.Text = string.Empty;
            }

            base.AppendFindQualifier(qualifier, udfParameters);
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase == false)
            {
                string desc = string.Empty;
                string externalId = string.Empty;

                if (qualifier.Parameters.Length > 0)
                {
                    if (qualifier.Predicates.Contains("ExternalID"))
                        externalId = (string)qualifier.Parameters[0];
                    else if (qualifier.Predicates.Contains("DescDisplay") ||
                         qualifier.Predicates.Contains("DescSearch"))
                        desc = (string)qualifier.Parameters[0];
                }

                qualifier.Clear();

                if (Uty.IsStringEmpty(desc) == false)
                    qualifier.AppendConditionLike("DescSearch", PrepareFDBSearchString(desc), false, true);

                if (Uty.IsStringEmpty(externalId) == false)
                    qualifier.AppendConditionLike("ExternalID", externalId, false, true);

                qualifier.AppendCondition("Inactive", 0);
                qualifier.AppendCondition("ObsoleteDate", null);
                qualifier.AppendCondition("StatusCode", "0");

                udfParameters.Add(1);
                udfParameters.Add(1);
            }
        }
    }

    /// <summary>
    /// Summary description for ControlFindDrugBaseFindDBAccess.
    /// </summary>
    public class ControlFindDrugBaseFindDBAccess : cyviRix.Prm.Client.UI.BaseControls.FindDBAccess
    {
        public ControlFindDrugBaseFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection,
            string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
        }

        public override void SetSelectedItem(SelectedItem item, object o)
        {
            base.SetSelectedItem(item, o);

            if (o is ViewFindDrugName)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDrugName)o);
            else if (o is ViewFindDispensable)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDispensable)o);
            else if (o is ViewFindDrugHistory)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindDrugHistory)o);
            else if (o is ViewFindRoutedDrug)
                item.OtherObject = new cyviRix.FrameworkBO.Util.RxFDB.DrugItem((ViewFindRoutedDrug)o);
        }

        /// <summary>
        /// Load related/selected objects.
        /// 
        /// This method is different from the one in the Prm.Client.Data.  It restores objects those are not 
        /// loaded for security reason.
        /// 
        /// If there is any problem loading this class's object, use the one in Prm.Client.Data.
        /// </summary>
        /// <param name="relationTable"></param>
        /// <param name="columnName"></param>
        /// <param name="displayOrderColumnName"></param>
        /// <param name="eo"></param>
        public override void LoadDataMultiSelectRelationTable(string relationTable, string columnName, string displayOrderColumnName, IGeneralObject eo)
        {
            selectedItemsCollection.Clear();

            IEntityObjectRelation relation = eo.GetProperty<IEntityObjectRelation>(relationTable);
            if (relation == null || (relation.Relation.ChildEntity.IsUDFView == true && ((IEntityObject)eo).IsCreated))
                return;

            IEntityObjectList relatedEntityObjects = relation.RelatedEntityObjects;

            if (!string.IsNullOrEmpty(displayOrderColumnName))
                relatedEntityObjects.Sort(displayOrderColumnName, SortDirection.Ascending);

            foreach (IEntityObject eo2 in relatedEntityObjects)
            {
                IEntityObject objectInGrid = null;
                object idstuff = eo2.GetPropertyPath(columnName, false);
                if (idstuff is Guid)
                {
                    Guid id = (Guid)idstuff;
                    if (id != Guid.Empty)
                    {
                        FetchSpecification spec = new FetchSpecification(xmlFindAttributes.BusinessObjectType);
                        spec.Qualifier = Qualifier.Format(spec.EntityMap.PrimaryKeyColumns[0] + " = {0}", id);

                        // Just fix the table alias for now, in the future we need to create
                        // more view to accomodate other tables and special calculated columns
                        if (xmlFindAttributes.BusinessObjectType.Name == "ViewFindDrugName")
                        {
                            spec.eMapArgs = new object[] { 1, 1, };
                        }
                        objectInGrid = eo.Context.GetObject(spec, GetObjectsRules.Default);
                    }
                }
                else
                {
                    objectInGrid = (IEntityObject)idstuff;
                }

                if (objectInGrid != null && OnLoadDataEntityObject(eo2))
                {
                    AddSelectedItem(objectInGrid);
                }
            }
        }
    }

    [DesignTimeVisible(false)]
    public class ControlFindRoutedDrug : ControlFindDrugBase
    {
        public ControlFindRoutedDrug()
        {
            InitializeComponent();
        }
        public ControlFindRoutedDrug(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();

            this.textExternalId.Visible = false;
            this.labelExternalId.Visible = false;

            this.textAlternative.Visible = false;
            this.prmLabel2.Visible = false;

            this.Name = "ControlFindRoutedDrug";

            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    [DesignTimeVisible(false)]
    public class ControlFindUserDefinedMedication : ControlFindDrugBase
    {
        public ControlFindUserDefinedMedication()
        {
            InitializeComponent();
        }
        public ControlFindUserDefinedMedication(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();

            this.checkUserDefined.Visible = false;
            this.checkIncludeInactive.Location = new Point(9, 53);

            this.checkBrand.Checked = false;
            this.checkBrand.CheckState = CheckState.Unchecked;
            this.checkBrand.Visible = false;

            this.checkGeneric.Checked = false;
            this.checkGeneric.CheckState = CheckState.Unchecked;
            this.checkGeneric.Visible = false;

            this.textAlternative.Visible = false;
            this.prmLabel2.Visible = false;

            this.Name = "ControlFindUserDefinedMedication";
            this.Size = new Size(380, 83);

            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);
            // If dim form is active, we dont want to use the Disp Names, we want to just show all medications 
            // which means a UDF only use the dim form selection exactly
            if (FindDBAccess.MxUSearch)
                ControlFindDispensable.BuildViewFindDispensableParameters(ControlContext, udfParameters, @"FindUserDispensableDrug", XmlFindAttributes.MaxRows, null, false, false, true, true);
            else
                ControlFindDispensable.BuildViewFindDispensableParameters(ControlContext, udfParameters, @"FindUserDispensableDrug", XmlFindAttributes.MaxRows, textName.Text, false, false, checkIncludeInactive.Checked, true);
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase == false)
            {
                ControlFindDispensable.BuildViewFindDispensableParameters(controlContext, udfParameters, @"FindUserDispensableDrug", 100, null, false, false, false, true);
            }
        }
    }
}
