// The database's view ViewTransmissionData_ToProcess, written for the data-file store (SQL Server computes the database's view): each downloaded message (TransmissionData) not yet processed, with the download processor of its transmission type's configuration where that configuration processes downloads automatically.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewTransmissionData_ToProcess : StoredProcedure
    {
        public ViewTransmissionData_ToProcess() : base("ViewTransmissionData_ToProcess")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var configurations = new TransmissionConfigurationFactory(call.Context).Find("AutoProcessDownloads = {0}", true);
            var rows = new DataTable("ViewTransmissionData_ToProcess");
            rows.Columns.Add("TransmissionDataUid", typeof(Guid));
            rows.Columns.Add("TransmissionType", typeof(string));
            rows.Columns.Add("CorepointDownloadProcessorAQN", typeof(string));
            rows.Columns.Add("TransmissionReceivedDate", typeof(DateTime));
            rows.Columns.Add("AutoProcessDownloads", typeof(bool));
            rows.Columns.Add("TransmissionConfigurationUid", typeof(Guid));
            foreach (TransmissionData data in new TransmissionDataFactory(call.Context).Find("MessageProcessed = {0}", false))
            {
                TransmissionConfiguration configuration = configurations.FirstOrDefault(c => c.TransmissionType == data.TransmissionType);
                if (configuration != null)
                    rows.Rows.Add(data.TransmissionDataUid, data.TransmissionType, configuration.Row["CorepointDownloadProcessorAQN"],
                        data.Row["TransmissionReceivedDate"], true, configuration.TransmissionConfigurationUid);
            }
            call.Return(rows);
        }
    }
}
