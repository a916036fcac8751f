/*
 * Exposes typed lookup and query methods for RelObservationItemDisease objects, keyed by Guid.
 * Each method passes the call to ObjectFactoryTable or to the context and casts the result to the
 * entity's list type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class RelObservationItemDiseaseFactory : Neo.Framework.ObjectFactoryTable<RelObservationItemDisease>
    {
        public RelObservationItemDiseaseFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

        public RelObservationItemDisease CreateObject(Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Despite its name, this calls ReloadObject in the base class.
        /// </summary>
        public RelObservationItemDisease ReplaceObject(Guid arg0)
        {
			return base.ReloadObject(arg0);
        }

        public RelObservationItemDisease FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }
        
        public IEntityObjectList<RelObservationItemDisease> Find(Qualifier q)
        {
			return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format string and its parameters, then runs the same
        /// search as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure through the base class. The cast throws
        /// InvalidCastException if the result is not a list of this entity.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> FetchEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<RelObservationItemDisease>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<RelObservationItemDisease> FindAllObjects()
        {
            return ((IEntityObjectList<RelObservationItemDisease>)(base.FindAllObjects()));
        }

        /// <summary>
        /// Goes through the context and not the factory's own base methods, then casts the result
        /// in the same way.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<RelObservationItemDisease>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Builds the qualifier in the same way as Find and passes the limit to the base class
        /// along with it.
        /// </summary>
        public IEntityObjectList<RelObservationItemDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<RelObservationItemDisease>)(base.FindWithLimit(limit, q)));
        }
    }
}
