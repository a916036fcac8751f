using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The object representing a employer
	/// </summary>
	/// <remarks>
    /// You should use this class to add code to the employer.
    /// 
	/// Also added in this class should be things like intelligent defaults, overriding methods,
	/// implementing interfaces, or implementing objects.
	/// </remarks>
	public class Employer : EmployerBase
	{
        /// <summary>
        /// Public constructor that wraps an existing row; setup for new employers happens in
        /// OnCreate.
        /// </summary>
        public Employer(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// If a new employer's corporation is not in the context cache, a new Corporation is
        /// created and linked to it.
        /// </summary>
        [LifecycleCreate]
        void OnCreate()
        {
            if (this.IsCreated && this.Context.GetObjectFromTable("Corporation", new object[] { this.CorporationUid }, null, Neo.Core.ObjectContext.LoadRules.LocalOnly) == null)
                this.Corporation = new CorporationFactory(this.Context).CreateObject();
        }
        public override bool Inactive
        {
            get
            {
                // An employer counts as inactive when either its own flag or its corporation's
                // flag is set.
                return base.Inactive || base.Corporation != null && base.Corporation.Inactive;
            }
            set
            {
                // While a new employer has no cached corporation, the value is stored as given.
                // Otherwise an inactive corporation forces the stored flag to true.
                if (this.IsCreated && this.Context.GetObjectFromTable("Corporation", new object[] { this.CorporationUid }, null, Neo.Core.ObjectContext.LoadRules.LocalOnly) == null)
                    base.Inactive = value;
                else
                    base.Inactive = value || base.Corporation != null && base.Corporation.Inactive;
            }
        }
    }
}
