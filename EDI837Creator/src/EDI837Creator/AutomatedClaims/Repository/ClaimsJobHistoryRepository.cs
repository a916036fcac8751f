/*
 * Keeps the IDBContext given to its constructor behind a read-write property, but nothing in the
 * class reads it back, and AddJobInfo ignores both the context and its message, so every caller
 * gets the same failure result no matter what was passed in.
 */
using Neo.Core;
using Neo.Framework;


using cyviRix.Framework.Interfaces;
using EDI837Creator.AutomatedClaims.Interfaces;



namespace EDI837Creator.AutomatedClaims.Repository
{
    /// <summary>
    /// Placeholder repository whose only operation reports failure.
    /// </summary>
    internal class ClaimsJobHistoryRepository : IClaimsJobHistoryRepository
    {
        #region declare property variables
        private IDBContext _dbCntx;
        #endregion

        #region properties
        public IDBContext dbCntx
        {
            get
            {
                return this._dbCntx;
            }
            set
            {
                this._dbCntx = value;
            }
        }
        #endregion

        #region constructor
        public ClaimsJobHistoryRepository(IDBContext dBContext)
        {
            // A null context is stored as given, since nothing here checks or uses it.
            dbCntx = dBContext;
        }
        #endregion

        /// <summary>
        /// Always returns false and records nothing.
        /// </summary>
        public bool AddJobInfo(string message)
        {
            return false;
        }
    }
}
