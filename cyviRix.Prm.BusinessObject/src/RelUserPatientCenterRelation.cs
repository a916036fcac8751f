/*
 * Gives typed views of one named relationship of an entity, returning the related
 * RelUserPatientCenter objects as lists. Each view method asks the entity map factory for an empty
 * typed list and lets the base class copy the related objects into it, read-only or sorted. It
 * then returns that list, and Find casts the base result to the same typed list.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  #region ObjectRelation
  
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelUserPatientCenterRelation : ObjectRelationBase<RelUserPatientCenter>
  {
    
    public RelUserPatientCenterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    { 
    }
    
    /// <summary>
    /// Also passes the update and delete rules through to the base.
    /// </summary>
    public RelUserPatientCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    #region Views of the Relationship
    
	/// <summary>
	/// Fills a new list, which the base then makes read-only.
	/// </summary>
	public IEntityObjectList<RelUserPatientCenter> GetReadOnlyList()
	{
		IEntityObjectList<RelUserPatientCenter> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPatientCenter>();
		base.CopyToListAndMakeReadOnly(eoList);
		return eoList;
	}

	/// <summary>
	/// The three sorted views differ only in the base call: one property name, several property
	/// names, or a comparer.
	/// </summary>
	public IEntityObjectList<RelUserPatientCenter> GetSortedList(String propName, SortDirection dir)
	{
		IEntityObjectList<RelUserPatientCenter> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPatientCenter>(); 
		base.CopyToListAndSort(eoList, propName, dir);
		return eoList;
	}

	public IEntityObjectList<RelUserPatientCenter> GetSortedList(String[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<RelUserPatientCenter> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPatientCenter>(); 
		base.CopyToListAndSort(eoList, propertyNames, dir);
		return eoList;
	}

	public IEntityObjectList<RelUserPatientCenter> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<RelUserPatientCenter> eoList = ObjectContext.EntityMapFactory.CreateEntityList<RelUserPatientCenter>(); 
		base.CopyToListAndSort(eoList, comparer);
		return eoList;
	}

	/// <summary>
	/// Hides the base Find with a version that casts its result to the typed list.
	/// </summary>
	public new IEntityObjectList<RelUserPatientCenter> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<RelUserPatientCenter>) base.Find(qualifierFormat, parameters);
	}

    #endregion
  }
  
  #endregion
  
}
