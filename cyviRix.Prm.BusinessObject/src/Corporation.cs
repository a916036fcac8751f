using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for Corporation.
    /// </summary>
    public class Corporation : CorporationBase, cyviRix.Prm.BusinessObject.Interfaces.IPhone
    {
        protected internal Corporation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }


        /// <summary> Gets or sets the inactive state of the entity. Keep Corporation and InsuranceCarrierCorporation Inactive flags in sync. </summary>
        public override bool Inactive
        {
            get { return base.Inactive; }
            set
            {
                base.Inactive = value;
                // do not set it below or there will be unsaved changes the next time this object is saved.
                if (InsuranceCarrierCorporation != null)
                    InsuranceCarrierCorporation.Inactive = value;
            }
        }
    }
}
