/*
 * Reports the outcome of generating superbills for one visit: the visit, its default batch, the
 * created superbill uids, and success or failure. Success and Exception are linked so that a
 * stored exception always makes Success read false, even if true is set afterwards.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class SuperbillGenerationResult
    {
        private Guid _visitAppoinmentUid;
        private Guid _defaultBatchUid;
        /// <summary>
        /// Not initialized, so it is null until a caller assigns it.
        /// </summary>
        private ICollection<Guid> _visitSuperbillUids;
        private bool _success;
        private Exception _exception;

        public Guid VisitAppoinmentUid
        {
            get
            {
                return _visitAppoinmentUid;
            }
            set
            {
                _visitAppoinmentUid = value;
            }
        }

        public Guid DefaultBatchUid
        {
            get
            {
                return _defaultBatchUid;
            }
            set
            {
                _defaultBatchUid = value;
            }
        }

        public ICollection<Guid> VisitSuperbillUids
        {
            get
            {
                return _visitSuperbillUids;
            }
            set
            {
                _visitSuperbillUids = value;
            }
        }

        public bool Success
        {
            get
            {
                // An exception implies failure, so a result holding one never reports success.
                if (_exception != null)
                    return false;
                return _success;
            }
            set
            {
                _success = value;
            }
        }

        public Exception Exception
        {
            get
            {
                return _exception;
            }
            set
            {
                _exception = value;
                // Any assignment clears the flag, including null. After an exception is cleared,
                // Success reads false until it is set again.
                _success = false;
            }
        }
    }
}
