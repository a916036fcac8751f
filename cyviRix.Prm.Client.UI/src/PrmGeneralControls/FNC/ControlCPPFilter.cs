/*
 * A search-filter control for CPP lists: its lookups, name box and check boxes are turned into a
 * fetch over the ViewCppLists view, sorted by name. Init presets the lookups, and the read-only
 * properties expose the current selections. The type is handled differently from the other
 * lookups. It is selected as a ListMisc row but filtered and exposed by its numeric tag, and
 * GetCPPType maps a number back to that row's Guid. The base class supplies objectContext and the
 * max-rows controls that the designer code positions here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UI.BaseControls;
using log4net;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlCPPFilter : ControlFilterBase
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private FindTextControl findType;
        private PrmLabel labelType;
        protected PrmLabel labelSpecialty;
        private FindTextControl findSpecialty;
        protected FindTextControl findProvider;
        protected PrmLabel labelProvider;
        protected FindTextControl findClinicCenter;
        protected PrmLabel labelClinicCenter;
        private PrmCheckBox checkIncludeInactive;
        private PrmTextBox txtName;
        private PrmLabel labelCppName;
        private PrmCheckBox checkExcludeNull;
        #endregion

        public ControlCPPFilter()
        {
            InitializeComponent();

            SecurityId = "cppfilter";

            // Limits the type lookup to the same "CPP Type" list that GetCPPType queries. Keep the
            // two strings in step.
            findType.ControlContext.Add("ListType", "CPP Type");
        }


        #region Override
        public override FetchSpecification GenerateFetchSpecification(Neo.Core.ObjectContext objectContext)
        {
            FetchSpecification fs = new FetchSpecification(typeof(ViewCppLists));

            // Every filter below is appended to this one qualifier. A lookup left empty
            // (Guid.Empty) or a blank name adds nothing, so with no input only the Inactive
            // condition can apply.
            DynamicQualifier dq = new DynamicQualifier();

            if (findType.SelectedGuid != Guid.Empty)
            {
                // The Type column is compared with the numeric tag from CPPType, not with the
                // selected Guid. With no tag this would be -1, but this branch only runs once a
                // type is selected.
                dq.AppendCondition("Type", CPPType);
            }
            if (findSpecialty.SelectedGuid != Guid.Empty)
            {
                // The null condition is added only when exact matching is off. checkExcludeNull
                // starts checked, so by default only the chosen specialty is matched. Provider and
                // care team below follow the same rule.
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                dq.AppendCondition("SpecialtyUid", findSpecialty.SelectedGuid);
                if (!checkExcludeNull.Checked)
                {
                    dq.AppendCondition("SpecialtyUid", null);
                }
                dq.EndGroupCondition();
            }

            if (findProvider.SelectedGuid != Guid.Empty)
            {
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                dq.AppendCondition("ProviderUid", findProvider.SelectedGuid);
                if (!checkExcludeNull.Checked)
                {
                    dq.AppendCondition("ProviderUid", null);
                }
                dq.EndGroupCondition();
            }
            if (findClinicCenter.SelectedGuid != Guid.Empty)
            {
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                dq.AppendCondition("ClinicCenterUid", findClinicCenter.SelectedGuid);
                if (!checkExcludeNull.Checked)
                {
                    dq.AppendCondition("ClinicCenterUid", null);
                }
                dq.EndGroupCondition();
            }
            if (!string.IsNullOrEmpty(txtName.Text))
            {
                // This branch runs only for non-empty text; a blank box applies no name filter.
                dq.AppendConditionLike("Name", txtName.Text, false, true);
            }

            // Inactive = 0 keeps active rows only. Checking the box drops the condition, so both
            // kinds are returned.
            if (!checkIncludeInactive.Checked)
            {
                dq.AppendCondition("Inactive", 0);
            }
            // The qualifier is read only after every condition has been appended, so anything
            // added after this line would not reach the fetch.
            fs.Qualifier = dq.Qualifer;
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", SortDirection.Ascending) };

            return fs;
        }

        #endregion

        #region Method

        /// <summary>
        /// Returns the MiscUid of the matching "CPP Type" list entry, searched by Val.
        /// </summary>
        protected Guid GetCPPType(int cppType)
        {
            // This uses the control's inherited objectContext, not a parameter, so it needs the
            // control to have a context before Init is called.
            ListMiscFactory factory = new ListMiscFactory(objectContext);
            FetchSpecification fs = new FetchSpecification(factory.EntityMap);
            // -1 means no specific value. It returns the lowest DisplayOrder entry of the "CPP
            // Type" list, so Init then preselects that first type.
            if (cppType != -1)
            {
                fs.Qualifier = Qualifier.Format("ListType = {0} AND Val = {1}", "CPP Type", cppType);
            }
            else
            {
                fs.Qualifier = Qualifier.Format("ListType = {0}", "CPP Type");
            }
            fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) };
            // Because of the DisplayOrder sort, the first match is the one with the lowest
            // DisplayOrder, both for a given Val and for the -1 case.
            ListMisc listMisc = factory.FindFirst(fs);

            // FindFirst returns null when no "CPP Type" entry matches; Guid.Empty is returned then.
            return listMisc != null ? listMisc.MiscUid : Guid.Empty;
        }

        #endregion

        /// <summary>
        /// Presets the filter. The type is looked up by its numeric value, and the other three
        /// fields take Guids directly.
        /// </summary>
        public void Init(short cppType, Guid specialtyUid, Guid clinicCenterUid, Guid providerUid)
        {

            // The type needs a query to turn its number into a Guid. A value with no matching
            // entry loads Guid.Empty. The other three lookups load their Guids as given.
            findType.LoadData(GetCPPType(cppType));
            findSpecialty.LoadData(specialtyUid);
            findClinicCenter.LoadData(clinicCenterUid);
            findProvider.LoadData(providerUid);
        }


        #region Public Properties


        public string CPPName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// This returns the selected list row's Guid, while CPPType returns the numeric tag that
        /// the fetch actually filters on.
        /// </summary>
        public Guid TypeUid
        {
            get
            {
                return findType.SelectedGuid;
            }
        }

        /// <summary>
        /// The -1 result for no tag is the same value GetCPPType treats as "no specific value". So
        /// passing this back through Init preselects the first type rather than an empty one.
        /// </summary>
        public short CPPType
        {
            get
            {
                if (!string.IsNullOrEmpty(findType.SelectedTag))
                {
                    // Convert.ToInt16 throws if the tag is not numeric or falls outside the short
                    // range.
                    return Convert.ToInt16(findType.SelectedTag);
                }
                else
                    return (short)-1;
            }
        }
        public Guid SpecialtyUid
        {
            get
            {
                return findSpecialty.SelectedGuid;
            }
        }

        public Guid ProviderUid
        {
            get
            {
                return findProvider.SelectedGuid;
            }
        }

        public Guid ClinicCenterUid
        {
            get
            {
                return findClinicCenter.SelectedGuid;
            }
        }

        #endregion

        #region Dispose Pattern

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose and not on a finalizer
        /// call. The base class always gets its turn.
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

        #endregion

        #region Designer Code

        /// <summary>
        /// The designer code also positions the inherited textMaxRows and labelMaxRows. Each
        /// FindTextControl gets its lookup table here, and checkExcludeNull starts checked. Each
        /// SetChildIndex(…, 0) moves its control to the front. The last call therefore leaves
        /// checkExcludeNull at index 0. The BeginInit/EndInit pairs bracket all property setting
        /// for those controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.findType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelSpecialty = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findSpecialty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCppName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkExcludeNull = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.textMaxRows.Location = new System.Drawing.Point(882, 73);
            this.textMaxRows.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textMaxRows.Size = new System.Drawing.Size(75, 22);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMaxRows.Location = new System.Drawing.Point(481, 69);
            this.labelMaxRows.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // findType
            // 
            this.findType.BackColor = System.Drawing.SystemColors.Control;
            this.findType.FindTableName = "ListMisc";
            this.findType.Label = this.labelType;
            this.findType.Location = new System.Drawing.Point(82, 68);
            this.findType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.findType.Name = "findType";
            this.findType.Size = new System.Drawing.Size(391, 25);
            this.findType.TabIndex = 449;
            this.findType.ToolTipText = "";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(4, 71);
            this.labelType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(40, 17);
            this.labelType.TabIndex = 448;
            this.labelType.Text = "Type";
            this.labelType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSpecialty
            // 
            this.labelSpecialty.AutoSize = true;
            this.labelSpecialty.Location = new System.Drawing.Point(4, 41);
            this.labelSpecialty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpecialty.Name = "labelSpecialty";
            this.labelSpecialty.Size = new System.Drawing.Size(65, 17);
            this.labelSpecialty.TabIndex = 447;
            this.labelSpecialty.Text = "Specialty";
            this.labelSpecialty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findSpecialty
            // 
            this.findSpecialty.BackColor = System.Drawing.SystemColors.Control;
            this.findSpecialty.FindTableName = "ListSpecialty";
            this.findSpecialty.Label = this.labelSpecialty;
            this.findSpecialty.Location = new System.Drawing.Point(82, 36);
            this.findSpecialty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.findSpecialty.Name = "findSpecialty";
            this.findSpecialty.Size = new System.Drawing.Size(391, 25);
            this.findSpecialty.TabIndex = 446;
            this.findSpecialty.ToolTipText = "";
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Label = this.labelProvider;
            this.findProvider.Location = new System.Drawing.Point(566, 41);
            this.findProvider.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = "Name";
            this.findProvider.Size = new System.Drawing.Size(391, 25);
            this.findProvider.TabIndex = 444;
            this.findProvider.ToolTipText = "";
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(481, 44);
            this.labelProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(61, 17);
            this.labelProvider.TabIndex = 442;
            this.labelProvider.Text = "Provider";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.BackColor = System.Drawing.SystemColors.Control;
            this.findClinicCenter.ControlContextKey = "ClinicCenterUid";
            this.findClinicCenter.FindTableName = "ListClinicCenter";
            this.findClinicCenter.Label = this.labelClinicCenter;
            this.findClinicCenter.Location = new System.Drawing.Point(566, 9);
            this.findClinicCenter.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.findClinicCenter.Name = "findClinicCenter";
            this.findClinicCenter.NameColumnName = "Name";
            this.findClinicCenter.Size = new System.Drawing.Size(391, 25);
            this.findClinicCenter.TabIndex = 443;
            this.findClinicCenter.ToolTipText = "";
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.AutoSize = true;
            this.labelClinicCenter.Location = new System.Drawing.Point(481, 13);
            this.labelClinicCenter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelClinicCenter.Name = "labelClinicCenter";
            this.labelClinicCenter.Size = new System.Drawing.Size(78, 17);
            this.labelClinicCenter.TabIndex = 441;
            this.labelClinicCenter.Text = "Care Team";
            this.labelClinicCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 100);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(229, 22);
            this.checkIncludeInactive.TabIndex = 440;
            this.checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // txtName
            // 
            this.txtName.ColumnName = "Name";
            this.txtName.ControlContextKey = "Name";
            this.txtName.Label = this.labelCppName;
            this.txtName.Location = new System.Drawing.Point(82, 4);
            this.txtName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtName.Mask = null;
            this.txtName.Name = "txtName";
            this.txtName.OnEnterValue = null;
            this.txtName.Size = new System.Drawing.Size(391, 25);
            this.txtName.TabIndex = 439;
            // 
            // labelCppName
            // 
            this.labelCppName.AutoSize = true;
            this.labelCppName.Location = new System.Drawing.Point(4, 9);
            this.labelCppName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCppName.Name = "labelCppName";
            this.labelCppName.Size = new System.Drawing.Size(45, 17);
            this.labelCppName.TabIndex = 438;
            this.labelCppName.Text = "Name";
            this.labelCppName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkExcludeNull
            // 
            this.checkExcludeNull.AutoSize = true;
            this.checkExcludeNull.Checked = true;
            this.checkExcludeNull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkExcludeNull.Location = new System.Drawing.Point(251, 100);
            this.checkExcludeNull.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkExcludeNull.Name = "checkExcludeNull";
            this.checkExcludeNull.Size = new System.Drawing.Size(310, 22);
            this.checkExcludeNull.TabIndex = 450;
            this.checkExcludeNull.Text = "Only include items that have an exact match";
            // 
            // ControlCPPFilter
            // 
            this.Controls.Add(this.checkExcludeNull);
            this.Controls.Add(this.findType);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelSpecialty);
            this.Controls.Add(this.findSpecialty);
            this.Controls.Add(this.findProvider);
            this.Controls.Add(this.findClinicCenter);
            this.Controls.Add(this.labelProvider);
            this.Controls.Add(this.labelClinicCenter);
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelCppName);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlCPPFilter";
            this.Size = new System.Drawing.Size(965, 125);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.labelCppName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.labelClinicCenter, 0);
            this.Controls.SetChildIndex(this.labelProvider, 0);
            this.Controls.SetChildIndex(this.findClinicCenter, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.findSpecialty, 0);
            this.Controls.SetChildIndex(this.labelSpecialty, 0);
            this.Controls.SetChildIndex(this.labelType, 0);
            this.Controls.SetChildIndex(this.findType, 0);
            this.Controls.SetChildIndex(this.checkExcludeNull, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findSpecialty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
