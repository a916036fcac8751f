/*
 * Adds a HEDIS code box to the generic find control: the designer places it under the inherited
 * name field, and AppendFindQualifier adds a LIKE condition on HEDISCode to the base qualifier
 * when the box holds text.
 */
using System.Collections;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindHEDIS : ControlFindGeneric
	{

		#region Constructors
		public ControlFindHEDIS()
		{
			InitializeComponent();
		}

		public ControlFindHEDIS(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		#endregion

		#region Control Find Overriden

		protected override void AppendFindQualifier(DynamicQualifier qualifier,ArrayList udfParameters)
		{ 
			// The inherited fields add their conditions first, and the HEDIS condition follows on
			// the same qualifier.
			base.AppendFindQualifier(qualifier, udfParameters);
			// A blank box adds no condition, so the search then ignores HEDIS code.
			if (!string.IsNullOrEmpty(textHEDISCode.Text))
			{
				qualifier.AppendConditionLike("HEDISCode", textHEDISCode.Text, true, true);
			}

		}

		#endregion

		#region Dispose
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
			this.labelHEDISCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textHEDISCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textHEDISCode)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(6, 3);
			this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(42, 3);
			this.textExternalId.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.textExternalId.Size = new System.Drawing.Size(63, 16);
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(6, 26);
			this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(42, 26);
			this.textName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.textName.Size = new System.Drawing.Size(326, 16);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(2, 77);
			this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(153, 77);
			this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(153, 93);
			this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(2, 93);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// labelHEDISCode
			// 
			this.labelHEDISCode.AutoSize = true;
			this.labelHEDISCode.Location = new System.Drawing.Point(6, 53);
			this.labelHEDISCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.labelHEDISCode.Name = "labelHEDISCode";
			this.labelHEDISCode.Size = new System.Drawing.Size(68, 13);
			this.labelHEDISCode.TabIndex = 7;
			this.labelHEDISCode.Text = "HEDIS Code";
			this.labelHEDISCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textHEDISCode
			// 
			this.textHEDISCode.ControlContextKey = "HEDISCode";
			this.textHEDISCode.Location = new System.Drawing.Point(78, 53);
			this.textHEDISCode.Margin = new System.Windows.Forms.Padding(2);
			this.textHEDISCode.Name = "textHEDISCode";
			this.textHEDISCode.Size = new System.Drawing.Size(63, 22);
			this.textHEDISCode.TabIndex = 8;
			// 
			// ControlFindHEDIS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textHEDISCode);
			this.Controls.Add(this.labelHEDISCode);
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "ControlFindHEDIS";
			this.Size = new System.Drawing.Size(370, 122);
			this.Controls.SetChildIndex(this.labelHEDISCode, 0);
			this.Controls.SetChildIndex(this.textHEDISCode, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.textHEDISCode)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		#endregion
		#region data elements

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private BaseControls.PrmLabel labelHEDISCode;
		/// <summary>
		/// Its text is read by AppendFindQualifier.
		/// </summary>
		private BaseControls.PrmTextBox textHEDISCode;

		#endregion

	}
}
