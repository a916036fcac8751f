/*
 * Typed lookup and creation entry point for ListUserDefinedFilter entities bound to one
 * ObjectContext. Each method turns its typed arguments into what the inherited ObjectFactoryTable
 * calls take: a one-element object array for the Guid key, or a Qualifier built from a format
 * string. It then casts the untyped result back to ListUserDefinedFilter or to its typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System.Security.Cryptography;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage()]
	public class ListUserDefinedFilterFactory : ObjectFactoryTable<ListUserDefinedFilter>
	{		
  		public ListUserDefinedFilterFactory(ObjectContext context) : base(context)
        {}
 
		/// <summary>
		/// The Guid is wrapped in a one-element array because the base call takes the whole primary
		/// key as an object array, and the map declares a single key column.
		/// </summary>
		public ListUserDefinedFilter CreateObject(Guid pkvalue)
		{  
			return base.CreateObject(new object[]{pkvalue});		
        }
 
		public ListUserDefinedFilter ReplaceObject(Guid arg0)
		{  
			return base.ReloadObject(new object[]{arg0});	
		}
		public ListUserDefinedFilter FindObject(Guid arg0)
		{  
			return (ListUserDefinedFilter)base.FindObject(new object[]{arg0});	
		}
		public IEntityObjectList<ListUserDefinedFilter> Find(Neo.Core.Qualifier q)
		{  
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds the condition from the format string and parameters, and the
		/// same base Find as the overload above then runs it.
		/// </summary>
		public IEntityObjectList<ListUserDefinedFilter> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        public IEntityObjectList<ListUserDefinedFilter> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListUserDefinedFilter>)FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ListUserDefinedFilter> FindAllObjects()
        {
            return (IEntityObjectList<ListUserDefinedFilter>)base.FindAllObjects();
        }

        public IEntityObjectList<ListUserDefinedFilter> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListUserDefinedFilter>)Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// The limit goes to the inherited FindWithLimit overload together with the formatted
        /// qualifier.
        /// </summary>
        public IEntityObjectList<ListUserDefinedFilter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListUserDefinedFilter>)FindWithLimit(limit, q);
        }

    }
}
