/*
 * Typed front end over ObjectFactoryTable for ListAnswerGroup. Single-key methods wrap the Guid in
 * the one-element key array the base expects, and the list methods cast the base results to the
 * typed list interface.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This provides a way to find, create or delete ListAnswerGroup objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAnswerGroupFactory : ObjectFactoryTable<ListAnswerGroup>
	{
#region Constructors and Destructors
		public ListAnswerGroupFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The key array follows the map's primary-key columns, which here are just AnswerGroupUid.
		/// </summary>
		public ListAnswerGroup CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Uses ReloadObject for the given key rather than creating a new object.
		/// </summary>
		public ListAnswerGroup ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
#endregion
#region Find Functions
		public ListAnswerGroup FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		public IEntityObjectList<ListAnswerGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then searches as the Qualifier
		/// overload does.
		/// </summary>
		public IEntityObjectList<ListAnswerGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q;
			q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through the base. ReplaceEntityList below sends the same
		/// arguments to the context's ReplaceEntityList instead.
		/// </summary>
		public IEntityObjectList<ListAnswerGroup> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListAnswerGroup>)(base.FindStoredProcedure(sSPName, args));
		}
		public IEntityObjectList<ListAnswerGroup> FindAllObjects()
		{
			return (IEntityObjectList<ListAnswerGroup>)(base.FindAllObjects());
		}
		
		public IEntityObjectList<ListAnswerGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListAnswerGroup>)(base.Context.ReplaceEntityList(sSPName, args));
		}
		/// <summary>
		/// Builds the qualifier the same way as Find, with the number of results capped by limit.
		/// </summary>
		public IEntityObjectList<ListAnswerGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q;
			q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListAnswerGroup>)(base.FindWithLimit(limit, q));
		}
		
#endregion
	}
}
