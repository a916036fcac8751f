/*
 * Gives typed access to ListImmzReminderRecall objects through ObjectFactoryTable for one
 * ObjectContext. Each method turns its arguments into the form the base expects, either a
 * one-element key array or a Qualifier, and casts the base result to ListImmzReminderRecall types.
 * Keys are single Guid values.
 */
namespace cyviRix.Prm.BusinessObject {
  using Neo;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System;
  using System.CodeDom.Compiler;
  using System.Diagnostics.CodeAnalysis;
  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class ListImmzReminderRecallFactory : ObjectFactoryTable<ListImmzReminderRecall> {

    #region Constructor

    public ListImmzReminderRecallFactory(ObjectContext context) : base(context) {
    }

    /// <summary>
    /// The as cast yields null if the base returns some other type.
    /// </summary>
    public ListImmzReminderRecall CreateObject(Guid pkvalue) {
      return CreateObject(new object[] { pkvalue }) as ListImmzReminderRecall;
    }

    /// <summary>
    /// Goes through ReloadObject with the same one-element key array used by CreateObject and
    /// FindObject.
    /// </summary>
    public ListImmzReminderRecall ReplaceObject(Guid arg0) {
      return ReloadObject(new object[] { arg0 }) as ListImmzReminderRecall;
    }
    #endregion

    #region FindObject

    public ListImmzReminderRecall FindObject(Guid arg0) {
      return FindObject(new object[] { arg0 }) as ListImmzReminderRecall;
    }
    #endregion

    #region FindAll
    /// <summary>
    /// The as cast returns null on a type mismatch. FetchEntityList, ReplaceEntityList and
    /// FindWithLimit use direct casts instead, which throw InvalidCastException on a non-null
    /// mismatch.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> Find(Qualifier q) {
      return base.Find(q) as IEntityObjectList<ListImmzReminderRecall>;
    }

    /// <summary>
    /// Qualifier.Format merges the format string with its parameters before the base query runs.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> Find(string qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q) as IEntityObjectList<ListImmzReminderRecall>;
    }
    
    public IEntityObjectList<ListImmzReminderRecall> FetchEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<ListImmzReminderRecall>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListImmzReminderRecall> FindAllObjects() {
      return base.FindAllObjects() as IEntityObjectList<ListImmzReminderRecall>;
    }

    /// <summary>
    /// Goes through the context rather than the base factory, unlike FetchEntityList.
    /// </summary>
    public IEntityObjectList<ListImmzReminderRecall> ReplaceEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<ListImmzReminderRecall>)Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<ListImmzReminderRecall> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListImmzReminderRecall>)base.FindWithLimit(limit, q);
    }
    #endregion
  }
}
