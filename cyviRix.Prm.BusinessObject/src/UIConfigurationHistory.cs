/*
 * Implements IGroupedHistoryItem by mapping PK to UIConfigurationHistoryUid and GroupedHistoryUid
 * to UIConfigurationUid. It also adds Notes and VisitUid as plain auto-properties.
 */
using Neo.Core;
using System;
using System.Data;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class UIConfigurationHistory : UIConfigurationHistoryBase, IGroupedHistoryItem
    {
        protected internal UIConfigurationHistory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public Guid PK
        {
            get { return UIConfigurationHistoryUid; }
        }

        public Guid GroupedHistoryUid
        {
            get { return UIConfigurationUid; }
            set { UIConfigurationUid = value; }
        }

        public string Notes { get; set; }
        public Guid VisitUid { get; set; }

        /// <summary>
        /// Deletes the related UIConfigurationHistoryData object first and only then calls
        /// Remove(false) on this object.
        /// </summary>
        public override void Delete()
        {
            UIConfigurationHistoryData.Delete();

            Remove(false);
        }
    }
}
