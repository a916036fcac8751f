/*
 * Lists the child elements of an XML column set as find results, and turns a picked row or element
 * into a selected item. ControlFindSpreadColumns is the find control: it has no name or
 * external-ID inputs and shows results in a single-sheet XDocument spread.
 * ControlFindSpreadColumnsFindDBAccess does the search. Callers set XColumns first; then
 * Prepopulate or Find keeps the children whose name starts with the search text, ignoring case,
 * and puts those elements in EntityObjectResultList.
 */
using cyviRix.Prm.Client.Data;
using System;
using FarPoint.Win.Spread;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class ControlFindSpreadColumns : ControlFindBase
	{
		private System.ComponentModel.IContainer components = null;

		public ControlFindSpreadColumns()
		{
			InitializeComponent();
		}
		public ControlFindSpreadColumns(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}
		
		#region IControlFind Interface
		public override string ExternalIdText
		{
			get { return string.Empty; }
			set { }
		}

		public override string NameText
		{
			get { return string.Empty; }
			set { }
		}
		protected override System.Windows.Forms.Control NameControl
		{
			get { return null; }
		}
		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get { return null; }
		}
		#endregion 

		/// <summary>
		/// After the base call, the name comes from the chosen row's first column and the row's Tag
		/// becomes the attached object. It always reports success.
		/// </summary>
		public override bool SetSelectedItem(cyviRix.Prm.Client.Data.SelectedItem item, Guid guid, FarPoint.Win.Spread.Cells cells, int row)
		{
		    base.SetSelectedItem(item, guid, cells, row);
            item.Name = (string)cells[row, 0].Value;
            item.OtherObject = Spread.Rows[row].Tag;
			return true;
		}

        protected XElement FindRow(Guid guid)
        {
            return null;

        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ControlFindSpreadColumns
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ControlFindSpreadColumns";
			this.Size = new System.Drawing.Size(150, 67);
			this.ResumeLayout(false);
		}
		#endregion

		public override Type SpreadType
		{
			get
			{
				return typeof(PrmSpreadSingleSheetXDocument);
			}
		}
	}
	public class ControlFindSpreadColumnsFindDBAccess : FindDBAccess
	{
		public ControlFindSpreadColumnsFindDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes)
			: base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
		{
		}

        /// <summary>
        /// Holds the XML whose child elements are the searchable columns. While it is null, every
        /// search leaves the result list empty.
        /// </summary>
        private XElement xColumns;
        public XElement XColumns
        {
            get { return xColumns; }
            set { xColumns = value; }
        }
        
        public override void Prepopulate()
		{
            // Passes a null name for an unfiltered search. When the Name parameter comes back
            // null, propertyName stays null and Compare accepts every column.
            Find(null, null, Guid.Empty, null);
		}

		protected override void Find(string externalId, string name, Guid guid, string tag)
		{
		    DynamicQualifier qualifier = new DynamicQualifier();
			qualifier.AppendCondition("Name", name);

			Find(qualifier, null, false);
		}

        public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
		{

			// Cleared first so results never carry over between searches, even when XColumns is
			// null.
			EntityObjectResultList.Clear();
            XElement c = xColumns;
            if (c == null)
                return;


            // Each entry is paired with the qualifier parameter at the same index. The last
            // non-null "Name" parameter is kept, minus its % wildcards, so "pat%" becomes "pat".
            ArrayList a = ConvertQualifierToArray(qualifier.QualifierFormat);

            string propertyName = null;
            for (int i = 0; i < a.Count; i++)
            {
                string s = (string)a[i];
                if (qualifier.Parameters[i] != null)
                {
                    if (s == "Name")
                    {
                        propertyName = ((string)qualifier.Parameters[i]).Replace("%", "");
                    }
                }
            }

            foreach (XElement child in c.Elements())
            {
                if (child != null)
                {
                    // Children with a blank name are skipped. The matching element itself is added
                    // as the result.
                    string n = XUtil.GetAttributeValue(child, XmlFindAttributes.NameColumn);
                    if (!string.IsNullOrEmpty(n.Trim()) && Compare(propertyName, n))
                    {
                        EntityObjectResultList.Add(child);
                    }
                }
            }

		}

		/// <summary>
		/// Case-insensitive prefix test: an empty a matches anything, and an a longer than b never
		/// matches. For a = "pat" and b = "Patient", b is cut to "Pat" and the test succeeds; for b
		/// = "Pa" it fails on length.
		/// </summary>
		public bool Compare(string a, string b)
		{
			if (string.IsNullOrEmpty(a))
				return true;
			if (string.IsNullOrEmpty(b))
				return false;

			if (a.Length > b.Length)
				return false;

			b = b.Substring(0, a.Length);
			return string.Compare(a, b, true) == 0;
		}

		/// <summary>
		/// Expects one of the result elements. Its caption attribute becomes the display name and
		/// the element is kept as the attached object.
		/// </summary>
		public override void SetSelectedItem(SelectedItem item, object o)
		{
            XElement c = (XElement)o;
            string caption = XUtil.GetAttributeValue(c, "caption");
            item.Name = caption;
            item.OtherObject = c;
		}

		public override PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
		{
			return base.GetObjectToBeModified(oc, uid);
		}
	}
}
