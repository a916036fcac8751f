/*
 * Search panel for consent forms built on the generic find layout. It hides the external id field
 * and adds an "Origin For Content" text box tied to the RootObjectType context key. A static
 * helper turns the RootObjectType and RootObjectTypeAlt context entries into qualifier conditions.
 * The external id and name text are kept in fields of this class.
 */
using System.Collections;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindConsentForm : ControlFindGeneric
    {
        #region Constructors

        /// <summary>
        /// The base constructor runs first and creates the inherited controls, which
        /// InitializeComponent then repositions or hides.
        /// </summary>
        public ControlFindConsentForm(BaseControls.FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();

        }
        #endregion

        #region Component Designer generated code

        //Required designer variable.
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rootObjectTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.rootObjectLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootObjectTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(144, 4);
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 36);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(144, 33);
            this.textName.Size = new System.Drawing.Size(289, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 91);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(211, 91);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 118);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 118);
            // 
            // rootObjectTextBox
            // 
            this.rootObjectTextBox.ColumnName = "RootObjectType";
            this.rootObjectTextBox.ControlContextKey = "RootObjectType";
            this.rootObjectTextBox.Label = this.rootObjectLabel;
            this.rootObjectTextBox.Location = new System.Drawing.Point(144, 62);
            this.rootObjectTextBox.Name = "rootObjectTextBox";
            this.rootObjectTextBox.Size = new System.Drawing.Size(289, 20);
            this.rootObjectTextBox.TabIndex = 7;
            // 
            // rootObjectLabel
            // 
            this.rootObjectLabel.AutoSize = true;
            this.rootObjectLabel.Location = new System.Drawing.Point(8, 65);
            this.rootObjectLabel.Name = "rootObjectLabel";
            this.rootObjectLabel.Size = new System.Drawing.Size(92, 13);
            this.rootObjectLabel.TabIndex = 8;
            this.rootObjectLabel.Text = "Origin For Content";
            this.rootObjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindConsentForm
            // 
            this.Controls.Add(this.rootObjectTextBox);
            this.Controls.Add(this.rootObjectLabel);
            this.Name = "ControlFindConsentForm";
            this.Size = new System.Drawing.Size(450, 115);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.rootObjectLabel, 0);
            this.Controls.SetChildIndex(this.rootObjectTextBox, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootObjectTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        public static void AppendFindQualifierContext(bool fromControlFindBase, Prm.Client.UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // When both context keys are set, both values go into one OR condition on
            // RootObjectType. When only RootObjectType is set, it becomes a plain condition. When
            // only RootObjectTypeAlt is set, nothing is appended.
            if (controlContext["RootObjectType"] != null && controlContext["RootObjectTypeAlt"] != null)
            {
                qualifier.AppendMultipleOrCondition("RootObjectType", DynamicQualifier.ComparisonType.IsNull, new object[]
                {
                    controlContext["RootObjectType"],controlContext["RootObjectTypeAlt"]
                });
            }
            else if (controlContext["RootObjectType"] != null)
            {
                qualifier.AppendCondition("RootObjectType", controlContext["RootObjectType"]);
            }
        }

        public override bool ShowSearchClearButtons
        {
            get
            {
                // The panel asks for the search and clear buttons in every case.
                return true;
            }
        }

        private string _externalIdText;
        public override string ExternalIdText
        {
            get
            {
                // Returns the last value set, kept in _externalIdText and not read from
                // textExternalId.
                return this._externalIdText;
            }
            set
            {
                this._externalIdText = value;
            }
        }

        private string _nameText;
        public override string NameText
        {
            get
            {
                // Likewise returns the value held in _nameText, not the text of textName.
                return this._nameText;
            }
            set
            {
                this._nameText = value;
            }
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox rootObjectTextBox;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel rootObjectLabel;
    }
}
