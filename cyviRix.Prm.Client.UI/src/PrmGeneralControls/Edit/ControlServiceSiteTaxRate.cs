/*
 * Shows and edits the dated tax-rate periods of one service site. InitDOControl loads every
 * RelServiceSiteTaxRate for the site, newest effective date first, and LoadData fills the grid
 * from that list. Selecting a row, by mouse or by the simulated click in
 * loadServiceSiteDatesSpread, makes it the current record and fills the two rate boxes; edits in
 * those boxes are written straight back to that record. New, Modify and Delete change the periods
 * through FormEditPeriod, re-chain adjacent periods with ProcessServiceSiteTaxRatePeriods, then
 * rebuild the grid. The three fields below are the state all handlers share, and InitDOControl
 * must run before LoadData or any handler, since all of them read _serviceSite or the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// control service site tax rate.
    /// </summary>
    public partial class ControlServiceSiteTaxRate : PrmDOUserControl
    {
        /// <summary>
        /// Column indexes into prmSpreadDates_Sheet1, which the designer sets up with three
        /// columns; column 0 is hidden and holds the record uid.
        /// </summary>
        private const int SERVICESITE_TAXRATE_UID_COLUMN = 0;
        private const int SERVICESITE_TAXRATE_EFFECTIVE_DATE_COLUMN = 1;
        private const int SERVICESITE_TAXRATE_EXPIRATION_DATE_COLUMN = 2;

        /// <summary>
        /// Set by InitDOControl from the bound data object; its Context is given to every
        /// RelServiceSiteTaxRateFactory, and its ServiceSiteUid filters each query.
        /// </summary>
        private ListServiceSite _serviceSite = null;
        /// <summary>
        /// The record behind the selected grid row, or null when the grid is empty; the rate text
        /// boxes read from and write to this object.
        /// </summary>
        private RelServiceSiteTaxRate _serviceSiteTaxRate = null;
        /// <summary>
        /// The site's periods sorted by EffectiveDate descending, so index 0 is the newest;
        /// ProcessServiceSiteTaxRatePeriods depends on this order.
        /// </summary>
        private IEntityObjectList<RelServiceSiteTaxRate> _serviceSiteTaxRateList = null;

        /// <summary>
        /// constructor.
        /// </summary>
        public ControlServiceSiteTaxRate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// init data object control.
        /// </summary>
        /// <param name="dataObjectParm"></param>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // The base call must come first because it sets this.DataObject, which the next line
            // casts to the site.
            base.InitDOControl(dataObjectParm);
            _serviceSite = (ListServiceSite)this.DataObject.GO;
            RelServiceSiteTaxRateFactory relServiceSiteTaxRateFactory = new RelServiceSiteTaxRateFactory(_serviceSite.Context);
            _serviceSiteTaxRateList = relServiceSiteTaxRateFactory.Find(
                "ServiceSiteUid = {0}", _serviceSite.ServiceSiteUid);
            // Sorting newest first makes the record chosen below the latest period.
            _serviceSiteTaxRateList.Sort("EffectiveDate", SortDirection.Descending);
            if (_serviceSiteTaxRateList.Count > 0)
            {
                _serviceSiteTaxRate = _serviceSiteTaxRateList[0];
            }
            else
            {
                _serviceSiteTaxRate = null;
            }
        }

        /// <summary>
        /// load data.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            // selectedRow in loadServiceSiteDatesSpread stays 0 unless a record's uid equals the
            // given Guid, so the newest row ends up selected here.
            loadServiceSiteDatesSpread(_serviceSiteTaxRateList, Guid.Empty);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }

        #region Event Handlers ////////////////////////////////////////////////////////////////

        /// <summary>
        /// Header clicks are ignored. The row's Tag holds the entity stored by
        /// loadServiceSiteDatesSpread, which also calls this handler directly to sync the text
        /// boxes with its chosen row.
        /// </summary>
        private void prmSpreadDates_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (!e.ColumnHeader)
            {
                _serviceSiteTaxRate = (RelServiceSiteTaxRate)prmSpreadDates_Sheet1.Rows[e.Row].Tag;
                loadTaxRates();
            }
        }
        private void prmButtonNew_Click(object sender, EventArgs e)
        {
            // A new period starts today with no expiration. The dialog edits this object, and its
            // values are read back from it after OK.
            DatePeriod datePeriod = new DatePeriod(DateTime.Now.ToShortDateString(), "");
            using (FormEditPeriod formEditPeriod = new FormEditPeriod(datePeriod))
            {
                formEditPeriod.Text = "New - Tax Rate Period" ;
                // On Cancel no record is created and nothing changes.
                if (formEditPeriod.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    RelServiceSiteTaxRateFactory serviceSiteTaxRateListFactory = new RelServiceSiteTaxRateFactory(_serviceSite.Context);
                    RelServiceSiteTaxRate serviceSiteTaxRate = serviceSiteTaxRateListFactory.CreateObject();
                    serviceSiteTaxRate.ServiceSiteUid = _serviceSite.ServiceSiteUid;
                    // An empty string leaves the date unset, which the grid later shows as "Past"
                    // or "None".
                    if (datePeriod.EffectiveDate != "")
                    {
                        serviceSiteTaxRate.EffectiveDate = (NeoDate)DateTime.Parse(datePeriod.EffectiveDate);
                    }
                    if (datePeriod.ExpirationDate != "")
                    {
                        serviceSiteTaxRate.ExpirationDate = (NeoDate)DateTime.Parse(datePeriod.ExpirationDate);
                    }
                    // The site's periods are queried and sorted again after the new record is
                    // created, so the rebuilt grid reflects the current set.
                    _serviceSiteTaxRateList = serviceSiteTaxRateListFactory.Find(
                        "ServiceSiteUid = {0}", _serviceSite.ServiceSiteUid);
                    _serviceSiteTaxRateList.Sort("EffectiveDate", SortDirection.Descending);
                    _serviceSiteTaxRate = serviceSiteTaxRate;
                    ProcessServiceSiteTaxRatePeriods();
                    // Reloading with the new record's uid keeps it selected after the rebuild.
                    loadServiceSiteDatesSpread(_serviceSiteTaxRateList, _serviceSiteTaxRate.RelServiceSiteTaxRateUid);
                }
            }
        }
        /// <summary>
        /// Relies on a current record; the Modify button is disabled whenever there is none. Null
        /// dates become empty strings so the dialog shows blank fields.
        /// </summary>
        private void prmButtonModify_Click(object sender, EventArgs e)
        {
            string effectiveDate;
            string expirationDate;
            if (_serviceSiteTaxRate.IsDBNullValue("EffectiveDate"))
            {
                effectiveDate = "";
            }
            else
            {
                effectiveDate = _serviceSiteTaxRate.EffectiveDate.ToString("d");
            }
            if (_serviceSiteTaxRate.IsDBNullValue("ExpirationDate"))
            {
                expirationDate = "";
            }
            else
            {
                expirationDate = _serviceSiteTaxRate.ExpirationDate.ToString("d");
            }
            DatePeriod datePeriod = new DatePeriod(effectiveDate, expirationDate);
            using (FormEditPeriod formEditPeriod = new FormEditPeriod(datePeriod))
            {
                formEditPeriod.Text = "Modify - Tax Rate Period";
                if (formEditPeriod.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    // An emptied field clears the stored date to null instead of leaving the old
                    // value.
                    if (datePeriod.EffectiveDate != "")
                    {
                        _serviceSiteTaxRate.EffectiveDate = (NeoDate)DateTime.Parse(datePeriod.EffectiveDate);
                    }
                    else
                    {
                        _serviceSiteTaxRate.SetProperty("EffectiveDate", null);
                    }
                    if (datePeriod.ExpirationDate != "")
                    {
                        _serviceSiteTaxRate.ExpirationDate = (NeoDate)DateTime.Parse(datePeriod.ExpirationDate);
                    }
                    else
                    {
                        _serviceSiteTaxRate.SetProperty("ExpirationDate", null);
                    }
                    // The existing list is kept, so the edited record stays at its current index
                    // while neighbours are re-chained around it.
                    ProcessServiceSiteTaxRatePeriods();
                    loadServiceSiteDatesSpread(_serviceSiteTaxRateList, _serviceSiteTaxRate.RelServiceSiteTaxRateUid);
                }
            }
        }
        /// <summary>
        /// Nothing happens unless the user confirms with Yes.
        /// </summary>
        private void prmButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                "Do you really want to delete this tax rate period?",
                "Confirm Tax Rate Period Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                _serviceSiteTaxRate.Delete();
                // Cleared so the rate handlers do not write into the deleted record before the
                // grid reselects a row.
                _serviceSiteTaxRate = null;
                RelServiceSiteTaxRateFactory serviceSiteTaxRateListFactory = new RelServiceSiteTaxRateFactory(_serviceSite.Context);
                _serviceSiteTaxRateList = serviceSiteTaxRateListFactory.Find(
                    "ServiceSiteUid = {0}", _serviceSite.ServiceSiteUid);
                _serviceSiteTaxRateList.Sort("EffectiveDate", SortDirection.Descending);
                ProcessServiceSiteTaxRatePeriods();
                // No uid is passed, so the newest remaining row is selected, or everything is
                // disabled if none remain.
                loadServiceSiteDatesSpread(_serviceSiteTaxRateList, Guid.Empty);
            }
        }
        /// <summary>
        /// Runs on each TextBoxChanged. An empty box stores null, a valid decimal is stored at
        /// once, and any other text shows a warning and returns focus while the record keeps its
        /// previous rate.
        /// </summary>
        private void saleTaxRateTextBoxChanged(object sender, EventArgs e)
        {
            // No record is selected while the grid is empty or just after a delete, so there is
            // nowhere to write.
            if (_serviceSiteTaxRate == null)
            {
                return;
            }
            if (!Uty.IsStringEmpty(prmTextBoxSalesTaxRate.Text))
            {
                if (Uty.IsDecimal(prmTextBoxSalesTaxRate.Text))
                {
                    _serviceSiteTaxRate.SalesTaxRate = Convert.ToDecimal(prmTextBoxSalesTaxRate.Text);
                }
                else
                {
                    MessageBox.Show("Please enter a valid number in the Sales Tax Rate field.", "Sales Tax Rate Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    prmTextBoxSalesTaxRate.Focus();
                }
            }
            else
            {
                _serviceSiteTaxRate.SetProperty("SalesTaxRate", null);
            }
        }
        /// <summary>
        /// Same rules as the sales rate handler, applied to HealthcareTaxRate.
        /// </summary>
        private void healthcareTaxRateTextBoxChanged(object sender, EventArgs e)
        {
            if (_serviceSiteTaxRate == null)
            {
                return;
            }
            if (!Uty.IsStringEmpty(prmTextBoxHealthcareTaxRate.Text))
            {
                if (Uty.IsDecimal(prmTextBoxHealthcareTaxRate.Text))
                {
                    _serviceSiteTaxRate.HealthcareTaxRate = Convert.ToDecimal(prmTextBoxHealthcareTaxRate.Text);
                }
                else
                {
                    MessageBox.Show("Please enter a valid number in the Healthcare Tax Rate field.", "Healthcare Tax Rate Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    prmTextBoxHealthcareTaxRate.Focus();
                }
            }
            else
            {
                _serviceSiteTaxRate.SetProperty("HealthcareTaxRate", null);
            }
        }
        #endregion

        #region Private Methods ///////////////////////////////////////////////////////////////

        /// <summary>
        /// Mirrors _serviceSiteTaxRate into the rate boxes: with no record, Modify and Delete are
        /// disabled and both boxes are cleared and locked; otherwise the boxes are enabled and
        /// filled.
        /// </summary>
        private void loadTaxRates()
        {
            if (_serviceSiteTaxRate == null)
            {
                prmButtonModify.Enabled = false;
                prmButtonDelete.Enabled = false;
                prmTextBoxHealthcareTaxRate.Clear();
                prmTextBoxHealthcareTaxRate.Enabled = false;
                prmTextBoxSalesTaxRate.Clear();
                prmTextBoxSalesTaxRate.Enabled = false;
                return;
            }
            prmTextBoxSalesTaxRate.Enabled = true;
            prmTextBoxSalesTaxRate.LoadData();
            // A non-null SalesTaxRateNull means a rate is stored; otherwise the box is cleared
            // rather than showing a default value.
            if (_serviceSiteTaxRate.SalesTaxRateNull != null)
            {
                prmTextBoxSalesTaxRate.SetText(_serviceSiteTaxRate.SalesTaxRate.ToString(), true);
            }
            else
            {
                prmTextBoxSalesTaxRate.Clear();
            }

            prmTextBoxHealthcareTaxRate.Enabled = true;
            prmTextBoxHealthcareTaxRate.LoadData();
            if (_serviceSiteTaxRate.HealthcareTaxRateNull != null)
            {
                prmTextBoxHealthcareTaxRate.SetText(_serviceSiteTaxRate.HealthcareTaxRate.ToString(), true);
            }
            else
            {
                prmTextBoxHealthcareTaxRate.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the list and selects the row whose uid equals selectedGuid, or
        /// row 0 if none does. Every exit path pairs SuspendLayout with ResumeLayout.
        /// </summary>
        private void loadServiceSiteDatesSpread(IEntityObjectList<RelServiceSiteTaxRate> relServiceSiteTaxRateList, Guid selectedGuid)
        {
            this.SuspendLayout();
            FarPoint.Win.Spread.SheetView sheetView1 = this.prmSpreadDates_Sheet1;
            sheetView1.RowCount = relServiceSiteTaxRateList.Count;
            // With no periods, the controls are disabled just as loadTaxRates does for a null
            // record, and _serviceSiteTaxRate is left as it is.
            if (sheetView1.RowCount == 0)
            {
                prmButtonModify.Enabled = false;
                prmButtonDelete.Enabled = false;
                prmTextBoxHealthcareTaxRate.Clear();
                prmTextBoxHealthcareTaxRate.Enabled = false;
                prmTextBoxSalesTaxRate.Clear();
                prmTextBoxSalesTaxRate.Enabled = false;
                this.ResumeLayout();
                return;
            }
            // Clears any selection left from the previous fill before the new row is selected.
            sheetView1.RemoveSelection(0, 0, sheetView1.RowCount, 1);
            int selectedRow = 0;
            for (int row = 0; row < sheetView1.RowCount; row++)
            {
                RelServiceSiteTaxRate relServiceSiteTaxRate = relServiceSiteTaxRateList[row];
                if (selectedGuid == relServiceSiteTaxRate.RelServiceSiteTaxRateUid)
                {
                    selectedRow = row;
                    sheetView1.ActiveRowIndex = row;
                }
                sheetView1.Cells[row, SERVICESITE_TAXRATE_UID_COLUMN].Value = relServiceSiteTaxRate.RelServiceSiteTaxRateUid;
                // The Tag is what prmSpreadDates_CellClick reads to find the record for a row.
                sheetView1.Rows[row].Tag = relServiceSiteTaxRate;
                /// EffectiveDate
                if (relServiceSiteTaxRate.IsDBNullValue("EffectiveDate"))
                {
                    // A null effective date is shown as "Past" and a null expiration date as
                    // "None"; the record itself keeps the null.
                    sheetView1.Cells[row, SERVICESITE_TAXRATE_EFFECTIVE_DATE_COLUMN].Value = "Past";
                }
                else
                {
                    sheetView1.Cells[row, SERVICESITE_TAXRATE_EFFECTIVE_DATE_COLUMN].Value =
                        relServiceSiteTaxRate.EffectiveDate.ToString("d");
                }
                /// ExpirationDate
                if (relServiceSiteTaxRate.IsDBNullValue("ExpirationDate"))
                {
                    sheetView1.Cells[row, SERVICESITE_TAXRATE_EXPIRATION_DATE_COLUMN].Value = "None";
                }
                else
                {
                    sheetView1.Cells[row, SERVICESITE_TAXRATE_EXPIRATION_DATE_COLUMN].Value =
                        relServiceSiteTaxRate.ExpirationDate.ToString("d");
                }
            }
            // Selects one cell of the chosen row; the sheet's row selection unit highlights the
            // whole row.
            sheetView1.AddSelection(selectedRow, 0, 1, 1);
            prmButtonModify.Enabled = true;
            prmButtonDelete.Enabled = true;
            // The SpreadView exists only to build the event arguments and is disposed right after.
            // The simulated click on selectedRow sets _serviceSiteTaxRate and refills the rate
            // boxes.
            using (FarPoint.Win.Spread.SpreadView spreadView = new FarPoint.Win.Spread.SpreadView(this.prmSpreadDates))
            {
                prmSpreadDates_CellClick(this, new FarPoint.Win.Spread.CellClickEventArgs(
                     spreadView, selectedRow, SERVICESITE_TAXRATE_UID_COLUMN, 0, 0, System.Windows.Forms.MouseButtons.Left, false, false));
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Walks the newest-first list and adjusts adjacent periods so each older period ends the
        /// day before the newer one starts, or the newer one starts the day after the older one
        /// ends. Changes are made on the entities in place, and an empty list is left untouched.
        /// </summary>
        private void ProcessServiceSiteTaxRatePeriods()
        {
            int count = _serviceSiteTaxRateList.Count;
            if (count <= 0)
            {
                return;
            }
            RelServiceSiteTaxRate relServiceSiteTaxRate = _serviceSiteTaxRateList[0];
            // force last date period to be future
            if (!relServiceSiteTaxRate.IsDBNullValue("ExpirationDate"))
            {
                // The newest period is made open-ended by clearing its expiration date.
                relServiceSiteTaxRate.SetProperty("ExpirationDate", null);
            }
            if (count > 1)
            {
                for (int i = 1; i < count; i++)
                {
                    // Element i-1 is the newer period and element i the older one, because of the
                    // descending sort.
                    RelServiceSiteTaxRate relServiceSiteTaxRate1 = _serviceSiteTaxRateList[i - 1];
                    RelServiceSiteTaxRate relServiceSiteTaxRate2 = _serviceSiteTaxRateList[i];
                    // force overlap
                    if (!relServiceSiteTaxRate2.IsDBNullValue("EffectiveDate"))
                    {
                        // Each non-null date is written back through its own property setter
                        // before the comparison; the values themselves are unchanged.
                        relServiceSiteTaxRate2.EffectiveDate = relServiceSiteTaxRate2.EffectiveDate;
                    }
                    if (!relServiceSiteTaxRate2.IsDBNullValue("ExpirationDate"))
                    {
                        relServiceSiteTaxRate2.ExpirationDate = relServiceSiteTaxRate2.ExpirationDate;
                    }
                    if (!relServiceSiteTaxRate1.IsDBNullValue("EffectiveDate"))
                    {
                        relServiceSiteTaxRate1.EffectiveDate = relServiceSiteTaxRate1.EffectiveDate;
                    }
                    if (!relServiceSiteTaxRate1.IsDBNullValue("ExpirationDate"))
                    {
                        relServiceSiteTaxRate1.ExpirationDate = relServiceSiteTaxRate1.ExpirationDate;
                    }
                    // adjust for overlap
                    if (!relServiceSiteTaxRate2.IsDBNullValue("ExpirationDate") &&
                        (relServiceSiteTaxRate1.IsDBNullValue("ExpirationDate") ||
                         DateTime.Compare((DateTime)relServiceSiteTaxRate2.ExpirationDate.AddDays(1), (DateTime)relServiceSiteTaxRate1.ExpirationDate) < 0))
                    {
                        // Taken when the older period has an expiration and either the newer one
                        // has none, or the older expiration plus one day is before the newer
                        // expiration. Example: older ends on day 31 and newer has no expiration,
                        // so newer now starts on day 32.
                        relServiceSiteTaxRate1.EffectiveDate = relServiceSiteTaxRate2.ExpirationDate.AddDays(1);
                    }
                    else
                    {
                        // Otherwise the older period is cut to end the day before the newer one
                        // starts. Example: newer starts on day 15, so older now ends on day 14.
                        relServiceSiteTaxRate2.ExpirationDate = relServiceSiteTaxRate1.EffectiveDate.AddDays(-1);
                    }
                    // protect valid date period
                    while (!relServiceSiteTaxRate2.IsDBNullValue("EffectiveDate") &&
                        DateTime.Compare((DateTime)relServiceSiteTaxRate2.ExpirationDate, (DateTime)relServiceSiteTaxRate2.EffectiveDate) < 0)
                    {
                        // Steps the older start back one day at a time until it is no later than
                        // its end. Example: older start day 20 with end day 14 takes six steps and
                        // ends at day 14.
                        relServiceSiteTaxRate2.EffectiveDate = relServiceSiteTaxRate2.EffectiveDate.AddDays(-1);
                    }
                }
            }
        }

        #endregion
    }
}
