/*
 * Filters message subtypes by message type. The panel adds a multi-select message type picker to
 * the generic find panel. The static AppendFindQualifierContext turns the control context's
 * MessageTypeUid and MessageTypeList entries into conditions on the find qualifier. When a
 * MessageTypeList is preset, OnLoad fills the picker with those types and locks it, so the
 * caller's list both limits the query and shows in the panel. The constructor must run
 * InitializeComponent before OnLoad, because OnLoad reads findMessageType.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Description for ControlFindMessageSubType.
	/// </summary>
	public class ControlFindMessageSubType : ControlFindGeneric
	{
        #region Instance globals & constructors

        private System.ComponentModel.Container components;
        /// <summary>
        /// Multi-select picker over ListMessageType, bound to the MessageTypeUid column and context
        /// key.
        /// </summary>
        private FindTextControl findMessageType;
        private PrmLabel labelMessageType;
	
		public ControlFindMessageSubType(FindDBAccess findDBAccess) : base( findDBAccess )
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		///  Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #endregion

		/// <summary>
		/// Appends the message type conditions held in the control context to the find qualifier.
		/// </summary>
		public static void AppendFindQualifierContext( bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier , ArrayList udfParameters )
		{
			// Conditions are added only when the call does not come from ControlFindBase.
			if ( !fromControlFindBase )
			{
				// A single message type is applied only when its context value wraps a Guid; other
				// values are ignored.
				if ( controlContext[ "MessageTypeUid" ] != null && 
					controlContext[ "MessageTypeUid" ] is ControlContextValue &&
					( ( ControlContextValue ) controlContext[ "MessageTypeUid" ] ).Value is Guid )
				{
					qualifier.AppendCondition( "MessageTypeUid",
						( ( ControlContextValue ) controlContext[ "MessageTypeUid" ] ).Value );
				}
                // A preset type list becomes one OR condition on MessageTypeUid, and it can be
                // added alongside the single-type condition.
                if (controlContext["MessageTypeList"] != null &&
                    controlContext["MessageTypeList"] is ArrayList)
                {
                    ArrayList ids = (ArrayList)controlContext["MessageTypeList"];
                    // For Guids a and b this adds MessageTypeUid = a OR MessageTypeUid = b. An
                    // empty list passes an empty array.
                    qualifier.AppendMultipleOrCondition("MessageTypeUid", DynamicQualifier.ComparisonType.Equal, ids.ToArray());
                }
            }
		}

        protected override void OnLoad(EventArgs e)
        {
            // MessageTypeList must be an ArrayList holding only Guids, or the casts throw. The
            // picker is filled and disabled so the user cannot widen the preset types, and this
            // happens before base.OnLoad so Load handlers see it filled.
            if (ControlContext["MessageTypeList"] != null)
            {
                ArrayList ids = (ArrayList)ControlContext["MessageTypeList"];
                // ToArray(typeof(Guid)) builds a typed array, which is why the cast to Guid[]
                // succeeds.
                this.findMessageType.LoadData((Guid[])ids.ToArray(typeof(Guid)));
                this.findMessageType.Enabled = false;
            }
            base.OnLoad(e);
        }


        /// <summary>
        /// Moves the inherited ID, name and check box controls and places the message type row at y
        /// 58, between the name box and the check boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.findMessageType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelMessageType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageType)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(115, 4);
            // 
            // textName
            // 
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textName.Location = new System.Drawing.Point(115, 32);
            this.textName.Size = new System.Drawing.Size(317, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 84);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(205, 84);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(205, 104);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(7, 104);
            // 
            // findMessageType
            // 
            this.findMessageType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.findMessageType.BackColor = System.Drawing.SystemColors.Control;
            this.findMessageType.ColumnName = "MessageTypeUid";
            this.findMessageType.ControlContextKey = "MessageTypeUid";
            this.findMessageType.FindTableName = "ListMessageType";
            this.findMessageType.Label = this.labelMessageType;
            this.findMessageType.Location = new System.Drawing.Point(115, 58);
            this.findMessageType.MultiSelect = true;
            this.findMessageType.Name = "findMessageType";
            this.findMessageType.Size = new System.Drawing.Size(317, 20);
            this.findMessageType.TabIndex = 7;
            this.findMessageType.ToolTipText = "";
            // 
            // labelMessageType
            // 
            this.labelMessageType.AutoSize = true;
            this.labelMessageType.Location = new System.Drawing.Point(8, 58);
            this.labelMessageType.Name = "labelMessageType";
            this.labelMessageType.Size = new System.Drawing.Size(101, 17);
            this.labelMessageType.TabIndex = 8;
            this.labelMessageType.Text = "Message Type";
            this.labelMessageType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindMessageSubType
            // 
            this.Controls.Add(this.findMessageType);
            this.Controls.Add(this.labelMessageType);
            this.Name = "ControlFindMessageSubType";
            this.Size = new System.Drawing.Size(438, 129);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelMessageType, 0);
            this.Controls.SetChildIndex(this.findMessageType, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findMessageType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
