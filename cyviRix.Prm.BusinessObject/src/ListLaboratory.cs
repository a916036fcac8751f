using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using System.Data.SqlClient;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListLaboratory : ListLaboratoryBase
    {
        public ListLaboratory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        [Neo.Core.LifecycleCreate]
        void OnCreate()
        {
            // Expression in the default values doesn't actulaly create a reference for us without
            // even creating a Corporation object before getting the Laboratory.
            if (this.IsCreated && Context.GetObjectFromTable("Corporation", new object[] { LaboratoryUid }, null, ObjectContext.LoadRules.Preferred) == null)
            {
                Laboratory = new CorporationFactory(Context).CreateObject();
            }
        }

        public override bool Inactive
        {
            get
            {
                return base.Inactive || (this.Laboratory != null && this.Laboratory.Inactive);
            }
            set
            {
                if (this.IsCreated && Context.GetObjectFromTable("Corporation", new object[] { LaboratoryUid }, null, ObjectContext.LoadRules.Preferred) == null)
                    // If this is a new object and corporate object does not exist.
                    base.Inactive = value;
                else
                    base.Inactive = value || (this.Laboratory != null && this.Laboratory.Inactive);
            }

        }
    }
}
