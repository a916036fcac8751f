/*
 * Gives typed access to ViewSuperbillProcedure entities through two wrappers over generic
 * framework base classes. The relation class works from a parent entity and a relation name,
 * copying the related children into new lists that are made read-only or sorted. The factory is
 * bound to an ObjectContext and looks up entities by a single Guid key, by a qualifier, by a
 * stored procedure, or as the whole set. Most methods pass straight through to the base and cast
 * its untyped result back to the typed list.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Instance methods to traverse the 
	/// parent-child relationship
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureRelation : ObjectRelationBase<ViewSuperbillProcedure>
	{
		// constructor
		public ViewSuperbillProcedureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		/// <summary>
		/// Passes the update and delete rules to the base along with the parent and the relation
		/// name.
		/// </summary>
		public ViewSuperbillProcedureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		// Instance methods to copy the IEntityObjectList in different manner
		// custom queries or adding sorting capability

		public IEntityObjectList<ViewSuperbillProcedure> GetReadOnlyList()
		{
			// Each call builds a new empty list from the context's entity map factory, so the
			// caller gets a list object separate from the relation itself.
			IEntityObjectList<ViewSuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedure>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewSuperbillProcedure> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedure>();
			// Sorts on one property; the next overload takes several property names with one
			// shared direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewSuperbillProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedure>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// For orderings that property names cannot express.
		/// </summary>
		public IEntityObjectList<ViewSuperbillProcedure> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillProcedure> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillProcedure>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		// Query methods where caller provide queryStrng
		// Please read the comments about Qualifier for information on
		// how to pass in the queryString
		public IEntityObjectList<ViewSuperbillProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base returns a list of another type.
			return (IEntityObjectList<ViewSuperbillProcedure>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	///This class accesses static methods in the 
	///ViewSuperbillProcedure table
	/// </summary> 
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureFactory : ObjectFactoryView<ViewSuperbillProcedure>
	{
		// constructor
		public ViewSuperbillProcedureFactory(ObjectContext context) : base(context)
		{
		}

		#region Object Resultion methods that satisfies the PK method signature

		public ViewSuperbillProcedure ReplaceObject(Guid arg0)
		{
			// The key is one Guid, wrapped in a one-element array because the base reload takes an
			// array of key values.
			object[] args = new object[1];
			args[0] = arg0;

			return(ReloadObject(args));
		}

		public ViewSuperbillProcedure FindObject(Guid arg0)
		{
			// Uses the same single-element key shape as ReplaceObject.
			return FindObject(new object[]{arg0});
		}

		#endregion

		#region Object Resolution Methods that uses the Qualifier class

		public IEntityObjectList<ViewSuperbillProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewSuperbillProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format and parameters, then runs the same lookup as
			// Find(Qualifier).
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region Entity Resolution Methods that uses Stored Procedure

		public IEntityObjectList<ViewSuperbillProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name and arguments go to the base unchanged.
			return (IEntityObjectList<ViewSuperbillProcedure>)base.FindStoredProcedure(sSPName, args);
		}

		#endregion

		#region Process all objects in the objectstore

		public IEntityObjectList<ViewSuperbillProcedure> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillProcedure>)base.FindAllObjects();
		}

		#endregion

		#region Object Replacement Methods - force data store hit

		public IEntityObjectList<ViewSuperbillProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the factory base.
			return (IEntityObjectList<ViewSuperbillProcedure>)Context.ReplaceEntityList(sSPName, args);
		}

		#endregion
	}
}
