/*
 * Edits one PQRS measure record, extending the generic list editor with numerator and denominator
 * grids, age-unit radio buttons, group lookups and effective dates. LoadData binds the grids and
 * radio buttons to the ListPQRIMeasure behind DataObject and, for a measure whose row is still in
 * the Added state, creates default group and gender relations. SaveData refuses to save until each
 * grid has at least one row, then copies the radio choices back onto the measure before handing
 * over to the base save. OnLoad must set the grid types before the base load runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Neo;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PQRI
{
    public partial class ControlEditPQRI : ControlGenericList
    {
        public ControlEditPQRI() : base()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs the base setup first, then locks the editable fields and both tab pages when the
        /// user-defined box is unchecked; nothing here re-enables them when it is checked.
        /// </summary>
        protected override void InitUserDefined()
        {
            base.InitUserDefined();
            if (!this.checkUserDefined.Checked)
            {
                this._labelName.Enabled = false;
                this._labelNotes.Enabled = false;
                this._labelID.Enabled = false;
                this._textBoxNotes.Enabled = false;
                this._textExternalID.Enabled = false;
                this._textBoxName.Enabled = false;
                this.groupBoxDemo.Enabled = false;
                this.groupBoxRecurrence.Enabled = false;
                this.findPQRIDDiseaseGroup.Enabled = false;
                this.findPQRIGroup.Enabled = false;
                this.findExpirationDate.Enabled = false;
                this.findEffectiveDate.Enabled = false;
                this.labelPQRIDiseaseGroup.Enabled = false;
                this.labelPRQIGroup.Enabled = false;
                this.labelEffectiveDate.Enabled = false;
                this.labelExpirationDate.Enabled = false;
                this.tabPageNumerator.Enabled = false;
                this.tabPageDenominator.Enabled = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The entity and row-control types are assigned before base.OnLoad, so they are
            // already in place when the base load logic and the Load event run.
            this.userSpreadDenominator.EntityObjectType = typeof(PQRIDenominator);
            this.userSpreadDenominator.UserControlType = typeof(ControlDenominator);

            this.userSpreadNumerator.EntityObjectType = typeof(PQRINumerator);
            this.userSpreadNumerator.UserControlType = typeof(ControlNumerator);

            base.OnLoad(e);

            // Hooked up only after the base load, so edits made inside either grid report the
            // control as modified to its parent.
            this.userSpreadDenominator.AttachModifiedChangedToParent();
            this.userSpreadNumerator.AttachModifiedChangedToParent();
        }

        public override void LoadData()
        {
            base.LoadData();

            if (this.DataObject!=null)
            {
                // The grids are bound directly to the measure's own child collections, so rows
                // added or removed in a grid change the measure itself.
                var measure = this.DataObject.GO as ListPQRIMeasure;

                this.userSpreadDenominator.EntityObjectList = measure.PQRIDenominatorPQRIMeasure;
                this.userSpreadNumerator.EntityObjectList = measure.PQRINumeratorPQRIMeasure;

                // Each years/months pair sits in its own group box, so checking one button clears
                // the other; the flag false selects years.
                if (measure.AgeFromIsMonth)
                {
                    this.radioButtonFromInMonths.Checked = true;
                }
                else
                {
                    this.radioButtonFromInYears.Checked = true;
                }

                if (measure.AgeToIsMonth)
                {
                    this.radioButtonToInMonths.Checked = true;
                }
                else
                {
                    this.radioButtonToInYears.Checked = true;
                }
                //Add new relationship and control object if the object state is added
                if(measure.Row.RowState == System.Data.DataRowState.Added && 
                    this.FindForm() != null && this.FindForm() is PrmDOForm)
                {
                    var frm = this.FindForm() as PrmDOForm;

                    //PQRIMeasure -> PQRIGroup (Insurance)
                    var factoryToAddMeasureGroupRelation = new RelPQRIMeasurePQRIGroupFactory(measure.Context);
                    var measureGroupRelation = factoryToAddMeasureGroupRelation.CreateObject();
                    measureGroupRelation.PQRIMeasureUid = measure.PQRIMeasureUid;
                    measure.RelPQRIMeasurePQRIGroupPQRIMeasure.Add(measureGroupRelation);

                    // Uses the group from the form context when present and not Guid.Empty;
                    // otherwise the new relation falls back to the Medicare group, so a new
                    // measure always gets one carrier group.
                    if (frm.ControlContext.Contains("PQRIGroupUid") &&
                        (Guid)frm.ControlContext["PQRIGroupUid"] != Guid.Empty)
                    {
                        measureGroupRelation.PQRIGroupUid = (Guid)frm.ControlContext["PQRIGroupUid"];
                        this.findPQRIGroup.LoadData(measureGroupRelation.PQRIGroupUid);
                    }
                    else
                    {
                        measureGroupRelation.PQRIGroupUid = SystemGuid.PQRIGroupMedicare;
                        this.findPQRIGroup.LoadData(measureGroupRelation.PQRIGroupUid);
                    }

                    //PQRIMeasure - PQRIDiseaseGroup
                    if (frm.ControlContext.Contains("PQRIDiseaseGroupUid") &&
                        (Guid)frm.ControlContext["PQRIDiseaseGroupUid"] != Guid.Empty)
                    {
                        measure.PQRIDiseaseGroupUid = (Guid)frm.ControlContext["PQRIDiseaseGroupUid"];
                        this.findPQRIDDiseaseGroup.LoadData(measure.PQRIDiseaseGroupUid);
                    }

                    //PQRIMeasure -> Gender Rule (Only Male and Female)
                    var factoryToAddMeasureGenderRule = new RelHMRuleGenderFactory(measure.Context);
                    var measureGenderRule = factoryToAddMeasureGenderRule.CreateObject();
                    measureGenderRule.GenderUid = SystemGuid.ListGenderFemale;
                    measure.RelHMRuleGenderPQRIMeasure.Add(measureGenderRule);

                    var measureGenderRuleMale = factoryToAddMeasureGenderRule.CreateObject();
                    measureGenderRuleMale.GenderUid = SystemGuid.ListGenderMale;
                    measure.RelHMRuleGenderPQRIMeasure.Add(measureGenderRuleMale);

                    this.findGender.LoadData(new Guid[] {
                        SystemGuid.ListGenderFemale, SystemGuid.ListGenderMale});
                }
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The row checks run whatever bBypassRequiredCheck says. If both grids are empty,
            // strError becomes "denominator and numerator" and the denominator tab (index 0) stays
            // selected, since the numerator branch only switches tabs when it is the sole failure.
            var strError = string.Empty;
            if(this.userSpreadDenominator.EntityObjectList.Count == 0)
            {
                strError = "denominator";
                this.prmTabControl1.SelectedIndex = 0;
            }

            if (this.userSpreadNumerator.EntityObjectList.Count == 0)
            {
                if(string.IsNullOrEmpty(strError))
                {
                    strError = "numerator";
                    this.prmTabControl1.SelectedIndex = 1;
                }
                else
                {
                    strError += " and numerator";
                }
            }

            if(!string.IsNullOrEmpty(strError))
            {
                MessageBox.Show(this,string.Format("Must complete at less one row in the \"{0}\".", strError), "Missing row", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning );
                // Returns without calling the base save, so nothing is written while a grid is
                // empty.
                return false;
            }

            var measure = this.DataObject.GO as ListPQRIMeasure;
            // Only the months buttons are read; an unchecked months button stores false, meaning
            // years.
            measure.AgeFromIsMonth = this.radioButtonFromInMonths.Checked;
            measure.AgeToIsMonth = this.radioButtonToInMonths.Checked;

            return base.SaveData(bBypassRequiredCheck);
        }
    }
}
