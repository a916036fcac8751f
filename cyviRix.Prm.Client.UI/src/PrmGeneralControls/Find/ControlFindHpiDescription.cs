/*
 * Extends the generic knowledge-base find control with a CC Symptom lookup and turns the inherited
 * find lookup into an HPI Category picker. InitializeComponent adds the symptom field and its
 * label and moves the inherited fields down to make room. OnLoad points the inherited lookup at
 * the category table and passes it any symptom UID from this control's context. The instance
 * qualifier override filters hidden rows according to a checkbox, while the static context method
 * builds its conditions from context values alone.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using FarPoint.Win.Spread;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Find control for HPI descriptions.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindHpiDescription : ControlFindGenericKdbHideSelect
    {

        /// <summary>
        /// Lookup over the RelCCSystemSymptom table whose selection is stored under the
        /// RelCCSystemSymptomUid context key.
        /// </summary>
        private FindTextControl        findCCSymptom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCCSymptom;

        /// <summary>
        /// Designer Container.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructor(s) / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        protected ControlFindHpiDescription()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="findDBAccess"></param>
        public ControlFindHpiDescription(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Designer-owned components are released only on explicit disposal, not from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Initialize the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.findCCSymptom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelCCSymptom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).BeginInit();
            this.SuspendLayout();
            // 
            // labelfind
            // 
            this.labelfind.Location = new System.Drawing.Point(5, 58);
            // 
            // find
            // 
            this.find.Location = new System.Drawing.Point(78, 58);
            this.find.Size = new System.Drawing.Size(274, 20);
            // 
            // labelProvider
            // 
            this.labelProvider.Location = new System.Drawing.Point(5, 136);
            // 
            // findClinicCenter
            // 
            this.findClinicCenter.Location = new System.Drawing.Point(78, 110);
            this.findClinicCenter.Size = new System.Drawing.Size(274, 20);
            // 
            // labelClinicCenter
            // 
            this.labelClinicCenter.Location = new System.Drawing.Point(5, 110);
            // 
            // findProvider
            // 
            this.findProvider.Location = new System.Drawing.Point(78, 136);
            this.findProvider.Size = new System.Drawing.Size(274, 20);
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(5, 4);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(78, 4);
            this.textExternalId.Size = new System.Drawing.Size(94, 20);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(5, 32);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(78, 32);
            this.textName.Size = new System.Drawing.Size(282, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 168);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(176, 168);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(176, 190);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(8, 190);
            // 
            // findCCSymptom
            // 
            this.findCCSymptom.BackColor = System.Drawing.SystemColors.Control;
            this.findCCSymptom.ColumnName = "RelCCSystemSymptomUid";
            this.findCCSymptom.ControlContextKey = "RelCCSystemSymptomUid";
            this.findCCSymptom.DisplayOrderColumn = null;
            this.findCCSymptom.FindTableName = "RelCCSystemSymptom";
            this.findCCSymptom.Label = this.labelCCSymptom;
            this.findCCSymptom.Location = new System.Drawing.Point(78, 84);
            this.findCCSymptom.Name = "findCCSymptom";
            this.findCCSymptom.Size = new System.Drawing.Size(274, 20);
            this.findCCSymptom.TabIndex = 17;
            // 
            // labelCCSymptom
            // 
            this.labelCCSymptom.AutoSize = true;
            this.labelCCSymptom.Location = new System.Drawing.Point(5, 84);
            this.labelCCSymptom.Name = "labelCCSymptom";
            this.labelCCSymptom.Size = new System.Drawing.Size(67, 13);
            this.labelCCSymptom.TabIndex = 18;
            this.labelCCSymptom.Text = "CC Symptom";
            this.labelCCSymptom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindHpiDescription
            // 
            this.Controls.Add(this.findCCSymptom);
            this.Controls.Add(this.labelCCSymptom);
            this.Name = "ControlFindHpiDescription";
            this.Size = new System.Drawing.Size(368, 217);
            this.Controls.SetChildIndex(this.labelfind, 0);
            this.Controls.SetChildIndex(this.labelProvider, 0);
            this.Controls.SetChildIndex(this.labelCCSymptom, 0);
            this.Controls.SetChildIndex(this.labelClinicCenter, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.findClinicCenter, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.find, 0);
            this.Controls.SetChildIndex(this.findCCSymptom, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findClinicCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCCSymptom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region OnLoad

        /// <summary>
        /// Event raised when the control loads.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, and the category settings below are assigned after it
            // returns.
            base.OnLoad(e);
            this.labelfind.Text = "HPI Category";
            // The table, column and context key below go together, so a selection is stored under
            // the same UID name that the static context method reads.
            this.find.FindTableName = "RelCCSymptomHpiCategory";			
			this.find.ColumnName = "RelCCSymptomHpiCategoryUid";
			this.find.ControlContextKey = "RelCCSymptomHpiCategoryUid";

            // The symptom UID is forwarded only when the caller supplied one; otherwise the
            // category lookup's context is left without it.
            if (this.ControlContext.Contains("RelCCSystemSymptomUid"))
            {
                this.find.ControlContext.Add("RelCCSystemSymptomUid", this.ControlContext["RelCCSystemSymptomUid"]);
            }
        }

        #endregion

        #region AppendFindQualifier

        /// <summary>
        /// Append the Find Qualifier.
        /// </summary>
        /// <param name="qualifier"></param>
        /// <param name="udfParameters"></param>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (!this.checkIncludeHidden.Checked)
            {
                // With Include Hidden unchecked, the qualifier gets Hide = false; when it is
                // checked, no hide condition is added here.
                qualifier.AppendCondition("BusinessObject.Hide", false);
            }

            base.AppendFindQualifier(qualifier, udfParameters);
        }

        #endregion
        #region AppendFindQualifierContext

        /// <summary>
        /// Append controlcontext to qualifier
        /// </summary>
        /// <param name="fromControlFindBase"></param>
        /// <param name="controlContext"></param>
        /// <param name="qualifier"></param>
        /// <param name="udfParameters"></param>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // On calls from the find base, nothing is appended, not even the hide filter.
            if (!fromControlFindBase)
            {
                if (controlContext["RelCCSymptomHpiCategoryUid"] != null)
                {
                    // Each context value that is present becomes an equality condition; for
                    // example, a category UID alone yields one condition plus the hide filter.
                    qualifier.AppendCondition("RelCCSymptomHpiCategoryUid", ((ControlContextValue)controlContext["RelCCSymptomHpiCategoryUid"]).Value);
                }
                if (controlContext["RelCCSystemSymptomUid"] != null)
                {
                    qualifier.AppendCondition("RelCCSystemSymptomUid", ((ControlContextValue)controlContext["RelCCSystemSymptomUid"]).Value);
                }

                // Unlike the instance override, this hide filter is added no matter how the
                // Include Hidden checkbox is set.
                qualifier.AppendCondition("BusinessObject.Hide", false);

            }
        }

        #endregion
    }
}
