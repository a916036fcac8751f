/*
 * Typed finder for ViewFindCCSystem objects, offering a Guid key lookup and reload, qualifier and
 * full-table searches, and stored-procedure fetches. Each method casts the untyped framework
 * result to the typed list or object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewFindCCSystemFactory : ObjectFactoryView<ViewFindCCSystem>
  {

    #region constructors
    public ViewFindCCSystemFactory(Neo.Core.ObjectContext context)
      : base(context) { }
    #endregion

    #region PK finder

    public ViewFindCCSystem FindObject(System.Guid arg0)
    {
      // The single Guid key goes into an object array, which is the form the base key lookup
      // expects.
      return FindObject(new object[] { arg0 });
    }
    #endregion

    #region Q finders
    public IEntityObjectList<ViewFindCCSystem> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Formats the qualifier text with its parameters and delegates to the Find(Qualifier)
    /// overload. The new modifier hides the inherited member with this signature.
    /// </summary>
    public new IEntityObjectList<ViewFindCCSystem> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }

    #endregion // Q finders

    #region Stored Procedures
    public IEntityObjectList<ViewFindCCSystem> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindCCSystem>)FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ViewFindCCSystem> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindCCSystem>)base.FindAllObjects();
    }

    #endregion // Stored Procedures
    #region OverLoaded Replace Methods
    public ViewFindCCSystem ReplaceObject(System.Guid arg0)
    {
      return ReloadObject(new object[] { arg0 });
    }
    #endregion // OverLoaded Replace Methods

    #region StoredProcedure ReplaceMethod

    /// <summary>
    /// Goes through the context's ReplaceEntityList, not the FindStoredProcedure call that
    /// FetchEntityList uses.
    /// </summary>
    public IEntityObjectList<ViewFindCCSystem> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindCCSystem>)Context.ReplaceEntityList(sSPName, args);
    }
    #endregion // StoreProcedure ReplaceMethod
  }
}
