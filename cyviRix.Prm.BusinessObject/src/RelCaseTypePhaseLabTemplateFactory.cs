/*
 * Gives typed access to RelCaseTypePhaseLabTemplate objects through an ObjectContext. Each method
 * passes its call to ObjectFactoryTable or to the context and casts the result to the entity or
 * its typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelCaseTypePhaseLabTemplateFactory : ObjectFactoryTable<RelCaseTypePhaseLabTemplate>
  {
    /// <summary>Object Factory constructor</summary>
    public RelCaseTypePhaseLabTemplateFactory(ObjectContext context)
      : base(context)
    {
    }

    /// <summary>
    /// Type-safe way to create an object
    /// </summary>
    public RelCaseTypePhaseLabTemplate CreateObject(System.Guid pkvalue)
    {
      return base.CreateObject(pkvalue);
    }

    /// <summary>
    /// Type-safe way to get an object
    /// </summary>
    public RelCaseTypePhaseLabTemplate ReplaceObject(System.Guid arg0)
    {
      // Passes to the base ReloadObject with the given key.
      return base.ReloadObject(arg0);
    }

    public RelCaseTypePhaseLabTemplate FindObject(System.Guid arg0)
    {
      return base.FindObject(arg0);
    }
    
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <remarks>
    /// Type-safe version of Find
    /// </remarks>
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> Find(string qualifierFormat, params object[] parameters)
    {
      // Turns the format string and parameters into a Qualifier, then takes the same path as
      // Find(Qualifier).
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <remarks>
    /// Type-safe version of FindStoredProcedure
    /// </remarks>
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast throws at runtime if the base result does not implement the typed list interface.
      return (IEntityObjectList<RelCaseTypePhaseLabTemplate>)base.FindStoredProcedure(sSPName, args);
    }

    /// <remarks>
    /// Type-safe version of FindAllObjects
    /// </remarks>
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> FindAllObjects()
    {
      return (IEntityObjectList<RelCaseTypePhaseLabTemplate>)base.FindAllObjects();
    }

    public IEntityObjectList<RelCaseTypePhaseLabTemplate> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base, passing the procedure name and
      // arguments unchanged.
      return (IEntityObjectList<RelCaseTypePhaseLabTemplate>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <remarks>
    /// Type-safe version of FindWithLimit
    /// </remarks>
    public IEntityObjectList<RelCaseTypePhaseLabTemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      // Builds the qualifier as in Find, then passes the limit to the base query.
      return (IEntityObjectList<RelCaseTypePhaseLabTemplate>)base.FindWithLimit(limit, q);
    }
  }  // RelCaseTypePhaseLabTemplateFactory
}  // namespace
