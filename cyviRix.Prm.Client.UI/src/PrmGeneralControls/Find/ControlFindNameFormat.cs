/*
 * A find control for name formats that can narrow its query by name format type. The static
 * AppendFindQualifierContext reads the type from the caller's control context and appends an
 * equality condition on NameFormatTypeUid. The designer setup adds a FindTextControl whose
 * ColumnName and ControlContextKey both use that same key, over the ListNameFormatType table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindNameFormat : ControlFindGeneric
	{
        /// <summary>
        /// Lookup field for the name format type, built and placed in InitializeComponent below the
        /// base name fields.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextNameFormatType;		
		private System.ComponentModel.IContainer components;

        public ControlFindNameFormat()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindNameFormat(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// The type filter is added only when all of these hold: the call is not from the base
        /// control, a context exists, the context is not a "ListEditor", and the context has a
        /// NameFormatTypeUid entry.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (fromControlFindBase)
            {
                return;
            }

            if (controlContext != null)
            {
                // The || short-circuits, so a ListEditor context returns before the
                // NameFormatTypeUid indexer is read.
                if (controlContext.Contains("ListEditor") || controlContext["NameFormatTypeUid"] == null)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // The entry must be a ControlContextValue, or the cast throws. Its Value is compared
            // as given.
            object value = ((UtilityLibrary.ControlContextValue)controlContext["NameFormatTypeUid"]).Value;
            qualifier.AppendCondition("NameFormatTypeUid", DynamicQualifier.ComparisonType.Equal, value);
        }
        #region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and only when disposing is true. The
			// base Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code to handle window.inf "setup"

        /// <summary>
        /// Each SetChildIndex(..., 0) moves that control to the front of the z-order, so
        /// findTextNameFormatType, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextNameFormatType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextNameFormatType)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 95);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 95);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 115);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 115);
            // 
            // findTextNameFormatType
            // 
            this.findTextNameFormatType.Actions = null;
            this.findTextNameFormatType.BackColor = System.Drawing.SystemColors.Control;
            this.findTextNameFormatType.ColumnName = "NameFormatTypeUid";
            this.findTextNameFormatType.ControlContextKey = "NameFormatTypeUid";
            this.findTextNameFormatType.FindTableName = "ListNameFormatType";
            this.findTextNameFormatType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextNameFormatType.LabelText = "Name Format Type";
            this.findTextNameFormatType.LeftSideOffset = 105;
            this.findTextNameFormatType.Location = new System.Drawing.Point(8, 61);
            this.findTextNameFormatType.Name = "findTextNameFormatType";
            this.findTextNameFormatType.Size = new System.Drawing.Size(408, 24);
            this.findTextNameFormatType.TabIndex = 8;
            this.findTextNameFormatType.ToolTipText = "";
            // 
            // ControlFindNameFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findTextNameFormatType);
            this.Name = "ControlFindNameFormat";
            this.Size = new System.Drawing.Size(431, 141);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findTextNameFormatType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextNameFormatType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
		#endregion
	}
}
