/*
 * Gives typed access to ProviderDefaultVisitAccess objects for one ObjectContext. Each method
 * wraps a call to the generic ObjectFactoryTable or the context and casts the result to the entity
 * type or its typed list. The qualifier-format overloads build a Qualifier from the format and
 * parameters before searching.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ProviderDefaultVisitAccessFactory : ObjectFactoryTable<ProviderDefaultVisitAccess>
	{

		public ProviderDefaultVisitAccessFactory(ObjectContext context) : base(context)
		{
		}

		public ProviderDefaultVisitAccess CreateObject(Guid pkvalue)
		{
			// Wraps the single Guid in an array, because the base method takes the key values as
			// an object array.
			return base.CreateObject(new object[] { pkvalue });
		}

		public ProviderDefaultVisitAccess ReplaceObject(Guid arg0)
		{
			// Calls ReloadObject, not a replace method, so this returns whatever reloading that
			// key yields.
			return (ProviderDefaultVisitAccess) base.ReloadObject(arg0);
		}

		public ProviderDefaultVisitAccess FindObject(Guid arg0)
		{
			return (ProviderDefaultVisitAccess)base.FindObject(arg0);
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> Find(Qualifier q)
		{
			IEntityObjectList<ProviderDefaultVisitAccess> al
				= base.Find(q);
			return al;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			IEntityObjectList<ProviderDefaultVisitAccess> al
				= base.Find(q);
			return al;
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast through object lets the compiler accept the conversion. If the returned
			// object does not implement the typed list interface, the cast fails at run time with
			// InvalidCastException. The same applies to the casts in the methods below.
			return (IEntityObjectList<ProviderDefaultVisitAccess>)(object)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> FindAllObjects()
		{
			return (IEntityObjectList<ProviderDefaultVisitAccess>) (object) base.FindAllObjects();
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> ReplaceEntityList(string sSPName, params object[] args)
		{
		    return (IEntityObjectList<ProviderDefaultVisitAccess>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ProviderDefaultVisitAccess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ProviderDefaultVisitAccess>)(object)base.FindWithLimit(limit, q);
		}
	}
}
