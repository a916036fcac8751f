// ****************************************************************************
// Do not make changes to this file!
// Any changes made to this file will be lost next time the class is compiled
// ****************************************************************************

using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Class <c>ExternalMaterialSourceCategoryFactory</c> object factory for ExternalMaterialSourceCategory.
  /// The factory is used to find or create objects.
  /// This class has been generated from a template and should not be modified. 
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExternalMaterialSourceCategoryFactory : ObjectFactoryTable<ExternalMaterialSourceCategory>
  {
    /// <summary>
    /// Typed factory for categories; every key lookup wraps its one Guid in the array form the Neo
    /// base class expects.
    /// </summary>
    public ExternalMaterialSourceCategoryFactory(ObjectContext context)
      : base(context)
    { }

    /// <summary>
    /// The base call takes the key as an object array; the single Guid must line up with the
    /// category's one key column.
    /// </summary>
    public ExternalMaterialSourceCategory CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Finds and reloads the object if found.
    /// </summary>
    /// <param name="arg0">Guid</param>
    /// <returns>ExternalMaterialSourceCategory</returns>
    public ExternalMaterialSourceCategory ReplaceObject(Guid arg0)
    {
      // Reloads from the store, so pending in-memory changes to this category are lost.
      return base.ReloadObject(new object[] { arg0 });
    }

    public ExternalMaterialSourceCategory FindObject(Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<ExternalMaterialSourceCategory> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Finds all objects in the database that matches an expression.
    /// </summary>
    /// <param name="qualifierFormat">string</param>
    /// <param name="parameters">params object[]</param>
    /// <returns>An EntityObjectList with all object matching the search.</returns>
    public IEntityObjectList<ExternalMaterialSourceCategory> Find(String qualifierFormat, params object[] parameters)
    {
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<ExternalMaterialSourceCategory> FetchEntityList(String sSPName, params object[] args)
    {
      return base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ExternalMaterialSourceCategory> FindAllObjects()
    {
      return base.FindAllObjects();
    }

    /// <summary>
    /// Uses the context rather than the base factory, so the procedure result replaces the
    /// context's existing lists.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSourceCategory> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ExternalMaterialSourceCategory>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The limit is passed through unchecked; the qualifier is built from the format and parameters
    /// first.
    /// </summary>
    public IEntityObjectList<ExternalMaterialSourceCategory> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
    {
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.FindWithLimit(limit, q);
    }
  }
}
