/*
 * Builds an edit form whose fields bind by ColumnName to the Path, Version, Parameters and Cache
 * columns, with an embedded ControlGenericList placed above them; Path and Version are marked
 * Required while Parameters is not.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlUpdateLocation : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
	{
		public ControlUpdateLocation()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
					components.Dispose();
			}
			// Runs on both the disposing and finalizer paths, so the base control always gets to
			// release its own resources.
			base.Dispose(disposing);
		}

		// component designer generated code
		private void InitializeComponent() 
		{
            this.usrGenericList = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlGenericList();
            this.txtPath = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblPath = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblVersion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtVersion = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.lblParameters = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtParameters = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.cbCache = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // usrGenericList
            // 
            this.usrGenericList.AllowModifiedEvent = true;
            this.usrGenericList.AutoUseParentDataObject = true;
            this.usrGenericList.BackColor = System.Drawing.SystemColors.Control;
            this.usrGenericList.ColumnName = null;
            this.usrGenericList.ControlContextKey = null;
            this.usrGenericList.Location = new System.Drawing.Point(32, 8);
            this.usrGenericList.Modified = false;
            this.usrGenericList.Name = "usrGenericList";
            this.usrGenericList.SaveWhenModified = false;
            this.usrGenericList.Size = new System.Drawing.Size(332, 176);
            this.usrGenericList.TabIndex = 0;
            // 
            // txtPath
            // 
            this.txtPath.AcceptsReturn = false;
            this.txtPath.AllowModifiedEvent = true;
            this.txtPath.AutoSize = true;
            this.txtPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPath.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtPath.ColumnName = "Path";
            this.txtPath.ControlContextKey = "Path";
            this.txtPath.HideSelection = true;
            this.txtPath.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtPath.Label = this.lblPath;
            this.txtPath.Location = new System.Drawing.Point(80, 192);
            this.txtPath.Mask = null;
            this.txtPath.MaxLength = 32767;
            this.txtPath.Modified = false;
            this.txtPath.Multiline = false;
            this.txtPath.Name = "txtPath";
            this.txtPath.OnEnterValue = null;
            this.txtPath.PasswordChar = '\0';
            this.txtPath.ReadOnly = false;
            this.txtPath.Required = true;
            this.txtPath.SaveWhenModified = false;
            this.txtPath.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPath.SelectedText = "";
            this.txtPath.SelectionLength = 0;
            this.txtPath.SelectionStart = 0;
            this.txtPath.Size = new System.Drawing.Size(280, 20);
            this.txtPath.TabIndex = 0;
            this.txtPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPath.ToolTipText = "";
            this.txtPath.WordWrap = true;
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(8, 192);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(64, 23);
            this.lblPath.TabIndex = 1;
            this.lblPath.Text = "Path";
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(8, 224);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 23);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.Text = "Version";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVersion
            // 
            this.txtVersion.AcceptsReturn = false;
            this.txtVersion.AllowModifiedEvent = true;
            this.txtVersion.AutoSize = true;
            this.txtVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVersion.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtVersion.ColumnName = "Version";
            this.txtVersion.ControlContextKey = "Version";
            this.txtVersion.HideSelection = true;
            this.txtVersion.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtVersion.Label = this.lblVersion;
            this.txtVersion.Location = new System.Drawing.Point(80, 224);
            this.txtVersion.Mask = null;
            this.txtVersion.MaxLength = 32767;
            this.txtVersion.Modified = false;
            this.txtVersion.Multiline = false;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.OnEnterValue = null;
            this.txtVersion.PasswordChar = '\0';
            this.txtVersion.ReadOnly = false;
            this.txtVersion.Required = true;
            this.txtVersion.SaveWhenModified = false;
            this.txtVersion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVersion.SelectedText = "";
            this.txtVersion.SelectionLength = 0;
            this.txtVersion.SelectionStart = 0;
            this.txtVersion.Size = new System.Drawing.Size(280, 20);
            this.txtVersion.TabIndex = 3;
            this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtVersion.ToolTipText = "";
            this.txtVersion.WordWrap = true;
            // 
            // lblParameters
            // 
            this.lblParameters.Location = new System.Drawing.Point(8, 256);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(64, 23);
            this.lblParameters.TabIndex = 4;
            this.lblParameters.Text = "Parameters";
            this.lblParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParameters
            // 
            this.txtParameters.AcceptsReturn = false;
            this.txtParameters.AllowModifiedEvent = true;
            this.txtParameters.AutoSize = true;
            this.txtParameters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtParameters.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this.txtParameters.ColumnName = "Parameters";
            this.txtParameters.ControlContextKey = "Parameters";
            this.txtParameters.HideSelection = true;
            this.txtParameters.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
            this.txtParameters.Label = this.lblParameters;
            this.txtParameters.Location = new System.Drawing.Point(80, 256);
            this.txtParameters.Mask = null;
            this.txtParameters.MaxLength = 32767;
            this.txtParameters.Modified = false;
            this.txtParameters.Multiline = false;
            this.txtParameters.Name = "txtParameters";
            this.txtParameters.OnEnterValue = null;
            this.txtParameters.PasswordChar = '\0';
            this.txtParameters.ReadOnly = false;
            this.txtParameters.Required = false;
            this.txtParameters.SaveWhenModified = false;
            this.txtParameters.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtParameters.SelectedText = "";
            this.txtParameters.SelectionLength = 0;
            this.txtParameters.SelectionStart = 0;
            this.txtParameters.Size = new System.Drawing.Size(280, 20);
            this.txtParameters.TabIndex = 5;
            this.txtParameters.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtParameters.ToolTipText = "";
            this.txtParameters.WordWrap = true;
            // 
            // cbCache
            // 
            this.cbCache.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbCache.ColumnName = "Cache";
            this.cbCache.ControlContextKey = "Cache";
            this.cbCache.Location = new System.Drawing.Point(32, 280);
            this.cbCache.Name = "cbCache";
            this.cbCache.Size = new System.Drawing.Size(64, 24);
            this.cbCache.TabIndex = 6;
            this.cbCache.Text = "Cache";
            this.Controls.Add(this.cbCache);
            this.Controls.Add(this.txtParameters);
            this.Controls.Add(this.lblParameters);
            this.Controls.Add(this.txtVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.usrGenericList);
            this.Controls.Add(this.lblPath);
            this.Name = "ControlUpdateLocation";
            this.Size = new System.Drawing.Size(376, 312);
            ((System.ComponentModel.ISupportInitialize)(this.txtPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParameters)).EndInit();
            this.ResumeLayout(false);
		}	

		private ControlGenericList usrGenericList;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtPath;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblVersion;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtVersion;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblParameters;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox txtParameters;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblPath;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox cbCache;
		private System.ComponentModel.Container components;

        /// <summary>
        /// Returns the name box inside the embedded generic list, since this control lays out no
        /// name field of its own; that list has AutoUseParentDataObject set.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get
            {
                return this.usrGenericList.NameTextBox;
            }
        }

        /// <summary>
        /// Return null, not support UserDefined control
        /// </summary>
        public override PrmCheckBox UserDefinedCheckBox
        {
            get
            {
                return null;
            }
        }
    }
}
