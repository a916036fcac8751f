/*
 * Typed creator and finder for ListUIControlType objects within one ObjectContext. Each method
 * forwards to the generic ObjectFactoryTable base and, where the base returns a general list,
 * casts the result to the typed list. The string overloads first build a Qualifier with
 * Qualifier.Format from a format string and its parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListUIControlTypeFactory : ObjectFactoryTable<ListUIControlType>
	{
            public ListUIControlTypeFactory(ObjectContext context) : base(context)
        {
        }

		public ListUIControlType CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Forwards to ReloadObject with the given key, not to a create or find method.
		/// </summary>
		public  ListUIControlType ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}

		public ListUIControlType FindObject(System.Guid arg0) {
			 return base.FindObject(arg0);
		}

		public IEntityObjectList<ListUIControlType> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and its parameters, then searches the same way as the
		/// Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListUIControlType> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

       	/// <summary>
		/// Find objects based on a stored procedure
        /// 
		/// <code>
		/// var result = FetchEntityList("StoredProcedureName", parameters)
		/// </code>
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure</param>
		/// <param name="args">Parameters that needs to be pass to stored procedure</param>
        /// <returns>Returns <see cref="IEntityObjectList{T}"/></returns>
        public IEntityObjectList<ListUIControlType> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListUIControlType>)base.FindStoredProcedure(sSPName, args);
        }

		public IEntityObjectList<ListUIControlType> FindAllObjects()
		{
			return (IEntityObjectList<ListUIControlType>)base.FindAllObjects();
		}
	
		/// <summary>
		/// Goes to the context rather than the factory base, so the stored procedure's rows are
		/// handled by the context's ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<ListUIControlType> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListUIControlType>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed to the base FindWithLimit together with the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListUIControlType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<ListUIControlType>)base.FindWithLimit(limit, q);
		}

	}
}
