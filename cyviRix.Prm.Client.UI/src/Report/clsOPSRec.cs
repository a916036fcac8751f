/*
 * Holds one report record as plain mutable data: a visit Guid, an integer index and six string
 * fields, each exposed through a get/set property backed by a private field. An object is filled
 * either all at once through the eight-argument constructor, or field by field through the empty
 * constructor and the setters. No property validates or converts its value.
 */
using System;
namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// 手術紀錄
    /// </summary>
    public class clsOPSRec
    {
        #region Field

        private string mstrKeyType;

        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here, and the value is
        /// returned exactly as stored.
        /// </summary>
        private string mstrRecordDate;

        private string mstrRemark;

        private string mstrStatus;

        private string mstrDescription;

        private string mstrContent;

        private int mintIndex;

        private Guid mVisitUid;
        #endregion Field

        #region Constructor
        /// <summary>
        /// Leaves every string field null, the index at 0 and VisitUid at Guid.Empty until the
        /// setters are used.
        /// </summary>
        public clsOPSRec()
        {
        }

        /// <summary>
        /// Copies each argument into its field without checks, so null strings or an empty Guid are
        /// stored as given.
        /// </summary>
        public clsOPSRec
            (
                Guid visitUid,
                string strKeyType,
                int intIndex,
                string strRecDate,
                string strRemark,
                string strStatus,
                string strDescription,
                string strContent
            )
        {
            mVisitUid = visitUid;

            mstrKeyType = strKeyType;
            mintIndex = intIndex;
            mstrRecordDate = strRecDate;
            mstrRemark = strRemark;
            mstrStatus = strStatus;
            mstrDescription = strDescription;
            mstrContent = strContent;
        }
        #endregion Constructor

        #region Property
        public string KeyType
        {
            get { return mstrKeyType; }
            set { mstrKeyType = value; }
        }

        public int Index
        {
            get { return mintIndex; }
            set { mintIndex = value; }
        }
        
        
        
        public string RecordDate
        {
            get { return mstrRecordDate; }
            set { mstrRecordDate = value; }
        }
        public string Remark
        {
            get { return mstrRemark; }
            set { mstrRemark = value; }
        }
        public string Status
        {
            get { return mstrStatus; }
            set { mstrStatus = value; }
        }
        public string Description
        {
            get { return mstrDescription; }
            set { mstrDescription = value; }
        }
        public string Content
        {
            get { return mstrContent; }
            set { mstrContent = value; }
        }

        public Guid VisitUid {
            get { return mVisitUid;}
            set { mVisitUid = value;}
        }
        #endregion Property

    }
}
