/*
 * Shows a dialog for closing the practice's current fiscal period. The static MonthEndClose entry
 * point checks the "monthendclose" access right, loads the practice settings and opens them in a
 * FormEdit that hosts a new instance of this control. LoadData fills the period-end and
 * fiscal-year-end labels from that record and keeps it in _practiceSettings. The click handler
 * then closes the month on the same record and reloads, so it depends on LoadData having run
 * first.
 */
using System;
using System.Windows.Forms;

using Neo;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.DailyUpdate
{
	public partial class ControlMonthEndClose : PrmDOUserControl
	{
		private PracticeSettings _practiceSettings;

		public ControlMonthEndClose()
		{
			InitializeComponent();
		}
		public static void MonthEndClose(PrmForm owner)
		{
			if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "monthendclose"))
			{
				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(objectContext);
					IEntityObjectList<PracticeSettings> practiceSettingsList = practiceSettingsFactory.FindAllObjects();
					PracticeSettings practiceSettings = null;

					// Only the first practice settings record is used if several exist; with none,
					// an error box is shown and no dialog opens.
					if (practiceSettingsList.Count > 0)
					{
						practiceSettings = (PracticeSettings)practiceSettingsList[0];
						using (FormEdit formEdit = new FormEdit("Close Current Period", new PrmDataObject(practiceSettings), new ControlMonthEndClose()))
						{
							formEdit.ShowDialog(owner);
						}
					}
					else
					{
						MessageBox.Show(    "You must enter your practice settings beforehand.",
											"No practice settings found!",
											MessageBoxButtons.OK,
											MessageBoxIcon.Error
										);
					}
				}
			}
		}
		public override void LoadData()
		{
			base.LoadData();
			_practiceSettings = (PracticeSettings)DataObject.GO;
			// The dates are checked with IsDBNullValue before they are read, so a missing date
			// shows as an empty label instead of a value.
			_labelCurrentMonthEndValue.Text = _practiceSettings != null && !_practiceSettings.IsDBNullValue("CurrentPeriodEnd") ? _practiceSettings.CurrentPeriodEnd.ToShortDateString() : "";
			_labelFiscalYearEndValue.Text = _practiceSettings != null && !_practiceSettings.IsDBNullValue("FiscalYearEnd") ? _practiceSettings.FiscalYearEnd.ToShortDateString() : "";
			// The year-end notice shows only when both dates are set and the current period end
			// equals the fiscal year end.
			_labelLastMonth.Visible = _practiceSettings != null && !_practiceSettings.IsDBNullValue("CurrentPeriodEnd") 
											&& !_practiceSettings.IsDBNullValue("FiscalYearEnd") 
											&& _practiceSettings.CurrentPeriodEnd.CompareTo(_practiceSettings.FiscalYearEnd) == 0;
			_buttonClose.Enabled = _practiceSettings != null;
		}
		private void _buttonClose_Click(object sender, EventArgs e)
		{
			_practiceSettings.CloseFiscalMonth();
			// Reloading shows the dates CloseFiscalMonth left on the record. If the parent form's
			// accept button is a PrmButton, it is then enabled.
			LoadData();
			if (ParentForm != null && ParentForm.AcceptButton is PrmButton)
			{
				((PrmButton)ParentForm.AcceptButton).Enabled = true;
			}
		}
	}
}
