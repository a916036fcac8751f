/*
 * Gives ListTimeFrame a typed face over the generic table factory. Lookups by a single Guid key
 * wrap that key in a one-element object array before calling the base method. Format-string
 * queries first become a Qualifier and then take the same path as a direct Qualifier query.
 * Results from the base and the context come back untyped, so they are cast to the ListTimeFrame
 * list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ListTimeFrameFactory : ObjectFactoryTable<ListTimeFrame>
    {
    	public ListTimeFrameFactory(ObjectContext context) : base(context)
        {}
        
        public ListTimeFrame CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Despite its name, this reloads the object by key through ReloadObject.
        /// </summary>
        public ListTimeFrame ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        public ListTimeFrame FindObject(Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }
        
        public new IEntityObjectList<ListTimeFrame> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// For example, Find("Name = {0}", x) formats the string into a Qualifier and then runs the
        /// same base Find as the overload above.
        /// </summary>
        public new IEntityObjectList<ListTimeFrame> Find(String qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListTimeFrame> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListTimeFrame>) base.FindStoredProcedure(sSPName, args);
        }
        
        public new IEntityObjectList<ListTimeFrame> FindAllObjects()
        {
            return (IEntityObjectList<ListTimeFrame>) base.FindAllObjects();            
        }

        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory's own stored-procedure search.
        /// </summary>
        public IEntityObjectList<ListTimeFrame> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListTimeFrame>) Context.ReplaceEntityList(sSPName, args);
		}
        
        /// <summary>
        /// The limit is passed to the base query unchanged, together with the formatted qualifier.
        /// </summary>
        public new IEntityObjectList<ListTimeFrame> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListTimeFrame>) base.FindWithLimit(limit, q);
        }
    }
}
