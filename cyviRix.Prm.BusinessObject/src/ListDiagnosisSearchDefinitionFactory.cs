/*
 * Typed lookup and creation front end for ListDiagnosisSearchDefinition rows. Each method forwards
 * to the ObjectFactoryTable base, which is bound to the supplied ObjectContext, and narrows the
 * result to the entity type. Keyed calls wrap the single Guid key in a one-element array to match
 * the one-column primary key. String-based queries are first turned into a Qualifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisSearchDefinitionFactory : ObjectFactoryTable<ListDiagnosisSearchDefinition>
	{
		public ListDiagnosisSearchDefinitionFactory(ObjectContext context) : base(context)
		{}
		public ListDiagnosisSearchDefinition CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
 		}
		public ListDiagnosisSearchDefinition ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});		}
		public ListDiagnosisSearchDefinition FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ListDiagnosisSearchDefinition> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListDiagnosisSearchDefinition> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListDiagnosisSearchDefinition> FetchEntityList(string sSPName, params object[] args)
		{
			// The as cast yields null rather than throwing when the base result is not a list of
			// this entity type, and FindAllObjects, ReplaceEntityList and FindWithLimit work the
			// same way.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListDiagnosisSearchDefinition>;
		}
		public IEntityObjectList<ListDiagnosisSearchDefinition> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListDiagnosisSearchDefinition>;
		}
		public IEntityObjectList<ListDiagnosisSearchDefinition> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListDiagnosisSearchDefinition>;
		}
		public IEntityObjectList<ListDiagnosisSearchDefinition> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListDiagnosisSearchDefinition>;
		}
	}
}
