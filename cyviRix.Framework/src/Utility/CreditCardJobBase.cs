/*
 * Shared parameter readers for credit card jobs, each pulling a value from the job's XML parameter
 * node and returning a fallback instead of throwing. A failure in any reader is logged, and its
 * message, inner exception messages and stack trace are appended to the Errors field. A derived
 * job can therefore call several readers and check Errors once to decide whether to go on. Errors
 * keeps growing across calls until a derived class resets it.
 */
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using System;
using System.Xml;
using System.Collections.Generic;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.Utility { 
    abstract class CreditCardJobBase : JobBase {
        /// <summary>
        /// An empty string means no reader has failed since the last reset; each failing reader
        /// adds a block of text.
        /// </summary>
        protected String Errors = "";

        protected Guid GetBatchOwner(XmlNode xnParams) {
            Guid batchOwner = Guid.Empty;

            try {
                // An empty Guid is treated as missing and thrown locally so it goes through the
                // same logging path; the method then returns Guid.Empty.
                batchOwner = GetControlGuid(xnParams, "findDefaultCreditCardBatchOwner");
                if (batchOwner == Guid.Empty) {
                    throw new Exception("Invalid Batch Owner found in job schedule configuration.");
                }
            } catch (Exception e) {
                var exception = string.Format("Exception determining Batch Owner. Exception: {0}{1}{2}", AppendExceptionMessages(e), System.Environment.NewLine, System.Environment.NewLine);
                Logging.LogException(logger, exception, e);
                if (!string.IsNullOrWhiteSpace(e.StackTrace)) {
                    exception += string.Format("Stack Trace:{0}{1}{2}", e.StackTrace, System.Environment.NewLine, System.Environment.NewLine);
                }
                Errors += exception;
            }

            return batchOwner;
        }

        protected List<int> GetMerchIds(XmlNode xnParams) {
            var merchIds = new List<Int32>();

            try {
                var merchId = GetControlValue(xnParams, "MerchId");                
                // The value is a ';'-separated list. For example, "12;34" yields [12, 34], while
                // "12;x;34" stops at "x" and returns [12] with an error recorded, because values
                // parsed before the failure are kept.
                var merchIdsAsString = merchId.Split(';'); 
                foreach (var merchIdAsString in merchIdsAsString) {      //  merchId will be a string of merchant ids separated by ;
                    int merchIdAsInt = 0;
                    if (!Int32.TryParse(merchIdAsString, out merchIdAsInt)) {
                        throw new Exception("Invalid Merchant Id found in job schedule configuration.  Merchant Id must be an integer or csv list of integers greater than zero.  MerchId: " + merchIdAsString);
                    }
                    // Zero and negative ids are rejected the same way as unparsable ones.
                    if (merchIdAsInt <= 0) {
                        throw new Exception("Invalid Merchant Id found in job schedule configuration.  Merchant Id must be an integer or csv list of integers greater than zero.  MerchId: " + merchIdAsString);
                    }
                    merchIds.Add(merchIdAsInt);
               }
            } catch (Exception e) {
                var exception = string.Format("Exception determining Merchant Id. Exception: {0}{1}{2}", AppendExceptionMessages(e), System.Environment.NewLine, System.Environment.NewLine);
                Logging.LogException(logger, exception, e);
                if (!string.IsNullOrWhiteSpace(e.StackTrace)) {
                    exception += string.Format("Stack Trace:{0}{1}{2}", e.StackTrace, System.Environment.NewLine, System.Environment.NewLine);
                }
                Errors += exception;
            }
            return merchIds;
        }

        protected DateTime GetRunDate(XmlNode xnParams) {
            var runDate = DateTime.Today;
            try {
                var currentDate = GetControlValue(xnParams, "CurrentDateRadioButton");
                var previousDate = GetControlValue(xnParams, "PreviousDateRadioButton");
                var specificDate = GetControlValue(xnParams, "SpecificDateRadioButton");
                // Previous date wins over current date, which wins over a specific date; ToUpper
                // lets "true" and "True" both match. If no option reads TRUE, the run date stays
                // today.
                if (previousDate.ToUpper() == "TRUE") {
                    runDate = DateTime.Today.AddDays(-1.0D);
                } else if (currentDate.ToUpper() == "TRUE") {
                    runDate = DateTime.Today;
                } else if (specificDate.ToUpper() == "TRUE") {
                    var specificDateString = GetControlValue(xnParams, "RunDate");
                    // On a failed parse TryParse has already set runDate to DateTime.MinValue, and
                    // that value is what gets returned along with the recorded error.
                    if (!DateTime.TryParse(specificDateString, out runDate)) {
                        throw new Exception("Invalid Run Date found in job schedule configuration.  RunDate: " + specificDateString);
                    }
                }
            } catch (Exception e) {
                var exception = string.Format("Exception determining Run Date. Exception: {0}{1}{2}", AppendExceptionMessages(e), System.Environment.NewLine, System.Environment.NewLine);
                Logging.LogException(logger, exception, e);
                if (!string.IsNullOrWhiteSpace(e.StackTrace)) {
                    exception += string.Format("Stack Trace:{0}{1}{2}", e.StackTrace, System.Environment.NewLine, System.Environment.NewLine);
                }
                Errors += exception;
            }
            return runDate;
        }

        protected Boolean GetRefreshAll(XmlNode xnParams) {
            var refreshAll = false; 

            try {
                string chkRefreshAllString = GetControlValue(xnParams, "chkRefreshAll");

                // Boolean.TryParse accepts "true" or "false" in any letter case; on failure
                // refreshAll is left false, and that value is returned with the error.
                if (!Boolean.TryParse(chkRefreshAllString, out refreshAll)) {
                    throw new Exception("Invalid Force Refresh found in job schedule configuration.  Force Refresh must be a boolean.  ForceRefresh: " + chkRefreshAllString);
                }
            } catch (Exception e) {
                var exception = string.Format("Exception determining Force Refresh. Exception: {0}{1}{2}", AppendExceptionMessages(e), System.Environment.NewLine, System.Environment.NewLine);
                Logging.LogException(logger, exception, e);
                if (!string.IsNullOrWhiteSpace(e.StackTrace)) {
                    exception += string.Format("Stack Trace:{0}{1}{2}", e.StackTrace, System.Environment.NewLine, System.Environment.NewLine);
                }
                Errors += exception;
            }

            return refreshAll;

        }

        /// <summary>
        /// Joins the outer message with each nested inner message. For example, outer "A" wrapping
        /// inner "B" gives "A\nINNER EXCEPTION: B\n\n"; callers then add two more newlines.
        /// </summary>
        protected string AppendExceptionMessages(Exception e) {
            var message = "";
            message = e.Message;
            var innerException = e.InnerException;
            while (innerException != null) {
                message += "\nINNER EXCEPTION: " + innerException.Message;
                innerException = innerException.InnerException;
            }
            message += "\n\n";
            return message;
        }

    }
}
