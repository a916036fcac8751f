/*
 * Gives typed access to SubFindTable objects on top of ObjectFactoryTable. Each method either
 * wraps a Guid key in an object array or builds a Qualifier, then calls the base factory or
 * context and casts the result to a SubFindTable list.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SubFindTableFactory : ObjectFactoryTable<SubFindTable>
	{
        public SubFindTableFactory(ObjectContext context) : base(context) { }

		public SubFindTable CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject with the key.
		/// </summary>
		public SubFindTable ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public SubFindTable FindObject(Guid arg0)
		{
			return base.FindObject((object) arg0);
		}

		public IEntityObjectList<SubFindTable> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<SubFindTable> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and parameters, and the
			// search then runs like Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<SubFindTable> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SubFindTable>)base.FindStoredProcedure(sSPName, args);
		}		

		public IEntityObjectList<SubFindTable> FindAllObjects()
		{
			return (IEntityObjectList<SubFindTable>)base.FindAllObjects();
		}

		public IEntityObjectList<SubFindTable> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context's ReplaceEntityList rather than a factory base method.
			return (IEntityObjectList<SubFindTable>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<SubFindTable> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SubFindTable>)base.FindWithLimit(limit, q);
		}
	}
}
