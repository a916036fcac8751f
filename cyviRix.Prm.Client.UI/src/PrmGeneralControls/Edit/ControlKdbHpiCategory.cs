/*
 * Edits an HPI category record on top of ControlKdbBaseNew. The constructor fills inherited
 * relation, procedure and security settings. LoadData locks some fields by permission, then syncs
 * the positive/negative section with its checkbox. The Copy Selection button pushes this record's
 * single-select flag to every record with the same HPI category, through a stored procedure and an
 * object-context update that run side by side.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Database;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlKdbHpiCategory : ControlKdbBaseNew
    {
        public ControlKdbHpiCategory()
        {
            InitializeComponent();

            // Set after InitializeComponent; these inherited fields name the relations, hide
            // procedure, group column and permission key used for this record type.
            groupItemRelation = "HpiCategory";
            clinicCenterRelation = "ClinicCenterHpiCategoryRelCCSymptomHpiCategory";
            providerRelation = "ProviderHpiCategoryRelCCSymptomHpiCategory";
            this.clinicCenterHideSP = "InsertHpiCategory";
            groupColumnName = "RelCCSystemSymptomUid";
            securityId = "hpi";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void LoadData()
        {
            base.LoadData();

            // Fields lock only when both hold: the permission for securityId lacks EveryoneFilters
            // and the record already exists. A new record stays editable for any user.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityId).EveryoneFilters && !ParentDOForm.IsNew)
            {
                checkAllowUnchange.Enabled = false;
                checkAllowResolve.Enabled = false;
                checkAllowImprove.Enabled = false;
                checkAllowWorsen.Enabled = false;

                textDefaultNaturalLanguage.ReadOnly = true;
                findHpiCategoryType.ReadOnly = true;
            }
            // Called directly so the prefix and bold controls match the checkbox value just
            // loaded; the handler ignores its arguments, so null is fine.
            checkPostiveNegative_CheckedChanged(null,EventArgs.Empty);
        }

        protected override string BaseHideName
        {
            get { return "HpiCategory"; }
        }

        private void checkPostiveNegative_CheckedChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                textPositivePrefix.Enabled = checkPostiveNegative.Checked;
                textNegativePrefix.Enabled = checkPostiveNegative.Checked;
                // The chained assignment gives all three bold radio buttons the same Enabled
                // value.
                radioBoldPositive.Enabled = radioBoldNegative.Enabled = radioBoldNone.Enabled = checkPostiveNegative.Checked;
            }
        }


        private void buttonCopySelection_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                DialogResult result = MessageBox.Show(this, "Do you want to copy the HPI Category Selection Option to all Chief Complaints with this HPI Category.  It cannot be undone", "Copy HPI Category Selection", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Answering No leaves before any status text or database work.
                if(result == DialogResult.No)
                    return;

                this.ParentDOForm.TemporaryStatus("Updating the HPI Category Selection");

                // This record's HpiCategoryUid scopes both the stored procedure and the object
                // fetch.
                RelCCSymptomHpiCategory relCCSymptomHpiCategory = this.ParentDOForm.DataObject.EO as RelCCSymptomHpiCategory;

                var taskSingleCommand = Task.Run(() =>
               {
                   DataStoreCommand dsc = new DataStoreCommand();
                   dsc.Command = "CopyHpiCategorySelection";
                   dsc.CommandType = System.Data.CommandType.StoredProcedure;
                   // A 600-second timeout, because the procedure updates every matching record in
                   // one call.
                   dsc.CommandTimeout = 600;
                   dsc.AddParameter("hpiCategoryUid", relCCSymptomHpiCategory.HpiCategoryUid);
                   dsc.AddParameter("singleSelect", this.checkSingleSelect.Checked);

                   this.ParentDOForm.ObjectContext.ExecuteNonQuery(dsc);
               });

                var taskMultiObjectContext = Task.Run(() =>
               {
                   ObjectContext objectContext = this.ParentDOForm.ObjectContext.ParentContext;

                   FetchSpecification fetchSpec = new FetchSpecification(typeof(RelCCSymptomHpiCategory));
                   // Only records that still need a change are fetched. For example, with the box
                   // checked: same category, a different RelCCSymptomHpiCategoryUid, and
                   // SingleSelect not true. Each is then set to true in the parent context.
                   fetchSpec.Qualifier = Qualifier.Format("HpiCategoryUid={0} AND RelCCSymptomHpiCategoryUid!={1} AND SingleSelect!={2}", relCCSymptomHpiCategory.HpiCategoryUid, relCCSymptomHpiCategory.RelCCSymptomHpiCategoryUid, this.checkSingleSelect.Checked);

                   foreach (RelCCSymptomHpiCategory relCCSymptomHpiCategoryUpdate in objectContext.GetObjects<RelCCSymptomHpiCategory>(fetchSpec))
                   {
                       relCCSymptomHpiCategoryUpdate.SingleSelect = checkSingleSelect.Checked;
                   }
               });

                // Waits for both tasks to end before ending busy state

                Task.WaitAll(taskSingleCommand, taskMultiObjectContext);
            }
        }
    }
}
