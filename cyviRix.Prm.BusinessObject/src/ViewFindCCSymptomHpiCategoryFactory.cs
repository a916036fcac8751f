/*
 * Provides typed lookups over ViewFindCCSymptomHpiCategory objects: a single-Guid key lookup and
 * reload, qualifier searches, a full fetch and stored-procedure fetches. Each method turns its
 * arguments into the form a base-class or context call takes, then casts the untyped result back
 * to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ViewFindCCSymptomHpiCategoryFactory : ObjectFactoryView<ViewFindCCSymptomHpiCategory>
  {

    #region constructors
    public ViewFindCCSymptomHpiCategoryFactory(Neo.Core.ObjectContext context)
      : base(context) { }
    #endregion

    #region PK finder

    /// <summary>
    /// The one Guid key is wrapped in an object array because the base lookup takes the key as an
    /// array of column values.
    /// </summary>
    public ViewFindCCSymptomHpiCategory FindObject(System.Guid arg0)
    {
      return FindObject(new object[] { arg0 });
    }
    #endregion

    #region Q finders
    public IEntityObjectList<ViewFindCCSymptomHpiCategory> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then passes it to the
    /// Find(Qualifier) overload. The new modifier hides the inherited member with the same
    /// signature.
    /// </summary>
    public new IEntityObjectList<ViewFindCCSymptomHpiCategory> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }

    #endregion // Q finders

    #region Stored Procedures
    public IEntityObjectList<ViewFindCCSymptomHpiCategory> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindCCSymptomHpiCategory>)FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ViewFindCCSymptomHpiCategory> FindAllObjects()
    {
      return (IEntityObjectList<ViewFindCCSymptomHpiCategory>)base.FindAllObjects();
    }

    #endregion // Stored Procedures
    #region OverLoaded Replace Methods
    /// <summary>
    /// Looks the object up again by its Guid key through ReloadObject rather than through
    /// FindObject.
    /// </summary>
    public ViewFindCCSymptomHpiCategory ReplaceObject(System.Guid arg0)
    {
      return ReloadObject(new object[] { arg0 });
    }
    #endregion // OverLoaded Replace Methods

    #region StoredProcedure ReplaceMethod

    public IEntityObjectList<ViewFindCCSymptomHpiCategory> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ViewFindCCSymptomHpiCategory>)Context.ReplaceEntityList(sSPName, args);
    }
    #endregion // StoreProcedure ReplaceMethod
  }
}
