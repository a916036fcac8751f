namespace cyviRix.Prm.BusinessObject
{
    using System;
    
    /// <summary>
    /// There are no comments for RelProcedureTypeofVaccineFactory in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProcedureTypeofVaccineFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>
    {
        /// <summary>
        /// Creates, finds and reloads RelProcedureTypeofVaccine rows inside the given context.
        /// </summary>
        public RelProcedureTypeofVaccineFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        public RelProcedureTypeofVaccine CreateObject(System.Guid pkvalue)
        {
            // The key is passed as a one-item array because the table has a single key column,
            // RelProcedureTypeofVaccineUid.
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// There are no comments for Method ReplaceObject in the schema.
        /// </summary>
        public new RelProcedureTypeofVaccine ReplaceObject(System.Guid arg0)
        {
            // ReplaceObject is named as if it replaces, but it calls ReloadObject on the base.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// There are no comments for Method FindObject in the schema.
        /// </summary>
        public new RelProcedureTypeofVaccine FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {
                        arg0});
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before the search.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// There are no comments for Method FetchEntityList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result is cast to this entity's list type, so it has to
            // return rows of this table.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>)(this.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// There are no comments for RelProcedureTypeofVaccinesFindAll in the schema.
        /// </summary>
        public new Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// There are no comments for Method ReplaceEntityList in the schema.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context's ReplaceEntityList instead of this factory's own finders.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned for the qualifier.
            return ((Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>)(base.FindWithLimit(limit, q)));
        }
    }
}
