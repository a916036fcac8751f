/*
 * Typed entry point for creating, finding and reloading SpecialtyCpp objects in an ObjectContext.
 * It wraps the generic ObjectFactoryTable and context calls and casts their results to
 * SpecialtyCpp and IEntityObjectList<SpecialtyCpp>.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class SpecialtyCppFactory : ObjectFactoryTable<SpecialtyCpp>
  {
    public SpecialtyCppFactory(ObjectContext context) : base(context) {}

    public SpecialtyCpp CreateObject(Guid pkvalue) //pk
    {
      return base.CreateObject(pkvalue);
    }
    /// <summary>
    /// Reloads the object with this key through base.ReloadObject and casts the result.
    /// </summary>
    public SpecialtyCpp ReplaceObject(Guid arg0)
    {
      return (SpecialtyCpp)base.ReloadObject(arg0);
    }
    public SpecialtyCpp FindObject(Guid arg0)
    {
      return base.FindObject(arg0);
    }
    public new IEntityObjectList<SpecialtyCpp> Find(Qualifier q)
    {
      return base.Find(q);
    }
    /// <summary>
    /// Builds a Qualifier with Qualifier.Format from the format string and parameters, then runs
    /// the same query as Find(Qualifier).
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure with the given arguments and
    /// casts the result to a SpecialtyCpp list.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<SpecialtyCpp>) base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<SpecialtyCpp> FindAllObjects()
    {
      return (IEntityObjectList<SpecialtyCpp>) base.FindAllObjects();
    }
    public new IEntityObjectList<SpecialtyCpp> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base class, passing on the procedure name
      // and arguments.
      return (IEntityObjectList<SpecialtyCpp>) base.Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Formats the qualifier the same way as Find, then passes it to FindWithLimit together with
    /// limit.
    /// </summary>
    public new IEntityObjectList<SpecialtyCpp> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<SpecialtyCpp>) base.FindWithLimit(limit, q);
    }
  }
}
