/*
 * Declares a report file parser for one clearinghouse. Callers set its database context, its
 * clearinghouse Guid and whether information is set to reviewed. It recognizes report, ACK and 835
 * files by name or content, and reads and parses a file inserted under a Guid. It also maps a
 * report status to a superbill status Guid and handles AK2, AK5 and AK9 data from a file's text.
 */
using System;
using Neo.Core;
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IPracticeInsightReportParser
    {
        DBContext dbContext { get; set; }
        Guid claimClearinghouseUid { get; set; }
        bool SetInformationToReviewed { get; set; }
        Guid GetSuperbillStatusByReportStatus(Guid clearinghouseUid, string reportStatus);
        string GetFileData(Guid insertedGuid, ObjectContext rptOC);
        bool IsRecognizedReportFile(string fileName);
        bool IsACKFile(string fileName, Guid ClearingHouseUid, string fileData);
        bool Is835File(string fileName, Guid ClaimClearingHouseUid, string fileData);
        string ParseReportFile(string fileName, Guid ClaimClearinghouseUid, Guid insertedGuid, ObjectContext rptOC);
        void ProcessAK2(string sFileData);
        void ProcessAK5(string sFileData);
        void ProcessAK9(string sFileData);
        void FillDefinitions();
        void FormatDate();
        void GetInformationResponseSetting();
    }
}
