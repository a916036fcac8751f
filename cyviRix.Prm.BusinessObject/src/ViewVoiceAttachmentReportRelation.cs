/*
 * Holds the ViewVoiceAttachmentReport objects related to a given entity under a named relation.
 * Each list method creates a new typed list from EntityMapFactory and fills it from the relation,
 * so the caller gets its own list each call.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
  public class ViewVoiceAttachmentReportRelation : ObjectRelationBase<ViewVoiceAttachmentReport>
  {
    public ViewVoiceAttachmentReportRelation(IEntityObject eo, System.String aRelation) : base(eo, aRelation)
    {
    }

    public ViewVoiceAttachmentReportRelation(IEntityObject eo, System.String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }

    /// <summary>
    /// Fills the new list through CopyToListAndMakeReadOnly.
    /// </summary>
    public IEntityObjectList<ViewVoiceAttachmentReport> GetReadOnlyList()
    {
      var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVoiceAttachmentReport>();

      CopyToListAndMakeReadOnly(retList);
      return retList;
    }

    public IEntityObjectList<ViewVoiceAttachmentReport> GetSortedList(System.String propName, Neo.Core.SortDirection dir)
    {
      var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVoiceAttachmentReport>();
      CopyToListAndSort(retList, propName, dir);
      return retList;
    }

    /// <summary>
    /// Sorts by several property names, all in the one direction given.
    /// </summary>
    public IEntityObjectList<ViewVoiceAttachmentReport> GetSortedList(System.String[] propertyNames, Neo.Core.SortDirection dir)
    {
      var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVoiceAttachmentReport>();
      CopyToListAndSort(retList, propertyNames, dir);
      return retList;
    }

    public IEntityObjectList<ViewVoiceAttachmentReport> GetSortedList(System.Collections.IComparer comparer)
    {
      var retList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVoiceAttachmentReport>();
      CopyToListAndSort(retList, comparer);
      return retList;
    }

    /// <summary>
    /// Hides the base Find with the same arguments and casts its result to the typed list.
    /// </summary>
    public new IEntityObjectList<ViewVoiceAttachmentReport> Find(System.String qualifierFormat, params System.Object[] parameters)
    {
      return (IEntityObjectList<ViewVoiceAttachmentReport>) base.Find(qualifierFormat, parameters);
    }
  }
}
