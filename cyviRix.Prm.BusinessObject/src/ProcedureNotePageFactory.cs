/*
 * Creates, reloads and finds ProcedureNotePage objects in one ObjectContext. The typed Guid key is
 * wrapped in a one-element object array for the base table factory, and the base class's results
 * are cast to typed ProcedureNotePage lists. The qualifier-string finders first build a Qualifier
 * from the format and parameters. FetchEntityList and ReplaceEntityList pass a stored procedure
 * name and its arguments through unchanged.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]

  /// <summary>
  /// A factory class of the <see cref="ProcedureNotePage"/> business object.
  /// </summary>
  public class ProcedureNotePageFactory : ObjectFactoryTable<ProcedureNotePage>
  {
    public ProcedureNotePageFactory(ObjectContext context) : base(context) {}

    #region PK create

    public ProcedureNotePage CreateObject(System.Guid pkvalue)
    {
      return this.CreateObject(new object[]{pkvalue});
    }

    /// <summary>
    /// Despite the method name, this calls ReloadObject with the key.
    /// </summary>
    public ProcedureNotePage ReplaceObject(System.Guid arg0)
    {
      return this.ReloadObject(new object[]{arg0});
    }

    public ProcedureNotePage FindObject(System.Guid arg0)
    {
      return (ProcedureNotePage) base.FindObject(new object[]{arg0});
    }
    #endregion PK create


    #region Finder functions
    public new Neo.Core.IEntityObjectList<ProcedureNotePage> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Qualifier.Format fills the parameters into the format string. The built qualifier is then
    /// run through the base Find.
    /// </summary>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> Find(string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.Find(q);
    }
    public Neo.Core.IEntityObjectList<ProcedureNotePage> FetchEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.FindStoredProcedure(sSPName, args);
    }
    public Neo.Core.IEntityObjectList<ProcedureNotePage> FindAllObjects()
    {
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.FindAllObjects();
    }
    /// <summary>
    /// Goes through the context's ReplaceEntityList rather than a method of this factory's base.
    /// </summary>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Builds the qualifier the same way as the format-based Find, then passes limit and the
    /// qualifier to the base FindWithLimit.
    /// </summary>
    public Neo.Core.IEntityObjectList<ProcedureNotePage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (Neo.Core.IEntityObjectList<ProcedureNotePage>) base.FindWithLimit(limit, q);
    }
#endregion Finder functions
  }
}
