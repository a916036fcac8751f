/*
 * Base class for user-defined controls that keeps a control definition in an XML document rooted
 * at UserDefinedControls and binds child controls to a data object. Loading goes through Init,
 * which either parses the stored string or builds an empty root. Subclasses then read values with
 * GetElementValue and write them with SetElementValueForSingleControl or
 * SetSingleControlElementValue, which create the Control element and its children on demand, and
 * SaveUserDefinedData returns the serialized document. Separately, InitDOControl passes the data
 * object down to child controls through DOControlUtility and routes their modification events into
 * this control's Modified flag, which raises ModifiedChanged and can trigger SaveData.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
	/// <summary>
	/// The custom user control class.
    /// </summary>
	[DesignTimeVisible(false)]
	public class UserDefinedCustomControl : UserControl , IDOControl, IParentDOControl, IPrmControl, IControl, IControlLoadSave, IControlLoadSaveGeneralObject, IUserDefinedCustomControl
	{
        private System.ComponentModel.Container components;
		protected bool bValid;
		/// <summary>
		/// Raw XML last passed to Init, or the serialized document after Init builds an empty root
		/// or CreateControlDefSkeleton runs.
		/// </summary>
		protected string _strXmlInput = null;
		protected string strLabel;
		protected string _strAnswer;
		/// <summary>
		/// Created in the constructor and reloaded in place by Init and ResetXmlDoc, so every
		/// helper below works on the same instance.
		/// </summary>
		protected XmlDocument _xmlDoc;
        private const string BASENODE = "UserDefinedControls";
        private string columnName;
		/// <summary>
		/// Opaque string stored by LoadDataString and handed back unchanged by SaveDataString.
		/// </summary>
		protected string _strData;
		protected string _strGuid;
        /// <summary>
        /// Backing field for Modified; the load methods write it directly so that clearing it
        /// raises no event.
        /// </summary>
        protected bool modified = false;
        private bool allowModifiedEvent = false;
        private bool saveWhenModified = false;
        private bool autoUseParentDataObject = false;
        private string _controlContextKey = null;

        protected PrmDataObject _dataObject = null;
        protected readonly IReadXmlFindAttributesService _readXmlFindAttributesService;

		public UserDefinedCustomControl()
		{
			InitializeComponent();
			bValid = true;
			_strAnswer = "";
			_xmlDoc = new XmlDocument();
            this.modified = false; 
            allowModifiedEvent = true;

	         // Check if it is the designer and return
            if (this.DesignMode) return;

            // Left null when the constructor returns early in design mode.
            _readXmlFindAttributesService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>();

		}

		/// <summary>
		/// Disposes of the resources (other than memory) used by the 
		/// <see cref="UserControl"/>.
		/// </summary>
		/// <param name="disposing">
		/// <b>true</b> to release both managed and unmanaged resources; 
		/// <b>false</b> to release only unmanaged resources.
		/// </param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
                _dataObject = null;
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Get/Set the valid field
		/// </summary>
		public virtual bool Valid 
		{
			get { return this.bValid; }
			set { this.bValid = value; }
		}

		/// <summary>
		/// Label of the control to show the user in the Assessment RTF
		/// </summary>
		public string Label
		{
			get { return strLabel; }
			set { strLabel = value; }
		}

		/// <summary>
		/// Text representation to show the user in the Assessment RTF
		/// </summary>
		public virtual string Answer
		{
			get { return _strAnswer; }
			set { _strAnswer = value; }
		}

		/// <summary>
		/// Get Guid stored for control
		/// </summary>
		public virtual string GuidAnswer
		{
			get { return _strGuid; }
			set { _strGuid = value; }
		}

		/// <summary>
		/// Inserts an element into the document
		/// </summary>
		/// <param name="strPath"></param>
		/// <param name="doc"></param>
		/// <param name="strPropName"></param>
		/// <param name="strPropValue"></param>
		public void CreateElement(string strPath,XmlDocument doc,string strPropName,string strPropValue)
		{
			XmlNode xNode,xElem;
			// Paths are relative to the document node, so they match only when the root element is
			// named UserDefinedControls; the root must already exist, as Init ensures.
			StringBuilder strBuilder = new StringBuilder("UserDefinedControls/" +strPath);

			xNode = doc.SelectSingleNode(strBuilder.ToString());
			if (xNode==null)
			{
				// A missing container is appended directly under the root. With strPath "Control"
				// and strPropName "Name", an empty document becomes
				// <UserDefinedControls><Control><Name>value</Name></Control></UserDefinedControls>.
				xNode = doc.CreateNode(XmlNodeType.Element,strPath,"");
				xElem = doc.DocumentElement;
				xElem.AppendChild(xNode);
			}
			// Queried again so xElem points at the container whether it already existed or was
			// just appended.
			xElem=doc.SelectSingleNode(strBuilder.ToString());
			if (xElem!=null)
			{
				strBuilder.Remove(0,strBuilder.Length);

				strBuilder.Append("UserDefinedControls/"+strPath+"/"+strPropName);
				xNode = doc.SelectSingleNode(strBuilder.ToString());
				if (xNode==null)
				{
					xNode = doc.CreateNode(XmlNodeType.Element,strPropName,"");
					if (xNode!=null)
					{
						xNode.InnerText = strPropValue;
						xElem.AppendChild(xNode);
					}
				}
				else
				{
					// An existing property element is overwritten, so two calls with the same name
					// leave one element holding the latest value.
					xNode.InnerText = strPropValue;
				}
			}
		}

		/// <summary>
		/// Inserts a single control into the document
		/// </summary>
		/// <param name="strGroupDef"></param>
		public void InsertControlGroup(string strGroupDef)
		{
            string strPath = "UserDefinedControls/Controls";
            XmlDocumentFragment fragment = _xmlDoc.CreateDocumentFragment();
            // The fragment is parsed as XML, so strGroupDef must be well-formed; it may hold
            // several sibling elements.
            fragment.InnerXml = strGroupDef;
            XmlNode node = _xmlDoc.SelectSingleNode(strPath);
            // Requires the Controls container, for example from CreateControlDefSkeleton(true);
            // without it node is null.
            node.AppendChild(fragment);
		}

		/// <summary>
		/// Set the value on specified element for single control
		/// </summary>
		/// <param name="strElementName"></param>
		/// <param name="strValue"></param>
		public void SetElementValueForSingleControl(string strElementName,string strValue)
		{
			if (_xmlDoc != null)
			{
				string strPath = "UserDefinedControlsControl/"+strElementName;
				XmlNode xNode = _xmlDoc.SelectSingleNode(strPath);
				if (xNode == null)
				{
					// CreateElement does its own lookup under UserDefinedControls/Control and
					// either overwrites the existing element or appends a new one, so this branch
					// covers both cases.
					CreateElement("Control",_xmlDoc,strElementName,strValue);
				}
				else
				{
					xNode.InnerText = strValue;
				}
			}
		}

		/// <summary>
		/// Create a control xml skeleton from stored Xml
		/// </summary>
		/// <param name="bGroup"></param>
		public void CreateControlDefSkeleton(bool bGroup)
		{
			XmlNode parentNode,childNode;
			string strCtrlPath="UserDefinedControls/Control";
			string strCtrlGroup = "UserDefinedControls/Controls";

			parentNode = _xmlDoc.DocumentElement;
			// Adds only the requested container; a second call finds the existing node and adds
			// nothing.
			if (bGroup == true)
			{
				childNode=_xmlDoc.SelectSingleNode(strCtrlGroup);
				if (childNode == null)
				{
					childNode = _xmlDoc.CreateNode(XmlNodeType.Element, "Controls", "");
					parentNode.AppendChild(childNode);
				}
			}
			else
			{
				childNode=_xmlDoc.SelectSingleNode(strCtrlPath);
				if (childNode == null)
				{
					childNode = _xmlDoc.CreateNode(XmlNodeType.Element, "Control", "");
					parentNode.AppendChild(childNode);
				}
			}
			// Keeps the input snapshot in step with the document after the container is added.
			_strXmlInput = _xmlDoc.OuterXml;
		}
		
		/// <summary>
		/// Get Element value for specified element
		/// </summary>
		/// <param name="strElementName"></param>
		/// <returns></returns>
		public string GetElementValue(string strElementName)
		{
			if (_xmlDoc != null)
			{
				// Scans a fresh serialization in document order and returns the text of the first
				// element with that local name at any depth. For
				// <UserDefinedControls><Control><Name>A</Name></Control></UserDefinedControls>,
				// asking for "Name" returns "A"; an absent name falls through to the empty string.
				XmlTextReader reader = new XmlTextReader(new StringReader(_xmlDoc.OuterXml));
				while (reader.Read() == true)
				{
					if(reader.NodeType == XmlNodeType.Element && reader.LocalName.Equals(strElementName))
					{
						return reader.ReadString();
					}
				}
			}
			return "";
		}

        /// <summary>
        /// Set the value on the specified element
        /// </summary>
        /// <param name="strElementName"></param>
        public string SetSingleControlElementValue(string strElementName, string strValue)
        {
            if (_xmlDoc != null)
            {
                string strPath = "UserDefinedControls/Control/" + strElementName;
                XmlNode xNode = _xmlDoc.SelectSingleNode(strPath);
                // Unlike CreateElement, the Control container is fetched up front and is created
                // only when the property element is also missing.
                XmlNode root = _xmlDoc.SelectSingleNode("UserDefinedControls/Control");
                if (xNode == null)
                {
                    if (root == null)
                    {
                        root = _xmlDoc.CreateNode(XmlNodeType.Element, "Control", "");
                        _xmlDoc.DocumentElement.AppendChild(root);
                    }
                    xNode = _xmlDoc.CreateNode(XmlNodeType.Element, strElementName, "");
                    if (xNode != null)
                    {
                        xNode.InnerText = strValue;
                        root.AppendChild(xNode);
                    }
                }
                else
                {
                    xNode.InnerText = strValue;
                }
            }
            // The result is always empty; the effect of the call is the change to the document.
            return "";
        }

		/// <summary>
		/// Loads the xml data stored in database to the controls on the form.
		/// </summary>
		/// <param name="xmlString">The xml data from the database</param>
		public virtual void LoadUserDefinedData(string xmlString)
		{
			Init( xmlString );
		}

        protected string IndentedText( string xmlString )
        {
            string s = "";
            MemoryStream stream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(stream,System.Text.Encoding.UTF8);
            XmlDocument d = new XmlDocument();
            
            try
            {
                // Reformats well-formed XML with four-space indentation through a UTF-8 writer;
                // malformed input makes LoadXml throw, and the finally block still closes the
                // stream and writer.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.Indentation = 4;
                d.LoadXml(xmlString);
                d.WriteContentTo(xmlWriter);
                xmlWriter.Flush();
                stream.Flush();
                // Rewinds so the reader starts at the first byte the writer produced.
                stream.Position = 0;

                StreamReader sReader = new StreamReader(stream);

                s = sReader.ReadToEnd();
            }
            finally
            {
                stream.Close();
                xmlWriter.Close();
            }
            return s;
        }

		/// <summary>
		/// Generates xml data from the controls on the form.
		/// </summary>
		/// <returns>The xml data</returns>
		public virtual string SaveUserDefinedData()
		{
			// Serializes whatever the document currently holds, without indentation.
			return _xmlDoc.OuterXml;
		}

		/// <summary>
		/// Get the raw xml data
		/// </summary>
		/// <returns></returns>
		public string GetXmlString()
		{
            if (_xmlDoc != null )
            {
                return _xmlDoc.OuterXml;
            }
			return "";
		}

		public void ResetXmlDoc()
		{
            if (_xmlDoc != null)
            {
                // Drops all content and keeps only the empty root, so a later
                // SetSingleControlElementValue recreates Control.
                string strInitialData = "<UserDefinedControls></UserDefinedControls>";
                _xmlDoc.LoadXml(strInitialData);
            }
		}

		/// <summary>
		/// Get the inner Xml
		/// </summary>
		/// <returns></returns>
		public string GetInnerXml()
		{
			if (_xmlDoc != null)
			{
				XmlNode root = _xmlDoc.DocumentElement;
				// Returns the root's children without the root's own tags.
				return root.InnerXml;
			}
			return "";
		}
		
		/// <summary>
		/// Inits the xmlDoc
		/// </summary>
		/// <param name="strXml">The Inner Xml portion</param>
		public void Init(string strXml)
		{
			// Create the memory stream, streamwriter
			MemoryStream stream = new MemoryStream();
			XmlTextWriter xmlWriter = new XmlTextWriter(stream,System.Text.Encoding.UTF8);

			// Also, if there is no data then format the xml to the string
            if (strXml == "" || strXml == null )
			{
                // Empty or null input yields a document holding only an XML declaration and an
                // empty UserDefinedControls root, so the path-based setters have a root to append
                // to.
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement(BASENODE);
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                stream.Flush();
                stream.Position = 0;

                _xmlDoc.Load(stream);
                _strXmlInput = _xmlDoc.OuterXml;
				stream.Close();
				xmlWriter.Close();
                return;
			}
			// Non-empty input is loaded exactly as given; malformed XML throws from Load.
			_strXmlInput = strXml;

            _xmlDoc.Load(new StringReader(_strXmlInput));
		}

		#region Code generated by visual studio
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
        }
		#endregion
        #region Implementation : IDOControl

        public virtual void InitDOControl( PrmDataObject dataObject )
        {
            // Always recurses into child controls.
            InitDOControl( dataObject, true );
        }

        public virtual void RemapDOControl( PrmDataObject dataObject )
        {
            // Remapping repeats the full initialization, including rebinding all child controls.
            InitDOControl( dataObject );
        }

        public virtual void InitDOControl( PrmDataObject dataObjectParm, bool bRecurse )
        {
            this._dataObject = dataObjectParm;
            if (this._dataObject != null)
            {
                // With a column name set, the children bind to the general object reached through
                // that name from the passed object, not to the passed object itself.
                if (columnName != null && columnName != "")
                {
                    Neo.Core.IGeneralObject GO = this._dataObject.GO.GetGeneralObject(columnName, true);
                    _dataObject = new PrmDataObject(GO);
                }
                if( bRecurse )
                {
                    // Each child is bound and its modification events are routed to
                    // ChildControlModifiedChanged, so editing any child marks this control
                    // modified.
                    DOControlUtility.InitDOControl(_dataObject, Controls, new EventHandler(ChildControlModifiedChanged));
                }
            }
        }
        
        public void LoadData()
        {
            DOControlUtility.LoadData(Controls);
            // Writing the field instead of the property clears the flag without raising
            // ModifiedChanged or triggering an auto-save.
            this.modified = false;
        }

        public virtual void LoadDataString( string strData )
        {
			this._strData = strData;
			DOControlUtility.LoadData( Controls );
            // Same reasoning as LoadData: a load must not count as a user edit.
            this.modified = false;
        }

		public virtual bool SaveData( bool bBypassRequiredCheck )
		{
			return DOControlUtility.SaveData ( Controls );
		}

		public virtual bool SaveDataString( bool bBypassRequiredCheck, out string strData )
		{
			strData = _strData;
			return DOControlUtility.SaveData ( Controls );
		}

		public virtual bool SaveEmptyDataString( bool bBypassRequiredCheck, out string strData )
		{
			return SaveDataString( bBypassRequiredCheck, out strData );
		}

        public void ClearData()
        {
            DOControlUtility.ClearData(Controls);
        }

		public bool ValidateRequiredInContainer( Control container )
		{
            return DOControlUtility.ValidateRequiredInContainer(Controls, container);
		}

		public virtual bool ValidateRequired()
		{
			return ValidateRequiredInContainer( null );
		}

        [System.ComponentModel.Browsable(false)]
        public virtual PrmDataObject DataObject
        {
            get
            {
                return this._dataObject;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Neo.Core.IGeneralObject GO
        {
            get
            {
                if (_dataObject == null)
                    return null;
                return this._dataObject.GO;
            }
        }

        [System.ComponentModel.Category(" Dralano")]
        [System.ComponentModel.Description("Set this to false to stop use of LoadData/SaveData for this control")]
        public bool AutoUseParentDataObject
        {
            get
            {
                return this.autoUseParentDataObject;
            }
            set
            {
                this.autoUseParentDataObject = value;
            }
        }

        [System.ComponentModel.Category(" Dralano")]
        [System.ComponentModel.Description("Set this to true to auto-save data for this control")]
        public bool SaveWhenModified
        {
            get
            {
                return this.saveWhenModified;
            }
            set
            {
                this.saveWhenModified = value;
            }
        }

        /// <summary>
        /// Raises an event to indicate that this controls data has been modified.
        /// </summary>
        public event EventHandler ModifiedChanged;
        /// <summary>
        /// Raises an event to indicate that this controls data has been modified.
        /// </summary>
        /// <param name="e">Standard Event Parameters.</param>
        protected virtual void OnModifiedChanged( EventArgs e )
        {
            if (ModifiedChanged != null)
            {
                ModifiedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates whether this control has been modified since the last load.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Modified
        {
            get
            {
                return modified;
            }
            set
            {
                // ModifiedChanged fires only when the value actually flips.
                if (value != modified)
                {
                    modified = value;
                    OnModifiedChanged(EventArgs.Empty);
                }
                // The save runs on every assignment of true while SaveWhenModified is set, even
                // when already true: two child edits in a row call SaveData(true) twice but raise
                // ModifiedChanged once.
                if (value == true && this.saveWhenModified)
                {
                    SaveData(true);
                }
            }
        }


        /// <summary>
        /// Indicates whether this control can ever raise modified events.
        /// This property is intended to be set once at load
        /// </summary>
        [System.ComponentModel.Category(" Dralano")]
        public bool AllowModifiedEvent
        {
            get
            {
                return allowModifiedEvent;
           }
            set
            {
                allowModifiedEvent = value;
            }
        }

        #endregion

        #region Implementation : IPrmControl



        [System.ComponentModel.Category(" Dralano")]
        [System.ComponentModel.Description("The key to be used for accessing the control context.")]
        public string ControlContextKey
        {
            get
            {
                // Until a key is set, or after null is assigned, the key follows ColumnName.
                if (_controlContextKey == null)
                    return ColumnName;
                return _controlContextKey;
            }
            set
            {
                _controlContextKey = value;
            }
        }

        public void InitControlFromContext(ControlContextValue cv)
        {

            this.Enabled = cv.IsEnabled;
            this.Visible = cv.IsVisible;
        }

        [System.ComponentModel.Category(" Dralano")]
        [System.ComponentModel.Description("Property Path to determine the LoadData data object, starting from parent's dataobject")]
        public string ColumnName
        {
            get
            {
                return columnName;
            }
            set
            {
                columnName = value;
            }
        }
        #endregion
        #region Event Handlers
        private void ChildControlModifiedChanged(object sender, EventArgs e)
        {
            // Any child change counts as a change here; the flag is cleared again only by the load
            // methods or by assigning false.
            Modified = true;
        }

        #endregion

        /// <summary>
        /// The explicit IControl.Name maps straight onto the control's own Name.
        /// </summary>
        string IControl.Name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
    }
}
