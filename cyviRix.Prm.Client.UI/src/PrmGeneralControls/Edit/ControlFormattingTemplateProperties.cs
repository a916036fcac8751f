/*
 * Edits the indexing parameters of a template, which are kept as an XML string. LoadData reads
 * that string and the XML list of fields in use to set the checkbox and list, then shows up to
 * three buttons for list data formatters of the root object type. SaveData writes the checkbox and
 * the checked fields back into the same XML shape, so a saved string can be loaded again. Callers
 * set TemplateParameters, FieldsUsed and RootObjectName before LoadData, then read
 * TemplateParameters after SaveData.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml;

#endregion
#region Class Header

#endregion
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlFormattingTemplateProperties : PrmDOUserControl, ITemplateParameterEditor
	{

		#region Delegates and Events

		#endregion

		#region Constructor and Destructor

		public ControlFormattingTemplateProperties()
		{
			InitializeComponent();						
		}

		#endregion
		#region Public properties

		public string FieldParameters
		{
			get { return fieldParms; }
			set { fieldParms = value;	}
		}

		public string TemplateParameters
		{
			get { return templateParms; }
			set { templateParms = value; }
		}

		public string FieldsUsed
		{
			set { fieldList = value; }
		}

		public string RootObjectName
		{
			set { rootObjectName = value;	}
		}

		#endregion

		#region Public methods

		public override void LoadData()
		{
			FetchSpecification fSpec;
			IEntityObjectList<ListDataFormatter> parmEditors;
			XmlDocument xmlTemplateParms;
			XmlNode indexed;
			XmlNodeList xmlNodeList;
			List<string> parmNames;

			// With no root object name set, no formatter query runs and all three editor buttons
			// keep the hidden state set by the designer.
			if (rootObjectName != null) 
			{
				// See if there are any parmeter editors for the root object.
				fSpec = new FetchSpecification(typeof(ListDataFormatter));
				fSpec.Qualifier = Qualifier.Format("RootObjectType = {0}", rootObjectName);
				parmEditors = DataObject.Context.GetObjects<ListDataFormatter>(fSpec);

				foreach (ListDataFormatter ldf in parmEditors) 
				{
					// Only formatters with a parameter editor name count, and at most three are
					// used. editorsFound selects which button slot the next one fills.
					if (!ldf.IsDBNullValue("ParameterEditorAssemblyQualifiedName") && editorsFound < 3) 
					{
						switch (editorsFound) 
						{
							case 0:
								parmEditorButton1.Text = "Fields From " + ldf.Name;
								parmEditorButton1.Visible = true;
								parmEditor1 = ldf.ParameterEditorAssemblyQualifiedName;
								break;
							case 1:
								parmEditorButton2.Text = "Fields From " + ldf.Name;
								parmEditorButton2.Visible = true;
								parmEditor2 = ldf.ParameterEditorAssemblyQualifiedName;
								break;
							case 2:
								parmEditorButton3.Text = "Fields From " + ldf.Name;
								parmEditorButton3.Visible = true;
								parmEditor3 = ldf.ParameterEditorAssemblyQualifiedName;
								break;
						}
						editorsFound++;
					}
				}
			}

			// An empty template string leaves the document empty. Both queries below then find
			// nothing, so the checkbox is unchecked and no field starts checked.
			xmlTemplateParms = new XmlDocument();
			if (!string.IsNullOrEmpty(templateParms)) 
			{
				xmlTemplateParms.LoadXml(templateParms);
			}

			indexed = xmlTemplateParms.SelectSingleNode("TemplateParameters/Indexed");
			// Each IncludeInIndex element names a field that SaveData stored as checked. These
			// names decide which list items start checked.
			xmlNodeList = xmlTemplateParms.SelectNodes("TemplateParameters/IncludeInIndex");
			parmNames = new List<string>();
			foreach (XmlNode node in xmlNodeList) 
			{
				parmNames.Add(node.InnerText);
			}

			if (indexed == null)
			{
				indexCheckBox.Checked = false;
			}
			else
			{
				// bool.Parse accepts the "True" and "False" text that SaveData writes from
				// bool.ToString.
				indexCheckBox.Checked = bool.Parse(indexed.InnerText);
			}

			// The field list is expected as Fields/Field elements. Each field becomes a list item,
			// and it starts checked if its text matches a saved IncludeInIndex name.
			if (fieldList != null && fieldList.Length > 0) 
			{
				XmlDocument fieldNames = new XmlDocument();
				fieldNames.LoadXml(fieldList);
				XmlNodeList fields = fieldNames.SelectNodes("Fields/Field");
				if (fields != null) 
				{
					foreach (XmlNode field in fields) 
					{
						indexFieldsListBox.Items.Add(new PrmSelectListBoxItem(field.InnerText, parmNames.Contains(field.InnerText), null));
					}
				}
			}
			else
			{
				// With no fields supplied there is nothing to pick, so the list is hidden.
				indexFieldsListBox.Visible = false;
			}

			base.LoadData();
		}

		/// <summary>
		/// Rebuilds the template XML from the controls and replaces the stored string. For example,
		/// if the box is checked and fields A and B are checked, the result is
		/// &lt;TemplateParameters&gt;&lt;Indexed&gt;True&lt;/Indexed&gt;&lt;IncludeInIndex&gt;A&lt;/IncludeInIndex&gt;&lt;IncludeInIndex&gt;B&lt;/IncludeInIndex&gt;&lt;/TemplateParameters&gt;.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			StringBuilder sb;

			sb = new StringBuilder();
			sb.Append("<TemplateParameters>");
			{
				sb.Append("<Indexed>" + indexCheckBox.Checked.ToString() + "</Indexed>");

				// Field names are written only while indexing is on. Unchecking the box drops any
				// earlier field choices the next time the data is saved.
				if (indexCheckBox.Checked) 
				{
					foreach (PrmSelectListBoxItem item in indexFieldsListBox.CheckedItems) 
					{
						sb.Append("<IncludeInIndex>" + item.Caption + "</IncludeInIndex>");
					}
				}
			}
			sb.Append("</TemplateParameters>");
			templateParms = sb.ToString();

			return base.SaveData(bBypassRequiredCheck);
		}

		#endregion		

		#region Private properties

		#endregion

		#region Private methods

		#endregion

		#region Protected methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(this.components != null)
				{	
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Priate member methods

		#endregion

		#region Event handlers

		/// <summary>
		/// Marks the control changed and lets the field list be edited only while indexing is on.
		/// </summary>
		private void indexCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Modified = true;
			indexFieldsListBox.Enabled = indexCheckBox.Checked;
		}

		private void parmEditorButton1_Click(object sender, EventArgs e)
		{			
		}

		private void parmEditorButton2_Click(object sender, EventArgs e)
		{			
		}

		private void parmEditorButton3_Click(object sender, EventArgs e)
		{			
		}

		/// <summary>
		/// Any check change in the field list counts as a change to save.
		/// </summary>
		private void indexFieldsListBox_ItemCheckChanged(object sender, SelectListBoxItemEventArgs e)
		{
			Modified = true;
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.indexCheckBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.indexFieldsLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.parmEditorButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.parmEditorButton2 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.parmEditorButton3 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.templateGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.indexFieldsListBox = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckSelectListBox();
			this.templateGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// indexCheckBox
			// 
			this.indexCheckBox.AutoSize = true;
			this.indexCheckBox.Location = new System.Drawing.Point(12, 28);
			this.indexCheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.indexCheckBox.Name = "indexCheckBox";
			this.indexCheckBox.Size = new System.Drawing.Size(115, 22);
			this.indexCheckBox.TabIndex = 0;
			this.indexCheckBox.Text = "Include Index";
			this.indexCheckBox.UseVisualStyleBackColor = true;
			this.indexCheckBox.CheckedChanged += new System.EventHandler(this.indexCheckBox_CheckedChanged);
			// 
			// indexFieldsLabel
			// 
			this.indexFieldsLabel.AutoSize = true;
			this.indexFieldsLabel.Location = new System.Drawing.Point(8, 54);
			this.indexFieldsLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.indexFieldsLabel.Name = "indexFieldsLabel";
			this.indexFieldsLabel.Size = new System.Drawing.Size(97, 17);
			this.indexFieldsLabel.TabIndex = 2;
			this.indexFieldsLabel.Text = "Fields In Index";
			this.indexFieldsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// parmEditorButton1
			// 
			this.parmEditorButton1.Location = new System.Drawing.Point(365, 26);
			this.parmEditorButton1.Margin = new System.Windows.Forms.Padding(4);
			this.parmEditorButton1.Name = "parmEditorButton1";
			this.parmEditorButton1.Size = new System.Drawing.Size(216, 27);
			this.parmEditorButton1.TabIndex = 3;
			this.parmEditorButton1.Text = "a";
			this.parmEditorButton1.UseVisualStyleBackColor = true;
			this.parmEditorButton1.Visible = false;
			this.parmEditorButton1.Click += new System.EventHandler(this.parmEditorButton1_Click);
			// 
			// parmEditorButton2
			// 
			this.parmEditorButton2.Location = new System.Drawing.Point(365, 62);
			this.parmEditorButton2.Margin = new System.Windows.Forms.Padding(4);
			this.parmEditorButton2.Name = "parmEditorButton2";
			this.parmEditorButton2.Size = new System.Drawing.Size(216, 27);
			this.parmEditorButton2.TabIndex = 4;
			this.parmEditorButton2.Text = "b";
			this.parmEditorButton2.UseVisualStyleBackColor = true;
			this.parmEditorButton2.Visible = false;
			this.parmEditorButton2.Click += new System.EventHandler(this.parmEditorButton2_Click);
			// 
			// parmEditorButton3
			// 
			this.parmEditorButton3.Location = new System.Drawing.Point(365, 97);
			this.parmEditorButton3.Margin = new System.Windows.Forms.Padding(4);
			this.parmEditorButton3.Name = "parmEditorButton3";
			this.parmEditorButton3.Size = new System.Drawing.Size(216, 27);
			this.parmEditorButton3.TabIndex = 5;
			this.parmEditorButton3.Text = "c";
			this.parmEditorButton3.UseVisualStyleBackColor = true;
			this.parmEditorButton3.Visible = false;
			this.parmEditorButton3.Click += new System.EventHandler(this.parmEditorButton3_Click);
			// 
			// templateGroupBox
			// 
			this.templateGroupBox.Controls.Add(this.indexFieldsListBox);
			this.templateGroupBox.Controls.Add(this.indexCheckBox);
			this.templateGroupBox.Controls.Add(this.indexFieldsLabel);
			this.templateGroupBox.Location = new System.Drawing.Point(5, 5);
			this.templateGroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.templateGroupBox.Name = "templateGroupBox";
			this.templateGroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.templateGroupBox.Size = new System.Drawing.Size(343, 274);
			this.templateGroupBox.TabIndex = 6;
			this.templateGroupBox.TabStop = false;
			this.templateGroupBox.Text = "Template Parameters";
			// 
			// indexFieldsListBox
			// 
			this.indexFieldsListBox.LabelIsHyperlink = false;
			this.indexFieldsListBox.Location = new System.Drawing.Point(12, 75);
			this.indexFieldsListBox.Margin = new System.Windows.Forms.Padding(5);
			this.indexFieldsListBox.Name = "indexFieldsListBox";
			this.indexFieldsListBox.Size = new System.Drawing.Size(323, 192);
			this.indexFieldsListBox.TabIndex = 3;
			this.indexFieldsListBox.UseExpandButton = true;
			this.indexFieldsListBox.ItemCheckChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.indexFieldsListBox_ItemCheckChanged);
			// 
			// ControlFormattingTemplateProperties
			// 
			this.Controls.Add(this.parmEditorButton3);
			this.Controls.Add(this.parmEditorButton2);
			this.Controls.Add(this.parmEditorButton1);
			this.Controls.Add(this.templateGroupBox);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlFormattingTemplateProperties";
			this.Size = new System.Drawing.Size(603, 283);
			this.templateGroupBox.ResumeLayout(false);
			this.templateGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private PrmCheckBox indexCheckBox;
		private PrmLabel indexFieldsLabel;		

		/// <summary>
		/// XML list of field names from FieldsUsed, read only by LoadData.
		/// </summary>
		private string fieldList;
		private string fieldParms = "";
		/// <summary>
		/// Template XML that LoadData reads and SaveData replaces. It starts empty, so LoadData
		/// works before any value is set.
		/// </summary>
		private string templateParms = "";
		private string rootObjectName;
		/// <summary>
		/// Number of editor buttons filled so far. It is kept as a field, not a local, and is never
		/// reset in this class.
		/// </summary>
		private int editorsFound;
		/// <summary>
		/// Parameter editor names from the formatters, one for each button slot in the order they
		/// were found.
		/// </summary>
		private string parmEditor1;
		private string parmEditor2;
		private string parmEditor3;
		private PrmButton parmEditorButton1;
		private PrmButton parmEditorButton2;
		private PrmButton parmEditorButton3;
		private PrmGroupBox templateGroupBox;
		private PrmCheckSelectListBox indexFieldsListBox;		
	}
}
