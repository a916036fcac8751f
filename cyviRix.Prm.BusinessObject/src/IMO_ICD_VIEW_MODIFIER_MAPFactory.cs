namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data.SqlClient;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Creates, finds and loads map entries in one object context.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IMO_ICD_VIEW_MODIFIER_MAPFactory : Neo.Framework.ObjectFactoryTable<IMO_ICD_VIEW_MODIFIER_MAP>
    {
        public IMO_ICD_VIEW_MODIFIER_MAPFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// The single Guid is wrapped in an array because keys are passed as arrays of column
        /// values; this table's key has one column.
        /// </summary>
        public IMO_ICD_VIEW_MODIFIER_MAP CreateObject(Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
		/// <summary>
		/// Reloads the entry with this key through the base ReloadObject.
		/// </summary>
		public IMO_ICD_VIEW_MODIFIER_MAP ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] { arg0 }); }
		public IMO_ICD_VIEW_MODIFIER_MAP FindObject(System.Guid arg0) { return base.FindObject(new object[] { arg0 }); }

        public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> Find(Qualifier q) { return base.Find(q); }

        /// <summary>
        /// The format is turned into a Qualifier with its parameters before the search.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> Find( string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Loads entries through the named stored procedure with the given arguments.
        /// </summary>
        public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> FetchEntityList( string sSPName, params object[] args) {
			return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> FindAllObjects() { return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>)base.FindAllObjects(); }
        
		/// <summary>
		/// Routed through the context rather than the factory's own lookup.
		/// </summary>
		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// This method just basically just returns a simple entity list with IMO_ICD_VIEW_MODIFIER_MAP objects in the entity list
		/// </summary>
		/// <param name="limit">The number of objects in the list</param>
		/// <param name="qualifierFormat">The same as it is in all other Finds</param>
		/// <param name="parameters">The same as it is in all other Finds</param>
		/// <returns>A simple entity list with IMO_ICD_VIEW_MODIFIER_MAP objects in it</returns>
		public IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			// Same qualifier building as Find; only the result count is capped by limit.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<IMO_ICD_VIEW_MODIFIER_MAP>) base.FindWithLimit( limit, q );
		}

	}		
}
