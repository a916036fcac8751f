/*
 * Provides a search panel for report parameter types, a plain record for one available parameter,
 * and a search back end that filters an in-memory XML list instead of querying a database. The
 * back end builds that XML from AvailableReportParameter records, first from a single placeholder
 * and later from whatever list InitializeXmlData receives. Each Find overload clears
 * EntityObjectResultList and refills it with matching ReportParameter elements. SetSelectedItem,
 * RequeryGuid and AppendGuid then work on those same elements. GetRunTimeClass and
 * GetDesignTimeClass read the class attributes of a row by its ControlTypeUid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Xml;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using System.IO;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;

namespace fyiReporting.RdlDesign
{
	//Added to prevent the find control from appearing in the menu
    [System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindRdlReportParameterTypes : ControlFindBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Both text boxes carry a ColumnName and a ControlContextKey ("Name" and "ExternalID"),
		/// and the base class reaches them through NameControl and ExternalIDControl.
		/// </summary>
		protected PrmTextBox textName;
		protected PrmLabel labelName;
		protected PrmTextBox textExternalId;
		protected PrmLabel labelExternalId;

        public ControlFindRdlReportParameterTypes() : base() 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        public ControlFindRdlReportParameterTypes(FindDBAccess findDBAccess) : base(findDBAccess) 
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        //***************************************************************************************************************
        //START - ControlFindBase Overrided Methods
        //***************************************************************************************************************
		#region ControlFindBase Overrided Methods

		public override string ExternalIdText
		{
			// Reads and writes the ID text box directly, so setting this property shows the value
			// in the panel.
			get{ return textExternalId.Text; }
			set{ textExternalId.Text = value; }
		}

		public override string NameText
		{
			get{ return textName.Text; }
			set{ textName.Text = value; }
		}

		protected override Control NameControl
		{
			get{ return textName; }
		}

		protected override Control ExternalIDControl
		{
			get{ return textExternalId; }
		}

        /// <summary>
        /// The panel is read-only: deleting always returns false, AllowNew always returns false,
        /// and the back end's ModifyDialog also returns false.
        /// </summary>
        public override bool AllowDelete(Guid guid)
        {
            return false;
        }

        public override bool AllowNew
        {
            get
            {
                return false;
            }
        }

		/// <summary>
		/// Tells the base class which grid type lists the results.
		/// </summary>
		public override Type SpreadType 
        { 
            get{ return typeof(PrmSpreadSingleSheetXml); }
        }
		#endregion
        //***************************************************************************************************************
        //END - ControlFindBase Overrided Methods
        //***************************************************************************************************************

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			this.SuspendLayout();
			// 
			// textName
			// 
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(149, 33);
			this.textName.Mask = null;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Size = new System.Drawing.Size(288, 20);
			this.textName.TabIndex = 11;
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(6, 33);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(137, 20);
			this.labelName.TabIndex = 10;
			this.labelName.Text = "Report Parameter Type";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textExternalId
			// 
			this.textExternalId.ColumnName = "ExternalID";
			this.textExternalId.ControlContextKey = "ExternalID";
			this.textExternalId.Label = this.labelExternalId;
			this.textExternalId.Location = new System.Drawing.Point(149, 5);
			this.textExternalId.Mask = null;
			this.textExternalId.Name = "textExternalId";
			this.textExternalId.OnEnterValue = null;
			this.textExternalId.Size = new System.Drawing.Size(84, 20);
			this.textExternalId.TabIndex = 9;
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(6, 5);
			this.labelExternalId.Name = "labelExternalId";
			this.labelExternalId.Size = new System.Drawing.Size(44, 20);
			this.labelExternalId.TabIndex = 8;
			this.labelExternalId.Text = "ID";
			this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlFindRdlReportParameterTypes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textName);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textExternalId);
			this.Controls.Add(this.labelExternalId);
			this.Name = "ControlFindRdlReportParameterTypes";
			this.Size = new System.Drawing.Size(450, 64);
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion	
	}

	#endregion
    #region public class AvailableRptParameter
    /// <summary>
    /// Holds one row of the XML list; every field is a string because CreateXmlDocument writes each
    /// one as attribute text.
    /// </summary>
    public class AvailableReportParameter
    {
        public string ControlTypeUid;
        public string ExternalId;
        public string Name;
        public string RunTimeClass;
        public string DesignTimeClass;
        public string UserDefined;
        public string Inactive;

        /// <summary>
        /// AvailableRptParameter
        /// </summary>
        public AvailableReportParameter()
        {
            // The default ControlTypeUid is the text of Guid.Empty, which the guid lookups in
            // Find(Guid) and AppendGuid skip, so a default-built record is never matched by guid.
            Guid guidDefaultid = Guid.Empty;
            ControlTypeUid = guidDefaultid.ToString();
            ExternalId = string.Empty;
            Name = string.Empty;
            RunTimeClass = string.Empty;
            DesignTimeClass = string.Empty;
            // The flags are kept as the strings "false"/"true" rather than bools, since they go
            // straight into attributes.
            UserDefined = "false";
            Inactive = "false";
        }
    }
    #endregion
	//***************************************************************************************************************
	//START - Class ControlFindRdlReportParameterTypesDBAccess
	//***************************************************************************************************************
	#region Class ControlFindRdlReportParameterTypesDBAccess
	/// <summary>
    /// ControlFindRdlReportParameterTypesDBAccess
	/// </summary>
    public class ControlFindRdlReportParameterTypesDBAccess : FindDBAccess
	{
		#region Private Members
		/// <summary>
		/// Serves as the only data source for every search, selection and class lookup in this
		/// class; it is replaced whole by InitializeXmlData.
		/// </summary>
		private XmlDoc xmlAvailableReportParameters;
		#endregion

		/// <summary>
        /// ControlFindRdlReportParameterTypesDBAccess
		/// </summary>
		/// <param name="objectContext"></param>
		/// <param name="selectedItemsCollection"></param>
		/// <param name="findTableName"></param>
		/// <param name="xmlFindAttributes"></param>
        public ControlFindRdlReportParameterTypesDBAccess(ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, ReadXmlFindAttributes xmlFindAttributes) :
			base(objectContext, selectedItemsCollection, findTableName, xmlFindAttributes)
        {
			// Builds the XML before any search can run, so GetRootNode has a document to read from
			// the start.
			InitializeXmlDocument();
		}

        /// <summary>
        /// InitializeXmlDocument
        /// </summary>
        private void InitializeXmlDocument()
        {
            // Starts with one placeholder row made of default values until a real list is supplied
            // through InitializeXmlData(List).
            List<AvailableReportParameter> availableRptParameters = new List<AvailableReportParameter>();
            AvailableReportParameter availRptParam = new AvailableReportParameter();
            availableRptParameters.Add(availRptParam);
            xmlAvailableReportParameters = CreateXmlDocument(availableRptParameters);
        }

        /// <summary>
        /// Writes a root element with one ReportParameter element per record, each with seven
        /// attributes, and loads the result into an XmlDocument. An empty list gives a root with no
        /// children, and each Find then returns nothing.
        /// </summary>
        private XmlDoc CreateXmlDocument(List<AvailableReportParameter> availRptParameters)
        {
            
            XmlDocument xmlDocument = new XmlDocument();

            // The writer targets a memory stream in UTF-16. That stream is then read back by
            // XmlDocument.Load.
            MemoryStream stream = new MemoryStream();
            XmlTextWriter w = new XmlTextWriter(stream, Encoding.Unicode);

            w.WriteStartDocument();
            w.WriteComment("List of available report parameters that can be associated with a report column");
            w.WriteStartElement("root");
            foreach (AvailableReportParameter availParam in availRptParameters)
            {
                w.WriteStartElement("ReportParameter");

                w.WriteStartAttribute("ControlTypeUid");
                w.WriteString(availParam.ControlTypeUid);
                w.WriteEndAttribute();

                w.WriteStartAttribute("ExternalID");
                w.WriteString(availParam.ExternalId);
                w.WriteEndAttribute();

                w.WriteStartAttribute("Name");
                w.WriteString(availParam.Name);
                w.WriteEndAttribute();

                w.WriteStartAttribute("RunTimeClass");
                w.WriteString(availParam.RunTimeClass);
                w.WriteEndAttribute();

                w.WriteStartAttribute("DesignTimeClass");
                w.WriteString(availParam.DesignTimeClass);
                w.WriteEndAttribute();

                w.WriteStartAttribute("UserDefined");
                w.WriteString(availParam.UserDefined);
                w.WriteEndAttribute();

                w.WriteStartAttribute("Inactive");
                w.WriteString(availParam.Inactive);
                w.WriteEndAttribute();

                w.WriteEndElement();
            }

            w.WriteEndElement();
            w.WriteEndDocument();
            w.Flush();

            // Create XmlDocument with the XMLTextWriter.
            stream.Flush();
            // The stream must be rewound after writing; otherwise Load would start at the end of
            // the stream and find no content.
            stream.Position = 0;

            xmlDocument.Load(stream);

            // Closing the writer happens only after Load has read the stream, because closing the
            // writer also closes the stream beneath it.
            w.Close();

            return new XmlDoc(xmlDocument);
        }
		#region ModifyDialog
		/// <summary>
		/// Always declines to open an edit dialog, so entries cannot be changed from the search.
		/// </summary>
		public override bool ModifyDialog(ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid, ControlContext controlContext)
		{
            return false;
			
		}
		#endregion

		#region Prepopulate
		/// <summary>
		/// Runs a search with no name, ID or tag and an empty Guid. Find(DynamicQualifier, ...)
		/// does not filter on an empty Guid, so only the other conditions decide which rows are
		/// listed.
		/// </summary>
		public override void Prepopulate()
		{
			Find(null, null, Guid.Empty, null);
		}
		#endregion

		#region Find
		/// <summary>
		/// Looks up one row by its ControlTypeUid attribute and stops at the first match. For
		/// example, a row whose ControlTypeUid equals guid.ToString() is added, while the
		/// placeholder row is never added.
		/// </summary>
		protected override void Find(Guid guid)
		{
			EntityObjectResultList.Clear();

			string findGuid = guid.ToString();

			XmlElement documentElement = xmlAvailableReportParameters.GetRootNode();
			
			if(documentElement == null) 
			{
				return;
			}

			int rowCount = documentElement.ChildNodes.Count;
			
			for(int i=0; i<rowCount; i++) 
			{
				XmlElement row = (XmlElement)documentElement.ChildNodes[i];
				string columnGuidString = row.GetAttribute("ControlTypeUid");
				// Rows whose ControlTypeUid is the empty Guid text are excluded even when the
				// empty Guid is the value being searched for.
				if (columnGuidString != Guid.Empty.ToString() && findGuid == columnGuidString)
				{
					EntityObjectResultList.Add(row);						
					break;
				}
			}
		}

		/// <summary>
		/// Puts the four values into a qualifier and passes it on. The tag is added as "Server",
		/// but the qualifier search reads only ExternalID, Name and Guid.
		/// </summary>
		protected override void Find(string externalId, string name, Guid guid, string tag)
		{
			DynamicQualifier qualifier = new DynamicQualifier();
			qualifier.AppendCondition("Name", name);
			qualifier.AppendCondition("ExternalID", externalId);
			qualifier.AppendCondition("Guid", guid);
			qualifier.AppendCondition("Server", tag);
			Find(qualifier, null, false);
		}


		/// <summary>
		/// Filters rows on three conditions that must all hold: the Guid (when it is not empty),
		/// the name, and the external ID, each matched by Compare.
		/// </summary>
		public override void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
		{
			EntityObjectResultList.Clear();

            XmlElement documentElement = xmlAvailableReportParameters.GetRootNode();
			
			if (documentElement == null) 
			{
				return;
			}
			
			// Each entry of the format list is paired with the parameter at the same index, so the
			// two lists must stay in the same order.
			ArrayList qualifierFormat = ConvertQualifierToArray(qualifier.QualifierFormat);
			

            string controlExternalId = null;
            string controlName = null;
            Guid controlGuid = Guid.Empty;

			for (int j=0; j<qualifierFormat.Count; j++)
			{
				string formatStr = (string)qualifierFormat[j];
				if (qualifier.Parameters[j] != null)
				{
					if (formatStr == "ExternalID")
					{
						// Wildcard signs are removed, so "%Date%" becomes "Date". A search for "%"
						// alone becomes an empty string, which Compare treats as matching
						// everything.
						controlExternalId = ((string)qualifier.Parameters[j]).Replace("%", "");
					}
					else if (formatStr == "Name")
					{
						controlName = ((string)qualifier.Parameters[j]).Replace("%", "");
					}
					else if (formatStr == "Guid")
					{
						controlGuid = (Guid) qualifier.Parameters[j];
					}
				}
			}


			int rowCount = documentElement.ChildNodes.Count;
			
			for(int i=0; i<rowCount; i++) 
			{
				XmlElement row = (XmlElement)documentElement.ChildNodes[i];

                // Every row needs a valid Guid in the attribute named by GuidColumn; if that
                // attribute is missing or malformed, the Guid constructor throws.
                Guid rowGuid = new Guid(row.GetAttribute(XmlFindAttributes.GuidColumn));

                // An empty controlGuid means no guid filter, so a search by name or ID alone still
                // scans every row.
                if (controlGuid != Guid.Empty && rowGuid != controlGuid)
                {
                    continue;
                }
                
                // Name is read through NameColumn from the find attributes, while ExternalID is
                // read by its fixed attribute name.
                if (Compare(controlName, row.GetAttribute(XmlFindAttributes.NameColumn))
					&& Compare(controlExternalId, row.GetAttribute("ExternalID")))
				{
					EntityObjectResultList.Add(row);						
				}
			}
		}
		
		
		/// <summary>
		/// Returns true when the search value is empty, false when the row value is empty, and
		/// otherwise true only if the row contains the search value, ignoring case. For example,
		/// "date" against "Start Date" gives true, and "time" against "Start Date" gives false.
		/// </summary>
		public bool Compare(string qualifierParameter, string rowString)
		{
			bool returnVal = false;
			if(Uty.IsStringEmpty(qualifierParameter)) 
			{
				returnVal = true;
			}
			else if(Uty.IsStringEmpty(rowString)) 
			{
				returnVal = false;
			}
			else if(rowString.IndexOf(qualifierParameter,0, StringComparison.OrdinalIgnoreCase) >= 0) 
			{
				returnVal = true;
			}
			
			return returnVal;
		}


		/// <summary>
		/// The selected item keeps the XML element itself in OtherObject, so later readers can get
		/// at every attribute, such as RunTimeClass.
		/// </summary>
		public override void SetSelectedItem(SelectedItem item, object o)
		{
			XmlElement xmlElement = (XmlElement) o;
			string columnGuidString = xmlElement.GetAttribute(XmlFindAttributes.GuidColumn);
			item.GuidKey = new Guid(columnGuidString);
			string columnName = xmlElement.GetAttribute("Name");
			item.Name = columnName;
			item.OtherObject = xmlElement;
		}

		/// <summary>
		/// Searches only the current result list. It puts back the matching element at its own
		/// index and returns null when no listed row has that Guid.
		/// </summary>
		public override object RequeryGuid(Guid guid)
		{
			//Requery the guid to refresh the row.
			int index = -1;
			object requeueObject = null;

			foreach(XmlElement row in EntityObjectResultList)
			{
                Guid rowGuid = new Guid(row.GetAttribute(XmlFindAttributes.GuidColumn));
                if (rowGuid == guid)
				{
					index = EntityObjectResultList.IndexOf(row);
					if(index == -1)
					{
						return AppendGuid(guid);
					}
					else
					{
						EntityObjectResultList.RemoveAt(index);
						EntityObjectResultList.Insert(index, row);
						return row;
					}
				}
			}
			return requeueObject;
		}

		/// <summary>
		/// Passes straight to the base class, with no XML-specific behavior.
		/// </summary>
		public override PrmDataObject GetObjectToBeModified(ObjectContext oc, Guid uid)
		{
			return base.GetObjectToBeModified(oc, uid);
		}

		/// <summary>
		/// Append the guid
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		public object AppendGuid(Guid guid)
		{
			// Works like Find(Guid) but keeps the current results and adds the match to them,
			// returning the element, or null when nothing matches.
			string findGuid = guid.ToString();

            XmlElement documentElement = xmlAvailableReportParameters.GetRootNode();
			
			if (documentElement == null)
			{
				return null;
			}
			
			int rowCount = documentElement.ChildNodes.Count;
			for(int i=0; i<rowCount; i++) 
			{
				XmlElement row = (XmlElement)documentElement.ChildNodes[i];
				string columnGuidString = row.GetAttribute("ControlTypeUid");
				if (columnGuidString != Guid.Empty.ToString() && findGuid == columnGuidString)
				{
					EntityObjectResultList.Add(row);						
					return row;
				}
			}
			return null;
		}

        public void InitializeXmlData()
        {
            InitializeXmlDocument();
        }
        
        /// <summary>
        /// Replaces the whole list; earlier results in EntityObjectResultList may still point to
        /// elements of the old document.
        /// </summary>
        public void InitializeXmlData(List<AvailableReportParameter> availRptParams)
        {
            xmlAvailableReportParameters = CreateXmlDocument(availRptParams);
        }

        /// <summary>
        /// Returns an empty string when no row has that ControlTypeUid; when several rows do, the
        /// first in document order wins.
        /// </summary>
        public string GetRunTimeClass(Guid ControlTypeUid)
        {
            string returnVal = string.Empty;
            // Guid.ToString() yields lowercase hyphenated text, which is the same form
            // CreateXmlDocument gets from ToString, so the attribute comparison can match.
            string xpath = "//root/ReportParameter[@ControlTypeUid='" + ControlTypeUid.ToString() +"']";
            
            XmlNode node = xmlAvailableReportParameters.XmlDocument.SelectSingleNode(xpath);
            if (node != null)
            {
                returnVal = node.Attributes.GetNamedItem("RunTimeClass").Value;
            }
            return returnVal;
        }

        public string GetDesignTimeClass(Guid ControlTypeUid)
        {
            string returnVal = string.Empty;
            string xpath = "//root/ReportParameter[@ControlTypeUid='" + ControlTypeUid.ToString() + "']";

            XmlNode node = xmlAvailableReportParameters.XmlDocument.SelectSingleNode(xpath);
            if (node != null)
            {
                returnVal = node.Attributes.GetNamedItem("DesignTimeClass").Value;
            }
            return returnVal;
        }

        /// <summary>
        /// Runs a name-only search, so every row whose name contains the given text is listed, not
        /// only an exact match.
        /// </summary>
        public void SelectParameterName(string ParameterName)
        {
            Find(string.Empty, ParameterName, Guid.Empty, string.Empty);
         }
		#endregion
	}
	#endregion //Class ControlFindRdlReportParameterTypesDBAccess
	//***************************************************************************************************************
	//END - Class ControlFindRdlReportParameterTypesDBAccess
	//***************************************************************************************************************	
}
