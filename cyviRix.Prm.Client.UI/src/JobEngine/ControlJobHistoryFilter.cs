using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// The job history (ViewJobHistory: each run of a job schedule, its job, start, end and status), shown in FormSearch by the
    /// Operations ribbon's Job History; filtered by the job and by the run's status (JobHistory.JobStatus).
    /// </summary>
    public partial class ControlJobHistoryFilter : ControlFilterBase
    {
        public ControlJobHistoryFilter()
        {
            InitializeComponent();
            radioSucceeded.ColumnValue = ((short)JobHistory.JobStatus.Success).ToString();
            radioFailed.ColumnValue = ((short)JobHistory.JobStatus.Failed).ToString();
            BusinessObject = typeof(ViewJobHistory).Name;
            ColumnDefinitionName = typeof(ViewJobHistory).Name;
            Name = "ControlJobHistoryFilter";
        }
    }
}
