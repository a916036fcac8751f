/*
 * Gives typed entry points for loading ListProblemStatus objects through a context: each method
 * packs its arguments into the object-array key or Qualifier form the base table factory takes,
 * then casts untyped list results back to ListProblemStatus lists.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProblemStatusFactory : Neo.Framework.ObjectFactoryTable<ListProblemStatus>
	{
		public ListProblemStatusFactory(Neo.Core.ObjectContext context) : base(context) {}

		/// <summary>
		/// The Guid is wrapped in a one-element array because the base lookups take key values as
		/// object arrays.
		/// </summary>
		public ListProblemStatus CreateObject(System.Guid pkvalue) { return CreateObject(new object[]{pkvalue}); }
		public ListProblemStatus ReplaceObject(System.Guid arg0) { return ReloadObject(new object[]{arg0}); }
		public ListProblemStatus FindObject(System.Guid arg0) { return FindObject(new object[]{arg0}); }
		public Neo.Core.IEntityObjectList<ListProblemStatus> Find(Qualifier q) { return base.Find(q); }
		/// <summary>
		/// The format and parameters become a Qualifier first and go through the Qualifier overload
		/// above.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListProblemStatus> Find(string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat,parameters); return Find(q); }
 		public Neo.Core.IEntityObjectList<ListProblemStatus> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ListProblemStatus>)FindStoredProcedure(sSPName, args); }
		public Neo.Core.IEntityObjectList<ListProblemStatus> FindAllObjects() { return (Neo.Core.IEntityObjectList<ListProblemStatus>)base.FindAllObjects(); }
		/// <summary>
		/// Unlike FetchEntityList, which uses the table's stored-procedure lookup, this delegates
		/// to the shared context.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListProblemStatus> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ListProblemStatus>)Context.ReplaceEntityList(sSPName, args); }
		public Neo.Core.IEntityObjectList<ListProblemStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat,parameters); return (Neo.Core.IEntityObjectList<ListProblemStatus>)FindWithLimit(limit, q); }
	}
}
