#pragma warning disable 1591
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class for managing a relations
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public  class ViewFindDrugClassRelation : ObjectRelationBase<ViewFindDrugClass>
	{

		public ViewFindDrugClassRelation(IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{
		}

		public ViewFindDrugClassRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Items are copied into a fresh list from the factory, so changes to the relation
		/// afterward do not alter the returned list.
		/// </summary>
		public IEntityObjectList<ViewFindDrugClass> GetReadOnlyList()
		{
			IEntityObjectList < ViewFindDrugClass >l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugClass>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>
		/// Return a sorted list of ViewFindDrugClass objects based on a property
		/// </summary>
        public IEntityObjectList<ViewFindDrugClass> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindDrugClass> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugClass>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Return a sorted list of ViewFindDrugClass objects based on multiple sort properties and directions
		/// </summary>
        public IEntityObjectList<ViewFindDrugClass> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindDrugClass> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugClass>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		/// <summary>
		/// Return a sorted list of ViewFindDrugClass objects. 
		/// </summary>
        public IEntityObjectList<ViewFindDrugClass> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFindDrugClass> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindDrugClass>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
        /// Return a list of ViewFindDrugClass objects selected by the qualifiers based on the where clause 
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
        public new IEntityObjectList<ViewFindDrugClass> Find(string qualifierFormat, params object[] parameters)
		{
            // The base result is cast. This assumes the base call returns a list of
            // ViewFindDrugClass items.
            return (IEntityObjectList<ViewFindDrugClass>) base.Find(qualifierFormat, parameters);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindDrugClassFactory : ObjectFactoryView<ViewFindDrugClass>
	{
		public ViewFindDrugClassFactory(ObjectContext context) : base(context) 
        {
        }

		/// <summary>
		/// Reload an object from the database
		/// </summary>
        public ViewFindDrugClass ReplaceObject(System.Guid arg0)
        {
            // The single Guid forms the key array, matching the one primary key column ClassUid.
            // The row is fetched from the database again rather than taken from the context.
            return (ViewFindDrugClass) ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find an object by its unique id. Return null of no object exist.
		/// </summary>
        public ViewFindDrugClass FindObject(System.Guid arg0)
        {
			// The documented result for a key that does not exist is null, so callers must test
			// for null.
			return (ViewFindDrugClass) base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Find all objects satisfying the supplied Qualifiers
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
        public new IEntityObjectList<ViewFindDrugClass> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFindDrugClass>) base.Find(q);
        }

        /// <summary>
        /// Find all objects satisfying the supplied format and arguments string.
        /// </summary>
        public IEntityObjectList<ViewFindDrugClass> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first. This
            // overload then follows the same path as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewFindDrugClass>) base.Find(q);
        }

		/// <summary>
		/// Invoke a stored procedure and return a list of ViewFindDrugClass objects.
		/// </summary>
		public new IEntityObjectList<ViewFindDrugClass> FetchEntityList(String sSPName, params object[] args)
		{
            // The stored procedure must return columns matching this view's map for the cast to
            // hold.
            return (IEntityObjectList<ViewFindDrugClass>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects.
		/// </summary>
		public new IEntityObjectList<ViewFindDrugClass> FindAllObjects()
		{
            return (IEntityObjectList<ViewFindDrugClass>) base.FindAllObjects();
		}

		/// <summary>
		/// Invoke a stored procedure to fill existing entities and return a list of ViewFindDrugClass objects.
		/// </summary>
		public IEntityObjectList<ViewFindDrugClass> ReplaceEntityList(String sSPName, params object[] args)
		{
            // Matching entities already in the context are refilled from the procedure result
            // rather than added as new objects.
            return (IEntityObjectList<ViewFindDrugClass>)base.Context.ReplaceEntityList(sSPName, args);
		}

	}
}
#pragma warning restore 1591
