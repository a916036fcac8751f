/*
 * Reads the parent form's job schedule, splits its comma-separated MethodParams, picks the report
 * Guid by job name and parameter count, and loads it into the read-only report lookup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.JobEngine
{
  public partial class ControlScheduledReport : PrmDOUserControl
  {
    #region Initialization

    public ControlScheduledReport()
    {
      InitializeComponent();
    }

    #endregion

    protected override void OnLoad(EventArgs e)
    {
      IEntityObject eo = this.ParentDOForm.DataObject.EO;
      JobSchedule jobSchedule = eo as JobSchedule;
      ListReport listReport = eo as ListReport;

      // Needs the entity to be a JobSchedule; otherwise jobSchedule is null and this throws.
      string[] methodParams = jobSchedule.MethodParams.Split(',');

      Guid listReportID;
      // Audit job with four params takes the second item, other three- or four-param jobs take the
      // third, and any other count takes the second, so "x,id" gives id.
      if (jobSchedule.Name.StartsWith("EPCS: Scheduled Report eRx Medication Audit") && methodParams.Length == 4)
      {
        listReportID = new Guid(methodParams[1]);
      }
      else if (methodParams.Length == 3 || methodParams.Length == 4)
      {
        listReportID = new Guid(methodParams[2]);
      }
      else
      {
        listReportID = new Guid(methodParams[1]);
      }

      findReport.LoadData(listReportID);
      // The report is loaded before the base load runs.
      base.OnLoad(e);
    }
  }
}
