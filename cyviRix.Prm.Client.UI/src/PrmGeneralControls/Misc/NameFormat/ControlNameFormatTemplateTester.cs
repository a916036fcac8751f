/*
 * Lets a user check a name format against a real record. LoadData looks up the ListNameFormatType
 * for ListNameFormat.NameFormatTypeUid, shows the format text, points the find control at the
 * type's table and labels it with the type's business object name. When the user picks a record,
 * FormatNameFormat finds the entity map by that business object name and loads the record by uid.
 * It then formats the record with the template properties parsed from ListNameFormat and shows the
 * result. ListNameFormat must be set and LoadData called before any selection, because formatting
 * reads the cached type. ValidationDone records whether a non-empty result has been produced.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.NameFormat
{
    /// <summary>
    /// Test the name format entered into a name format template.
    /// </summary>
    public class ControlNameFormatTemplateTester : BaseControls.PrmDOUserControl
    {
        /// <summary>
        /// Cached by LoadData and read by FormatNameFormat; it is null until LoadData has run.
        /// </summary>
        private ListNameFormatType listNameFormatType;
        private readonly ObjectContext objectContext;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// True if this control has passed on validation; that is, it can format a name format entered.
        /// </summary>
        public bool ValidationDone { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlNameFormatTemplateTester"/> class.
        /// </summary>
        /// <param name="oc">Object context</param>
        public ControlNameFormatTemplateTester(ObjectContext oc)
        {
            InitializeComponent();
            // Kept for both the type lookup in LoadData and the record lookup in FormatNameFormat.
            this.objectContext = oc;
        }


        /// <summary>
        /// The list name format to test.
        /// </summary>
        public ListNameFormat ListNameFormat { get; set; }

        /// <summary>
        /// Loads the data.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // Dereferences ListNameFormat, so the property must be set before LoadData.
            listNameFormatType = this.FindListNameFormatType(objectContext, ListNameFormat.NameFormatTypeUid);
            var nameFormatTypeProperties = this.GetNameFormatTypeProperites(listNameFormatType);
            prmTextBoxNameFormat.Text = this.ListNameFormat.NameFormat;
            // The find dialog searches the table named in the type's XML properties, which ties
            // the selectable records to this name format type.
            findTextControlBusinessObject.FindTableName = nameFormatTypeProperties.FindControlConfiguration.FindTableName;
            prmLabelBusinessObject.Text = listNameFormatType.BusinessObject;
            // Each load starts unvalidated until a new selection formats successfully.
            ValidationDone = false;
        }

        /// <summary>
        /// Converts from XML returns name format type properties.
        /// </summary>
        /// <param name="nft">Name format type.</param>
        /// <returns>
        /// Name format type properties.
        /// </returns>
        private NameFormatTypeProperties GetNameFormatTypeProperites(ListNameFormatType nft)
        {
            var propertyXml = nft.TypeProperties;
            var nameFormatTypeProperties = NameFormatRepository.XmlToNameFormatTypeProperties(propertyXml);
            return nameFormatTypeProperties;
        }

        /// <summary>
        /// Converts the template properties from XML to actual.
        /// </summary>
        /// <returns>
        /// Template properties.
        /// </returns>
        private NameFormatTemplateProperties GetNameFormatTemplateProperties()
        {
            // Parsed again on every format rather than cached, so TemplateProperties is read as it
            // stands at selection time.
            var propertyXml = ListNameFormat.TemplateProperties;
            var templateProperties = NameFormatRepository.XmlToNameFormatTemplateProperties(propertyXml);
            return templateProperties;
        }


        /// <summary>
        /// Finds the list name format type.
        /// </summary>
        /// <param name="objectContext">Object context.</param>
        /// <param name="nameFormatTypeUid">Name format type UID.</param>
        /// <returns></returns>
        private ListNameFormatType FindListNameFormatType(ObjectContext objectContext, Guid nameFormatTypeUid)
        {
            var factory = new ListNameFormatTypeFactory(objectContext);
            return factory.FindObject(nameFormatTypeUid);
        }

        /// <summary>
        /// Format the name format for this UID.
        /// </summary>
        /// <param name="uid">The business object's UID.</param>
        /// <returns></returns>
        private string FormatNameFormat(Guid uid)
        {
            var templateProperties = this.GetNameFormatTemplateProperties();
            // The map is looked up by the business object name string from the type, and its
            // ObjectType picks the factory used for the fetch.
            var map = ObjectContext.EntityMapFactory.GetMap(listNameFormatType.BusinessObject);

            var factory = new ObjectFactory(objectContext, map.ObjectType);
            var bo = factory.FindObject(uid);

            var formatter = new NameFormatTemplateFormatter();
            var formattedResult = formatter.Format(bo, templateProperties);

            // Only ever sets the flag to true: if one record formats to "Smith" and a later one to
            // an empty string, ValidationDone stays true.
            if (!string.IsNullOrEmpty(formattedResult))
            {
                ValidationDone = true;
            }

            return formattedResult;
        }


        /// <summary>
        /// Handles the SelectionChanged event of the findTextControlBusinessObject control.
        /// Select a business object, format the data using its name format and show it.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event args.</param>
        private void findTextControlBusinessObject_SelectionChanged(object sender, EventArgs e)
        {
            // If no filter selected, clear result text and return. This happens when the user clicks the Clear
            // button in the find dialog.
            if (findTextControlBusinessObject.SelectedGuid == Guid.Empty)
            {
                // The find control reports Guid.Empty when its selection is cleared, so the result
                // box is emptied and validation is revoked.
                this.ValidationDone = false;
                this.prmTextBoxFormattedResult.Text = null;
                return;
            }

            // Any record found and formatted replaces the previous result text.
            prmTextBoxFormattedResult.Text = this.FormatNameFormat(findTextControlBusinessObject.SelectedGuid);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmLabelNameFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelFormattedResult = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNameFormat = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxFormattedResult = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findTextControlBusinessObject = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelBusinessObject = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFormattedResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlBusinessObject)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelNameFormat
            // 
            this.prmLabelNameFormat.AutoSize = true;
            this.prmLabelNameFormat.Location = new System.Drawing.Point(12, 26);
            this.prmLabelNameFormat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelNameFormat.Name = "prmLabelNameFormat";
            this.prmLabelNameFormat.Size = new System.Drawing.Size(70, 13);
            this.prmLabelNameFormat.TabIndex = 0;
            this.prmLabelNameFormat.Text = "Name Format";
            this.prmLabelNameFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelFormattedResult
            // 
            this.prmLabelFormattedResult.AutoSize = true;
            this.prmLabelFormattedResult.Location = new System.Drawing.Point(14, 118);
            this.prmLabelFormattedResult.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelFormattedResult.Name = "prmLabelFormattedResult";
            this.prmLabelFormattedResult.Size = new System.Drawing.Size(87, 13);
            this.prmLabelFormattedResult.TabIndex = 2;
            this.prmLabelFormattedResult.Text = "Formatted Result";
            this.prmLabelFormattedResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNameFormat
            // 
            this.prmTextBoxNameFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.prmTextBoxNameFormat.Location = new System.Drawing.Point(159, 21);
            this.prmTextBoxNameFormat.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxNameFormat.Name = "prmTextBoxNameFormat";
            this.prmTextBoxNameFormat.ReadOnly = true;
            this.prmTextBoxNameFormat.Size = new System.Drawing.Size(289, 18);
            this.prmTextBoxNameFormat.TabIndex = 5;
            // 
            // prmTextBoxFormattedResult
            // 
            this.prmTextBoxFormattedResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.prmTextBoxFormattedResult.Location = new System.Drawing.Point(159, 115);
            this.prmTextBoxFormattedResult.Margin = new System.Windows.Forms.Padding(2);
            this.prmTextBoxFormattedResult.Name = "prmTextBoxFormattedResult";
            this.prmTextBoxFormattedResult.ReadOnly = true;
            this.prmTextBoxFormattedResult.Size = new System.Drawing.Size(289, 18);
            this.prmTextBoxFormattedResult.TabIndex = 6;
            // 
            // findTextControlBusinessObject
            // 
            this.findTextControlBusinessObject.Actions = null;
            this.findTextControlBusinessObject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.findTextControlBusinessObject.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlBusinessObject.Label = this.prmLabelBusinessObject;
            this.findTextControlBusinessObject.LabelText = "";
            this.findTextControlBusinessObject.Location = new System.Drawing.Point(159, 68);
            this.findTextControlBusinessObject.Name = "findTextControlBusinessObject";
            this.findTextControlBusinessObject.Size = new System.Drawing.Size(293, 20);
            this.findTextControlBusinessObject.TabIndex = 7;
            this.findTextControlBusinessObject.ToolTipText = "";
            this.findTextControlBusinessObject.SelectionChanged +=new EventHandler(this.findTextControlBusinessObject_SelectionChanged);
            // 
            // prmLabelBusinessObject
            // 
            this.prmLabelBusinessObject.AutoSize = true;
            this.prmLabelBusinessObject.Location = new System.Drawing.Point(14, 73);
            this.prmLabelBusinessObject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.prmLabelBusinessObject.Name = "prmLabelBusinessObject";
            this.prmLabelBusinessObject.Size = new System.Drawing.Size(83, 13);
            this.prmLabelBusinessObject.TabIndex = 8;
            this.prmLabelBusinessObject.Text = "Business Object";
            this.prmLabelBusinessObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlNameFormatTemplateTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelBusinessObject);
            this.Controls.Add(this.prmTextBoxNameFormat);
            this.Controls.Add(this.findTextControlBusinessObject);
            this.Controls.Add(this.prmTextBoxFormattedResult);
            this.Controls.Add(this.prmLabelFormattedResult);
            this.Controls.Add(this.prmLabelNameFormat);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlNameFormatTemplateTester";
            this.Size = new System.Drawing.Size(461, 169);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxFormattedResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlBusinessObject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private BaseControls.PrmLabel prmLabelNameFormat;
        private BaseControls.PrmLabel prmLabelFormattedResult;
        private BaseControls.PrmTextBox prmTextBoxNameFormat;
        private BaseControls.PrmTextBox prmTextBoxFormattedResult;
        /// <summary>
        /// Its SelectionChanged event, wired in InitializeComponent, is what triggers each
        /// formatting attempt.
        /// </summary>
        private BaseControls.FindTextControl findTextControlBusinessObject;
        private BaseControls.PrmLabel prmLabelBusinessObject;
    }
}
