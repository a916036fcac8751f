/*
 * Wraps a medical services provider row whose Inactive flag also reflects its Corporation. When
 * the provider is created and no Corporation can be found for its CorporationUid, a new one is
 * made.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class MedicalServicesProvider : MedicalServicesProviderBase
	{
        protected internal MedicalServicesProvider(DataRow aRow, Neo.Core.ObjectContext aContext)
		: base(aRow, aContext)
        {
		}

        /// <summary>
        /// Runs only for newly created objects: the Corporation is looked up by CorporationUid in
        /// the context, and a fresh one is created and assigned only if the lookup returns null.
        /// </summary>
        [LifecycleCreateAttribute]
        void OnCreate()
        {
            if (this.IsCreated)
            {
                if (this.Context.GetObjectFromTable("Corporation", new object[] { this.CorporationUid }, null,
                    Neo.Core.ObjectContext.LoadRules.Preferred) == null)
                {
                    this.Corporation = new CorporationFactory(this.Context).CreateObject();
                }
            }
        }

        //Medical Providers belonging to a corporation that is inactive are treated as inactive.
        public override bool Inactive
        {
            get
            {
                return base.Inactive || (this.Corporation != null && this.Corporation.Inactive);
            }
            set
            {
                // For a new provider with no Corporation found, the raw value is stored. Otherwise
                // the stored value is true whenever the corporation is inactive, so setting false
                // on such a provider still stores true.
                if (this.IsCreated)
                {
                    if (this.Context.GetObjectFromTable("Corporation", new object[] { this.CorporationUid }, null,
                        Neo.Core.ObjectContext.LoadRules.Preferred) == null)
                    {
                        base.Inactive = value;
                        return;
                    }
                }
                base.Inactive = value || (this.Corporation != null && this.Corporation.Inactive);
            }
        }
	}
}
