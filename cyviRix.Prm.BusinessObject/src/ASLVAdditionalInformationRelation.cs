/*
 * Gives a typed view over a to-many relation of ASLVAdditionalInformation objects, held by an
 * owning entity under a relation name. Each list method asks the entity map factory for an empty
 * typed list, then lets the base class copy the relation's members into it, either read-only or
 * sorted. Each call therefore returns a new list object. Find only narrows the base result to the
 * typed list interface.
 */
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ASLVAdditionalInformationRelation: Neo.Framework.ObjectRelationBase<ASLVAdditionalInformation> {
    #region Constructors
    public ASLVAdditionalInformationRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
    /// <summary>
    /// Forwards System.Data.Rule values for update and delete to the base relation.
    /// </summary>
    public ASLVAdditionalInformationRelation (Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    #endregion
    #region Sorting Methods
    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> GetReadOnlyList() {
      Neo.Core.IEntityObjectList<ASLVAdditionalInformation> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ASLVAdditionalInformation>();
      this.CopyToListAndMakeReadOnly(aList);
      return aList;
    }

    /// <summary>
    /// Sorts on one property name in the given direction. The overloads below take several names or
    /// an IComparer instead.
    /// </summary>
    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> GetSortedList(string propName, Neo.Core.SortDirection dir) {
      Neo.Core.IEntityObjectList<ASLVAdditionalInformation> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ASLVAdditionalInformation>();
      this.CopyToListAndSort(aList, propName, dir);
      return aList;
    }

    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
      Neo.Core.IEntityObjectList<ASLVAdditionalInformation> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ASLVAdditionalInformation>();
      this.CopyToListAndSort(aList, propertyNames, dir);
      return aList;
    }

    public Neo.Core.IEntityObjectList<ASLVAdditionalInformation> GetSortedList(IComparer comparer) {
      Neo.Core.IEntityObjectList<ASLVAdditionalInformation> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ASLVAdditionalInformation>();
      this.CopyToListAndSort(aList, comparer);
      return aList;
    }
    #endregion
    #region Find Methods
    /// <summary>
    /// Hides the base Find with the same arguments and casts the result. The cast throws if the
    /// base ever returns a list not implementing the typed interface.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ASLVAdditionalInformation> Find(string qualifierFormat, params object[] parameters) {
      return (Neo.Core.IEntityObjectList<ASLVAdditionalInformation>)base.Find(qualifierFormat, parameters);
    }
    #endregion
  }
}
