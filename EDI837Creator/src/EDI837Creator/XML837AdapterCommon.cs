/*
 * Turns the ANSI errors gathered for a claim run into report records. SaveAnsiErrors writes one
 * eReportDetails header tagged "Claim" and one eReportRows row per queued AnsiError, all linked to
 * that header. It saves them in a single object-context save and then empties the queues. The
 * static dbContext must be set before any instance saves.
 */
using ASCX12N837;
using cyviRix.Framework.Configuration;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using log4net;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Data.SqlClient;

namespace EDI837Creator
{
    public class XML837AdapterCommon
    {
        /// <summary>
        /// Holding error details for eReportDetails and eReportRows
        /// </summary>
        public struct AnsiError
        {
            public Guid _superbillUid;
            public Guid _claimReportStatusUid;
            public Guid _insuredUid;
            public Guid _insuranceCarrierUid;
            public DateTime _importDate;
            public string _additionalClaimInformation;
            public string _perSeErrorCode;
            public string _superbillReportStatus;
            public string _errorFlag;
            public string _errorDescription;
        }

        protected string currentSuperbillExternalID;
        /// <summary>
        /// Static, so every instance shares one context; the PracticeInsight creator also reads its
        /// ConnectString for direct SQL.
        /// </summary>
        public static DBContext dbContext;
        /// <summary>
        /// SaveAnsiErrors unboxes each element as AnsiError, so adding any other type makes the
        /// foreach throw InvalidCastException.
        /// </summary>
        protected ArrayList errors;
        protected ArrayList Ansierrors;
        /// <summary>
        /// Converted with Convert.ToInt16 for every row: null gives 0, "2" gives 2, and non-numeric
        /// text throws FormatException before anything is saved.
        /// </summary>
        public string currentPayerInsuranceOrder;
        protected int insOrder;
        protected Guid  currentUser = Guid.Empty;

        #region Claim File Helpers
        protected void SaveAnsiErrors()
        {
            // With an empty list no context is opened and nothing is written.
            if (errors.Count > 0)
            {
                ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString(), true, null);
                try
                {
                    int errorSize = errors.Count;

                    eReportRowsFactory myeReportRowsFactory = new eReportRowsFactory(context);
                    eReportDetailsFactory myeReportDetailsFactory = new eReportDetailsFactory(context);

                    eReportDetails myeReportDetails = myeReportDetailsFactory.CreateObject();
                    myeReportDetails.importDate = DateTime.Now;
                    myeReportDetails.reportNumber = "Claim";
                    myeReportDetails.LastModifiedByUid = currentUser;
                    // Taken from the new header so that every row below points at it; header and
                    // rows go to the database in one save.
                    Guid eReportDetailUid = myeReportDetails.eReportDetailUid;
                    foreach (AnsiError ansierr in errors)
                    {
                        eReportRows myeReportRows = myeReportRowsFactory.CreateObject();
                        myeReportRows.eReportDetailUid = eReportDetailUid;
                        myeReportRows.superbillUid = ansierr._superbillUid;
                        myeReportRows.InsuranceCarrierUid = ansierr._insuranceCarrierUid;
                        myeReportRows.insuredUid = ansierr._insuredUid;
                        myeReportRows.ClaimReportStatusUid = ansierr._claimReportStatusUid;
                        myeReportRows.additionalClaimInformation = ansierr._additionalClaimInformation;
                        myeReportRows.errorFlag = ansierr._errorFlag;
                        myeReportRows.errorDescription = ansierr._errorDescription;
                        myeReportRows.claimSequenceID = Convert.ToInt16(currentPayerInsuranceOrder);
                        myeReportRows.LastModifiedByUid = currentUser;
                    }
                    context.SaveChanges(true, 30, null, null);
                    // Cleared only after SaveChanges returns, so if the save throws the errors
                    // stay queued for a later call.
                    errors.Clear();
                    if (Ansierrors != null) Ansierrors.Clear();

                }
                finally
                {
                    // Runs whether the save succeeded or threw.
                    if (context != null) context.Dispose();
                }
            }

        }
        #endregion
    }
}
