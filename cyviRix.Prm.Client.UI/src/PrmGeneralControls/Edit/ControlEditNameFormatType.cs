/*
 * Edits a name-format type list item: on binding it parses the item's stored type-properties XML,
 * turns each format item back into an XmlElement and gives that list to a spreadsheet grid. It
 * also hooks the parent form's after-save closing event to reload access control and, on OK, to
 * announce a user update. InitDOControl needs the control to already sit on a PrmDOForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlEditNameFormatType : ControlGenericList
	{
		private ListNameFormatType listNameFormatType;
		private System.ComponentModel.IContainer components;
		private PrmSpreadSingleSheetXml prmSpreadNameFormatTypeProperties;
		private PrmLabel prmLabel1BusinessObject;
		private PrmTextBox prmTextBoxBuisnessObject;

		public ControlEditNameFormatType()
		{
			InitializeComponent();
		}
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);

			// A direct cast, so a host of another form type throws InvalidCastException, and a
			// null ParentForm fails at the event hookup below.
			PrmDOForm parent = (PrmDOForm)this.ParentForm;
			listNameFormatType = (ListNameFormatType)DataObject.GO;
			LoadSpread();
			parent.ClosingAfterSave += new EventHandler(parentDOForm_ClosingAfterSave);
		}

		private void LoadSpread()
		{
			cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat.NameFormatTypeProperties nameFormatTypeProperties = 
				NameFormatRepository.XmlToNameFormatTypeProperties(listNameFormatType.TypeProperties);
			// With no parsed properties the grid's entity list is left as it was.
			if (nameFormatTypeProperties == null) return;
			this.prmSpreadNameFormatTypeProperties.EntityList = ToXml(nameFormatTypeProperties.FormatItems);
		}

		public static List<XmlElement> ToXml(List<NameFormatTypeProperties.FormatItem> formatItems)
		{
			// One element per format item, in the same order; an empty list gives an empty list.
			var retval = formatItems.Select(Convert).ToList();
			return retval;

		}
		public static XmlElement Convert(NameFormatTypeProperties.FormatItem formatItem)
		{
			var ns = new XmlSerializerNamespaces();
			// The empty prefix and namespace pair keeps XmlSerializer from writing its default xsi
			// and xsd declarations on each element.
			ns.Add("", "");
			var xmlElement = XmlObjectUtil.SerializeToXmlElement(formatItem, ns);
			return xmlElement;
		}

		private void parentDOForm_ClosingAfterSave(Object sender, EventArgs e)
		{
			// Access control reloads on every such close; the notification below is sent only for
			// OK.
			PrmApplication.ApplicationContext.LoadAccessControl(null);
			if (sender is PrmDOForm)
			{
				if (((PrmDOForm)sender).DialogResult == DialogResult.OK)
				{
					PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UserPRM), PrmApplication.RuntimeContext.CurrentUserGuid);
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Do not remove or modify the format of the following method. It is required
		/// for the Designer.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmSpreadNameFormatTypeProperties = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetXml();
			this.prmLabel1BusinessObject = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxBuisnessObject = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmSpreadNameFormatTypeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBuisnessObject)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Size = new System.Drawing.Size(685, 20);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._checkBoxInactive.Location = new System.Drawing.Point(9, 135);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxNotes.Size = new System.Drawing.Size(735, 58);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.checkUserDefined.Location = new System.Drawing.Point(102, 135);
			// 
			// buttonTranslate
			// 
			this.buttonTranslate.Location = new System.Drawing.Point(763, 32);
			// 
			// prmSpreadNameFormatTypeProperties
			// 
			this.prmSpreadNameFormatTypeProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmSpreadNameFormatTypeProperties.AutoScroll = true;
			this.prmSpreadNameFormatTypeProperties.ColumnDefinitionName = "ListNameFormatTypeProperties";
			this.prmSpreadNameFormatTypeProperties.EditModePermanent = false;
			this.prmSpreadNameFormatTypeProperties.Location = new System.Drawing.Point(54, 200);
			this.prmSpreadNameFormatTypeProperties.Name = "prmSpreadNameFormatTypeProperties";
			this.prmSpreadNameFormatTypeProperties.RowCount = 10;
			this.prmSpreadNameFormatTypeProperties.Size = new System.Drawing.Size(735, 216);
			this.prmSpreadNameFormatTypeProperties.TabIndex = 15;
			this.prmSpreadNameFormatTypeProperties.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
			// 
			// prmLabel1BusinessObject
			// 
			this.prmLabel1BusinessObject.AutoSize = true;
			this.prmLabel1BusinessObject.Location = new System.Drawing.Point(7, 169);
			this.prmLabel1BusinessObject.Name = "prmLabel1BusinessObject";
			this.prmLabel1BusinessObject.Size = new System.Drawing.Size(83, 13);
			this.prmLabel1BusinessObject.TabIndex = 16;
			this.prmLabel1BusinessObject.Text = "Buisness Object";
			this.prmLabel1BusinessObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxBuisnessObject
			// 
			this.prmTextBoxBuisnessObject.Location = new System.Drawing.Point(101, 165);
			this.prmTextBoxBuisnessObject.Name = "prmTextBoxBuisnessObject";
			this.prmTextBoxBuisnessObject.ReadOnly = true;
			this.prmTextBoxBuisnessObject.Size = new System.Drawing.Size(549, 35);
			this.prmTextBoxBuisnessObject.TabIndex = 17;
			this.prmTextBoxBuisnessObject.ColumnName = "BusinessObject";
			// 
			// ControlEditNameFormatType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.prmTextBoxBuisnessObject);
			this.Controls.Add(this.prmLabel1BusinessObject);
			this.Controls.Add(this.prmSpreadNameFormatTypeProperties);
			this.Name = "ControlEditNameFormatType";
			this.Size = new System.Drawing.Size(815, 437);
			this.Controls.SetChildIndex(this.prmSpreadNameFormatTypeProperties, 0);
			this.Controls.SetChildIndex(this.prmLabel1BusinessObject, 0);
			this.Controls.SetChildIndex(this.prmTextBoxBuisnessObject, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.buttonTranslate, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmSpreadNameFormatTypeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxBuisnessObject)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
