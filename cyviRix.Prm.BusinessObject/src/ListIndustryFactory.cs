/*
 * Typed front end over ObjectFactoryTable for ListIndustry. Each method forwards to the base
 * factory or its context, and the list-returning ones cast the result to
 * IEntityObjectList<ListIndustry>. The single-Guid overloads wrap the value in a one-element key
 * array, which matches the single primary-key column IndustryUid declared in ListIndustryMap.
 */
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIndustryFactory : ObjectFactoryTable<ListIndustry>
	{
		public ListIndustryFactory(ObjectContext context) : base(context)
		{
		}



		public ListIndustry CreateObject(global::System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}


		/// <summary>
		/// Forwards to ReloadObject, with the key in a one-element array.
		/// </summary>
		public ListIndustry ReplaceObject(global::System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListIndustry FindObject(global::System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ListIndustry> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format combines the format string and parameters before the search;
		/// FindWithLimit builds its qualifier the same way before applying the limit.
		/// </summary>
		public IEntityObjectList<ListIndustry> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListIndustry> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListIndustry>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListIndustry> FindAllObjects()
		{
			return (IEntityObjectList<ListIndustry>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory, unlike
		/// FetchEntityList, which calls FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ListIndustry> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListIndustry>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListIndustry> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListIndustry>)base.FindWithLimit(limit, q);
		}
	}
}
