/*
 * Typed wrapper over ObjectFactoryTable for ListRelationalOperator objects. Each method packs its
 * arguments the way the base class expects, forwards the call, and casts the result to the typed
 * object or list. Key-based methods wrap the single Guid in a one-element array. The format-string
 * overloads build a Qualifier with Qualifier.Format before searching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	// Class generator version 3.0

	[ExcludeFromCodeCoverage] public class ListRelationalOperatorFactory : ObjectFactoryTable<ListRelationalOperator>
	{
		public ListRelationalOperatorFactory(ObjectContext context) : base(context) { }

		public ListRelationalOperator CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
	
		public ListRelationalOperator ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this forwards to ReloadObject for the given key.
			return base.ReloadObject(new object[]{ arg0, });
		}
	
		public ListRelationalOperator FindObject(System.Guid arg0)
		{	return base.FindObject( new object[]{ arg0, }) ;
		}
		public IEntityObjectList<ListRelationalOperator> Find(Qualifier q)
		{
			return base.Find(q);
		}
	
		public IEntityObjectList<ListRelationalOperator> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListRelationalOperator> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListRelationalOperator>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListRelationalOperator> FindAllObjects()
		{
			return (IEntityObjectList<ListRelationalOperator>)base.FindAllObjects();
		}
		public IEntityObjectList<ListRelationalOperator> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this goes through the ObjectContext rather than the
			// factory base class.
			return (IEntityObjectList<ListRelationalOperator>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListRelationalOperator> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Applies the same formatted qualifier as Find, but passes the limit through to
			// restrict how many objects come back.
			return (IEntityObjectList<ListRelationalOperator>)base.FindWithLimit(limit, q);
		}
	}
}
