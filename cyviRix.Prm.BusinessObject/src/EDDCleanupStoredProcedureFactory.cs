/*
 * Gives typed access to EDDCleanupStoredProcedure entities for one ObjectContext. Every method
 * forwards to an ObjectFactoryTable base call or to the context, then casts the result to the
 * typed list interface where needed. Guid keys are boxed to object before they reach the base
 * lookups, and the string-based query overloads first build a Qualifier with Qualifier.Format.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class EDDCleanupStoredProcedureFactory : ObjectFactoryTable<EDDCleanupStoredProcedure>
    {
        #region Private Fields

        #endregion

		public EDDCleanupStoredProcedureFactory(ObjectContext context) : base(context)
		{
		}

        #region Public Methods
        
        public EDDCleanupStoredProcedure CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject((object)pkvalue);
        }
        
        /// <summary>
        /// This forwards to base.ReloadObject with the boxed key; it does not create or find an
        /// object.
        /// </summary>
        public EDDCleanupStoredProcedure ReplaceObject(System.Guid arg0)             
        {
            return base.ReloadObject((object)arg0);
        }

        public EDDCleanupStoredProcedure FindObject(System.Guid arg0) 
        {
            return base.FindObject((object)arg0);
        }
        
        public IEntityObjectList<EDDCleanupStoredProcedure> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Qualifier.Format combines qualifierFormat and parameters, and the result then goes to
        /// the same base.Find used by the Qualifier overload.
        /// </summary>
        public IEntityObjectList<EDDCleanupStoredProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public IEntityObjectList<EDDCleanupStoredProcedure> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list interface, so a list of any other type
            // would raise InvalidCastException here.
            return (IEntityObjectList<EDDCleanupStoredProcedure>)base.FindStoredProcedure(sSPName, args);
        }
                
        public IEntityObjectList<EDDCleanupStoredProcedure> FindAllObjects()
        {
            return (IEntityObjectList<EDDCleanupStoredProcedure>)base.FindAllObjects();
        }

        public IEntityObjectList<EDDCleanupStoredProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory base before casting the
            // result.
            return (IEntityObjectList<EDDCleanupStoredProcedure>)Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// limit is passed unchanged to base.FindWithLimit together with the formatted qualifier.
        /// </summary>
        public IEntityObjectList<EDDCleanupStoredProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<EDDCleanupStoredProcedure>)base.FindWithLimit(limit, q);
        }
        #endregion
    }
}
