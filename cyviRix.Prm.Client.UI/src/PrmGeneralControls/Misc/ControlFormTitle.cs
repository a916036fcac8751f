/*
 * Lets a user choose and order the columns that make up a form title for one title definition, at
 * practice or user level, and edit a caption prefix and a prefix for each column. LoadData reads
 * the title definition and builds fieldList from the setting's table. It then fills the pick list,
 * with master columns on the left and the setting's columns on the right, and attaches the event
 * handlers. The handlers keep relFormTitleUserSetting.ColumnList and Prefix in step with the
 * controls, enable the OK button of the hosting FormEdit and refresh the preview. SaveData writes
 * the selected columns as XML into Columns, while the Format helpers fill a prefix or title from
 * an entity object's properties, using observation values for vital signs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using log4net;

using Neo.Core;
using Neo.Framework;
using Neo.Extensions;

using FrameworkBO.Util.Observation;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc {
    /// <summary>
    /// User interface for the editing the User Settings and Visit Form Titles table data selection
    /// </summary>
    public class ControlFormTitle : PrmDOUserControl {

        #region Data elements

        /// <summary>
        /// Title definition being configured; also used by the practice reset when a practice-level
        /// setting must be created.
        /// </summary>
        private Guid formTitleUid;
        /// <summary>
        /// Null or Guid.Empty means the practice-level profile; any other value makes ConvertToXml
        /// mark the table with profile="user".
        /// </summary>
        private Guid? userSettingUid;
        /// <summary>
        /// Set in LoadData, and null when the hosting form is not a PrmDOForm.
        /// </summary>
        private PrmForm parentForm;
        private ObjectContext objectContext;
        /// <summary>
        /// Setting edited in place: handlers write Prefix and ColumnList, and SaveData writes
        /// Columns from the pick list.
        /// </summary>
        private RelFormTitleUserSetting relFormTitleUserSetting;
        /// <summary>
        /// Loaded in LoadData; supplies the master column list for the left side and for prefix
        /// validation, plus the table and uid names written into the XML.
        /// </summary>
        private ListFormTitle listFormTitle;
        /// <summary>
        /// Visit key used when looking up stored observation values for vital signs.
        /// </summary>
        private Guid viewUid;
        /// <summary>
        /// Maps vital sign names used in columns and placeholders to observation item keys; filled
        /// in LoadData, so VitalsChanged must not run before that.
        /// </summary>
        private Dictionary<string, Guid> vitalsXref;
        /// <summary>
        /// One SelectedField per selected column with its name and prefix; lookups use
        /// FirstOrDefault, so the first entry with a given name or display value is the one used.
        /// </summary>
        private List<SelectedField> fieldList;
        /// <summary>
        /// Column whose prefix is being edited; set when the field-prefix box is entered and
        /// cleared when it is left.
        /// </summary>
        private string keyName;

        #endregion

        #region Form Controls

        /// <summary>
        /// Constructor for user interface for configuration of Form Title Settings
        /// </summary>
        public ControlFormTitle(ObjectContext objectContext, Guid formTitleUid, Guid? userSettingUid, 
                RelFormTitleUserSetting relFormTitleUserSetting) {

            // Designer setup runs first so the child controls exist; no data is read until
            // LoadData.
            InitializeComponent();

            this.objectContext = objectContext;
            this.formTitleUid = formTitleUid;
            this.userSettingUid = userSettingUid;
            this.relFormTitleUserSetting = relFormTitleUserSetting;
        }

        /// <summary>
        /// Order matters here: listFormTitle and fieldList are loaded before SetSelectionLists and
        /// UpdatePreview read them, and the handlers are attached only after the caption text is
        /// set, so that first assignment does not enable the OK button.
        /// </summary>
        public override void LoadData() {
            parentForm = FindForm() as PrmDOForm;
            listFormTitle = new ListFormTitleFactory(objectContext).FindObject(formTitleUid);
            // Appends the title name to the designer text 'Data selection for '.
            labelDescription.Text += listFormTitle.Name;

            // Automatic trimming is turned off so spaces in the prefixes survive; prefixes are
            // joined directly in front of each value in the title.
            textFieldPrefix.AutoTrimText = false;
            textCaptionPrefix.AutoTrimText = false;
            textCaptionPrefix.Text = relFormTitleUserSetting.Prefix;
            // fieldList must exist before the preview and the selection handlers use it.
            SetFieldList();
            SetControls();

            // Keys are compared with ObservationValue.ObservationItemUid by VitalsChanged to
            // decide whether an observation belongs to a given vital name.
            vitalsXref = new Dictionary<string, Guid>();
            vitalsXref.Add("Temperature", new Guid("00000000-0000-0000-7777-100000000072"));
            vitalsXref.Add("Height",      new Guid("00000000-0000-0000-7777-100000000071"));
            vitalsXref.Add("Weight",      new Guid("00000000-0000-0000-7777-100000000070"));
            vitalsXref.Add("RespiratoryRate", new Guid("00000000-0000-0000-7777-100000000010"));
            vitalsXref.Add("HeartRate",   new Guid("00000000-0000-0000-7777-100000000016"));
            vitalsXref.Add("BloodPressure", new Guid("00000000-0000-0000-7777-100000000073"));

            // Both reset buttons share one handler, which tells them apart by the button's Name.
            buttonResetDefault.Click += buttonResetProfile_Click;
            buttonResetPractice.Click += buttonResetProfile_Click;
            textCaptionPrefix.Leave += textCaptionPrefix_Leave;
            textCaptionPrefix.TextBoxChanged += textFormName_TextBoxChanged;
            textFieldPrefix.Enter += textFieldPrefix_Enter;
            textFieldPrefix.Leave += textFieldPrefix_Leave;
            textFieldPrefix.TextBoxChanged += textFieldPrefix_TextBoxChanged;
            pickListColumns.MoveItemLeft += new EventHandler(pickListColumns_MoveItemLeft);
            pickListColumns.MoveItemRight += new EventHandler(pickListColumns_MoveItemRight);
            pickListColumns.MoveItemUp += new EventHandler(pickListColumns_MoveItemUp);
            pickListColumns.MoveItemDown += new EventHandler(pickListColumns_MoveItemDown);
            pickListColumns.SelectionListChanged += new EventHandler(pickListColumns_SelectionListChanged);
            pickListColumns.RightSelectedIndexChanged += new EventHandler<FormTitleListBoxEventArgs>(pickListColumns_RightSelectedIndexChanged);
            pickListColumns.LeftSelectedIndexChanged += new EventHandler<FormTitleListBoxEventArgs>(pickListColumns_LeftSelectedIndexChanged);
            pickListColumns.LeftItemAdded += new EventHandler<FormTitleListBoxEventArgs>(pickListColumns_LeftItemAdded);
            pickListColumns.RightItemAdded += new EventHandler<FormTitleListBoxEventArgs>(pickListColumns_RightItemAdded);

            // Fills both lists and rebuilds fieldList from relFormTitleUserSetting.Table,
            // replacing the list built by SetFieldList above.
            SetSelectionLists();
            UpdatePreview();

            // Base LoadData runs last, after this control's own state is ready.
            base.LoadData();
        }

        /// <summary>
        /// Builds the control and shows it modally inside a FormEdit whose caption names the level.
        /// Guid.Empty gives 'Practice Setting'; otherwise it gives 'User Setting', plus ' for ' and
        /// the setting's name when that setting loads. For example, a setting named Nurse gives
        /// 'Title Column Selection - User Setting for Nurse'. The control and form are disposed
        /// when the dialog closes, so the caller reads results from the relFormTitleUserSetting it
        /// passed in.
        /// </summary>
        public static DialogResult Configure(object sender, ObjectContext oc, Guid formTitleUid, Guid userSettingUid,
                RelFormTitleUserSetting relFormTitleUserSetting) {

            using (ControlFormTitle control = new ControlFormTitle(oc, formTitleUid, userSettingUid, relFormTitleUserSetting)) {
                string caption = "Practice Setting";

                if (userSettingUid != Guid.Empty) {
                    caption = "User Setting";
                    ListUserSetting list = oc.GetObject<ListUserSetting>(userSettingUid, new string[] { });
                    if (list != null) {
                        caption += " for " + list.Name;
                    }
                }
                using (FormEdit form = new FormEdit("Title Column Selection - " + caption, Guid.Empty, control, true)) {
                    return form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Serialises the current right-hand list into Columns before the base save, refreshes the
        /// preview, and broadcasts an update for RelFormTitleUserSetting with an empty key so
        /// listeners for that type can refresh.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck) {
            relFormTitleUserSetting.Columns = ConvertToXml();
            UpdatePreview();

            // Notify UI
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(
                typeof(RelFormTitleUserSetting), Guid.Empty);

            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion
        #region Control calculations

        /// <summary>
        /// Test displaying the selections
        /// </summary>
        /// <returns></returns>
        private string TitlePreview() {
            // Builds a sample title from names only: caption prefix, ' - ', then for each selected
            // display value in list order its prefix and '[name]'; selections with no fieldList
            // entry are skipped. For example, prefix 'Visit' with fields Age (prefix ' Age: ') and
            // Weight (prefix ', ') gives 'Visit -  Age: [Age], [Weight]'.
            string title = "";

            title += textCaptionPrefix.Text + " - ";
            foreach (string item in pickListColumns.SelectionList()) {
                SelectedField sa = fieldList.FirstOrDefault(x => x.DisplayValue == item);
                if (sa != null) {
                    title += sa.Prefix + "[" + sa.Name + "]";
                }
            }

            return title;
        }

        /// <summary>
        /// Vitals checking
        /// </summary>
        private ObservationValue VitalsChanged(object list, string name) {
            // Expects a List<ObservationValue>; returns the first value whose observation item
            // matches the key for name, or null when name is not a known vital or nothing matches.
            ObservationValue ov = null;
            foreach (ObservationValue o in (List<ObservationValue>)list) {
                if (VitalsChanged(o, name)) {
                    ov = o;
                    break;
                }
            }
            return ov;
        }

        /// <summary>
        ///  Test for vital
        /// </summary>
        /// <param name="ov"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool VitalsChanged(ObservationValue ov, string name) {
            // Only names in vitalsXref can match; any other name, such as Age, returns false
            // without reading ov.
            if (vitalsXref.ContainsKey(name)) {
                return vitalsXref[name].Equals(ov.ObservationItemUid);
            }

            return false;
        }

        /// <summary>
        /// Age calculation uses the Person and returns formatted string
        /// </summary>
        /// <param name="personUid"></param>
        /// <returns></returns>
        private string FormatAge(Guid personUid) {
            // Looks up the person by key and returns the Age text that the Person object provides;
            // no formatting is done here.
            Person person = new PersonFactory(objectContext).FindFirst("PersonUid={0}", personUid);

            return person.Age;
        }

        /// <summary>
        /// Format the prefix
        /// </summary>
        /// <param name="viewColumns">linq object</param>
        /// <param name="ov">value to replace when a vital is changed</param>
        /// <returns>string with values in it</returns>
        private string FormatPrefix(IList viewColumns, ObservationValue ov) {
            // get prefix string
            string prefix = relFormTitleUserSetting.Prefix;

            // Replaces each [name] placeholder in the saved prefix from left to right. Vital names
            // use ov when it matches and otherwise the entity's value through FormatVital. Age
            // uses the person's age, and other names use the property's text, or nothing when it
            // is null. For example, 'Pt [Age] wt [Weight]' with age '42 y' becomes 'Pt 42 y wt '
            // followed by the weight text.
            int sPos = prefix.IndexOf("[");
            // Only the first row is used, and with no rows the placeholders stay in the returned
            // text.
            if (viewColumns != null && viewColumns.Count > 0) {
                string replaceStr;
                int ePos;
                string searchStr;
                IEntityObject eo = (IEntityObject)viewColumns[0];
                try {
                    // Each pass removes one placeholder and searches again from the start of the
                    // updated text.
                    while (sPos >= 0 && sPos < prefix.Length) {
                        replaceStr = "";

                        // A '[' without a following ']' leaves ePos at -1, so Substring throws and
                        // the catch returns the unexpanded prefix.
                        ePos = prefix.IndexOf("]", sPos+1);
                        searchStr = prefix.Substring(sPos + 1, (ePos - sPos) - 1);
                        // search for vital signs, if present use the changed value
                        if (ov != null && VitalsChanged(ov, searchStr)) {
                            replaceStr = FormatVital(ov);
                        }
                        else if ("Temperature Height Weight RespiratoryRate HeartRate BloodPressure".Contains(searchStr)) {
                            replaceStr = FormatVital(eo, searchStr);
                        }
                        else if (searchStr.Equals("Age")) {
                            Guid personUid = new Guid(eo.GetProperty("PersonUid").ToString());
                            replaceStr = FormatAge(personUid);
                        }
                        else if (eo.GetProperty(searchStr) != null){
                            replaceStr = eo.GetProperty(searchStr).ToString();
                        }

                        // Splices the value in place of the whole span, brackets included.
                        prefix = prefix.Substring(0, sPos) + replaceStr + prefix.Substring(ePos + 1);
                        sPos = prefix.IndexOf("[");
                    }
                }
                catch {
                    // Any failure during expansion, such as a bad person key, falls back to the
                    // raw saved prefix rather than a partly filled one.
                    prefix = relFormTitleUserSetting.Prefix;
                }
            }

            return prefix;
        }

        /// <summary>
        /// Format the string using the datasource with the configured table
        /// </summary>
        /// <param name="viewColumns">linq object</param>
        /// <param name="table">configuration document</param>
        /// <param name="vitalsList">value to replace when a vital is changed</param>
        /// <returns>string with values in it</returns>
        private string FormatTitle(IList viewColumns, XElement table, object vitalsList) {
            // Builds the title from the configured table: for each child element in order, its
            // prefix followed by its value. Columns with an empty value are skipped, so their
            // prefix is dropped as well. A changed vital found in vitalsList wins over the
            // entity's stored value.
            string title = "";
            string replaceStr;

            // Only the first row is used, and with no rows the title is empty.
            if (viewColumns != null && viewColumns.Count > 0) {
                IEntityObject eo = (IEntityObject)viewColumns[0];
                try {
                    foreach (XElement x in table.Elements()) {
                        replaceStr = "";
                        // Each child element needs name and prefix attributes; a missing one
                        // throws, and the catch returns an empty title.
                        string colName = x.Attribute("name").Value;
                        string colPrefix = x.Attribute("prefix").Value;

                        ObservationValue ov = VitalsChanged(vitalsList, colName);
                        if (ov != null) {
                            replaceStr = FormatVital(ov);
                        } else if ("Temperature Height Weight RespiratoryRate HeartRate BloodPressure".Contains(colName)) {
                            replaceStr = FormatVital(eo, colName);
                        } else if (colName.Equals("Age")) {
                            Guid personUid = new Guid(eo.GetProperty("PersonUid").ToString());
                            replaceStr = FormatAge(personUid);
                        } else if (eo.GetProperty(colName) != null) {
                            replaceStr = eo.GetProperty(colName).ToString();
                        }

                        if (!string.IsNullOrEmpty(replaceStr)) {
                            // BMI and BloodPressure values are parsed as decimals and shown with
                            // at most two decimals, so '23.456' becomes '23.46' and '24.00'
                            // becomes '24'; a value that does not parse throws and empties the
                            // whole title.
                            if ("BMI BloodPressure".Contains(colName)) {
                                replaceStr = Convert.ToDecimal(replaceStr).ToString("0.##");
                            }

                            title += colPrefix + replaceStr;
                        }
                    }
                }
                catch {
                    // Any error drops the whole title rather than returning a partial one.
                    title = "";
                }
            }
            return title;
        }

        /// <summary>
        /// Format a vital sign observation into the display format
        /// </summary>
        /// <param name="ov">vital sign observation to be displayed as string</param>
        /// <returns>string</returns>
        private string FormatVital(ObservationValue ov) {
            // Returns empty text for a null value; otherwise formats it using the current user's
            // metric preference.
            string v = "";
            if (ov != null) {
                bool displayMetrics = PrmApplication.ApplicationContext.CurrentUser.DisplayMetrics;
                v = ObservationFormatter.FormatValue(ov, displayMetrics, true, false);
            }

            return v;
        }

        /// <summary>
        /// Format a vital sign observation into the display format using the entity object and name
        /// </summary>
        /// <param name="eo">linq object</param>
        /// <param name="name">vital sign name</param>
        /// <returns>string</returns>
        private string FormatVital(IEntityObject eo, string name) {
            // Starts from the entity property's text and replaces it with a formatted observation
            // when one is found for this visit. It takes the first observation item whose name
            // contains name (ignoring case) and loads the value for viewUid and that item. That
            // value is used only if its item key matches the vitalsXref entry for name. If any
            // step finds nothing, the raw property text is returned, and a null property gives
            // empty text.
            string v = "";

            if (eo.GetProperty(name) != null) {
                v = eo.GetProperty(name).ToString();

                ViewObservationItem voi;
                // Loads every observation item on each call, and the first name match wins, so
                // list order decides between items with similar names.
                IEntityObjectList<ViewObservationItem> voiList = new ViewObservationItemFactory(objectContext).FindAllObjects();

                voi = null;
                foreach (ViewObservationItem obj in voiList) {
                    if (obj.Name.ToLower().Contains(name.ToLower())) {
                        voi = obj;
                        break;
                    }
                }
                if (voi != null) {
                    ObservationValue ov = new ObservationValueFactory(objectContext).FindFirst("VisitUid={0} and ObservationItemUid={1}", viewUid.ToString(), voi.ObservationItemUid);
                    if (ov != null && VitalsChanged(ov, name)) {
                        bool displayMetrics = PrmApplication.ApplicationContext.CurrentUser.DisplayMetrics;
                        if (!string.IsNullOrEmpty(v)) {
                            v = ObservationFormatter.FormatValue(ov, displayMetrics, true, false);
                        }
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Format the vital sign from the list of changes or in the observation value, should already be displaying the
        /// value if changed by the user.
        /// </summary>
        /// <param name="eo">entity object</param>
        /// <param name="name">UnitType,BMI,BloodPressure,HeartRate,Height,RespiratoryRate,Temperature,Weight</param>
        /// <returns>formatted observation string rep of the value</returns>
        private string FormatVital(IEntityObject eo, string name, List<object> changeList) {
            // Returns null when the visit has no observation row for this unit type, or when the
            // value found does not match the vitals key. A value from changeList takes priority
            // over the stored value, which is loaded by the key held on the visit row. A null
            // entity property gives empty text.
            string v = null;
            ViewVisitObservationItem vvoi = new ViewVisitObservationItemFactory(objectContext).FindFirst("VisitUid={0} and UnitType={1}", viewUid.ToString(), name);

            if (vvoi != null) {
                ObservationValue ov = GetObservationValue(changeList, name);

                if (ov == null) {
                    ov = new ObservationValueFactory(objectContext).FindFirst("ObservationValueUid={0}", vvoi.ObservationValueUid);
                }

                if (ov != null && VitalsChanged(ov, name)) {
                    bool displayMetrics = PrmApplication.ApplicationContext.CurrentUser.DisplayMetrics;

                    v = "";
                    if (eo.GetProperty(name) != null) {
                        v = eo.GetProperty(name).ToString();
                    }

                    if (!string.IsNullOrEmpty(v)) {
                        v = ObservationFormatter.FormatValue(ov, displayMetrics, true, false);
                    }
                }
            }
            return v;
        }

        /// <summary>
        /// Search for the vital sign in the observation value
        /// </summary>
        /// <param name="changeList">list of value changes</param>
        /// <param name="colName">vital sign to search for</param>
        /// <returns></returns>
        private ObservationValue GetObservationValue(List<object> changeList, string colName) {
            // Resolves each change through ViewVisitObservationItem by the value's key and keeps
            // the last one whose unit type equals colName, so later entries override earlier ones;
            // a null or empty list gives null.
            ObservationValue ov = null;

            if (changeList != null && changeList.Count() > 0) {
                ViewVisitObservationItemFactory factory = new ViewVisitObservationItemFactory(objectContext);
                ViewVisitObservationItem vvoi = null;
                foreach (ObservationValue o in changeList.Cast<ObservationValue>().ToList()) {
                    vvoi = factory.FindObject(o.ObservationValueUid);
                    if (vvoi != null && vvoi.UnitType.Equals(colName)) {
                        ov = o;
                    }
                }
            }

            return ov;
        }

        #endregion
        #region Control calculations

        /// <summary>
        /// Refresh the selection lists
        /// </summary>
        private void SetSelectionLists() {
            // Reads fresh copies of both lists and pushes them into the pick list.
            List<string> left;
            List<string> right;
            GetSelectionLists(out left, out right);
            SetSelectionLists(left, right);
        }
        /// <summary>
        /// Refresh the selection lists with setting of the field list 
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        private void SetSelectionLists(List<string> left, List<string> right) {
            // fieldList is rebuilt from the setting's Table before the right list is set, so
            // lookups by the right list's display values find current entries.
            pickListColumns.SetLeftList(left);
            fieldList = FormTitleUtls.FieldList(relFormTitleUserSetting.Table);
            pickListColumns.SetRightList(right);
            pickListColumns.RefreshControls();
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void SetControls() {
            textFieldPrefix.Enabled = false;
            // Hidden when there is no hosting form yet or when the hosting form's ToString
            // contains 'Practice'.
            buttonResetPractice.Visible = FindForm() != null && !FindForm().ToString().Contains("Practice");
        }

        /// <summary>
        /// Call to fill the fieldList from the configuration document.
        /// </summary>
        private void SetFieldList() {
            SetFieldList(relFormTitleUserSetting.Table.ToString());
        }

        /// <summary>
        /// Called to set the fieldList
        /// </summary>
        /// <param name="table">document to convert into field items list</param>
        private void SetFieldList(string table) {
            // Replaces fieldList with one SelectedField per column element anywhere in the
            // document, in document order; each column needs name and prefix attributes, or
            // reading Value on the missing one throws.
            fieldList = new List<SelectedField>();
            string name;
            string prefix;

            IEnumerable<XElement> columns = XElement.Parse(table).Descendants("column");
            foreach (XElement col in columns) {
                name = col.Attribute("name").Value;
                prefix = col.Attribute("prefix").Value;
                fieldList.Add(new SelectedField(name, prefix));
            }
        }

        /// <summary>
        /// Return list of names from master list of the given user setting
        /// </summary>
        /// <param name="userSetting"></param>
        /// <returns></returns>
        private List<string> GetColumnList(RelFormTitleUserSetting userSetting) {
            // Returns column names from the first table element under the root of Columns;
            // children that are not column elements or have no name are skipped, and no table
            // gives an empty list.
            List<string> columns = new List<string>();
            XDocument configDoc = XDocument.Parse(userSetting.Columns);
            if (configDoc.Root.Elements("table").Count() > 0) {
                XElement element = configDoc.Root.Elements("table").First();
                foreach (XElement x in element.Elements()) {
                    if (x.Name.ToString().Equals("column") && x.Attribute("name")!=null) {
                        columns.Add(x.Attribute("name").Value);
                    }
                }
            }
            return columns;
        }

        /// <summary>
        /// Change the Save buttons states on all parent controls
        /// </summary>
        /// <param name="state"></param>
        private void EnableSaveButtons(bool state) {
            ((FormEdit)ParentDOForm).OKButton.Enabled = state;
        }

        /// <summary>
        /// Get the source lists
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        private void GetSelectionLists(out List<string> left, out List<string> right) {
            // Both lists are new List objects, so changes made in the pick list do not touch the
            // master list or ColumnList until a handler writes ColumnList back.
            left = listFormTitle.MasterData.ColumnList.Select(item => (string)item.Clone()).ToList();

            right = new List<string>();
            foreach (string item in relFormTitleUserSetting.ColumnList) {
                right.Add(item);
            }
        }

        /// <summary>
        /// Perform Quick edit check
        /// </summary>
        /// <returns></returns>
        private bool TextPrefixIsValid() {
            // Checks each [name] placeholder in the caption prefix against the master column list
            // and stops at the first problem after showing a message box. For example, 'Pt [Age]'
            // passes when Age is a master column, while 'Pt [Age' fails for the missing ']'. Text
            // with no '[' is valid.
            bool valid = true;

            int sPos = textCaptionPrefix.Text.IndexOf("[");
            while (sPos >= 0 && sPos < textCaptionPrefix.Text.Length && valid) {
                int ePos = textCaptionPrefix.Text.IndexOf("]", sPos+1);
                if (ePos < 0) {
                    MessageBox.Show("Variable field used in Prefix does not have a closing bracket.", "Prefix Validation Error");
                    valid = false;
                    break;
                }

                // key keeps both brackets for the message; the inner Substring strips them, so
                // '[Age]' is checked as 'Age'.
                string key = textCaptionPrefix.Text.Substring(sPos, (ePos-sPos)+1);
                valid = listFormTitle.MasterData.ColumnList.Contains(key.Substring(1,key.Length-2)) ||
                        listFormTitle.MasterData.ColumnList.Contains(key.Substring(1,key.Length-2));
                if (!valid) {
                    MessageBox.Show("Variable field '" + key + "' used in Prefix is not in the selection list.", "Prefix Validation Error");
                }

                // Resumes after the closing bracket, so any ']' before the next '[' is ignored.
                sPos = textCaptionPrefix.Text.IndexOf("[", ePos+1);
            }

            return valid;
        }

        /// <summary>
        /// Updates the title preview field
        /// </summary>
        private void UpdatePreview() {
            textPreview.Text = TitlePreview();
        }

        /// <summary>
        /// Makes an xml file out of the fieldList
        /// </summary>
        /// <returns>xml string representation</returns>
        private string ConvertToXml() {
            // Writes the setting as a root element holding one table. The existing table's
            // attributes are kept, while profile, prefix, tablename and uidname are overwritten.
            // Its column elements are replaced by one per selected display value, in list order,
            // each carrying that field's name and prefix.
            XDocument configuration = XDocument.Parse("<root/>");
            XElement outputTable = XElement.Parse(relFormTitleUserSetting.Table.ToString());
            List<string> columns = pickListColumns.SelectionList();

            // userSettingUid is nullable, so both null and Guid.Empty mean practice level.
            if (userSettingUid != null && userSettingUid != Guid.Empty) {
                outputTable.SetAttributeValue("profile", "user");
            } else {
                outputTable.SetAttributeValue("profile", "practice");
            }
            outputTable.SetAttributeValue("prefix", relFormTitleUserSetting.Prefix);
            outputTable.SetAttributeValue("tablename", listFormTitle.TableName);
            outputTable.SetAttributeValue("uidname", listFormTitle.UidName);

            outputTable.Descendants("column").Remove();

            foreach (string displayValue in columns) {
                XElement element = new XElement("column");
                // Every selected display value needs a fieldList entry; without one, sa is null
                // and the attribute assignments throw.
                SelectedField sa = fieldList.FirstOrDefault(x => x.DisplayValue == displayValue);

                element.SetAttributeValue("name", sa.Name);
                element.SetAttributeValue("prefix", sa.Prefix);
                XElement inputElement = XElement.Parse(element.ToString());
                outputTable.Add(inputElement);
            }

            // new XElement(outputTable) copies the table into the new document.
            configuration.Root.Add(new XElement(outputTable));
            return configuration.ToString();
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// Set the Prefix text box when entering
        /// </summary>
        void textFieldPrefix_Enter(object sender, EventArgs e) {
            // Finds the field behind the highlighted right item, loads its prefix for editing and
            // stores its Name in keyName for the Leave handler; the item's display value must
            // match a fieldList entry.
            string displayText = pickListColumns.RightSelectedValue;
            keyName = fieldList.FirstOrDefault(x => x.DisplayValue.Equals(displayText)).Name;

            SelectedField sa = fieldList.FirstOrDefault(x => x.Name.Equals(keyName));
            textFieldPrefix.Text = sa.Prefix;
        }

        /// <summary>
        /// Change the field prefix, need to update the selection list display member.
        /// </summary>
        void textFieldPrefix_Leave(object sender, EventArgs e) {
            // Writes the edited prefix back only when it differs, then relabels the right item
            // with the new display value and refreshes the preview; a name missing from fieldList
            // is added with the typed prefix. keyName is cleared so a later Leave without an Enter
            // does nothing.
            if (!string.IsNullOrEmpty(keyName)) {
                SelectedField sa = fieldList.FirstOrDefault(x => x.Name.Equals(keyName));
                if (sa == null) {
                    sa = new SelectedField(keyName, textFieldPrefix.Text);
                    fieldList.Add(sa);
                }

                if (!sa.Prefix.Equals(textFieldPrefix.Text)) {
                    sa.Prefix = textFieldPrefix.Text;
                    int index = pickListColumns.RightSelectedIndex;
                    pickListColumns.UpdateRightItemValue(index, keyName, sa.DisplayValue);
                    UpdatePreview();
                }
                keyName = null;
            }
        }

        /// <summary>
        /// React to any text change on the Title name by enabling the Save button
        /// </summary>
        void textFormName_TextBoxChanged(object sender, EventArgs e) {
            // Any caption edit enables OK; the placeholders are validated only when the caption
            // box loses focus.
            EnableSaveButtons(true);
        }

        /// <summary>
        /// React to any text change on the Field Prefix name by enabling the Save button
        /// </summary>
        void textFieldPrefix_TextBoxChanged(object sender, EventArgs e) {
            // Typing a field prefix enables OK before the prefix is stored on Leave.
            EnableSaveButtons(true);
        }

        /// <summary>
        /// Quick test on the text box enabling save button if the prefix is changed.
        /// </summary>
        private void textCaptionPrefix_Leave(object sender, EventArgs e) {
            // The prefix is copied to the setting only when every placeholder is valid; otherwise
            // focus goes back to the box so the user stays there until it is corrected.
            if (TextPrefixIsValid()) {
                relFormTitleUserSetting.Prefix = textCaptionPrefix.Text;
                UpdatePreview();
            } else {
                textCaptionPrefix.Focus();
            }
        }

        /// <summary>
        /// Update the relation model prior to saving
        /// </summary>
        private void pickListColumns_MoveItemLeft(object sender, EventArgs e) {
            // Copies the right-hand order into ColumnList and enables OK; the right move below
            // does the same.
            relFormTitleUserSetting.ColumnList = pickListColumns.SelectionList();
            EnableSaveButtons(true);
        }
        /// <summary>
        /// Update the relation model prior to saving
        /// </summary>
        private void pickListColumns_MoveItemRight(object sender, EventArgs e) {
            relFormTitleUserSetting.ColumnList = pickListColumns.SelectionList();
            EnableSaveButtons(true);
        }

        /// <summary>
        /// Arrow Down button, update the selection
        /// </summary>
        private void pickListColumns_MoveItemDown(object sender, EventArgs e) {
            // The highlighted item stays the same after an up or down move, so its prefix is
            // reloaded into the field-prefix box; the item must have a fieldList entry, and the up
            // handler below does the same.
            string displayText = pickListColumns.RightSelectedValue;
            SelectedField sa = fieldList.FirstOrDefault(x => x.DisplayValue == displayText);
             textFieldPrefix.Text = sa.Prefix;
        }

        /// <summary>
        /// Arrow Up button, update the selection
        /// </summary>
        void pickListColumns_MoveItemUp(object sender, EventArgs e) {
            string displayText = pickListColumns.RightSelectedValue;
            SelectedField sa = fieldList.FirstOrDefault(x => x.DisplayValue == displayText);
            textFieldPrefix.Text = sa.Prefix;
        }

        /// <summary>
        /// Update the relation model prior to saving
        /// </summary>
        void pickListColumns_SelectionListChanged(object sender, EventArgs e) {
            // Keeps ColumnList, the OK button and the preview in step with each change to the
            // right list.
            relFormTitleUserSetting.ColumnList = pickListColumns.SelectionList();
            EnableSaveButtons(true);
            UpdatePreview();
        }

        /// <summary>
        /// Item added to the left field list, called from RemoveFrom right
        /// </summary>
        private void pickListColumns_LeftItemAdded(object sender, FormTitleListBoxEventArgs e) {
            // An item going back to the left loses its fieldList entry, so a custom prefix is
            // dropped and adding it again starts from the master default.
            SelectedField sa = fieldList.FirstOrDefault(x => x.Name.Equals(e.Name));
            if (sa != null) {
                fieldList.Remove(sa);
            }
            textFieldPrefix.Text = "";
            textFieldPrefix.Enabled = false;
        }

        /// <summary>
        /// Item added to the right, add any missing elements to the fieldList.
        /// </summary>
        void pickListColumns_RightItemAdded(object sender, FormTitleListBoxEventArgs e) {
            // Reuses an existing entry and keeps its prefix; otherwise takes the default prefix
            // from the master table's element with the same name, which must exist. The new item
            // is taken to be the last one on the right, and it is relabelled with its display
            // value only when the prefix is not empty.
            SelectedField sa = fieldList.FirstOrDefault(x => x.Name.Equals(e.Name));
            if (sa == null) {
                // Get prefix from the master list, preset it to the default in the dictionary
                FormTitleSetting ft = new FormTitleSetting(listFormTitle.MasterData.Table.ToString());
                string newPrefix = ft.Table.Elements().FirstOrDefault(x => x.Attribute("name").Value.Equals(e.Name)).Attribute("prefix").Value;
                sa = new SelectedField(e.Name, newPrefix);
                fieldList.Add(sa);
            }
            // Clears any earlier deletion mark on a reused entry.
            sa.Deleted = false;
            int index = pickListColumns.RightItemsCount - 1;

            // Update the Prefix for the selection in the listbox
            if (!string.IsNullOrEmpty(sa.Prefix)) {
                ((ControlPickList)sender).UpdateRightItemValue(index, e.Name, sa.DisplayValue);
            }
        }

        /// <summary>
        /// Selection moved to the left list, disable the field prefix
        /// </summary>
        void pickListColumns_LeftSelectedIndexChanged(object sender, FormTitleListBoxEventArgs e) {
            // Selection lost
            textFieldPrefix.Text = "";
            // A selection on the left leaves no right item to edit, so the field-prefix box stays
            // disabled.
            textFieldPrefix.Enabled = false;
            UpdatePreview();
        }

        /// <summary>
        /// Lose any existing prefix that is in the right.
        /// </summary>
        void pickListColumns_RightSelectedIndexChanged(object sender, FormTitleListBoxEventArgs e) {
            // Matches e.Name against DisplayValue, and the entry must exist when a right item is
            // selected. If the list shows other text, the item is relabelled. The field-prefix box
            // is then enabled and focused, which normally raises its Enter handler.
            SelectedField sa = fieldList.FirstOrDefault(x => x.DisplayValue.Equals(e.Name));

            int index = pickListColumns.RightSelectedIndex;
            if (index >= 0) {
                if (!sa.DisplayValue.Equals(pickListColumns.RightSelectedValue)) {
                    int ri = pickListColumns.RightSelectedIndex;
                    ((ControlPickList)sender).UpdateRightItemValue(ri, e.Name, sa.DisplayValue);
                }
                textFieldPrefix.Enabled = true;
                textFieldPrefix.Focus();
            }
            else {
                // No right selection means nothing to edit.
                textFieldPrefix.Enabled = false;
            }
            UpdatePreview();
        }

        /// <summary>
        /// Reset to Default or Practice configuration
        /// </summary>
        void buttonResetProfile_Click(object sender, EventArgs e) {
            // The practice reset is recognised by 'Practice' in the button name and marked by
            // Guid.Empty in formTitleUidToUse. After confirmation the copied table replaces
            // Columns. Both lists, the caption prefix, fieldList and the preview are rebuilt and
            // OK is enabled, but nothing is saved until the dialog is accepted.
            Guid formTitleUidToUse = formTitleUid;
            string type = "System Default";
            if (((Button)sender).Name.Contains("Practice")) {
                type = "Practice";
                formTitleUidToUse = Guid.Empty;
            }
            DialogResult dr = MessageBox.Show("Are you sure you want to copy the selections from the " + type + " profile?", "Confirm Copy From Practice", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (dr == DialogResult.Yes) {
                XDocument configuration = XDocument.Parse("<root/>");
                if (formTitleUidToUse == Guid.Empty) { // application of Practice
                    // Looks for the practice-level setting of this title, which has a null
                    // UserSettingUid.
                    RelFormTitleUserSetting practiceSetting = new RelFormTitleUserSettingFactory(objectContext).FindFirst("FormTitleUid={0} and UserSettingUid=null", listFormTitle.FormTitleUid);
                    if (practiceSetting == null) {
                        // When none exists, one is created from the title's DefaultData columns.
                        practiceSetting = FormTitleUtls.CreateUserSetting(objectContext, formTitleUid, Guid.Empty, listFormTitle.DefaultData.Columns, true);
                    }
                    // The first child of the setting's root is taken as the table.
                    XElement default_table = XDocument.Parse(practiceSetting.Columns).Root.FirstNode as XElement;
                    configuration.Root.Add(default_table);
                } else { // application of System default
                    // Uses the element named default under the root of the title's Columns.
                    XElement default_table = XDocument.Parse(listFormTitle.Columns).Root.Element("default");
                    configuration.Root.Add(default_table);
                }
                // The copied table replaces Columns only on the in-memory setting; SaveData later
                // overwrites it from the pick list.
                relFormTitleUserSetting.Columns = configuration.ToString();

                List<string> left = listFormTitle.MasterData.ColumnList.Select(item => (string)item.Clone()).ToList();
                List<string> right = relFormTitleUserSetting.ColumnList;

                textCaptionPrefix.Text = relFormTitleUserSetting.Prefix;
                SetSelectionLists(left, right);

                // fieldList is rebuilt from the copied table so the field prefixes match the
                // reset.
                SetFieldList(configuration.ToString());
                UpdatePreview();
                EnableSaveButtons(true);
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Releases the designer components.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The object context comes from the caller, so it is only released here, not disposed.
            if (objectContext != null) {
                objectContext = null;
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPreview = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCaptionPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.groupProfile = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.buttonResetDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonResetPractice = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.textCaptionPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFieldPrefix = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.pickListColumns = new ControlPickList();
            ((System.ComponentModel.ISupportInitialize)(this.textPreview)).BeginInit();
            this.groupProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCaptionPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFieldPrefix)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.prmLabel1.Location = new System.Drawing.Point(13, 89);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(76, 15);
            this.prmLabel1.TabIndex = 15;
            this.prmLabel1.Text = "Title Preview";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPreview
            // 
            this.textPreview.Label = this.labelCaptionPrefix;
            this.textPreview.Location = new System.Drawing.Point(95, 89);
            this.textPreview.MaxLength = 100;
            this.textPreview.Multiline = true;
            this.textPreview.Name = "textPreview";
            this.textPreview.ReadOnly = true;
            this.textPreview.Size = new System.Drawing.Size(454, 45);
            this.textPreview.TabIndex = 14;
            // 
            // labelCaptionPrefix
            // 
            this.labelCaptionPrefix.AutoSize = true;
            this.labelCaptionPrefix.Location = new System.Drawing.Point(12, 144);
            this.labelCaptionPrefix.Name = "labelCaptionPrefix";
            this.labelCaptionPrefix.Size = new System.Drawing.Size(72, 13);
            this.labelCaptionPrefix.TabIndex = 11;
            this.labelCaptionPrefix.Text = "Caption Prefix";
            this.labelCaptionPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupProfile
            // 
            this.groupProfile.Controls.Add(this.buttonResetDefault);
            this.groupProfile.Controls.Add(this.buttonResetPractice);
            this.groupProfile.Location = new System.Drawing.Point(301, 26);
            this.groupProfile.Name = "groupProfile";
            this.groupProfile.Size = new System.Drawing.Size(248, 47);
            this.groupProfile.TabIndex = 13;
            this.groupProfile.TabStop = false;
            this.groupProfile.Text = "Reset Configuration";
            this.groupProfile.ToolTipText = "Select profile for Form Title";
            // 
            // buttonResetDefault
            // 
            this.buttonResetDefault.Location = new System.Drawing.Point(6, 19);
            this.buttonResetDefault.Name = "buttonResetDefault";
            this.buttonResetDefault.Size = new System.Drawing.Size(109, 22);
            this.buttonResetDefault.TabIndex = 1;
            this.buttonResetDefault.Text = "To System Default";
            this.buttonResetDefault.ToolTipText = "Click to restore system default configuration";
            this.buttonResetDefault.UseVisualStyleBackColor = true;
            // 
            // buttonResetPractice
            // 
            this.buttonResetPractice.Location = new System.Drawing.Point(133, 19);
            this.buttonResetPractice.Name = "buttonResetPractice";
            this.buttonResetPractice.Size = new System.Drawing.Size(109, 22);
            this.buttonResetPractice.TabIndex = 0;
            this.buttonResetPractice.Text = "To Practice";
            this.buttonResetPractice.ToolTipText = "Click to restore to practice configuration";
            this.buttonResetPractice.UseVisualStyleBackColor = true;
            // 
            // textCaptionPrefix
            // 
            this.textCaptionPrefix.Label = this.labelCaptionPrefix;
            this.textCaptionPrefix.Location = new System.Drawing.Point(95, 140);
            this.textCaptionPrefix.MaxLength = 100;
            this.textCaptionPrefix.Name = "textCaptionPrefix";
            this.textCaptionPrefix.Size = new System.Drawing.Size(454, 27);
            this.textCaptionPrefix.TabIndex = 12;
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = true;
            this.labelPrefix.Location = new System.Drawing.Point(298, 177);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(58, 13);
            this.labelPrefix.TabIndex = 10;
            this.labelPrefix.Text = "Field Prefix";
            this.labelPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFieldPrefix
            // 
            this.textFieldPrefix.Label = this.labelPrefix;
            this.textFieldPrefix.Location = new System.Drawing.Point(362, 177);
            this.textFieldPrefix.MaxLength = 50;
            this.textFieldPrefix.Name = "textFieldPrefix";
            this.textFieldPrefix.Size = new System.Drawing.Size(187, 27);
            this.textFieldPrefix.TabIndex = 9;
            this.textFieldPrefix.ToolTipText = "Prefix for the highlighted field";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelDescription.Location = new System.Drawing.Point(8, 10);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(105, 15);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Data selection for ";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pickListColumns
            // 
            this.pickListColumns.CaptionLeft = "Available";
            this.pickListColumns.CaptionRight = "Selected";
            this.pickListColumns.Location = new System.Drawing.Point(15, 199);
            this.pickListColumns.Name = "pickListColumns";
            this.pickListColumns.Size = new System.Drawing.Size(570, 269);
            this.pickListColumns.TabIndex = 4;
            // 
            // ControlFormTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.textPreview);
            this.Controls.Add(this.groupProfile);
            this.Controls.Add(this.textCaptionPrefix);
            this.Controls.Add(this.labelCaptionPrefix);
            this.Controls.Add(this.labelPrefix);
            this.Controls.Add(this.textFieldPrefix);
            this.Controls.Add(this.pickListColumns);
            this.Controls.Add(this.labelDescription);
            this.Name = "ControlFormTitle";
            this.Size = new System.Drawing.Size(595, 466);
            ((System.ComponentModel.ISupportInitialize)(this.textPreview)).EndInit();
            this.groupProfile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCaptionPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFieldPrefix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created child controls; their event handlers are attached in LoadData, not in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDescription;
        private ControlPickList pickListColumns;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textFieldPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textCaptionPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCaptionPrefix;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox groupProfile;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textPreview;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonResetDefault;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton buttonResetPractice;
        #endregion

    }
}
