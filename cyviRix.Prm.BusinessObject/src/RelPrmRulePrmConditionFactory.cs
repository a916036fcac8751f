/*
 * Gives typed access to RelPrmRulePrmCondition objects over the generic ObjectFactoryTable.
 * Key-based methods wrap the single Guid key in a one-element object array, and the string
 * overloads build a Qualifier with Qualifier.Format before calling the base. List results from the
 * base or the context are cast to IEntityObjectList of this entity.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPrmRulePrmConditionFactory: ObjectFactoryTable<RelPrmRulePrmCondition>
    {
        public RelPrmRulePrmConditionFactory(ObjectContext context) : base(context) { }
        
        /// <summary>
        /// The key array has one element because the table's primary key is the single
        /// RelPrmRulePrmConditionUid column.
        /// </summary>
        public RelPrmRulePrmCondition CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[]{pkvalue});
        }

        /// <summary>
        /// Passes the key to ReloadObject.
        /// </summary>
        public RelPrmRulePrmCondition ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[]{arg0});
        }

        public RelPrmRulePrmCondition FindObject(Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }
        
        public IEntityObjectList<RelPrmRulePrmCondition> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds the qualifier from the format and parameters, then takes the same path as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<RelPrmRulePrmCondition> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<RelPrmRulePrmCondition> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelPrmRulePrmCondition>)base.FindStoredProcedure(sSPName, args);        
        }

        public IEntityObjectList<RelPrmRulePrmCondition> FindAllObjects()
        {
            return (IEntityObjectList<RelPrmRulePrmCondition>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than this factory's base, and casts its
        /// result to the typed list.
        /// </summary>
        public IEntityObjectList<RelPrmRulePrmCondition> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelPrmRulePrmCondition>)base.Context.ReplaceEntityList(sSPName, args);        
        }
        
        /// <summary>
        /// The limit is passed unchanged to the base FindWithLimit together with the formatted
        /// qualifier.
        /// </summary>
        public IEntityObjectList<RelPrmRulePrmCondition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelPrmRulePrmCondition>)base.FindWithLimit(limit, q);
        }

    }
}
