/*
 * Treats a UB04 claim entity as complete only when its row's UB04ClaimUid column holds a value.
 */
using System;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject
{
    public partial class UB04ClaimBase :
    Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.UB04Claim>
    {
        public override bool IsComplete
        {
            get
            {
                // Missing database values appear as DBNull rather than C# null, so any other value
                // counts as complete.
                return (Row["UB04ClaimUid"] != System.DBNull.Value);
            }
        }

    }
}
