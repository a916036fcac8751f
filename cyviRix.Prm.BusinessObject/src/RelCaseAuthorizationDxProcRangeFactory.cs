/*
 * Typed factory for RelCaseAuthorizationDxProcRange objects over ObjectFactoryTable. Each method
 * either wraps a single Guid key in a one-element key array or builds a Qualifier. It then calls
 * the base factory or the context and casts the result to the typed list where needed.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class RelCaseAuthorizationDxProcRangeFactory : ObjectFactoryTable<RelCaseAuthorizationDxProcRange>
  {

    #region Constructors

    public RelCaseAuthorizationDxProcRangeFactory(ObjectContext context)
      : base(context)
    {
    }

    #endregion

    #region PKey Methods

    public new RelCaseAuthorizationDxProcRange CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Maps to ReloadObject on the base, passing the key as a one-element array.
    /// </summary>
    public new RelCaseAuthorizationDxProcRange ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }

    public new RelCaseAuthorizationDxProcRange FindObject(Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }
    #endregion

    public new IEntityObjectList<RelCaseAuthorizationDxProcRange> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// The format string and parameters go to Qualifier.Format, and the result runs through the
    /// typed Find above.
    /// </summary>
    public IEntityObjectList<RelCaseAuthorizationDxProcRange> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }

    /// <summary>
    /// The stored procedure result is cast directly, so it must be a list of this type or the cast
    /// throws InvalidCastException.
    /// </summary>
    public IEntityObjectList<RelCaseAuthorizationDxProcRange> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelCaseAuthorizationDxProcRange>)this.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<RelCaseAuthorizationDxProcRange> FindAllObjects()
    {
      return (IEntityObjectList<RelCaseAuthorizationDxProcRange>)base.FindAllObjects();
    }

    public IEntityObjectList<RelCaseAuthorizationDxProcRange> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelCaseAuthorizationDxProcRange>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The formatted qualifier and the limit go to the base FindWithLimit, and its untyped result
    /// is cast to the typed list.
    /// </summary>
    public IEntityObjectList<RelCaseAuthorizationDxProcRange> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelCaseAuthorizationDxProcRange>)FindWithLimit(limit, q);
    }
  }
}
