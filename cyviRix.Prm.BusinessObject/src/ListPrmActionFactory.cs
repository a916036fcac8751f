/*
 * Typed front for the ListPrmAction table's object factory: each method wraps its arguments into
 * the shape the generic base expects, such as a one-element key array or a formatted Qualifier,
 * and casts the untyped list results back to ListPrmAction lists.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrmActionFactory : Neo.Framework.ObjectFactoryTable<ListPrmAction>
	{
		public ListPrmActionFactory(Neo.Core.ObjectContext context) : 
			base(context)
		{
		}

		/// <summary>
		/// The key is the single PrmActionUid Guid, so it is wrapped in a one-element array.
		/// </summary>
		public ListPrmAction CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject on the base.
		/// </summary>
		public ListPrmAction ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public ListPrmAction FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<ListPrmAction> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same base
		/// Find as the overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrmAction> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ListPrmAction> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListPrmAction>) base.FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<ListPrmAction> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListPrmAction>) base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<ListPrmAction> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListPrmAction>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with the result count capped by limit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListPrmAction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListPrmAction>) base.FindWithLimit(limit, q);
		}
	}

}
