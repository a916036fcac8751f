/*
 * Serves as the typed entry point for loading, creating and querying ListCreditType objects in one
 * ObjectContext. Each method passes its arguments to the generic ObjectFactoryTable base and casts
 * the result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCreditTypeFactory : Neo.Framework.ObjectFactoryTable<ListCreditType>
	{
		public ListCreditTypeFactory(Neo.Core.ObjectContext context) : base(context) {}
		public ListCreditType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// The single Guid key is wrapped in an object array because the base reload and find
		/// methods take composite key arrays.
		/// </summary>
		public ListCreditType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0});
		}
		public ListCreditType FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0} );
		}
		public Neo.Core.IEntityObjectList<ListCreditType> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// The format string and its parameters are first built into a Qualifier, so this method
		/// returns the same results as Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<ListCreditType> Find(string qualifierFormat, params object[] parameters)
		{

			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public Neo.Core.IEntityObjectList<ListCreditType> FetchEntityList(string sSPName, params object[] args)
		{
			return (
				Neo.Core.IEntityObjectList<ListCreditType>) base.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ListCreditType> FindAllObjects()
		{
			return (
				Neo.Core.IEntityObjectList<ListCreditType>) base.FindAllObjects();
		}
		public Neo.Core.IEntityObjectList<ListCreditType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this one calls the context directly rather than the
			// factory base.
			return (Neo.Core.IEntityObjectList<ListCreditType>) base.Context.ReplaceEntityList(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<ListCreditType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{

			// The qualifier is built the same way as in Find, and limit is passed through to the
			// base unchanged.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListCreditType>)  base.FindWithLimit(limit, q);
		}
	}
}
