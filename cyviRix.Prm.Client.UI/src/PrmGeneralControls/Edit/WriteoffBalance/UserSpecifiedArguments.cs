/*
 * Carries the user's write-off choices from the prompt to the command: server write-off args,
 * remark arguments, patient status uids and an optional new superbill status.
 */
using System;
using System.Collections.Generic;
using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.FrameworkBO.Services.Financials.Models;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    public class UserSpecifiedArguments 
    {
        private AR_SuperbillBalanceWriteoffArgs _writeoffSuperbillBalanceArguments;
        public AR_SuperbillBalanceWriteoffArgs WriteoffSuperbillBalanceArguments
        {
            // Created on first read, so this getter never returns null; the remark getter below
            // works the same way.
            get { return _writeoffSuperbillBalanceArguments ?? (_writeoffSuperbillBalanceArguments = new AR_SuperbillBalanceWriteoffArgs()); }
            set { _writeoffSuperbillBalanceArguments = value; }
        }

        private RemarkArguments _remarkArguments;
        public RemarkArguments RemarkArguments
        {
            get { return _remarkArguments ?? (_remarkArguments = new RemarkArguments()); }
            set { _remarkArguments = value; }
        }

        public List<Guid> PatientStatusUids { get; set; } = null;

        /// <summary>
        /// Guid.Empty means no status change, and WriteoffBalanceCommand then skips the status
        /// update entirely.
        /// </summary>
        public Guid NewSuperbillStatusUid { get; set; } = Guid.Empty;
    }
}
