namespace cyviRix.Prm.BusinessObject
{
  using System.Data;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Framework;

  ///<summary>
  /// Helper class for getting related eClaimFile objects.
  /// WARNING: THIS CLASS WILL BE REWRITTEN BY CODE GENERATOR ON EVERY BUILD!
  /// PUT ANY MODIFICATIONS IN THIS CLASS!
  ///</summary>
  [ExcludeFromCodeCoverage]
  public class eClaimFileRelation : ObjectRelationBase<eClaimFile>
  {
    /// <summary>
    ///  <para>Constructor</para>
    ///</summary>
    public eClaimFileRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    /// <summary>
    ///  <para>Constructor</para>
    ///</summary>
    public eClaimFileRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
       : base(eo, aRelation, updateRule, deleteRule) {}

    /// <summary>
    ///  <para>This method will return an IList with all related objects.
    ///        It does not put them into the list of the client context.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> GetReadOnlyList()
    {
      // The list comes from the entity map factory, not the context, so it is detached from the
      // client context's list.
      IEntityObjectList<eClaimFile> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFile>();
      // The copied list is made read-only; callers needing to change membership must go through
      // the relation itself.
      CopyToListAndMakeReadOnly(list);
      return list;
    }

    /// <summary>
    ///  <para>This method will return a sorted IList with all related objects.
    ///        It does not put them into the list of the client context.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<eClaimFile> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFile>();
      // Sorts a copy by the named property; the relation's own order is left as it is.
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    ///  <para>This method will return a sorted IList with all related objects.
    ///        It does not put them into the list of the client context.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<eClaimFile> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFile>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    /// <summary>
    ///  <para>This method will return a sorted IList with all related objects.
    ///        It does not put them into the list of the client context.
    ///</para>
    ///</summary>
    public IEntityObjectList<eClaimFile> GetSortedList(System.Collections.IComparer comparer)
    {
      IEntityObjectList<eClaimFile> list = ObjectContext.EntityMapFactory.CreateEntityList<eClaimFile>();
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    ///  <para>This method enables you to filter the list of objects on the server prior to retrieving it.
    ///        This can be useful in order to address load scalability issues.
    ///</para>
    ///</summary>
    public new IEntityObjectList<eClaimFile> Find(string qualifierFormat, params object[] parameters)
    {
      // Narrows the base Find result to the typed list; the filter runs on the server.
      return (IEntityObjectList<eClaimFile>)base.Find(qualifierFormat, parameters);
    }
  }
}
