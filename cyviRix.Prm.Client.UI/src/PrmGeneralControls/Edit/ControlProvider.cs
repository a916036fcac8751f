/*
 * Lays out the provider edit control's tab pages (ID values, security, drug screening,
 * prescriptions, messaging, direct mail) and binds fields to data columns through ColumnName and
 * ControlContextKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActionStates = cyviRix.FrameworkBO.ActionsEngine.Dtos.ActionStates;
using System.Security.Cryptography;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlProvider : PrmDOFormEditControl, Interfaces.IControlConfiguration
	{
        /// <summary>
        /// Both radio buttons in each prescription-format pair share one CheckedChanged handler, so
        /// either toggle runs the same logic.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.findFeeSchedule.Location = new System.Drawing.Point(433, 148);
            this.findFeeSchedule.Modified = true;
            this.findFeeSchedule.Name = "findFeeSchedule";
            this.findFeeSchedule.NameColumnName = "FeeSchedule.Name";
            this.findFeeSchedule.Size = new System.Drawing.Size(324, 22);
            this.findFeeSchedule.TabIndex = 10;
            this.findFeeSchedule.ToolTipText = "";
            // 
            // findProviderCareType
            // 
            this.findProviderCareType.ActionStateData = null;
            this.findProviderCareType.ActionStates = null;
            this.findProviderCareType.BackColor = System.Drawing.Color.White;
            this.findProviderCareType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findProviderCareType.ColumnName = "DefaultProviderCareTypeUid";
            this.findProviderCareType.ControlContextKey = "DefaultProviderCareTypeUid";
            this.findProviderCareType.DisplayOrderColumn = null;
            this.findProviderCareType.FindTableName = "ListProviderCareType";
            this.findProviderCareType.Label = this.labelProviderCareType;
            this.findProviderCareType.Location = new System.Drawing.Point(150, 94);
            this.findProviderCareType.Modified = true;
            this.findProviderCareType.Name = "findProviderCareType";
            this.findProviderCareType.Size = new System.Drawing.Size(249, 22);
            this.findProviderCareType.TabIndex = 8;
            this.findProviderCareType.ToolTipText = "";
            // 
            // labelProviderCareType
            // 
            this.labelProviderCareType.ActionStateData = null;
            this.labelProviderCareType.ActionStates = null;
            this.labelProviderCareType.AutoSize = true;
            this.labelProviderCareType.Location = new System.Drawing.Point(10, 98);
            this.labelProviderCareType.Name = "labelProviderCareType";
            this.labelProviderCareType.Size = new System.Drawing.Size(98, 13);
            this.labelProviderCareType.TabIndex = 7;
            this.labelProviderCareType.Text = "Provider Care Type";
            this.labelProviderCareType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkReferringProvider
            // 
            this.checkReferringProvider.Actions = null;
            this.checkReferringProvider.ActionStateData = null;
            this.checkReferringProvider.ActionStates = null;
            this.checkReferringProvider.AutoSize = true;
            this.checkReferringProvider.BackColor = System.Drawing.Color.White;
            this.checkReferringProvider.ColumnName = "IsReferringProvider";
            this.checkReferringProvider.ControlContextKey = "IsReferringProvider";
            this.checkReferringProvider.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkReferringProvider.Location = new System.Drawing.Point(177, 13);
            this.checkReferringProvider.Name = "checkReferringProvider";
            this.checkReferringProvider.Size = new System.Drawing.Size(111, 17);
            this.checkReferringProvider.TabIndex = 3;
            this.checkReferringProvider.Text = "Referring Provider";
            this.checkReferringProvider.UseVisualStyleBackColor = false;
            // 
            // checkCanSignRx
            // 
            this.checkCanSignRx.Actions = null;
            this.checkCanSignRx.ActionStateData = null;
            this.checkCanSignRx.ActionStates = null;
            this.checkCanSignRx.AutoSize = true;
            this.checkCanSignRx.BackColor = System.Drawing.Color.White;
            this.checkCanSignRx.ColumnName = "CanSignRx";
            this.checkCanSignRx.ControlContextKey = "CanSignRx";
            this.checkCanSignRx.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkCanSignRx.Location = new System.Drawing.Point(177, 41);
            this.checkCanSignRx.Name = "checkCanSignRx";
            this.checkCanSignRx.Size = new System.Drawing.Size(85, 17);
            this.checkCanSignRx.TabIndex = 3;
            this.checkCanSignRx.Text = "Can Sign Rx";
            this.checkCanSignRx.UseVisualStyleBackColor = false;
            // 
            // checkBillingProvider
            // 
            this.checkBillingProvider.Actions = null;
            this.checkBillingProvider.ActionStateData = null;
            this.checkBillingProvider.ActionStates = null;
            this.checkBillingProvider.AutoSize = true;
            this.checkBillingProvider.BackColor = System.Drawing.Color.White;
            this.checkBillingProvider.ColumnName = "IsBillingProvider";
            this.checkBillingProvider.ControlContextKey = "IsBillingProvider";
            this.checkBillingProvider.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkBillingProvider.Location = new System.Drawing.Point(8, 13);
            this.checkBillingProvider.Name = "checkBillingProvider";
            this.checkBillingProvider.Size = new System.Drawing.Size(95, 17);
            this.checkBillingProvider.TabIndex = 2;
            this.checkBillingProvider.Text = "Billing Provider";
            this.checkBillingProvider.UseVisualStyleBackColor = false;
            // 
            // picturePermanentSignature
            // 
            this.picturePermanentSignature.BackColor = System.Drawing.Color.White;
            this.picturePermanentSignature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePermanentSignature.Location = new System.Drawing.Point(167, 484);
            this.picturePermanentSignature.Name = "picturePermanentSignature";
            this.picturePermanentSignature.Size = new System.Drawing.Size(304, 80);
            this.picturePermanentSignature.TabIndex = 0;
            this.picturePermanentSignature.TabStop = false;
            // 
            // pageIDNumbers
            // 
            this.pageIDNumbers.BackColor = System.Drawing.Color.White;
            this.pageIDNumbers.Controls.Add(this._chkShowAllAttributes);
            this.pageIDNumbers.Controls.Add(this._buttonAddValue);
            this.pageIDNumbers.Controls.Add(this._neoSpreadIDNum);
            this.pageIDNumbers.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.Location = new System.Drawing.Point(1, 24);
            this.pageIDNumbers.Name = "pageIDNumbers";
            this.pageIDNumbers.SelectBackColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.Selected = false;
            this.pageIDNumbers.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.SelectTextColor = System.Drawing.Color.Empty;
            this.pageIDNumbers.Size = new System.Drawing.Size(898, 725);
            this.pageIDNumbers.TabIndex = 4;
            this.pageIDNumbers.Text = "ID Values";
            this.pageIDNumbers.Title = "ID Values";
            this.pageIDNumbers.ToolTip = "ID Values";
            this.pageIDNumbers.UseVisualStyleBackColor = false;
            // 
            // _chkShowAllAttributes
            // 
            this._chkShowAllAttributes.Actions = null;
            this._chkShowAllAttributes.ActionStateData = null;
            this._chkShowAllAttributes.ActionStates = null;
            this._chkShowAllAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this._chkShowAllAttributes.AutoSize = true;
            this._chkShowAllAttributes.BackColor = System.Drawing.Color.White;
            this._chkShowAllAttributes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._chkShowAllAttributes.Location = new System.Drawing.Point(3, 697);
            this._chkShowAllAttributes.Name = "_chkShowAllAttributes";
            this._chkShowAllAttributes.Size = new System.Drawing.Size(114, 17);
            this._chkShowAllAttributes.TabIndex = 21;
            this._chkShowAllAttributes.Text = "Show All Attributes";
            this._chkShowAllAttributes.UseVisualStyleBackColor = false;
            this._chkShowAllAttributes.CheckedChanged += new System.EventHandler(this._chkShowAllAttributes_CheckedChanged);
            // 
            // _buttonAddValue
            // 
            this._buttonAddValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this._buttonAddValue.BackColor = System.Drawing.Color.White;
            this._buttonAddValue.Cursor = System.Windows.Forms.Cursors.Hand;
            this._buttonAddValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonAddValue.Image = null;
            this._buttonAddValue.Location = new System.Drawing.Point(804, 690);
            this._buttonAddValue.Name = "_buttonAddValue";
            this._buttonAddValue.Size = new System.Drawing.Size(83, 24);
            this._buttonAddValue.TabIndex = 20;
            this._buttonAddValue.Text = "Add Value";
            this._buttonAddValue.UseVisualStyleBackColor = false;
            this._buttonAddValue.Click += new System.EventHandler(this._buttonAddValue_Click);
            // 
            // _neoSpreadIDNum
            // 
            this._neoSpreadIDNum.AccessibleDescription = "";
            this._neoSpreadIDNum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._neoSpreadIDNum.AutoUseParentDataObject = false;
            this._neoSpreadIDNum.BackColor = System.Drawing.Color.White;
            this._neoSpreadIDNum.ColumnDefinitionName = "ProviderIDNumbers";
            this._neoSpreadIDNum.EditModePermanent = false;
            this._neoSpreadIDNum.Location = new System.Drawing.Point(2, 3);
            this._neoSpreadIDNum.Margin = new System.Windows.Forms.Padding(4);
            this._neoSpreadIDNum.Name = "_neoSpreadIDNum";
            this._neoSpreadIDNum.RowCount = 10;
            this._neoSpreadIDNum.SaveWhenModified = true;
            this._neoSpreadIDNum.Size = new System.Drawing.Size(893, 686);
            this._neoSpreadIDNum.TabIndex = 19;
            this._neoSpreadIDNum.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // pageKdbSecurity
            // 
            this.pageKdbSecurity.BackColor = System.Drawing.Color.White;
            this.pageKdbSecurity.Controls.Add(this.buttonCopyKdbSecurity);
            this.pageKdbSecurity.Controls.Add(this.spreadKdbSecurityList);
            this.pageKdbSecurity.Controls.Add(this.kdbSecuritySpread);
            this.pageKdbSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.Location = new System.Drawing.Point(1, 24);
            this.pageKdbSecurity.Name = "pageKdbSecurity";
            this.pageKdbSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.Selected = false;
            this.pageKdbSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.pageKdbSecurity.Size = new System.Drawing.Size(898, 725);
            this.pageKdbSecurity.TabIndex = 3;
            this.pageKdbSecurity.Text = "KDB Security";
            this.pageKdbSecurity.Title = "KDB Security";
            this.pageKdbSecurity.ToolTip = "Page";
            this.pageKdbSecurity.UseVisualStyleBackColor = false;
            // 
            // buttonCopyKdbSecurity
            // 
            this.buttonCopyKdbSecurity.AutoSize = true;
            this.buttonCopyKdbSecurity.BackColor = System.Drawing.Color.White;
            this.buttonCopyKdbSecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopyKdbSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyKdbSecurity.Image = null;
            this.buttonCopyKdbSecurity.Location = new System.Drawing.Point(8, 199);
            this.buttonCopyKdbSecurity.Name = "buttonCopyKdbSecurity";
            this.buttonCopyKdbSecurity.Size = new System.Drawing.Size(221, 26);
            this.buttonCopyKdbSecurity.TabIndex = 14;
            this.buttonCopyKdbSecurity.Text = "Set Same Security for like items";
            this.buttonCopyKdbSecurity.UseVisualStyleBackColor = false;
            this.buttonCopyKdbSecurity.Click += new System.EventHandler(this.buttonCopyKdbSecurity_Click);
            // 
            // spreadKdbSecurityList
            // 
            this.spreadKdbSecurityList.AccessibleDescription = "";
            this.spreadKdbSecurityList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadKdbSecurityList.AutoUseParentDataObject = false;
            this.spreadKdbSecurityList.BackColor = System.Drawing.Color.White;
            this.spreadKdbSecurityList.ColumnDefinitionName = "securitysecuritygroup";
            this.spreadKdbSecurityList.EditModePermanent = false;
            this.spreadKdbSecurityList.Location = new System.Drawing.Point(4, 8);
            this.spreadKdbSecurityList.Margin = new System.Windows.Forms.Padding(4);
            this.spreadKdbSecurityList.Name = "spreadKdbSecurityList";
            this.spreadKdbSecurityList.RowCount = 10;
            this.spreadKdbSecurityList.SaveWhenModified = true;
            this.spreadKdbSecurityList.Size = new System.Drawing.Size(886, 184);
            this.spreadKdbSecurityList.TabIndex = 13;
            this.spreadKdbSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadKdbSecurityList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadKdbSecurityList_CellClick);
            // 
            // kdbSecuritySpread
            // 
            this.kdbSecuritySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kdbSecuritySpread.AutoScroll = true;
            this.kdbSecuritySpread.BackColor = System.Drawing.Color.White;
            this.kdbSecuritySpread.DisplayOrderColumnName = null;
            this.kdbSecuritySpread.EnableDelete = true;
            this.kdbSecuritySpread.EnableNew = true;
            this.kdbSecuritySpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this.kdbSecuritySpread.IncludeHeader = true;
            this.kdbSecuritySpread.Location = new System.Drawing.Point(7, 237);
            this.kdbSecuritySpread.Name = "kdbSecuritySpread";
            this.kdbSecuritySpread.RelationColumnName = null;
            this.kdbSecuritySpread.Size = new System.Drawing.Size(886, 485);
            this.kdbSecuritySpread.TabIndex = 16;
            this.kdbSecuritySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.kdbSecuritySpread.UserControlType = typeof(global::cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl);
            this.kdbSecuritySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.kdbSecuritySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // pageClinicalDelegateSecurity
            // 
            this.pageClinicalDelegateSecurity.BackColor = System.Drawing.Color.White;
            this.pageClinicalDelegateSecurity.Controls.Add(this.buttonCopyClinicalDelegateSecurity);
            this.pageClinicalDelegateSecurity.Controls.Add(this.spreadClinicalDelegateSecurityList);
            this.pageClinicalDelegateSecurity.Controls.Add(this.clinicalDelegateSecuritySpread);
            this.pageClinicalDelegateSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.Location = new System.Drawing.Point(1, 24);
            this.pageClinicalDelegateSecurity.Name = "pageClinicalDelegateSecurity";
            this.pageClinicalDelegateSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.Selected = false;
            this.pageClinicalDelegateSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.pageClinicalDelegateSecurity.Size = new System.Drawing.Size(898, 725);
            this.pageClinicalDelegateSecurity.TabIndex = 3;
            this.pageClinicalDelegateSecurity.Text = "Clinical Delegate Security";
            this.pageClinicalDelegateSecurity.Title = "Clinical Delegate Security";
            this.pageClinicalDelegateSecurity.ToolTip = "Page";
            this.pageClinicalDelegateSecurity.UseVisualStyleBackColor = false;
            // 
            // buttonCopyClinicalDelegateSecurity
            // 
            this.buttonCopyClinicalDelegateSecurity.AutoSize = true;
            this.buttonCopyClinicalDelegateSecurity.BackColor = System.Drawing.Color.White;
            this.buttonCopyClinicalDelegateSecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopyClinicalDelegateSecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopyClinicalDelegateSecurity.Image = null;
            this.buttonCopyClinicalDelegateSecurity.Location = new System.Drawing.Point(8, 199);
            this.buttonCopyClinicalDelegateSecurity.Name = "buttonCopyClinicalDelegateSecurity";
            this.buttonCopyClinicalDelegateSecurity.Size = new System.Drawing.Size(221, 26);
            this.buttonCopyClinicalDelegateSecurity.TabIndex = 14;
            this.buttonCopyClinicalDelegateSecurity.Text = "Set Same Security for like items";
            this.buttonCopyClinicalDelegateSecurity.UseVisualStyleBackColor = false;
            this.buttonCopyClinicalDelegateSecurity.Click += new System.EventHandler(this.buttonCopyClinicalDelegateSecurity_Click);
            // 
            // spreadClinicalDelegateSecurityList
            // 
            this.spreadClinicalDelegateSecurityList.AccessibleDescription = "";
            this.spreadClinicalDelegateSecurityList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadClinicalDelegateSecurityList.AutoUseParentDataObject = false;
            this.spreadClinicalDelegateSecurityList.BackColor = System.Drawing.Color.White;
            this.spreadClinicalDelegateSecurityList.ColumnDefinitionName = "securitysecuritygroup";
            this.spreadClinicalDelegateSecurityList.EditModePermanent = false;
            this.spreadClinicalDelegateSecurityList.Location = new System.Drawing.Point(4, 8);
            this.spreadClinicalDelegateSecurityList.Margin = new System.Windows.Forms.Padding(4);
            this.spreadClinicalDelegateSecurityList.Name = "spreadClinicalDelegateSecurityList";
            this.spreadClinicalDelegateSecurityList.RowCount = 10;
            this.spreadClinicalDelegateSecurityList.SaveWhenModified = true;
            this.spreadClinicalDelegateSecurityList.Size = new System.Drawing.Size(886, 184);
            this.spreadClinicalDelegateSecurityList.TabIndex = 13;
            this.spreadClinicalDelegateSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spreadClinicalDelegateSecurityList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadClinicalDelegateSecurityList_CellClick);
            // 
            // clinicalDelegateSecuritySpread
            // 
            this.clinicalDelegateSecuritySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clinicalDelegateSecuritySpread.AutoScroll = true;
            this.clinicalDelegateSecuritySpread.BackColor = System.Drawing.Color.White;
            this.clinicalDelegateSecuritySpread.DisplayOrderColumnName = null;
            this.clinicalDelegateSecuritySpread.EnableDelete = true;
            this.clinicalDelegateSecuritySpread.EnableNew = true;
            this.clinicalDelegateSecuritySpread.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.SecurityUserGroup);
            this.clinicalDelegateSecuritySpread.IncludeHeader = true;
            this.clinicalDelegateSecuritySpread.Location = new System.Drawing.Point(7, 237);
            this.clinicalDelegateSecuritySpread.Name = "clinicalDelegateSecuritySpread";
            this.clinicalDelegateSecuritySpread.RelationColumnName = null;
            this.clinicalDelegateSecuritySpread.Size = new System.Drawing.Size(886, 485);
            this.clinicalDelegateSecuritySpread.TabIndex = 16;
            this.clinicalDelegateSecuritySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.clinicalDelegateSecuritySpread.UserControlType = typeof(global::cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl);
            this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.clinicalDelegateSecuritySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // pageDrugScreening
            // 
            this.pageDrugScreening.BackColor = System.Drawing.Color.White;
            this.pageDrugScreening.Controls.Add(this._controlPracticeDrugScreening);
            this.pageDrugScreening.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.Location = new System.Drawing.Point(1, 24);
            this.pageDrugScreening.Name = "pageDrugScreening";
            this.pageDrugScreening.SelectBackColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.Selected = false;
            this.pageDrugScreening.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.SelectTextColor = System.Drawing.Color.Empty;
            this.pageDrugScreening.Size = new System.Drawing.Size(898, 725);
            this.pageDrugScreening.TabIndex = 5;
            this.pageDrugScreening.Text = "Drug Screening";
            this.pageDrugScreening.Title = "Drug Screening";
            this.pageDrugScreening.ToolTip = "Drug screening configuration";
            this.pageDrugScreening.UseVisualStyleBackColor = false;
            // 
            // _controlPracticeDrugScreening
            // 
            this._controlPracticeDrugScreening.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._controlPracticeDrugScreening.BackColor = System.Drawing.Color.White;
            this._controlPracticeDrugScreening.Location = new System.Drawing.Point(12, 18);
            this._controlPracticeDrugScreening.Name = "_controlPracticeDrugScreening";
            this._controlPracticeDrugScreening.ShowPracticeSettingsCheckBox = false;
            this._controlPracticeDrugScreening.Size = new System.Drawing.Size(883, 400);
            this._controlPracticeDrugScreening.TabIndex = 1;
            // 
            // pagePrescriptions
            // 
            this.pagePrescriptions.BackColor = System.Drawing.Color.White;
            this.pagePrescriptions.Controls.Add(this.groupRxFormat);
            this.pagePrescriptions.Controls.Add(this._controleRxDownloadPreference);
            this.pagePrescriptions.InactiveBackColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.InactiveTextColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.Location = new System.Drawing.Point(1, 24);
            this.pagePrescriptions.Name = "pagePrescriptions";
            this.pagePrescriptions.SelectBackColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.Selected = false;
            this.pagePrescriptions.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.SelectTextColor = System.Drawing.Color.Empty;
            this.pagePrescriptions.Size = new System.Drawing.Size(898, 725);
            this.pagePrescriptions.TabIndex = 8;
            this.pagePrescriptions.Title = "Prescriptions";
            this.pagePrescriptions.ToolTip = "eRx configuration";
            // 
            // groupRxFormat
            // 
            this.groupRxFormat.ActionStateData = null;
            this.groupRxFormat.ActionStates = null;
            this.groupRxFormat.Controls.Add(this.prmGroupBoxControlledSubstanceFormat);
            this.groupRxFormat.Controls.Add(this.prmGroupBoxDefaultRxFormat);
            this.groupRxFormat.Location = new System.Drawing.Point(10, 11);
            this.groupRxFormat.Name = "groupRxFormat";
            this.groupRxFormat.Size = new System.Drawing.Size(630, 159);
            this.groupRxFormat.TabIndex = 52;
            this.groupRxFormat.TabStop = false;
            this.groupRxFormat.Text = "Prescription Formats";
            // 
            // prmGroupBoxControlledSubstanceFormat
            // 
            this.prmGroupBoxControlledSubstanceFormat.ActionStateData = null;
            this.prmGroupBoxControlledSubstanceFormat.ActionStates = null;
            this.prmGroupBoxControlledSubstanceFormat.Controls.Add(this.radioControlledSubstanceRxReportRdl_useSystemFormat);
            this.prmGroupBoxControlledSubstanceFormat.Controls.Add(this.findControlledSubstanceRxReportRdl);
            this.prmGroupBoxControlledSubstanceFormat.Controls.Add(this.radioControlledSubstanceRxReportRdl_Override);
            this.prmGroupBoxControlledSubstanceFormat.Location = new System.Drawing.Point(12, 91);
            this.prmGroupBoxControlledSubstanceFormat.Name = "prmGroupBoxControlledSubstanceFormat";
            this.prmGroupBoxControlledSubstanceFormat.Size = new System.Drawing.Size(600, 58);
            this.prmGroupBoxControlledSubstanceFormat.TabIndex = 54;
            this.prmGroupBoxControlledSubstanceFormat.TabStop = false;
            this.prmGroupBoxControlledSubstanceFormat.Text = "Controlled Substance (Schedule I-V) Format:";
            // 
            // radioControlledSubstanceRxReportRdl_useSystemFormat
            // 
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Actions = null;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.ActionStateData = null;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.ActionStates = null;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.AllowModifiedEvent = false;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.AutoSize = true;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.AutoUseParentDataObject = false;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Checked = true;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.ColumnName = null;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.ColumnValue = "0";
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.ControlContextKey = null;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Location = new System.Drawing.Point(18, 25);
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Name = "radioControlledSubstanceRxReportRdl_useSystemFormat";
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Size = new System.Drawing.Size(122, 18);
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.TabIndex = 38;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.TabStop = true;
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.Text = "Use System Format";
            this.radioControlledSubstanceRxReportRdl_useSystemFormat.CheckedChanged += new System.EventHandler(this.radioControlledSubstanceRxReportRdl_CheckedChanged);
            // 
            // findControlledSubstanceRxReportRdl
            // 
            this.findControlledSubstanceRxReportRdl.ActionStateData = null;
            this.findControlledSubstanceRxReportRdl.ActionStates = null;
            this.findControlledSubstanceRxReportRdl.BackColor = System.Drawing.Color.White;
            this.findControlledSubstanceRxReportRdl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findControlledSubstanceRxReportRdl.ColumnName = "ScheduleIIRxReportRdlUid";
            this.findControlledSubstanceRxReportRdl.ControlContextKey = "ScheduleIIRxReportRdlUid";
            this.findControlledSubstanceRxReportRdl.DisplayOrderColumn = null;
            this.findControlledSubstanceRxReportRdl.FindTableName = "ListReportRdl";
            this.findControlledSubstanceRxReportRdl.Location = new System.Drawing.Point(338, 25);
            this.findControlledSubstanceRxReportRdl.Name = "findControlledSubstanceRxReportRdl";
            this.findControlledSubstanceRxReportRdl.NameColumnName = "ScheduleIIRxReportRdl.Name";
            this.findControlledSubstanceRxReportRdl.Size = new System.Drawing.Size(238, 25);
            this.findControlledSubstanceRxReportRdl.TabIndex = 0;
            this.findControlledSubstanceRxReportRdl.ToolTipText = "";
            // 
            // radioControlledSubstanceRxReportRdl_Override
            // 
            this.radioControlledSubstanceRxReportRdl_Override.Actions = null;
            this.radioControlledSubstanceRxReportRdl_Override.ActionStateData = null;
            this.radioControlledSubstanceRxReportRdl_Override.ActionStates = null;
            this.radioControlledSubstanceRxReportRdl_Override.AllowModifiedEvent = false;
            this.radioControlledSubstanceRxReportRdl_Override.AutoSize = true;
            this.radioControlledSubstanceRxReportRdl_Override.AutoUseParentDataObject = false;
            this.radioControlledSubstanceRxReportRdl_Override.ColumnName = null;
            this.radioControlledSubstanceRxReportRdl_Override.ColumnValue = "0";
            this.radioControlledSubstanceRxReportRdl_Override.ControlContextKey = null;
            this.radioControlledSubstanceRxReportRdl_Override.Location = new System.Drawing.Point(217, 25);
            this.radioControlledSubstanceRxReportRdl_Override.Name = "radioControlledSubstanceRxReportRdl_Override";
            this.radioControlledSubstanceRxReportRdl_Override.Size = new System.Drawing.Size(85, 18);
            this.radioControlledSubstanceRxReportRdl_Override.TabIndex = 39;
            this.radioControlledSubstanceRxReportRdl_Override.Text = "Use Report";
            this.radioControlledSubstanceRxReportRdl_Override.CheckedChanged += new System.EventHandler(this.radioControlledSubstanceRxReportRdl_CheckedChanged);
            // 
            // prmGroupBoxDefaultRxFormat
            // 
            this.prmGroupBoxDefaultRxFormat.ActionStateData = null;
            this.prmGroupBoxDefaultRxFormat.ActionStates = null;
            this.prmGroupBoxDefaultRxFormat.Controls.Add(this.radioRxReportRdl_UseSystemformat);
            this.prmGroupBoxDefaultRxFormat.Controls.Add(this.findRxReportRdl);
            this.prmGroupBoxDefaultRxFormat.Controls.Add(this.radioRxReportRdl_Override);
            this.prmGroupBoxDefaultRxFormat.Location = new System.Drawing.Point(12, 24);
            this.prmGroupBoxDefaultRxFormat.Name = "prmGroupBoxDefaultRxFormat";
            this.prmGroupBoxDefaultRxFormat.Size = new System.Drawing.Size(600, 58);
            this.prmGroupBoxDefaultRxFormat.TabIndex = 46;
            this.prmGroupBoxDefaultRxFormat.TabStop = false;
            this.prmGroupBoxDefaultRxFormat.Text = "Default Prescription Format:";
            // 
            // radioRxReportRdl_UseSystemformat
            // 
            this.radioRxReportRdl_UseSystemformat.Actions = null;
            this.radioRxReportRdl_UseSystemformat.ActionStateData = null;
            this.radioRxReportRdl_UseSystemformat.ActionStates = null;
            this.radioRxReportRdl_UseSystemformat.AllowModifiedEvent = false;
            this.radioRxReportRdl_UseSystemformat.AutoSize = true;
            this.radioRxReportRdl_UseSystemformat.AutoUseParentDataObject = false;
            this.radioRxReportRdl_UseSystemformat.Checked = true;
            this.radioRxReportRdl_UseSystemformat.ColumnName = null;
            this.radioRxReportRdl_UseSystemformat.ColumnValue = "0";
            this.radioRxReportRdl_UseSystemformat.ControlContextKey = null;
            this.radioRxReportRdl_UseSystemformat.Location = new System.Drawing.Point(18, 25);
            this.radioRxReportRdl_UseSystemformat.Name = "radioRxReportRdl_UseSystemformat";
            this.radioRxReportRdl_UseSystemformat.Size = new System.Drawing.Size(122, 18);
            this.radioRxReportRdl_UseSystemformat.TabIndex = 38;
            this.radioRxReportRdl_UseSystemformat.TabStop = true;
            this.radioRxReportRdl_UseSystemformat.Text = "Use System Format";
            this.radioRxReportRdl_UseSystemformat.CheckedChanged += new System.EventHandler(this.radioRxReportRdl_CheckedChanged);
            // 
            // findRxReportRdl
            // 
            this.findRxReportRdl.ActionStateData = null;
            this.findRxReportRdl.ActionStates = null;
            this.findRxReportRdl.BackColor = System.Drawing.Color.White;
            this.findRxReportRdl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findRxReportRdl.ColumnName = "RxReportRdlUid";
            this.findRxReportRdl.ControlContextKey = "RxReportRdlUid";
            this.findRxReportRdl.DisplayOrderColumn = null;
            this.findRxReportRdl.FindTableName = "ListReportRdl";
            this.findRxReportRdl.Location = new System.Drawing.Point(338, 25);
            this.findRxReportRdl.Name = "findRxReportRdl";
            this.findRxReportRdl.NameColumnName = "RxReportRdl.Name";
            this.findRxReportRdl.Size = new System.Drawing.Size(238, 25);
            this.findRxReportRdl.TabIndex = 0;
            this.findRxReportRdl.ToolTipText = "";
            // 
            // radioRxReportRdl_Override
            // 
            this.radioRxReportRdl_Override.Actions = null;
            this.radioRxReportRdl_Override.ActionStateData = null;
            this.radioRxReportRdl_Override.ActionStates = null;
            this.radioRxReportRdl_Override.AllowModifiedEvent = false;
            this.radioRxReportRdl_Override.AutoSize = true;
            this.radioRxReportRdl_Override.AutoUseParentDataObject = false;
            this.radioRxReportRdl_Override.ColumnName = null;
            this.radioRxReportRdl_Override.ColumnValue = "0";
            this.radioRxReportRdl_Override.ControlContextKey = null;
            this.radioRxReportRdl_Override.Location = new System.Drawing.Point(217, 25);
            this.radioRxReportRdl_Override.Name = "radioRxReportRdl_Override";
            this.radioRxReportRdl_Override.Size = new System.Drawing.Size(85, 18);
            this.radioRxReportRdl_Override.TabIndex = 39;
            this.radioRxReportRdl_Override.Text = "Use Report";
            this.radioRxReportRdl_Override.CheckedChanged += new System.EventHandler(this.radioRxReportRdl_CheckedChanged);
            // 
            // _controleRxDownloadPreference
            // 
            this._controleRxDownloadPreference.BackColor = System.Drawing.Color.White;
            this._controleRxDownloadPreference.Location = new System.Drawing.Point(7, 184);
            this._controleRxDownloadPreference.Margin = new System.Windows.Forms.Padding(4);
            this._controleRxDownloadPreference.Name = "_controleRxDownloadPreference";
            this._controleRxDownloadPreference.Padding = new System.Windows.Forms.Padding(3);
            this._controleRxDownloadPreference.Size = new System.Drawing.Size(633, 150);
            this._controleRxDownloadPreference.TabIndex = 53;
            // 
            // pageDrugClass
            // 
            this.pageDrugClass.BackColor = System.Drawing.Color.White;
            this.pageDrugClass.Controls.Add(this._controlMaintenanceDrugClass);
            this.pageDrugClass.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageDrugClass.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageDrugClass.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageDrugClass.Location = new System.Drawing.Point(1, 24);
            this.pageDrugClass.Name = "pageDrugClass";
            this.pageDrugClass.SelectBackColor = System.Drawing.Color.Empty;
            this.pageDrugClass.Selected = false;
            this.pageDrugClass.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageDrugClass.SelectTextColor = System.Drawing.Color.Empty;
            this.pageDrugClass.Size = new System.Drawing.Size(898, 725);
            this.pageDrugClass.TabIndex = 5;
            this.pageDrugClass.Text = "Maintenance Drug Classes";
            this.pageDrugClass.Title = "Maintenance Drug Classes";
            this.pageDrugClass.ToolTip = "Configure which drug classes are maintenance medication";
            this.pageDrugClass.UseVisualStyleBackColor = false;
            // 
            // _controlMaintenanceDrugClass
            // 
            this._controlMaintenanceDrugClass.BackColor = System.Drawing.Color.White;
            this._controlMaintenanceDrugClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this._controlMaintenanceDrugClass.Location = new System.Drawing.Point(0, 0);
            this._controlMaintenanceDrugClass.Margin = new System.Windows.Forms.Padding(4);
            this._controlMaintenanceDrugClass.Name = "_controlMaintenanceDrugClass";
            this._controlMaintenanceDrugClass.Size = new System.Drawing.Size(898, 725);
            this._controlMaintenanceDrugClass.TabIndex = 1;
            // 
            // pagePatientMessaging
            // 
            this.pagePatientMessaging.BackColor = System.Drawing.Color.White;
            this.pagePatientMessaging.Controls.Add(this.panelBottom);
            this.pagePatientMessaging.Controls.Add(this._controlPatientPortalMessageRoutingConfiguration);
            this.pagePatientMessaging.InactiveBackColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.InactiveTextColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.Location = new System.Drawing.Point(1, 24);
            this.pagePatientMessaging.Name = "pagePatientMessaging";
            this.pagePatientMessaging.SelectBackColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.Selected = false;
            this.pagePatientMessaging.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.SelectTextColor = System.Drawing.Color.Empty;
            this.pagePatientMessaging.Size = new System.Drawing.Size(898, 725);
            this.pagePatientMessaging.TabIndex = 6;
            this.pagePatientMessaging.Title = "Message Routing";
            this.pagePatientMessaging.ToolTip = "Configure Message Routing";
            // 
            // panelBottom
            // 
            this.panelBottom.ActionStateData = null;
            this.panelBottom.ActionStates = null;
            this.panelBottom.Controls.Add(this.prmGroupBoxVisitBillingReview);
            this.panelBottom.Controls.Add(this._controlPatientPortalEmailNotificationConfiguration);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(0, 460);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(898, 265);
            this.panelBottom.TabIndex = 3;
            // 
            // prmGroupBoxVisitBillingReview
            // 
            this.prmGroupBoxVisitBillingReview.ActionStateData = null;
            this.prmGroupBoxVisitBillingReview.ActionStates = null;
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.findTextControlVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.prmLabelVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.findTextControlUDSPVB);
            this.prmGroupBoxVisitBillingReview.Controls.Add(this.prmLabelNUS);
            this.prmGroupBoxVisitBillingReview.Location = new System.Drawing.Point(11, 16);
            this.prmGroupBoxVisitBillingReview.Name = "prmGroupBoxVisitBillingReview";
            this.prmGroupBoxVisitBillingReview.Size = new System.Drawing.Size(765, 75);
            this.prmGroupBoxVisitBillingReview.TabIndex = 2;
            this.prmGroupBoxVisitBillingReview.TabStop = false;
            this.prmGroupBoxVisitBillingReview.Text = "Visit Billing Review Message Routing";
            // 
            // findTextControlVB
            // 
            this.findTextControlVB.ActionStateData = null;
            this.findTextControlVB.ActionStates = null;
            this.findTextControlVB.BackColor = System.Drawing.Color.White;
            this.findTextControlVB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlVB.ColumnName = "RouteVisitBillingMessageToUserGroupUid";
            this.findTextControlVB.ControlContextKey = "RouteVisitBillingMessageToUserGroupUid";
            this.findTextControlVB.FindTableName = "ListUserGroup";
            this.findTextControlVB.Label = this.prmLabelVB;
            this.findTextControlVB.Location = new System.Drawing.Point(304, 43);
            this.findTextControlVB.Name = "findTextControlVB";
            this.findTextControlVB.Size = new System.Drawing.Size(332, 23);
            this.findTextControlVB.TabIndex = 3;
            this.findTextControlVB.ToolTipText = "";
            // 
            // prmLabelVB
            // 
            this.prmLabelVB.ActionStateData = null;
            this.prmLabelVB.ActionStates = null;
            this.prmLabelVB.AutoSize = true;
            this.prmLabelVB.Location = new System.Drawing.Point(17, 43);
            this.prmLabelVB.Name = "prmLabelVB";
            this.prmLabelVB.Size = new System.Drawing.Size(137, 13);
            this.prmLabelVB.TabIndex = 2;
            this.prmLabelVB.Text = "All Other Review Messages";
            this.prmLabelVB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlUDSPVB
            // 
            this.findTextControlUDSPVB.ActionStateData = null;
            this.findTextControlUDSPVB.ActionStates = null;
            this.findTextControlUDSPVB.BackColor = System.Drawing.Color.White;
            this.findTextControlUDSPVB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlUDSPVB.ColumnName = "RouteNUSBVisitBillingMessageToUserGroupUid";
            this.findTextControlUDSPVB.ControlContextKey = "RouteNUSBVisitBillingMessageToUserGroupUid";
            this.findTextControlUDSPVB.FindTableName = "ListUserGroup";
            this.findTextControlUDSPVB.Label = this.prmLabelNUS;
            this.findTextControlUDSPVB.Location = new System.Drawing.Point(304, 13);
            this.findTextControlUDSPVB.Name = "findTextControlUDSPVB";
            this.findTextControlUDSPVB.Size = new System.Drawing.Size(332, 23);
            this.findTextControlUDSPVB.TabIndex = 1;
            this.findTextControlUDSPVB.ToolTipText = "";
            // 
            // prmLabelNUS
            // 
            this.prmLabelNUS.ActionStateData = null;
            this.prmLabelNUS.ActionStates = null;
            this.prmLabelNUS.AutoSize = true;
            this.prmLabelNUS.Location = new System.Drawing.Point(17, 20);
            this.prmLabelNUS.Name = "prmLabelNUS";
            this.prmLabelNUS.Size = new System.Drawing.Size(269, 13);
            this.prmLabelNUS.TabIndex = 0;
            this.prmLabelNUS.Text = "Non-Updateable Superbill/DFT Sent Review Messages";
            this.prmLabelNUS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _controlPatientPortalEmailNotificationConfiguration
            // 
            this._controlPatientPortalEmailNotificationConfiguration.BackColor = System.Drawing.Color.White;
            this._controlPatientPortalEmailNotificationConfiguration.Location = new System.Drawing.Point(7, 95);
            this._controlPatientPortalEmailNotificationConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalEmailNotificationConfiguration.Name = "_controlPatientPortalEmailNotificationConfiguration";
            this._controlPatientPortalEmailNotificationConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalEmailNotificationConfiguration.Size = new System.Drawing.Size(772, 145);
            this._controlPatientPortalEmailNotificationConfiguration.TabIndex = 1;
            // 
            // _controlPatientPortalMessageRoutingConfiguration
            // 
            this._controlPatientPortalMessageRoutingConfiguration.BackColor = System.Drawing.Color.White;
            this._controlPatientPortalMessageRoutingConfiguration.Dock = System.Windows.Forms.DockStyle.Top;
            this._controlPatientPortalMessageRoutingConfiguration.Location = new System.Drawing.Point(0, 0);
            this._controlPatientPortalMessageRoutingConfiguration.Name = "_controlPatientPortalMessageRoutingConfiguration";
            this._controlPatientPortalMessageRoutingConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalMessageRoutingConfiguration.Size = new System.Drawing.Size(898, 460);
            this._controlPatientPortalMessageRoutingConfiguration.TabIndex = 0;
            // 
            // tabPageDirectMail
            // 
            this.tabPageDirectMail.BackColor = System.Drawing.Color.White;
            this.tabPageDirectMail.Controls.Add(this.prmGroupBoxDirectMail);
            this.tabPageDirectMail.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Location = new System.Drawing.Point(1, 24);
            this.tabPageDirectMail.Name = "tabPageDirectMail";
            this.tabPageDirectMail.SelectBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Selected = false;
            this.tabPageDirectMail.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.SelectTextColor = System.Drawing.Color.Empty;
            this.tabPageDirectMail.Size = new System.Drawing.Size(898, 725);
            this.tabPageDirectMail.TabIndex = 11;
            this.tabPageDirectMail.Title = "Direct Message";
            this.tabPageDirectMail.ToolTip = "Configure Direct Message";
            // 
            // prmGroupBoxDirectMail
            // 
            this.prmGroupBoxDirectMail.ActionStateData = null;
            this.prmGroupBoxDirectMail.ActionStates = null;
            this.prmGroupBoxDirectMail.Controls.Add(this.prmUserControlSpreadDirectMail);
            this.prmGroupBoxDirectMail.Location = new System.Drawing.Point(4, 4);
            this.prmGroupBoxDirectMail.Name = "prmGroupBoxDirectMail";
            this.prmGroupBoxDirectMail.Size = new System.Drawing.Size(788, 568);
            this.prmGroupBoxDirectMail.TabIndex = 2;
            this.prmGroupBoxDirectMail.TabStop = false;
            this.prmGroupBoxDirectMail.Text = "Direct Addresses";
            // 
            // prmUserControlSpreadDirectMail
            // 
            this.prmUserControlSpreadDirectMail.AutoScroll = true;
            this.prmUserControlSpreadDirectMail.BackColor = System.Drawing.Color.White;
            this.prmUserControlSpreadDirectMail.DisplayOrderColumnName = null;
            this.prmUserControlSpreadDirectMail.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
