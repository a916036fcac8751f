/*
 * Gives typed entry points for loading rows of the view through the context. The single Guid key
 * is wrapped in a one-element object array for the base's key-array methods. Find takes a
 * Qualifier, or a format string that Qualifier.Format turns into one. The stored-procedure and
 * find-all methods cast the base's untyped lists to the typed list.
 */
#pragma warning disable

using Neo.Framework;
using Neo.Core;
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Reflection.Emit;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewCollectionsAccountResponsiblePartySearchFactory : ObjectFactoryView<ViewCollectionsAccountResponsiblePartySearch>
	{
		public ViewCollectionsAccountResponsiblePartySearchFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Goes through ReloadObject rather than FindObject. The array's one element lines up with
		/// the map's single primary key column, AccountResponsiblePartyUid.
		/// </summary>
		public ViewCollectionsAccountResponsiblePartySearch ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}

		public ViewCollectionsAccountResponsiblePartySearch FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined once here, then handed to
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> FindAllObjects()
		{
			return (IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods, this one calls the context directly instead of the
			// factory base.
			return (IEntityObjectList<ViewCollectionsAccountResponsiblePartySearch>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#pragma warning restore
}
