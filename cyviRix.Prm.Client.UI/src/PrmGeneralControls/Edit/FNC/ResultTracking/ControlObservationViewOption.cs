/*
 * Edits one observation view option record in a WinForms panel. Most fields map to record columns
 * through ColumnName, while urgency, the per-user default flag and the result-status filter are
 * loaded and saved by hand. LoadData lets the base load, keeps the record and the current user's
 * GUID in fields, then fills the urgency spinner, the Default box and the status picker from them.
 * SaveData maps the spinner back to an urgency ID, rewrites the default-provider and result-status
 * relation rows in the parent form's ObjectContext, then hands over to the base save. The save
 * helpers read the fields set in LoadData, so LoadData must have run before SaveData.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.FNC.ResultTracking
{
	/// <summary>
	/// Controls with a ColumnName and ControlContextKey map to a record column. The urgency
	/// spinner, ckDefault and findStatus have none, and this class moves their values itself.
	/// </summary>
	public class ControlObservationViewOption : PrmDOFormEditControl
	{
		/// <summary>
		/// Week and month IDs match the ColumnValue "2" and "3" given to the Wk/Mo radio buttons
		/// for WithinUnitID and LinkedWithinUnitID.
		/// </summary>
		private const int cTIME_UNIT_ID_DAY = 1;
		private const int cTIME_UNIT_ID_WEEK = 2;
		private const int cTIME_UNIT_ID_MONTH = 3;
		private PrmCheckBox ckInactive;
		private PrmLabel _labelID;
		private PrmLabel lblOption;
		private PrmLabel prmLabel1;
		private PrmLabel prmLabel2;
		private PrmLabel prmLabel3;
		private PrmLabel prmLabel4;
		private PrmLabel prmLabel5;
		private PrmTextBox txtExternalID;
		private PrmTextBox txtOption;
		private FindTextControl findStatus;
		private FindTextControl findProvider;
		private FindTextControl findObservation;
		private PrmPanel panel1;
		private PrmRadioButton rbMo;
		private PrmRadioButton rbWk;
		private PrmCheckBox ckDefault;
		/// <summary>
		/// Container given to both panels at construction and disposed in Dispose.
		/// </summary>
		private IContainer components;
		private FindTextControl findAttachmentType;
		private PrmNumericUpDown udWithinNum;
		private PrmNumericUpDown udLinkWithinNum;
		private PrmLabel prmLabel6;
		private PrmPanel panel2;
		private PrmRadioButton rbLinkedWk;
		private PrmRadioButton rbLinkedMo;
		/// <summary>
		/// GUID of the logged-in user, used as ProviderUid when default rows are read and written.
		/// Set in LoadData.
		/// </summary>
		private Guid mobjCurrentUserGuid;
		private FindTextControl findLaboratory;
		private PrmLabel prmLabel7;
		private PrmLabel _labelUrgency;
		private PrmNumericUpDown _numericUpDownUrgent;
		private PrmLabel _labelUrgentValues;
		/// <summary>
		/// Record being edited, taken from DataObject.GO in LoadData; null until then.
		/// </summary>
		private ListObservationViewOption mobjListObservationViewOption;
		public override PrmCheckBox UserDefinedCheckBox =>null;
		public override bool SingleQueryLoad =>false;
		/// <summary>
		/// Exposes the required Option box as the record's name field.
		/// </summary>
		public override PrmTextBox NameTextBox =>txtOption;
		/// <summary>
		/// InitializeComponent must run first, since it creates txtExternalID, which
		/// mInitializeControl uses.
		/// </summary>
		public ControlObservationViewOption()
		{
			InitializeComponent();
			mInitializeControl();
		}
		/// <summary>
		/// Disposes components only on an explicit dispose, not from a finalizer, and always before
		/// the base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and lays out the controls. Each Wk/Mo pair shares one column, and the checked
		/// button supplies its ColumnValue: 2 for Wk, 3 for Mo. Both pairs start on Wk. The urgency
		/// spinner allows 1..3 and starts at 1. ckDefault has no column, so its Click handler flags
		/// the form as modified instead.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ckInactive = new PrmCheckBox();
			_labelID = new PrmLabel();
			lblOption = new PrmLabel();
			prmLabel1 = new PrmLabel();
			prmLabel2 = new PrmLabel();
			prmLabel3 = new PrmLabel();
			prmLabel4 = new PrmLabel();
			prmLabel5 = new PrmLabel();
			txtExternalID = new PrmTextBox();
			txtOption = new PrmTextBox();
			findStatus = new FindTextControl();
			findProvider = new FindTextControl();
			findObservation = new FindTextControl();
			findAttachmentType = new FindTextControl();
			panel1 = new PrmPanel(components);
			rbMo = new PrmRadioButton();
			rbWk = new PrmRadioButton();
			ckDefault = new PrmCheckBox();
			udWithinNum = new PrmNumericUpDown();
			udLinkWithinNum = new PrmNumericUpDown();
			prmLabel6 = new PrmLabel();
			panel2 = new PrmPanel(components);
			rbLinkedMo = new PrmRadioButton();
			rbLinkedWk = new PrmRadioButton();
			findLaboratory = new FindTextControl();
			prmLabel7 = new PrmLabel();
			_labelUrgency = new PrmLabel();
			_numericUpDownUrgent = new PrmNumericUpDown();
			_labelUrgentValues = new PrmLabel();
			((ISupportInitialize)txtExternalID).BeginInit();
			((ISupportInitialize)txtOption).BeginInit();
			((ISupportInitialize)findStatus).BeginInit();
			((ISupportInitialize)findProvider).BeginInit();
			((ISupportInitialize)findObservation).BeginInit();
			((ISupportInitialize)findAttachmentType).BeginInit();
			((Control)panel1).SuspendLayout();
			((ISupportInitialize)udWithinNum).BeginInit();
			((ISupportInitialize)udLinkWithinNum).BeginInit();
			((Control)panel2).SuspendLayout();
			((ISupportInitialize)findLaboratory).BeginInit();
			((ISupportInitialize)_numericUpDownUrgent).BeginInit();
			SuspendLayout();
			ckInactive.ColumnName = "Inactive";
			ckInactive.ControlContextKey = "Inactive";
			ckInactive.ImageAlign = ContentAlignment.MiddleLeft;
			ckInactive.Location = new System.Drawing.Point(11, 282);
			ckInactive.Name = "ckInactive";
			ckInactive.Size = new System.Drawing.Size(80, 19);
			ckInactive.TabIndex = 45;
			ckInactive.Text = "Inactive";
			_labelID.ImageAlign = ContentAlignment.MiddleLeft;
			_labelID.Location = new System.Drawing.Point(8, 10);
			_labelID.Name = "_labelID";
			_labelID.Size = new System.Drawing.Size(40, 16);
			_labelID.TabIndex = 25;
			_labelID.Text = "ID";
			_labelID.TextAlign = ContentAlignment.MiddleLeft;
			lblOption.ImageAlign = ContentAlignment.MiddleLeft;
			lblOption.Location = new System.Drawing.Point(8, 34);
			lblOption.Name = "lblOption";
			lblOption.Size = new System.Drawing.Size(48, 20);
			lblOption.TabIndex = 26;
			lblOption.Text = "Option";
			lblOption.TextAlign = ContentAlignment.MiddleLeft;
			prmLabel1.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel1.Location = new System.Drawing.Point(8, 96);
			prmLabel1.Name = "prmLabel1";
			prmLabel1.Size = new System.Drawing.Size(48, 20);
			prmLabel1.TabIndex = 27;
			prmLabel1.Text = "Status";
			prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
			prmLabel2.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel2.Location = new System.Drawing.Point(8, 120);
			prmLabel2.Name = "prmLabel2";
			prmLabel2.Size = new System.Drawing.Size(80, 24);
			prmLabel2.TabIndex = 28;
			prmLabel2.Text = "Ordered Within";
			prmLabel2.TextAlign = ContentAlignment.MiddleLeft;
			prmLabel3.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel3.Location = new System.Drawing.Point(8, 174);
			prmLabel3.Name = "prmLabel3";
			prmLabel3.Size = new System.Drawing.Size(48, 20);
			prmLabel3.TabIndex = 29;
			prmLabel3.Text = "Provider";
			prmLabel3.TextAlign = ContentAlignment.MiddleLeft;
			prmLabel4.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel4.Location = new System.Drawing.Point(8, 226);
			prmLabel4.Name = "prmLabel4";
			prmLabel4.Size = new System.Drawing.Size(56, 20);
			prmLabel4.TabIndex = 30;
			prmLabel4.Text = "Template";
			prmLabel4.TextAlign = ContentAlignment.MiddleLeft;
			prmLabel5.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel5.Location = new System.Drawing.Point(8, 254);
			prmLabel5.Name = "prmLabel5";
			prmLabel5.Size = new System.Drawing.Size(96, 16);
			prmLabel5.TabIndex = 31;
			prmLabel5.Text = "Attachment Type";
			prmLabel5.TextAlign = ContentAlignment.MiddleLeft;
			txtExternalID.ColumnName = "ExternalID";
			txtExternalID.ControlContextKey = "ExternalID";
			txtExternalID.Location = new System.Drawing.Point(104, 8);
			txtExternalID.Mask = null;
			txtExternalID.Name = "txtExternalID";
			txtExternalID.OnEnterValue = null;
			txtExternalID.Size = new System.Drawing.Size(208, 20);
			txtExternalID.TabIndex = 32;
			txtOption.ColumnName = "Name";
			txtOption.ControlContextKey = "Name";
			txtOption.Label = lblOption;
			txtOption.Location = new System.Drawing.Point(104, 34);
			txtOption.Mask = null;
			txtOption.Name = "txtOption";
			txtOption.OnEnterValue = null;
			txtOption.Required = true;
			txtOption.Size = new System.Drawing.Size(208, 20);
			txtOption.TabIndex = 33;
			findStatus.BackColor = SystemColors.Control;
			findStatus.ColumnName = "";
			findStatus.ControlContextKey = "";
			findStatus.DisplayOrderColumn = null;
			findStatus.FindTableName = "ListObservationOrderResultStatusNonUserDefined";
			findStatus.Location = new System.Drawing.Point(104, 96);
			findStatus.MultiSelect = true;
			findStatus.Name = "findStatus";
			findStatus.Size = new System.Drawing.Size(208, 20);
			findStatus.TabIndex = 36;
			findStatus.ToolTipText = "";
			findStatus.SelectionChanged += new EventHandler(findStatus_SelectionChanged);
			findProvider.BackColor = SystemColors.Control;
			findProvider.ColumnName = "ProviderUid";
			findProvider.ControlContextKey = "ProviderUid";
			findProvider.DisplayOrderColumn = null;
			findProvider.FindTableName = "ViewProvider";
			findProvider.Location = new System.Drawing.Point(104, 174);
			findProvider.MultiSelect = true;
			findProvider.Name = "findProvider";
			findProvider.RelationTable = "RelObservationViewOptionProviderObservationViewOption";
			findProvider.Size = new System.Drawing.Size(208, 20);
			findProvider.TabIndex = 41;
			findProvider.ToolTipText = "";
			findProvider.SelectionChanged += new EventHandler(findProvider_SelectionChanged);
			findObservation.BackColor = SystemColors.Control;
			findObservation.ColumnName = "ObservationUid";
			findObservation.ControlContextKey = "ObservationUid";
			findObservation.DisplayOrderColumn = null;
			findObservation.FindTableName = "ListObservation";
			findObservation.Location = new System.Drawing.Point(104, 226);
			findObservation.MultiSelect = true;
			findObservation.Name = "findObservation";
			findObservation.RelationTable = "RelObservationViewOptionObservationObservationViewOption";
			findObservation.Size = new System.Drawing.Size(208, 20);
			findObservation.TabIndex = 43;
			findObservation.ToolTipText = "";
			findObservation.SelectionChanged += new EventHandler(findObservation_SelectionChanged);
			findAttachmentType.BackColor = SystemColors.Control;
			findAttachmentType.ColumnName = "AttachmentTypeUid";
			findAttachmentType.ControlContextKey = "AttachmentTypeUid";
			findAttachmentType.DisplayOrderColumn = null;
			findAttachmentType.FindTableName = "ListAttachmentType";
			findAttachmentType.Location = new System.Drawing.Point(104, 252);
			findAttachmentType.MultiSelect = true;
			findAttachmentType.Name = "findAttachmentType";
			findAttachmentType.RelationTable = "RelObservationViewOptionAttachmentTypeObservationViewOption";
			findAttachmentType.Size = new System.Drawing.Size(208, 20);
			findAttachmentType.TabIndex = 44;
			findAttachmentType.ToolTipText = "";
			findAttachmentType.SelectionChanged += new EventHandler(findAttachmentType_SelectionChanged);
			((Control)panel1).Controls.Add((Control)(object)rbMo);
			((Control)panel1).Controls.Add((Control)(object)rbWk);
			((Control)panel1).Location = new System.Drawing.Point(200, 120);
			((Control)panel1).Name = "panel1";
			((Control)panel1).Size = new System.Drawing.Size(120, 26);
			((Control)panel1).TabIndex = 38;
			panel1.TabStop = true;
			rbMo.AutoUseParentDataObject = false;
			rbMo.ColumnName = "WithinUnitID";
			rbMo.ColumnValue = "3";
			rbMo.ControlContextKey = "WithinUnitID";
			((Control)(object)rbMo).Location = new System.Drawing.Point(72, 3);
			((Control)(object)rbMo).Name = "rbMo";
			((Control)(object)rbMo).Size = new System.Drawing.Size(40, 16);
			((Control)(object)rbMo).TabIndex = 3;
			((Control)(object)rbMo).Text = "Mo";
			rbWk.AutoUseParentDataObject = false;
			rbWk.Checked = true;
			rbWk.ColumnName = "WithinUnitID";
			rbWk.ColumnValue = "2";
			rbWk.ControlContextKey = "WithinUnitID";
			((Control)(object)rbWk).Location = new System.Drawing.Point(8, 3);
			((Control)(object)rbWk).Name = "rbWk";
			((Control)(object)rbWk).Size = new System.Drawing.Size(40, 16);
			((Control)(object)rbWk).TabIndex = 2;
			rbWk.TabStop = true;
			((Control)(object)rbWk).Text = "Wk";
			ckDefault.ColumnName = null;
			ckDefault.ControlContextKey = null;
			((Control)(object)ckDefault).Location = new System.Drawing.Point(336, 32);
			((Control)(object)ckDefault).Name = "ckDefault";
			((Control)(object)ckDefault).Size = new System.Drawing.Size(64, 24);
			((Control)(object)ckDefault).TabIndex = 34;
			((Control)(object)ckDefault).Text = "Default";
			((Control)(object)ckDefault).Click += new EventHandler(ckDefault_Click);
			udWithinNum.ColumnName = "WithinNum";
			udWithinNum.ControlContextKey = "WithinNum";
			((Control)(object)udWithinNum).Location = new System.Drawing.Point(104, 122);
			((Control)(object)udWithinNum).Name = "udWithinNum";
			((Control)(object)udWithinNum).Size = new System.Drawing.Size(80, 20);
			((Control)(object)udWithinNum).TabIndex = 37;
			udWithinNum.Value = new decimal(new int[4]);
			udLinkWithinNum.ColumnName = "LinkedWithinNum";
			udLinkWithinNum.ControlContextKey = "LinkedWithinNum";
			((Control)(object)udLinkWithinNum).Location = new System.Drawing.Point(104, 148);
			((Control)(object)udLinkWithinNum).Name = "udLinkWithinNum";
			((Control)(object)udLinkWithinNum).Size = new System.Drawing.Size(80, 20);
			((Control)(object)udLinkWithinNum).TabIndex = 39;
			udLinkWithinNum.Value = new decimal(new int[4]);
			prmLabel6.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel6.Location = new System.Drawing.Point(8, 146);
			prmLabel6.Name = "prmLabel6";
			prmLabel6.Size = new System.Drawing.Size(72, 24);
			prmLabel6.TabIndex = 44;
			prmLabel6.Text = "Linked Within";
			prmLabel6.TextAlign = ContentAlignment.MiddleLeft;
			((Control)panel2).Controls.Add((Control)rbLinkedMo);
			((Control)panel2).Controls.Add((Control)rbLinkedWk);
			((Control)panel2).Location = new System.Drawing.Point(200, 145);
			((Control)panel2).Name = "panel2";
			((Control)panel2).Size = new System.Drawing.Size(120, 27);
			((Control)panel2).TabIndex = 40;
			panel2.TabStop = true;
			rbLinkedMo.AutoUseParentDataObject = false;
			rbLinkedMo.ColumnName = "LinkedWithinUnitID";
			rbLinkedMo.ColumnValue = "3";
			rbLinkedMo.ControlContextKey = "LinkedWithinUnitID";
			((Control)(object)rbLinkedMo).Location = new System.Drawing.Point(72, 6);
			((Control)(object)rbLinkedMo).Name = "rbLinkedMo";
			((Control)(object)rbLinkedMo).Size = new System.Drawing.Size(40, 16);
			((Control)(object)rbLinkedMo).TabIndex = 1;
			((Control)(object)rbLinkedMo).Text = "Mo";
			rbLinkedWk.AutoUseParentDataObject = false;
			rbLinkedWk.Checked = true;
			rbLinkedWk.ColumnName = "LinkedWithinUnitID";
			rbLinkedWk.ColumnValue = "2";
			rbLinkedWk.ControlContextKey = "LinkedWithinUnitID";
			((Control)(object)rbLinkedWk).Location = new System.Drawing.Point(8, 6);
			((Control)(object)rbLinkedWk).Name = "rbLinkedWk";
			((Control)(object)rbLinkedWk).Size = new System.Drawing.Size(40, 16);
			((Control)(object)rbLinkedWk).TabIndex = 0;
			rbLinkedWk.TabStop = true;
			((Control)(object)rbLinkedWk).Text = "Wk";
			findLaboratory.BackColor = SystemColors.Control;
			findLaboratory.ColumnName = "LaboratoryUid";
			findLaboratory.ControlContextKey = "LaboratoryUid";
			findLaboratory.DisplayOrderColumn = null;
			findLaboratory.FindTableName = "ListLaboratory";
			findLaboratory.Location = new System.Drawing.Point(104, 200);
			findLaboratory.MultiSelect = true;
			findLaboratory.Name = "findLaboratory";
			findLaboratory.RelationTable = "RelObservationViewOptionLaboratoryObservationViewOption";
			findLaboratory.Size = new System.Drawing.Size(208, 20);
			findLaboratory.TabIndex = 42;
			findLaboratory.ToolTipText = "";
			prmLabel7.ImageAlign = ContentAlignment.MiddleLeft;
			prmLabel7.Location = new System.Drawing.Point(8, 200);
			prmLabel7.Name = "prmLabel7";
			prmLabel7.Size = new System.Drawing.Size(72, 20);
			prmLabel7.TabIndex = 46;
			prmLabel7.Text = "Laboratory";
			prmLabel7.TextAlign = ContentAlignment.MiddleLeft;
			((Control)_labelUrgency).AutoSize = true;
			((Control)_labelUrgency).Location = new System.Drawing.Point(8, 67);
			((Control)_labelUrgency).Name = "_labelUrgency";
			((Control)_labelUrgency).Size = new System.Drawing.Size(47, 13);
			((Control)_labelUrgency).TabIndex = 48;
			((Control)_labelUrgency).Text = "Urgency";
			_labelUrgency.TextAlign = ContentAlignment.MiddleLeft;
			_numericUpDownUrgent.Label = _labelUrgency;
			((Control)_numericUpDownUrgent).Location = new System.Drawing.Point(104, 67);
			_numericUpDownUrgent.Maximum = new decimal(new int[4] { 3, 0, 0, 0 });
			_numericUpDownUrgent.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			((Control)_numericUpDownUrgent).Name = "_numericUpDownUrgent";
			((Control)_numericUpDownUrgent).Size = new System.Drawing.Size(50, 20);
			((Control)_numericUpDownUrgent).TabIndex = 35;
			_numericUpDownUrgent.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			((Control)_labelUrgentValues).AutoSize = true;
			((Control)_labelUrgentValues).Location = new System.Drawing.Point(170, 69);
			((Control)_labelUrgentValues).Name = "_labelUrgentValues";
			((Control)_labelUrgentValues).Size = new System.Drawing.Size(161, 13);
			((Control)_labelUrgentValues).TabIndex = 50;
			((Control)_labelUrgentValues).Text = "1 : Urgent;  2 : Routine;  3 : High";
			_labelUrgentValues.TextAlign = ContentAlignment.MiddleLeft;
			base.Controls.Add((Control)(object)_labelUrgentValues);
			base.Controls.Add((Control)(object)_numericUpDownUrgent);
			base.Controls.Add((Control)(object)_labelUrgency);
			base.Controls.Add((Control)(object)findLaboratory);
			base.Controls.Add((Control)(object)prmLabel7);
			base.Controls.Add((Control)(object)panel2);
			base.Controls.Add((Control)(object)prmLabel6);
			base.Controls.Add((Control)(object)udLinkWithinNum);
			base.Controls.Add((Control)(object)ckDefault);
			base.Controls.Add((Control)(object)panel1);
			base.Controls.Add((Control)(object)findAttachmentType);
			base.Controls.Add((Control)(object)findObservation);
			base.Controls.Add((Control)(object)findProvider);
			base.Controls.Add((Control)(object)findStatus);
			base.Controls.Add((Control)(object)txtOption);
			base.Controls.Add((Control)(object)txtExternalID);
			base.Controls.Add((Control)(object)prmLabel5);
			base.Controls.Add((Control)(object)prmLabel4);
			base.Controls.Add((Control)(object)prmLabel3);
			base.Controls.Add((Control)(object)prmLabel2);
			base.Controls.Add((Control)(object)prmLabel1);
			base.Controls.Add((Control)(object)ckInactive);
			base.Controls.Add((Control)(object)_labelID);
			base.Controls.Add((Control)(object)lblOption);
			base.Controls.Add((Control)(object)udWithinNum);
			base.Name = "ControlObservationViewOption";
			base.Size = new System.Drawing.Size(424, 309);
			((ISupportInitialize)txtExternalID).EndInit();
			((ISupportInitialize)txtOption).EndInit();
			((ISupportInitialize)findStatus).EndInit();
			((ISupportInitialize)findProvider).EndInit();
			((ISupportInitialize)findObservation).EndInit();
			((ISupportInitialize)findAttachmentType).EndInit();
			((Control)panel1).ResumeLayout(false);
			((ISupportInitialize)udWithinNum).EndInit();
			((ISupportInitialize)udLinkWithinNum).EndInit();
			((Control)panel2).ResumeLayout(false);
			((ISupportInitialize)findLaboratory).EndInit();
			((ISupportInitialize)_numericUpDownUrgent).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		/// <summary>
		/// Adds nothing to the base setup; the record itself is read later, in LoadData.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			base.InitDOControl(dataObjectParm);
		}
		public override void LoadData()
		{
			base.LoadData();
			// The cast throws if GO is not a ListObservationViewOption. The field and the user
			// GUID must be set before the helpers below, which read both.
			mobjListObservationViewOption = (ListObservationViewOption)DataObject.GO;
			mobjCurrentUserGuid = PrmApplication.RuntimeContext.CurrentUserGuid;
			// mLoadObservationViewOption may write Routine into the record's UrgentTypeID when the
			// stored value is null or out of range, and this happens before the modified flags are
			// cleared below.
			mLoadObservationViewOption();
			mLoadDefaultProvider();
			mLoadResultStatusID();
			// A stored null unit falls back to weeks, so one of the two radio buttons is always
			// checked.
			if (mobjListObservationViewOption.IsDBNullValue("WithinUnitID"))
			{
				rbWk.Checked = true;
			}
			if (mobjListObservationViewOption.IsDBNullValue("LinkedWithinUnitID"))
			{
				rbLinkedWk.Checked = true;
			}
			// Filling the controls during load marks the form changed, so both flags are cleared
			// last.
			modified = false;
			base.Modified = false;
		}
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The spinner is limited to 1..3 and _labelUrgentValues lists the order: 1 Urgent, 2
			// Routine, 3 High. Any other value saves as Routine.
			switch (Convert.ToInt32(_numericUpDownUrgent.Value))
			{
				case 1:
					mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_URGENT;
					break;
				case 2:
					mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
					break;
				case 3:
					mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_HIGHT;
					break;
				default:
					mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
					break;
			}
			// The relation rows are written to the form's ObjectContext before base.SaveData runs.
			mSaveDefaultProvider();
			mSaveResultStatusID();
			return base.SaveData(bBypassRequiredCheck);
		}
		private void mInitializeControl()
		{
			// CanFocus is false while the control is not yet visible, so Focus is only called when
			// it can succeed.
			if (txtExternalID.CanFocus)
			{
				txtExternalID.Focus();
			}
		}
		/// <summary>
		/// Normalises the stored urgency and shows it. Example: a stored 0 fails the first test and
		/// becomes Routine; a value above the High ID also becomes Routine; a stored 2 passes
		/// through and sets the spinner to 2.
		/// </summary>
		private void mLoadObservationViewOption()
		{
			if (mobjListObservationViewOption == null)
			{
				return;
			}
			if (mobjListObservationViewOption.IsDBNullValue("UrgentTypeID"))
			{
				mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
			}
			// The stored ID is put straight into the 1..3 spinner, which rejects values outside
			// that range. This round-trips with SaveData only while the Urgent, Routine and High
			// IDs are 1, 2 and 3.
			if (mobjListObservationViewOption.UrgentTypeID <= 0 || mobjListObservationViewOption.UrgentTypeID > ListMessageUrgency.URGENT_TYPE_ID_HIGHT)
			{
				mobjListObservationViewOption.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
			}
			_numericUpDownUrgent.Value = mobjListObservationViewOption.UrgentTypeID;
		}
		/// <summary>
		/// True when a default-provider row links this option to the current user, looked up in the
		/// parent form's ObjectContext.
		/// </summary>
		private bool mIsDefault()
		{
			RelObservationViewOptionDefaultProviderFactory relObservationViewOptionDefaultProviderFactory = new RelObservationViewOptionDefaultProviderFactory(base.ParentDOForm.ObjectContext);
			RelObservationViewOptionDefaultProvider relObservationViewOptionDefaultProvider = relObservationViewOptionDefaultProviderFactory.FindFirst("ObservationViewOptionUid = {0} and ProviderUid = {1}", mobjListObservationViewOption.ObservationViewOptionUid, mobjCurrentUserGuid);
			if (relObservationViewOptionDefaultProvider == null)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Rewrites the current user's default row. Example: the user has default rows for options
		/// A and B and saves B with Default checked. Both rows are deleted and one new row for B is
		/// created with DisplayOrder 1. Saving A unchecked deletes only A's row.
		/// </summary>
		private void mSaveDefaultProvider()
		{
			RelObservationViewOptionDefaultProviderFactory relObservationViewOptionDefaultProviderFactory = new RelObservationViewOptionDefaultProviderFactory(base.ParentDOForm.ObjectContext);
			// When the box is checked this deletes every default row for the current user, so a
			// user keeps at most one default. When unchecked, only this option's row is deleted.
			IEntityObjectList<RelObservationViewOptionDefaultProvider> entityObjectList = ckDefault.Checked ? relObservationViewOptionDefaultProviderFactory.Find("ProviderUid = {0}", mobjCurrentUserGuid) : relObservationViewOptionDefaultProviderFactory.Find("ObservationViewOptionUid = {0} and ProviderUid = {1}", mobjListObservationViewOption.ObservationViewOptionUid, mobjCurrentUserGuid);
			// Find may return null or an empty list; both skip the delete loop.
			if (entityObjectList != null && entityObjectList.Count > 0)
			{
				for (int i = 0; i < entityObjectList.Count; i++)
				{
					entityObjectList[i].Delete();
				}
			}
			if (ckDefault.Checked)
			{
				RelObservationViewOptionDefaultProvider relObservationViewOptionDefaultProvider = relObservationViewOptionDefaultProviderFactory.CreateObject();
				relObservationViewOptionDefaultProvider.ObservationViewOptionUid = mobjListObservationViewOption.ObservationViewOptionUid;
				relObservationViewOptionDefaultProvider.ProviderUid = mobjCurrentUserGuid;
				relObservationViewOptionDefaultProvider.DisplayOrder = 1;
			}
		}
		/// <summary>
		/// Replaces this option's stored statuses with the picker's current selection.
		/// </summary>
		private void mSaveResultStatusID()
		{
			if (mobjListObservationViewOption == null)
			{
				return;
			}
			// findStatus has no column or relation table, so its statuses are kept here by hand.
			// Existing rows are deleted, then each selected status is added again.
			RelObservationViewOptionResultStatusFactory relObservationViewOptionResultStatusFactory = new RelObservationViewOptionResultStatusFactory(base.ParentDOForm.ObjectContext);
			IEntityObjectList<RelObservationViewOptionResultStatus> entityObjectList = relObservationViewOptionResultStatusFactory.Find("ObservationViewOptionUid = {0}", mobjListObservationViewOption.ObservationViewOptionUid);
			foreach (RelObservationViewOptionResultStatus item in entityObjectList)
			{
				item.Delete();
			}
			foreach (SelectedItem selectedItem in (CollectionBase)findStatus.SelectedItems)
			{
				mAddStatus(selectedItem, ref relObservationViewOptionResultStatusFactory);
			}
		}
		/// <summary>
		/// Adds one status row for the picked item. The factory is shared with mSaveResultStatusID,
		/// so its lookups and new rows go through the same context.
		/// </summary>
		private void mAddStatus(SelectedItem item, ref RelObservationViewOptionResultStatusFactory objRelObservationViewOptionResultStatusFactory)
		{
			if (mobjListObservationViewOption == null)
			{
				return;
			}
			// The Tag holds the status ID as text, as set in mLoadResultStatusID. Convert.ToInt16
			// throws if it is not numeric. A row is created only when none matches.
			RelObservationViewOptionResultStatus relObservationViewOptionResultStatus = objRelObservationViewOptionResultStatusFactory.FindFirst("ObservationViewOptionUid = {0} and ResultStatusID = {1}", mobjListObservationViewOption.ObservationViewOptionUid, Convert.ToInt16(item.Tag));
			if (relObservationViewOptionResultStatus == null)
			{
				relObservationViewOptionResultStatus = objRelObservationViewOptionResultStatusFactory.CreateObject();
				relObservationViewOptionResultStatus.ObservationViewOptionUid = mobjListObservationViewOption.ObservationViewOptionUid;
				relObservationViewOptionResultStatus.ResultStatusID = Convert.ToInt16(item.Tag);
			}
		}
		/// <summary>
		/// Only ever checks the box; it never unchecks it.
		/// </summary>
		private void mLoadDefaultProvider()
		{
			if (mIsDefault())
			{
				ckDefault.Checked = true;
			}
		}
		/// <summary>
		/// Rebuilds the status picker from stored rows. Example: a row with ResultStatusID 4
		/// becomes an item with Tag "4" and the looked-up status name. mAddStatus parses that same
		/// Tag form on save.
		/// </summary>
		private void mLoadResultStatusID()
		{
			if (mobjListObservationViewOption == null)
			{
				return;
			}
			RelObservationViewOptionResultStatusFactory relObservationViewOptionResultStatusFactory = new RelObservationViewOptionResultStatusFactory(base.ParentDOForm.ObjectContext);
			IEntityObjectList<RelObservationViewOptionResultStatus> entityObjectList = relObservationViewOptionResultStatusFactory.Find("ObservationViewOptionUid = {0}", mobjListObservationViewOption.ObservationViewOptionUid);
			// Cleared first so a repeated load does not duplicate items.
			findStatus.SelectedItems.Clear();
			foreach (RelObservationViewOptionResultStatus item in entityObjectList)
			{
				// Only the ID is stored, so the display name is looked up again on every load.
				Guid nonUserDefinedObservationOrderResultStatusUid = ObservationOrder.GetNonUserDefinedObservationOrderResultStatusUid(item.ResultStatusID);
				string resultStatusName = ObservationOrder.GetResultStatusName(nonUserDefinedObservationOrderResultStatusUid, base.ParentDOForm.ObjectContext);
				SelectedItem selectedItem = new SelectedItem();
				selectedItem.Tag = item.ResultStatusID.ToString();
				selectedItem.Name = resultStatusName;
				findStatus.SelectedItems.Add(selectedItem);
			}
			findStatus.ShowSelectedItems();
		}
		private void findStatus_SelectionChanged(object sender, EventArgs e)
		{
			// Emptying the text box drops the selection too, so a cleared box saves no filter.
			if (((Control)findStatus).Text.Length <= 0)
			{
				findStatus.SelectedItems.Clear();
			}
		}
		/// <summary>
		/// Same rule as findStatus: an emptied text box also empties the provider selection.
		/// </summary>
		private void findProvider_SelectionChanged(object sender, EventArgs e)
		{
			if (((Control)findProvider).Text.Length <= 0)
			{
				findProvider.SelectedItems.Clear();
			}
		}
		private void findObservation_SelectionChanged(object sender, EventArgs e)
		{
			if (((Control)findObservation).Text.Length <= 0)
			{
				findObservation.SelectedItems.Clear();
			}
		}
		private void findAttachmentType_SelectionChanged(object sender, EventArgs e)
		{
			if (((Control)findAttachmentType).Text.Length <= 0)
			{
				findAttachmentType.SelectedItems.Clear();
			}
		}
		private void ckDefault_Click(object sender, EventArgs e)
		{
			// ckDefault has no ColumnName, so the base class does not detect its changes and the
			// form is flagged here.
			base.Modified = true;
		}
	}
}
