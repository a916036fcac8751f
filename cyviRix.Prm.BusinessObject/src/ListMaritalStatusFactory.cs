/*
 * Gives typed access to ListMaritalStatus records on top of the generic table factory. Single Guid
 * keys are packed into one-element object arrays, qualifier format strings are turned into
 * Qualifier objects before searching, and list results from the base class or the context are cast
 * to the typed list interface. Every lookup runs against the context handed to the constructor.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListMaritalStatusFactory: ObjectFactoryTable<ListMaritalStatus>
	{
		public ListMaritalStatusFactory(ObjectContext context) : base(context)
		{
		}
		public ListMaritalStatus CreateObject(Guid pkvalue)
		{
			// The key is passed as a one-element array because the mapped primary key has exactly
			// one column, MaritalStatusUid.
			return base.CreateObject(new object[]{pkvalue});
		}
		public ListMaritalStatus ReplaceObject(Guid arg0)
		{
			// Delegates to the base ReloadObject, not to a replace method.
			return base.ReloadObject(new object[]{arg0});
		}
		public ListMaritalStatus FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ListMaritalStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListMaritalStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListMaritalStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure yields a list of this entity; a list of any
			// other type makes the cast throw.
			return (IEntityObjectList<ListMaritalStatus>) base.FindStoredProcedure(sSPName, args);
		}		
		public IEntityObjectList<ListMaritalStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListMaritalStatus>) base.FindAllObjects();
		}
		public IEntityObjectList<ListMaritalStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMaritalStatus>) base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListMaritalStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMaritalStatus>) base.FindWithLimit(limit, q);
		}

	}
}
