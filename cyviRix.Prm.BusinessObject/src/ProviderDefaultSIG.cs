/*
 * Business object that exposes the inherited KdbConfigurationUid under a second name, ProviderUid.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ProviderDefaultSIG : ProviderDefaultSIGBase
    {
        protected internal ProviderDefaultSIG(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Has no storage of its own, so setting it changes KdbConfigurationUid.
        /// </summary>
        public Guid ProviderUid
        {
            get { return KdbConfigurationUid; }
            set { KdbConfigurationUid = value; }
        }
    }
}
