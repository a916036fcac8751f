/*
 * Provides a find control for form layouts with two lookups, one for a UI control and one for a UI
 * control type. When the context carries a UIControlTypeUid, OnLoad passes it into the UI Control
 * lookup's own context before the base load runs. The static AppendFindQualifierContext turns the
 * same key into a query condition. The designer code places both lookups above the inherited
 * checkboxes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using System.Xml.XPath;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindFormLayout.
	/// </summary>
	public class ControlFindFormLayout : ControlFindGeneric
	{
		/// <summary>
		/// Holds designer components. Dispose releases it only when disposing is true and it is not
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Lookup over the ListUIControl table, bound to the context key UIControlUid. OnLoad hands
		/// it the UIControlTypeUid from this control's context.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUIControl;
		/// <summary>
		/// Lookup over the ListUIControlType table, bound to the context key UIControlTypeUid.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUIControlType;

		/// <summary>
		/// Only For Designer use
		/// </summary>
		public ControlFindFormLayout()
		{
			InitializeComponent();
		}

		/// <summary>
		/// use this constructor to create (and configure) a Control
		/// </summary>
		/// <param name="findDBAccess">manages the retrieval from the
		/// database and holds the current values</param>
		public ControlFindFormLayout(FindDBAccess findDBAccess)
				: base(findDBAccess)
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runs before base.OnLoad so the UI Control lookup already carries the type when the
			// base load runs, and its choices are narrowed to controls of that type.
			if (ControlContext.Contains("UIControlTypeUid"))
			{
				// The entry is passed on in whatever form this control's context holds it.
				findUIControl.ControlContext.Add("UIControlTypeUid", ControlContext["UIControlTypeUid"]);
			}

			base.OnLoad(e);
		}

		/// <summary>
		/// Narrows the query by UI control type when the context has one. The entry must be a
		/// ControlContextValue, or the cast throws. fromControlFindBase and udfParameters are not
		/// used here.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			if (controlContext.Contains("UIControlTypeUid"))
			{
				qualifier.AppendCondition("UIControlTypeUid", ((ControlContextValue)controlContext["UIControlTypeUid"]).Value);
			}
		}

		#region Disposal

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
			// Runs whether or not disposing is true, so the base class always gets to release its
			// own resources.
			base.Dispose(disposing);
		}

		#endregion

		#region designer code (Field specifications)

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findUIControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findUIControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findUIControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findUIControlType)).BeginInit();
			this.SuspendLayout();
			// 
			// textName
			// 
			this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkIncludeInactive.Location = new System.Drawing.Point(9, 116);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkIncludeHidden.Location = new System.Drawing.Point(210, 116);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 136);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
			this.checkUserDefined.Location = new System.Drawing.Point(8, 136);
			// 
			// findUIControl
			// 
			this.findUIControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.findUIControl.BackColor = System.Drawing.Color.White;
			this.findUIControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findUIControl.ColumnName = "UIControlUid";
			this.findUIControl.ControlContextKey = "UIControlUid";
			this.findUIControl.FindTableName = "ListUIControl";
			this.findUIControl.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findUIControl.LabelText = "UI Control";
			this.findUIControl.LeftSideOffset = 89;
			this.findUIControl.Location = new System.Drawing.Point(11, 57);
			this.findUIControl.Name = "findUIControl";
			this.findUIControl.Size = new System.Drawing.Size(401, 22);
			this.findUIControl.TabIndex = 7;
			this.findUIControl.ToolTipText = "";
			// 
			// findUIControlType
			// 
			this.findUIControlType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.findUIControlType.BackColor = System.Drawing.Color.White;
			this.findUIControlType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findUIControlType.ColumnName = "UIControlTypeUid";
			this.findUIControlType.ControlContextKey = "UIControlTypeUid";
			this.findUIControlType.FindTableName = "ListUIControlType";
			this.findUIControlType.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.findUIControlType.LabelText = "UI Control Type";
			this.findUIControlType.LeftSideOffset = 89;
			this.findUIControlType.Location = new System.Drawing.Point(11, 84);
			this.findUIControlType.Name = "findUIControlType";
			this.findUIControlType.Size = new System.Drawing.Size(401, 22);
			this.findUIControlType.TabIndex = 8;
			this.findUIControlType.ToolTipText = "";
			// 
			// ControlFindFormLayout
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.findUIControlType);
			this.Controls.Add(this.findUIControl);
			this.Name = "ControlFindFormLayout";
			this.Size = new System.Drawing.Size(431, 174);
			this.Controls.SetChildIndex(this.findUIControl, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.findUIControlType, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findUIControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findUIControlType)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
