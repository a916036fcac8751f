/*
 * Gives typed access to RelChargeTicketSO entities: RelChargeTicketSORelation wraps a relation
 * held by another entity, and RelChargeTicketSOFactory creates, finds and reloads them through the
 * object context. Each list method either takes a new list from ObjectContext.EntityMapFactory and
 * fills it, or casts a base-class result to IEntityObjectList<RelChargeTicketSO>. None adds
 * filtering of its own.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The four-argument constructor hands the System.Data.Rule values for update and delete to the
    /// base unchanged.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Generated code
    public class RelChargeTicketSORelation : Neo.Framework.ObjectRelationBase<RelChargeTicketSO>
    {
      public RelChargeTicketSORelation(IEntityObject eo, System.String aRelation) : base(eo, aRelation)
      {
      }

      public RelChargeTicketSORelation(IEntityObject eo, System.String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
      {
      }

			/// <summary>
			/// Each call creates a new list from the factory and fills it through
			/// CopyToListAndMakeReadOnly, rather than returning a list stored by the relation.
			/// </summary>
			public new IEntityObjectList<RelChargeTicketSO> GetReadOnlyList()
			{
			  IEntityObjectList<RelChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSO>();
			  CopyToListAndMakeReadOnly(list);
			  return list;
			}
			
			/// <summary>
			/// Sorts by one property in the given direction.
			/// </summary>
			public IEntityObjectList<RelChargeTicketSO> GetSortedList(string propName, Neo.Core.SortDirection dir)
			{
			  IEntityObjectList<RelChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSO>();
			  CopyToListAndSort(list, propName, dir);
			  return list;
			}
			
			/// <summary>
			/// Sorts by several properties, all in the same direction.
			/// </summary>
			public IEntityObjectList<RelChargeTicketSO> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
			{
			  IEntityObjectList<RelChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSO>();
			  CopyToListAndSort(list, propertyNames, dir);
			  return list;
			}
			
			/// <summary>
			/// Sorts with a caller-supplied IComparer instead of property names.
			/// </summary>
			public IEntityObjectList<RelChargeTicketSO> GetSortedList(System.Collections.IComparer comparer)
			{
			  IEntityObjectList<RelChargeTicketSO> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSO>();
			  CopyToListAndSort(list, comparer);
			  return list;
			}


      /// <summary>
      /// Hides the base Find only to cast its result to the typed list.
      /// </summary>
      public new IEntityObjectList<RelChargeTicketSO> Find(string qualifierFormat, params object[] parameters)
      {
        return (IEntityObjectList<RelChargeTicketSO>)base.Find(qualifierFormat, parameters);
      }
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Generated code
    public class RelChargeTicketSOFactory : Neo.Framework.ObjectFactoryTable<RelChargeTicketSO>
    {
      public RelChargeTicketSOFactory(Neo.Core.ObjectContext context) : base (context)
      {
      }

      // Create
      public RelChargeTicketSO CreateObject(Guid pkvalue)
      {
        // The single Guid key is wrapped in a one-element array, the shape the base methods take
        // for key values.
        return (RelChargeTicketSO)CreateObject(new object[] {pkvalue});
      }

      // Replace
      public RelChargeTicketSO ReplaceObject(System.Guid arg0)
      {
        // Replace maps to the base ReloadObject with the same one-element key array.
        return (RelChargeTicketSO)ReloadObject(new object[] {arg0});
      }

      // Find
      public new RelChargeTicketSO FindObject(System.Guid arg0)
      {
        return (RelChargeTicketSO)FindObject(new object[] {((object)arg0)});
      }

      public IEntityObjectList<RelChargeTicketSO> Find(Neo.Core.Qualifier q)
      {
        return (IEntityObjectList<RelChargeTicketSO>)base.Find(q);
      }

      public new IEntityObjectList<RelChargeTicketSO> Find(string qualifierFormat, params object[] parameters)
      {
        Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
        // The format string and parameters are built into a Qualifier first, then passed to the
        // typed Find(Qualifier).
        return Find(q);
      }

      public new IEntityObjectList<RelChargeTicketSO> FetchEntityList(string sSPName, params object[] args)
      {
        // Runs the named stored procedure with args and casts its result.
        return (IEntityObjectList<RelChargeTicketSO>) this.FindStoredProcedure(sSPName, args);
      }

      public IEntityObjectList<RelChargeTicketSO> FindAllObjects()
      {
        return (IEntityObjectList<RelChargeTicketSO>)base.FindAllObjects();
      }

      public IEntityObjectList<RelChargeTicketSO> ReplaceEntityList(string sSPName, params object[] args)
      {
        // This call goes to the context, not the factory base, and only its result is cast.
        return (IEntityObjectList<RelChargeTicketSO>) base.Context.ReplaceEntityList(sSPName, args);
      }


      // FindWithLimit
      public  IEntityObjectList<RelChargeTicketSO> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
        Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
        // Builds the qualifier the same way as Find, then passes limit to the base FindWithLimit.
        return (IEntityObjectList<RelChargeTicketSO>)base.FindWithLimit(limit, q);
      }

    }
}
