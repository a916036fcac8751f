using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using Neo.Framework;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for notifications, filtered by name and by one or more content origins
	/// (RootObjectType).
	/// </summary>
	public class ControlFindPatientNotification : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;
		protected PrmTextBox rootObjectTextBox;
		private PrmLabel rootObjectLabel;
		private string _externalIdText;
		
		public ControlFindPatientNotification(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		
		
		
		/// <summary>
		/// The linked templates are removed in their own context and committed before the base
		/// delete runs. Their removal therefore does not depend on the outcome of the base call.
		/// </summary>
		public override bool OnDeleteOrMerge(Guid selectedGuid)
		{			
			// To work around the fact that we are not using cascade deletes, we need to delete sub-objects manually:
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				object[] qualifierParams = new object[] {selectedGuid };

				// Delete dependent ListFormattingTemplates -- NOTE: these ARE NOT MANAGED objects / FK relationship
				IEntityObjectList<ListFormattingTemplate> dependentTemplateList = 
						(new ListFormattingTemplateFactory(context)).Find(
						"AuxiliaryLinkToPrimaryFormattingTemplateUid = {0}", qualifierParams);
				foreach (ListFormattingTemplate template in dependentTemplateList)
				{
					template.Delete();
				}
				// Commits only the template deletions made in this short-lived context.
				context.SaveChanges(true, 30, null, null);
			}

			return base.OnDeleteOrMerge(selectedGuid);
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Typed origin text is used while the box is enabled only if the context gives no
			// RootObjectType, since the static hook filters on the context value then. When the
			// box is disabled, its text is always used.
			if (ControlContext["RootObjectType"] == null &&
				this.rootObjectTextBox.Enabled == true &&
				!string.IsNullOrEmpty(this.rootObjectTextBox.Text))
			{
				SplitCriteria(qualifier);
			}
			else if (!this.rootObjectTextBox.Enabled && !string.IsNullOrEmpty(this.rootObjectTextBox.Text))
			{
				SplitCriteria(qualifier);
			}
		}

		protected void SplitCriteria(DynamicQualifier qualifier)
		{
			char[] charSeparators = new char[] { ';' };
			// For example, "Patient; List;" gives two Like conditions joined by Or, and the blank
			// piece is skipped. If every piece is blank, the group is opened and closed with no
			// condition in it.
			string[] rootObjectStringSplitter = this.rootObjectTextBox.Text.Split(charSeparators);

			qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			foreach (string rootObjectMask in rootObjectStringSplitter)
			{
				if (rootObjectMask.Trim().Length != 0)
				{
					qualifier.AppendCondition("RootObjectType", DynamicQualifier.ComparisonType.Like, rootObjectMask.Trim());
				}
			}
			qualifier.EndGroupCondition();
		}

		/// <summary>
		/// Append specific filter conditions that derived classes may override. 
		/// This allows derived find controls to build ControlContexts and bind them
		/// to FindQualifierContexts they may expect to receive.
		/// </summary>
		/// <param name="fromControlFindBase">Required.  Because this is a static method in all derived classes it will not
		/// be called by base methods automatically and it can thus not be forced.  In other words, derived classes will have
		/// to call this method with a parameter-value true if they call the base/GenericControlFind or any other derived
		/// class's method. </param>
		/// <param name="controlContext"></param>
		/// <param name="qualifier"></param>
		/// <param name="udfParameters"></param>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, 
			DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// With true this returns at once, so the origin filter below applies only on direct
			// calls.
			if (fromControlFindBase)
				return;

			//if there is the RootObjectType, find notifications whether they are for the patient or the list
			if (controlContext["RootObjectType"] != null
				&& controlContext["RootObjectTypeAlt"] != null)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				ControlFindBase.HandleControlContext("RootObjectType", "RootObjectType", 
					controlContext, qualifier);
				ControlFindBase.HandleControlContext("RootObjectTypeAlt", "RootObjectType",
					controlContext, qualifier);
				qualifier.AppendCondition("RootObjectType", null);
				qualifier.EndGroupCondition();
			}
			else if (controlContext["RootObjectType"] != null)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				ControlFindBase.HandleControlContext("RootObjectType", "RootObjectType", 
					controlContext, qualifier);
				// The null condition keeps notifications that have no origin.
				qualifier.AppendCondition("RootObjectType", null);
				qualifier.EndGroupCondition();
			}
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
			this.rootObjectTextBox.ColumnName = "";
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
			// ControlFindFormattingTemplate
			// 
			this.Controls.Add(this.rootObjectTextBox);
			this.Controls.Add(this.rootObjectLabel);
			this.Name = "ControlFindFormattingTemplate";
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

		/// <summary>
		/// The search and clear buttons are always shown, whatever the base default.
		/// </summary>
		public override bool ShowSearchClearButtons
		{
			get
			{

				return true;
			}
		}
		/// <summary>
		/// Kept in a field because the external id box is hidden. The value is never shown in a
		/// control.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				return (this._externalIdText);
			}
			set
			{
				(this._externalIdText) = value;
			}
		}
		
		
		public override string NameText
		{
			get
			{
				return (this.textName.Text);
			}
			set
			{
				(this.textName.Text) = value;
			}
		}
		
	}
}
