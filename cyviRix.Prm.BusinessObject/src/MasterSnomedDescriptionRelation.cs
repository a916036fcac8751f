using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class MasterSnomedDescriptionRelation : Neo.Framework.ObjectRelationBase<MasterSnomedDescription>
	{
		/// <summary>
		/// Relation wrapper typed to MasterSnomedDescription; each list method builds a fresh list
		/// from the entity map factory, so callers never receive the relation's own collection.
		/// </summary>
		public MasterSnomedDescriptionRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public MasterSnomedDescriptionRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The copy is made read-only, so adding or removing through it does not alter the
		/// relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> GetReadOnlyList() { Neo.Core.IEntityObjectList<MasterSnomedDescription> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterSnomedDescription>(); CopyToListAndMakeReadOnly(l); return l; }
		/// <summary>
		/// Sorts a copy by one property name; the relation's own order is left as it is.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> GetSortedList(string propName, Neo.Core.SortDirection dir) { Neo.Core.IEntityObjectList<MasterSnomedDescription> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterSnomedDescription>(); CopyToListAndSort(l, propName, dir); return l; }
		/// <summary>
		/// All listed property names share the single sort direction given.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) { Neo.Core.IEntityObjectList<MasterSnomedDescription> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterSnomedDescription>(); CopyToListAndSort(l, propertyNames, dir); return l; }
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> GetSortedList(System.Collections.IComparer comparer) { Neo.Core.IEntityObjectList<MasterSnomedDescription> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MasterSnomedDescription>(); CopyToListAndSort(l, comparer); return l; }
		/// <summary>
		/// Hides the base Find to return the typed list; the cast assumes the base result is an
		/// entity list of this type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<MasterSnomedDescription> Find(string qualifierFormat, params object[] parameters) { return (Neo.Core.IEntityObjectList<MasterSnomedDescription>)base.Find(qualifierFormat, parameters); }
	}

	/// <summary>
	/// This factory class is responsible for the creation and retrieval of
	/// MasterSnomedDescription instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MasterSnomedDescriptionFactory : Neo.Framework.ObjectFactoryTable<MasterSnomedDescription>
	{
		/// <summary>
		/// The factory constructor, taking an instance of
		/// the ObjectContext to which it should be bound.
		/// </summary>
		public MasterSnomedDescriptionFactory(Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates an instance with the given primary key value.
		/// </summary>
		public MasterSnomedDescription CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }

		/// <summary>
		/// Reloads an object from the database by its primary key.
		/// </summary>
		public MasterSnomedDescription ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] { arg0 }); }

		/// <summary>
		/// Finds an object by its primary key.
		/// </summary>
		public MasterSnomedDescription FindObject(System.Guid arg0) { return (MasterSnomedDescription)base.FindObject(new object[] { arg0 }); }

		/// <summary>
		/// Finds the objects matching a qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> Find(Neo.Core.Qualifier q) { return base.Find(q); }

		/// <summary>
		/// Overload made available for programmer convenience when
		/// the exact text of the qualifier is known.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier text is formatted with the parameters here, so the format string must
			// match the number of parameters passed.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes a stored procedure to fetch the data.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure's rows map to MasterSnomedDescription; results
			// of another shape fail at this cast.
			return (Neo.Core.IEntityObjectList<MasterSnomedDescription>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Fetches all objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> FindAllObjects()
		{
			// Loads every row of the table, with no limit applied.
			return  (Neo.Core.IEntityObjectList<MasterSnomedDescription>) base.FindAllObjects();
		}

		/// <summary>
		/// Executes a stored procedure through the context, replacing the loaded objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so objects already loaded in that
			// context are replaced by the procedure's results.
			return (Neo.Core.IEntityObjectList<MasterSnomedDescription>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds at most the given number of objects matching a qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<MasterSnomedDescription> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same formatting as Find; only the number of returned objects is capped by the limit.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<MasterSnomedDescription>)base.FindWithLimit(limit, q);
		}
	} 
}
