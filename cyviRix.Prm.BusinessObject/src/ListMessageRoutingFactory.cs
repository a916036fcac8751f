/*
 * Typed entry points for creating, loading and finding ListMessageRouting objects keyed by a Guid.
 * Each method forwards to ObjectFactoryTable in the given ObjectContext and casts untyped results
 * back to ListMessageRouting lists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;




namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListMessageRoutingFactory : ObjectFactoryTable<ListMessageRouting>
	{
		public ListMessageRoutingFactory(ObjectContext context)
			: base(context)
		{
		}
		 public ListMessageRouting CreateObject(System.Guid pkvalue) {
            return base.CreateObject(pkvalue);
         }
		 /// <summary>
		 /// Despite its name, this forwards to ReloadObject for the given key.
		 /// </summary>
		 public ListMessageRouting ReplaceObject(System.Guid arg0)
         {
            return base.ReloadObject(arg0);
         }
        public ListMessageRouting FindObject(System.Guid arg0){
             return base.FindObject(arg0);
        }
		public new IEntityObjectList<ListMessageRouting> Find(Qualifier q) {
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters with Qualifier.Format, then
		/// runs the same search as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListMessageRouting> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListMessageRouting> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListMessageRouting>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListMessageRouting> FindAllObjects() {
			return (IEntityObjectList<ListMessageRouting>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the factory base, passing the procedure name and
		/// arguments to Context.ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<ListMessageRouting> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListMessageRouting>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Hides the base method with the new modifier and applies the row limit to a qualifier
		/// built from the format string.
		/// </summary>
		public new IEntityObjectList<ListMessageRouting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMessageRouting>)base.FindWithLimit(limit, q);
		}
	}
}
