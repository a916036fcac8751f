/*
 * Gives typed access to ListDiseaseGroup entities by delegating each call to
 * ObjectFactoryTable<ListDiseaseGroup> or to the context and casting the result to the entity's
 * list type. Callers look entities up by Guid key, by qualifier, by stored procedure or across the
 * whole table.
 */
#pragma warning disable 1573, 1591
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListDiseaseGroupFactory : ObjectFactoryTable<ListDiseaseGroup>
	{
		public ListDiseaseGroupFactory(ObjectContext context) : base(context) {}

		public ListDiseaseGroup CreateObject(System.Guid pkvalue) { return base.CreateObject(pkvalue); }

		/// <summary>
		/// Despite its name, this calls the base ReloadObject for the given key.
		/// </summary>
		public ListDiseaseGroup ReplaceObject(System.Guid arg0) { return base.ReloadObject(arg0); }

		public ListDiseaseGroup FindObject(System.Guid arg0) { return base.FindObject(arg0); }

		public Neo.Core.IEntityObjectList<ListDiseaseGroup> Find(Neo.Core.Qualifier q) { return base.Find(q); }

		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, so this overload
		/// behaves like Find(Qualifier) once the qualifier is built.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiseaseGroup> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		public Neo.Core.IEntityObjectList<ListDiseaseGroup> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ListDiseaseGroup>)base.FindStoredProcedure(sSPName, args); }
		
		public Neo.Core.IEntityObjectList<ListDiseaseGroup> FindAllObjects() { return (Neo.Core.IEntityObjectList<ListDiseaseGroup>)base.FindAllObjects(); }

		/// <summary>
		/// Goes through the context rather than the base factory, and its result is cast to the
		/// typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiseaseGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListDiseaseGroup>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Builds the qualifier the same way as Find, then passes the limit with it to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListDiseaseGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListDiseaseGroup>)base.FindWithLimit(limit, qual);
		}
	}
}
#pragma warning restore 1591
