/*
 * Provides a find control that adds one free-text Filter box to the generic find fields, plus a
 * static method that builds matching conditions from a control context alone. Both methods push
 * positional UDF parameters and add Type and UserPRMUid conditions. The instance method first
 * pushes the filter text, and the static method first pushes the Type value or null. Each then
 * pushes one UserPRMUid entry, either a GUID or null, so parameter positions stay fixed.
 */
using System;

using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find user control that includes a single filter field.
	/// </summary>
    internal class ControlFindFilter : ControlFindGeneric
    {
        private PrmLabel labelFilter;
        /// <summary>
        /// Its text becomes the first UDF parameter this class adds. The designer binds it to the
        /// Type column and context key.
        /// </summary>
        private PrmTextBox textFilter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the layout without a FindDBAccess, using the base parameterless constructor.
        /// </summary>
        protected ControlFindFilter()
        {
            InitializeComponent();
        }

        public ControlFindFilter(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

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
            this.labelFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Visible = false;
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Location = new System.Drawing.Point(8, 102);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new System.Drawing.Size(29, 13);
            this.labelFilter.TabIndex = 7;
            this.labelFilter.Text = "Filter";
            this.labelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFilter
            // 
            this.textFilter.ColumnName = "Type";
            this.textFilter.ControlContextKey = "Type";
            this.textFilter.Label = this.labelFilter;
            this.textFilter.Location = new System.Drawing.Point(56, 102);
            this.textFilter.Mask = null;
            this.textFilter.Name = "textFilter";
            this.textFilter.OnEnterValue = null;
            this.textFilter.Size = new System.Drawing.Size(284, 20);
            this.textFilter.TabIndex = 8;
            // 
            // ControlFindFilter
            // 
            this.Controls.Add(this.textFilter);
            this.Controls.Add(this.labelFilter);
            this.Name = "ControlFindFilter";
            this.Size = new System.Drawing.Size(348, 130);
            this.Controls.SetChildIndex(this.labelFilter, 0);
            this.Controls.SetChildIndex(this.textFilter, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFilter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// UDF order is the base parameters, then the filter text, then the user uid or null. The
        /// Type condition is added only when the context entry is a ControlContextValue, and it
        /// compares against that entry itself.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            udfParameters.Add(textFilter.Text);

            if (this.ControlContext["Type"] is ControlContextValue)
            {
                qualifier.AppendCondition("Type", DynamicQualifier.ComparisonType.Equal, this.ControlContext["Type"]);
            }

            // A Guid matches rows whose UserPRMUid is null or equal to it. Example: g gives
            // (UserPRMUid = null OR UserPRMUid = g).
            if (this.ControlContext["UserPRMUid"] != null && this.ControlContext["UserPRMUid"] is Guid)
            {
                udfParameters.Add(this.ControlContext["UserPRMUid"]);
                qualifier.AppendMultipleOrCondition("UserPRMUid", DynamicQualifier.ComparisonType.Equal, new object[] { null, this.ControlContext["UserPRMUid"] });
            }
            else if (this.ControlContext["UserPRMUid"] != null && this.ControlContext["UserPRMUid"] is ControlContextValue)
            {
                // The wrapped value is converted through its text. Text that is not a GUID makes
                // the Guid constructor throw FormatException.
                Guid uid = new Guid(((ControlContextValue)this.ControlContext["UserPRMUid"]).Value.ToString());
                udfParameters.Add(uid);
                qualifier.AppendMultipleOrCondition("UserPRMUid", DynamicQualifier.ComparisonType.Equal, new object[] { null, uid });
            }
            else
            {
                // The null parameter keeps the positions aligned, and the condition compares
                // UserPRMUid against null.
                udfParameters.Add(null);
                qualifier.AppendCondition("UserPRMUid", null);
            }
        }

        /// <summary>
        /// Does nothing when fromControlFindBase is true. Otherwise it always pushes two
        /// parameters: the Type value or null, then the user uid or null.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (!fromControlFindBase)
            {
                if (controlContext["Type"] is ControlContextValue)
                {
                    // The UDF list receives the unwrapped Value, while the qualifier receives the
                    // context entry itself.
                    udfParameters.Add(((ControlContextValue)controlContext["Type"]).Value);
                    qualifier.AppendCondition("Type", DynamicQualifier.ComparisonType.Equal, controlContext["Type"]);
                }
                else
                {
                    udfParameters.Add(null);
                }

                if (controlContext["UserPRMUid"] != null && controlContext["UserPRMUid"] is Guid)
                {
                    udfParameters.Add(controlContext["UserPRMUid"]);
                    qualifier.AppendMultipleOrCondition("UserPRMUid", DynamicQualifier.ComparisonType.Equal, new object[] { null, controlContext["UserPRMUid"] });
                }
                else if (controlContext["UserPRMUid"] != null && controlContext["UserPRMUid"] is ControlContextValue)
                {
                    Guid uid = new Guid(((ControlContextValue)controlContext["UserPRMUid"]).Value.ToString());
                    udfParameters.Add(uid);
                    qualifier.AppendMultipleOrCondition("UserPRMUid", DynamicQualifier.ComparisonType.Equal, new object[] { null, uid });
                }
                else
                {
                    udfParameters.Add(null);
                    qualifier.AppendCondition("UserPRMUid", null);
                }
            }
        }
    }
}
