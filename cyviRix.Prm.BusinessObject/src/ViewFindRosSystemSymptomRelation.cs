/*
 * Holds ViewFindRosSystemSymptom entities reached from another entity through a named relation.
 * Each list method creates an empty typed list through the map factory and lets an
 * ObjectRelationBase helper fill it, so every call returns a newly created list object. Find only
 * narrows the base result to the typed list interface.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRosSystemSymptomRelation : ObjectRelationBase<ViewFindRosSystemSymptom>
  {
    public ViewFindRosSystemSymptomRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
    {

    }

    /// <summary>
    /// Passes the update and delete rules of type System.Data.Rule unchanged to the base, alongside
    /// the owning entity and relation name.
    /// </summary>
    public ViewFindRosSystemSymptomRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {

    }

    /// <summary>
    /// Creates the list empty through EntityMapFactory before CopyToListAndMakeReadOnly fills it,
    /// so the returned object is new on each call.
    /// </summary>
    public IEntityObjectList<ViewFindRosSystemSymptom> GetReadOnlyList() {
      	IEntityObjectList<ViewFindRosSystemSymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystemSymptom>();
      	this.CopyToListAndMakeReadOnly(list);
      	return list; }

    /// <summary>
    /// Sorts by one property name in the given direction. The overload below takes several property
    /// names, and the IComparer overload leaves the ordering to the comparer.
    /// </summary>
    public IEntityObjectList<ViewFindRosSystemSymptom> GetSortedList(string propName, SortDirection dir) {
      	IEntityObjectList<ViewFindRosSystemSymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystemSymptom>();
      	this.CopyToListAndSort(list, propName, dir);
      	return list; }

    public IEntityObjectList<ViewFindRosSystemSymptom> GetSortedList(string[] propertyNames, SortDirection dir) {
      	IEntityObjectList<ViewFindRosSystemSymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystemSymptom>();
      	this.CopyToListAndSort(list, propertyNames, dir);
      	return list; }

    public IEntityObjectList<ViewFindRosSystemSymptom> GetSortedList(IComparer comparer) {
      	IEntityObjectList<ViewFindRosSystemSymptom> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindRosSystemSymptom>();
      	this.CopyToListAndSort(list, comparer);
      	return list; }
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> Find(string qualifierFormat, params object[] parameters) { return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) base.Find(qualifierFormat, parameters); }
  }
}
