/*
 * Provides a search panel and its data access for the database entries kept in Database.xml
 * through CommonStorageLib. ControlFindDatabaseDBAccess loads that file into an XmlDoc when it is
 * built and again on ReloadDatabases. Its Find methods fill EntityObjectResultList in one of two
 * ways: a guid lookup adds the live XmlElement node, while a qualifier search adds XElement copies
 * parsed from the document and filtered by prefix. ControlFindDatabase supplies the search fields
 * and opens formDatabase for edits, then reloads and searches again. It deletes an entry by
 * removing the live node from that same XmlDoc and saving the file. Static helpers build a
 * connection context from a configuration element and split the current Windows account name into
 * user and domain.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Framework.Util;
using Neo.Core.Qualifiers;
using System.Xml;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using System.Xml.Linq;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindDatabase : ControlFindBase
    {
        /// <summary>
        /// Column positions of the database list: the section (guid) column, the id and the
        /// connection's server name.
        /// </summary>
        private enum DatabaseColumns
        {
            Section,
            ExternalId,
            /// <summary>
            /// ServerName's value, 2, is cast straight to a cell column index in SetSelectedItem,
            /// so the member order must match the spread's column order.
            /// </summary>
            ServerName
        }

        private PrmLabel _labelID;
        private PrmTextBox _textExternalID;
        private System.ComponentModel.IContainer components = null;
        private PrmLabel _labelServer;
        private PrmLabel _labelDatabase;
        private PrmTextBox _textServer;
        private PrmTextBox _textDatabase;
        private PrmTextBox textName;
        private PrmLabel labelName;
        /// <summary>
        /// Its column name matches the Inactive branch of ControlFindDatabaseDBAccess.Find, where a
        /// false value keeps only entries whose inactive attribute is false; a true value adds no
        /// filter.
        /// </summary>
        protected PrmCheckBox checkIncludeInactive;

        /// <summary>
        /// Several members cast FindDBAccess to ControlFindDatabaseDBAccess, so the access object
        /// passed here must be of that type.
        /// </summary>
        public ControlFindDatabase(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textServer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelServer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textDatabase = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelDatabase = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(8, 9);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(36, 29);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(98, 3);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Size = new System.Drawing.Size(138, 35);
            this._textExternalID.TabIndex = 1;
            this._textExternalID.ToolTipText = "enter the id of the provider to find";
            // 
            // _textServer
            // 
            this._textServer.ColumnName = "Server";
            this._textServer.ControlContextKey = "Server";
            this._textServer.Label = this._labelServer;
            this._textServer.Location = new System.Drawing.Point(98, 85);
            this._textServer.Name = "_textServer";
            this._textServer.OnEnterValue = null;
            this._textServer.Size = new System.Drawing.Size(203, 35);
            this._textServer.TabIndex = 5;
            this._textServer.ToolTipText = "enter the server name of the user to find";
            // 
            // _labelServer
            // 
            this._labelServer.AutoSize = true;
            this._labelServer.Location = new System.Drawing.Point(8, 85);
            this._labelServer.Name = "_labelServer";
            this._labelServer.Size = new System.Drawing.Size(84, 29);
            this._labelServer.TabIndex = 4;
            this._labelServer.Text = "Server";
            this._labelServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textDatabase
            // 
            this._textDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textDatabase.ColumnName = "Database";
            this._textDatabase.ControlContextKey = "Database";
            this._textDatabase.Label = this._labelDatabase;
            this._textDatabase.Location = new System.Drawing.Point(428, 85);
            this._textDatabase.Name = "_textDatabase";
            this._textDatabase.OnEnterValue = null;
            this._textDatabase.Size = new System.Drawing.Size(518, 35);
            this._textDatabase.TabIndex = 7;
            this._textDatabase.ToolTipText = "enter the database name of the user to find";
            // 
            // _labelDatabase
            // 
            this._labelDatabase.AutoSize = true;
            this._labelDatabase.Location = new System.Drawing.Point(307, 85);
            this._labelDatabase.Name = "_labelDatabase";
            this._labelDatabase.Size = new System.Drawing.Size(115, 29);
            this._labelDatabase.TabIndex = 6;
            this._labelDatabase.Text = "Database";
            this._labelDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Server";
            this.textName.Label = this.labelName;
            this.textName.Location = new System.Drawing.Point(98, 44);
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Size = new System.Drawing.Size(848, 35);
            this.textName.TabIndex = 3;
            this.textName.ToolTipText = "enter the server name of the user to find";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(8, 50);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(78, 29);
            this.labelName.TabIndex = 2;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 138);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(377, 33);
            this.checkIncludeInactive.TabIndex = 8;
            this.checkIncludeInactive.Text = "Include inactive items in search";
            // 
            // ControlFindDatabase
            // 
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this._textDatabase);
            this.Controls.Add(this._labelDatabase);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._textServer);
            this.Controls.Add(this._labelServer);
            this.Name = "ControlFindDatabase";
            this.Size = new System.Drawing.Size(954, 177);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override string ExternalIdText
        {
            get
            {
                return _textExternalID.Text;
            }
            set
            {
                _textExternalID.Text = value;
            }
        }

        /// <summary>
        /// NameText reads and writes the Database box, while NameControl returns the Name box, so
        /// text set through NameText lands in the Database field.
        /// </summary>
        public override string NameText
        {
            get
            {
                return _textDatabase.Text;
            }
            set
            {
                _textDatabase.Text = value;
            }
        }

        protected override Control NameControl
        {
            get
            {
                return this.textName;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                return _textExternalID;
            }
        }

        /// <summary>
        /// Edits through formDatabase against the loaded XmlDoc; on OK, guidParm takes the form's
        /// guid, which may belong to a newly created entry, and the grid is rebuilt from a fresh
        /// read of Database.xml.
        /// </summary>
        public override bool ModifyDialog(ref Guid guidParm)
        {
            XmlDoc xmlDoc = ((ControlFindDatabaseDBAccess)FindDBAccess).XmlDatabases;
            using (formDatabase form = new formDatabase(guidParm, xmlDoc))
            {
                if (form.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    guidParm = form.Guid;

                    var r = ((ControlFindDatabaseDBAccess)FindDBAccess);
                    r.ReloadDatabases();
                    OnSearch();

                    // The entry may be filtered out by the current search criteria; the lookup
                    // then gives -1 and the active row stays where the search left it.
                    int rowId = Spread.GetRowByUid(guidParm);
                    if (rowId != -1)
                    {
                        // current row set
                        Spread.ActiveRowIndex = rowId;
                    }

                    return true;
                }
                return false;
            }
        }

        public override SecurityMask GetSecurityAccessControl()
        {
            // The mask holds only Modify and New, while AllowDelete below answers true for every
            // guid.
            return new SecurityMask(SecurityMask.SecurityMaskValues.Modify | SecurityMask.SecurityMaskValues.New);
        }

        /// <summary>
        /// Returns false only when the user answers No; otherwise it returns true, even when no
        /// node matched the guid.
        /// </summary>
        public override bool OnDeleteOrMerge(Guid selectedGuid)
        {
            string name = (string)Spread.GetCellValueByName(Spread.ActiveRowIndex, XmlFindAttributes.NameColumn);
            if (MessageBox.Show(this, "Are you sure that you want to delete " + name + " from the Database list?", "Delete", MessageBoxButtons.YesNo) == DialogResult.No)
            {    // cancel delete operation
                return false;
            }


            // The document and the node from FindRow both come from the current xmlDatabases, so
            // removing the node changes the document that is saved below; a ReloadDatabases
            // between the two steps would make the save miss the removal.
            XmlDoc xmlDoc = ((ControlFindDatabaseDBAccess)FindDBAccess).XmlDatabases;
            XmlElement xe = FindRow(selectedGuid);
            if (xe != null)
            {
                xe.ParentNode.RemoveChild(xe);
                // RequeryGuid hands back the matching result object, or null when none matches,
                // and that value is what gets removed from the result list.
                this.FindDBAccess.EntityObjectResultList.Remove(this.FindDBAccess.RequeryGuid(selectedGuid));
                this.Spread.Rows.Remove(Spread.ActiveRowIndex, 1);
            }

            // The save runs whether or not a node was found, writing the loaded document back as
            // it stands.
            CommonStorageLib.SaveXml("Database.xml", xmlDoc);

            return true;
        }

        public override bool SetSelectedItem(SelectedItem item, Guid guid, Cells cells, int row)
        {
            // The base fills the item first; the name is then replaced by the ServerName cell and
            // OtherObject by the row's Tag.
            base.SetSelectedItem(item, guid, cells, row);
            item.Name = Convert.ToString(cells[row, (int)DatabaseColumns.ServerName].Value);
            item.OtherObject = Spread.Rows[row].Tag;
            return true;
        }

        /// <summary>
        /// Searches only the direct children of the root for a section attribute equal to the
        /// guid's string, and returns the live node rather than a copy so callers can change the
        /// stored document.
        /// </summary>
        protected XmlElement FindRow(Guid guid)
        {
            string id = guid.ToString();

            XmlElement rootNode = ((ControlFindDatabaseDBAccess)this.FindDBAccess).RootElement;

            if (rootNode == null)
                return null;

            for (int i = 0; i < rootNode.ChildNodes.Count; i++)
            {
                // The cast assumes every child of the root is an element; a comment or text node
                // there would throw.
                XmlElement x = (XmlElement)rootNode.ChildNodes[i];

                string section = x.GetAttribute("section");

                // A section written as the all-zero guid never matches, even when the guid
                // searched for is Guid.Empty.
                if (section != Guid.Empty.ToString() && id == section)
                {
                    return x;                    
                }                
            }
            return null;
        }

        public override bool AllowDelete(Guid guid)
        {
            return true;
        }

        public override Type SpreadType
        {
            get
            {
                return typeof(PrmSpreadSingleSheetXDocument);
            }
        }

        /// <summary>
        /// Maps a configuration element's attributes onto the named context entries, filling
        /// defaults for the two local server names when their attributes are empty.
        /// </summary>
        public static NameObjectCollection GetContextArray(XmlElement element)
        {
            string localAppServer = element.GetAttribute("localAppServer");
            string localDBServer = element.GetAttribute("localDBServer");
            string domain = element.GetAttribute("domain");

            if (Uty.IsStringEmpty(domain))
            {
                string user, serverDomain;

                ControlFindDatabase.GetLoggedOnUser(out user, out serverDomain);

                domain = serverDomain;
            }

            if (Uty.IsStringEmpty(localAppServer))
            {
                localAppServer = "localhost"; // aps runs locally for cached servers
            }
            if (Uty.IsStringEmpty(localDBServer))
            {
                localDBServer = "(local)";
            }

            NameObjectCollection contextArray = new NameObjectCollection();
            contextArray.Add("application server", element.GetAttribute("applicationserver"));
            // GetAttribute gives an empty string for a missing attribute, and Convert.ToInt32 and
            // Convert.ToBoolean throw on that, so both port attributes and local must be present
            // and well formed.
            contextArray.Add("remoteport", Convert.ToInt32((element.GetAttribute("applicationserverport"))));
            contextArray.Add("database server", element.GetAttribute("sqlserver"));
            contextArray.Add("serverDB", element.GetAttribute("serverdatabase"));
            contextArray.Add("localDB", element.GetAttribute("localdatabase"));
            contextArray.Add("localport", Convert.ToInt32(element.GetAttribute("applicationlocalport")));
            contextArray.Add("isCached", Convert.ToBoolean(element.GetAttribute("local")));
            contextArray.Add("localAppServer", localAppServer);
            contextArray.Add("localDBServer", localDBServer);

            return contextArray;
        }

        public static void GetLoggedOnUser(out string user, out string domain)
        {
            user = string.Empty;
            domain = string.Empty;

            string sUserID = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

            if (sUserID.IndexOf('\\') != -1)
            {
                user = sUserID.Substring(sUserID.IndexOf('\\') + 1);
                domain = sUserID.Substring(0, sUserID.IndexOf('\\'));
            }
            else if (sUserID.IndexOf('@') != -1)
            {
                user = sUserID.Substring(0, sUserID.IndexOf('@'));
                domain = sUserID.Substring(sUserID.IndexOf('@') + 1);
            }
            else
            {
                user = sUserID;
                domain = System.Environment.MachineName;
            }
        }

    }

    /// <summary>
    /// Data access behind the panel, holding Database.xml in memory and answering all searches from
    /// it rather than from a database query.
    /// </summary>
    public class ControlFindDatabaseDBAccess : FindDBAccess
    {
        /// <summary>
        /// Shared by every search, edit and delete; ReloadDatabases replaces it with a fresh
        /// object, so references taken before a reload point at the old document.
        /// </summary>
        private XmlDoc xmlDatabases;


        public ControlFindDatabaseDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
            : base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
            // Loading here makes the document available before any Find, since the search methods
            // use it without a null check.
            ReloadDatabases();            
        }

        public void ReloadDatabases()
        {
            this.xmlDatabases = CommonStorageLib.OpenXml("Database.xml");            
        }
 
        /// <summary>
        /// Same edit flow as the panel's ModifyDialog, but on OK it only reloads the file and
        /// leaves re-searching to the caller.
        /// </summary>
        public override bool ModifyDialog(ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid, ControlContext controlContext)
        {
            using (formDatabase formDatabase = new formDatabase(guid, this.xmlDatabases))
            {
                if (formDatabase.ShowDialog(parent) == DialogResult.OK)
                {
                    ReloadDatabases();
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override void Prepopulate()
        {
            // Where the qualifier carries these as null and Guid.Empty, the filter loop skips
            // them, so the prepopulated list holds every configuration sorted by name.
            Find((string)null,(string)null,Guid.Empty, (string)null);            
        }

        /// <summary>
        /// Adds at most one live XmlElement, the first direct child whose section attribute equals
        /// the guid's string; the list is cleared first, so a miss leaves it empty.
        /// </summary>
        protected override void Find(Guid guid)
        {
            EntityObjectResultList.Clear();


            string id = guid.ToString();

            XmlElement rootNode = xmlDatabases.GetRootNode();

            if (rootNode == null)
                return;

            for (int i = 0; i < rootNode.ChildNodes.Count; i++)
            {
                XmlElement x = (XmlElement)rootNode.ChildNodes[i];

                string section = x.GetAttribute("section");

                if (section != Guid.Empty.ToString() && id == section)
                {
                    EntityObjectResultList.Add(x);
                    break;
                }                
            }  
                     
        }

        /// <summary>
        /// The tag value is filtered as the Server column, which compares against the sqlserver
        /// attribute.
        /// </summary>
        protected override void Find(string externalId, string name, Guid guid, string tag)
        {
            DynamicQualifier qualifier = new DynamicQualifier();
            qualifier.AppendCondition("Name", name);
            qualifier.AppendCondition("ExternalId", externalId);
            qualifier.AppendCondition("Guid", guid);
            qualifier.AppendCondition("Server", tag);

            Find(qualifier, null,false);
        }

        /// <summary>
        /// Column names and parameters are read as parallel arrays, so columns[i] is paired with
        /// qualifier.Parameters[i]; each non-empty value narrows the query further, and the results
        /// are XElement copies, not nodes of xmlDatabases.
        /// </summary>
        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            this.EntityObjectResultList.Clear();

            XmlElement rootNode = xmlDatabases.GetRootNode();

            if (rootNode == null)
                return;

            ArrayList columns = ConvertQualifierToArray(qualifier.QualifierFormat);

            // XDocument.Parse builds a separate tree, so changes to the returned XElements never
            // reach the stored XmlDoc or the file.
            XDocument doc = XDocument.Parse(xmlDatabases.XmlDocument.OuterXml);

            // Descendants finds configuration elements at any depth, unlike Find(Guid) and
            // FindRow, which look only at the root's direct children.
            var q = doc.Descendants("configuration");

            if (q == null)
                return;

            for (int i = 0; i < columns.Count; i++)
            {
                // The query runs lazily when the results are enumerated below; declaring o inside
                // the loop gives each filter its own captured value, and moving it outside would
                // make every filter see the last parameter.
                object o;
                string columnName = (string)columns[i];

                if (qualifier.Parameters[i] != null)
                {
                    o = qualifier.Parameters[i];

                    // Guid.Empty means no guid filter, so that column is skipped.
                    if (o is Guid)
                        if ((Guid)o == Guid.Empty)
                            continue;

                    if (o is string)
                        o = ((string)o).ToLower();


                    // Matching is a case-insensitive prefix test with every % removed: a Name
                    // value of Prod% becomes prod and matches Production DB. The attribute a
                    // branch reads must exist on each configuration, or enumeration throws.
                    if (columnName == "ExternalId")
                        q = from p in q
                            where p.Attribute(XmlFindAttributes.ExternalIdColumn).Value.ToLower().StartsWith(((string)o).Replace("%", ""))
                            select p;
                    else if (columnName == "Name")
                        q = from p in q
                            where p.Attribute(XmlFindAttributes.NameColumn).Value.ToLower().StartsWith(((string)o).Replace("%", ""))
                            select p;
                    else if (columnName == "Server")
                        q = from p in q
                            where p.Attribute("sqlserver").Value.ToLower().StartsWith(((string)o).Replace("%", ""))
                            select p;
                    else if (columnName == "Database")
                        q = from p in q
                            where p.Attribute("serverdatabase").Value.ToLower().StartsWith(((string)o).Replace("%", ""))
                            select p;
                    else if (columnName == "Inactive")
                    {
                        if (!(bool)o)
                            q = from p in q
                                where Convert.ToBoolean(p.Attribute("inactive").Value) == false
                                select p;
                    }
                    else if (columnName == "Guid")
                        q = from p in q
                            where new Guid(p.Attribute(XmlFindAttributes.GuidColumn).Value) == (Guid)o
                            select p;
                }
            }

            // Sorting reads the name attribute, so every result must carry one.
            q = from x in q
                orderby x.Attribute("name").Value
                select x;

            if (q != null)
            {
                foreach (var row in q)
                {
                    this.EntityObjectResultList.Add(row);
                }
            }
        }

        /// <summary>
        /// Passes b as the text and a as the only prefix to Uty.StringBeginsWith.
        /// </summary>
        public bool Compare(string a, string b)
        {
            return Uty.StringBeginsWith(b, new string[] { a });
        }

        /// <summary>
        /// Accepts a live XmlElement from Find(Guid) or an XElement copy from the other searches;
        /// when the name attribute is empty, the serverdatabase attribute is used as the name.
        /// </summary>
        public override void SetSelectedItem(SelectedItem item, object o)
        {
            string name = string.Empty;
            string guid = string.Empty;

            XmlElement xe = o as XmlElement;
            if (xe != null)
            {
                guid = xe.GetAttribute(XmlFindAttributes.GuidColumn);
                name = xe.GetAttribute("name");

                if (Uty.IsStringEmpty(name))
                {
                    name = xe.GetAttribute("serverdatabase");
                }
            }

            XElement xe2 = o as XElement;
            if (xe2 != null)
            {
                guid = xe2.Attribute(XmlFindAttributes.GuidColumn).Value;

                if (xe2.Attribute("name")!= null)
                    name = xe2.Attribute("name").Value;

                if (Uty.IsStringEmpty(name))
                {
                    name = xe2.Attribute("serverdatabase") == null ? string.Empty : xe2.Attribute("serverdatabase").Value;
                }
            }
               
            // If o is neither element type, guid stays an empty string and this constructor
            // throws, so callers must pass one of the two.
            item.GuidKey = new Guid(guid);
            item.Name = name;
            if (xe != null)
            {
                item.OtherObject = xe;
            }
            if (xe2 != null)
            {
                item.OtherObject = xe2;
            }
        }

        /// <summary>
        /// Looks up the guid by reading it from the XElement attribute or, for an XmlElement,
        /// through XmlUtil with Guid.Empty as default. An element with no guid therefore matches a
        /// Guid.Empty request.
        /// </summary>
        public override object RequeryGuid(Guid guid)
        {
            foreach (object o in EntityObjectResultList)
            {
                Guid g = Guid.Empty;

                XElement xe1 = o as XElement;
                if (xe1 != null)
                {
                    XAttribute attr = xe1.Attribute(XmlFindAttributes.GuidColumn);
                    if (attr != null)
                    {
                        g = new Guid(attr.Value);
                    }
                }
                XmlElement xe2 = o as XmlElement;
                if (xe2 != null)
                {
                    g = XmlUtil.GetAttributeValue(xe2, XmlFindAttributes.GuidColumn, Guid.Empty);
                }
                // find guid
                if (g == guid)
                {
                    int idx = EntityObjectResultList.IndexOf(o);
                    if (idx == -1)
                    {
                        // object not yet added. Append individual object
                        return AppendGuid(guid);
                    }
                    else
                    {
                        // Removing and reinserting at the same index keeps the object at its
                        // position. The method returns straight after changing the list, so
                        // enumeration does not go on over the modified list.
                        EntityObjectResultList.RemoveAt(idx);
                        EntityObjectResultList.Insert(idx, o);
                        return o;
                    }
                }
            }
            return null;
        }

        public override PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
        {

        return base.GetObjectToBeModified(oc, uid);
        }

        /// <summary>
        /// Parses a fresh copy of the document and appends the first configuration whose guid
        /// attribute equals the guid, returning it, or null when nothing matches. Every
        /// configuration needs a parseable guid attribute, or the comparison throws.
        /// </summary>
        public object AppendGuid(Guid guid)
        {
            string id = guid.ToString();

            XmlElement rootNode = xmlDatabases.GetRootNode();

            if (rootNode == null)
                return null;

            XDocument doc = XDocument.Parse(xmlDatabases.XmlDocument.OuterXml);

            var q = from p in doc.Descendants("configuration")
                    where new Guid(p.Attribute(xmlFindAttributes.GuidColumn).Value) == guid
                    select p;

            foreach (var row in q)
            {
                EntityObjectResultList.Add(row);
                return row;
            }

            return null;
        }

        /// <summary>
        /// Read from whichever document is loaded at the time of the call, so its nodes belong to
        /// that XmlDoc.
        /// </summary>
        public XmlElement RootElement
        {
            get
            {
                return xmlDatabases.GetRootNode();
            }
        }

        public XmlDoc XmlDatabases
        {
            get
            {
                return xmlDatabases;
            }
        }
    }
}
