/*
 * Gives typed access to RelPrmRulePrmAction rows in an ObjectContext, where each method forwards
 * to the generic ObjectFactoryTable base class. The string-based finders first build a Qualifier
 * with Qualifier.Format. Results that the base class returns in a general form are cast to the
 * typed list.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class RelPrmRulePrmActionFactory : ObjectFactoryTable<RelPrmRulePrmAction> {
    public RelPrmRulePrmActionFactory(ObjectContext context) : base(context) {
    }

    public RelPrmRulePrmAction CreateObject(System.Guid pkvalue) {
      return base.CreateObject(pkvalue);
    }

    /// <summary>
    /// This forwards to ReloadObject for the given key.
    /// </summary>
    public RelPrmRulePrmAction ReplaceObject(System.Guid arg0) {
        return base.ReloadObject(arg0);
    }

    public RelPrmRulePrmAction FindObject(System.Guid arg0) {
      return base.FindObject(arg0);
    }

    public IEntityObjectList<RelPrmRulePrmAction> Find (Qualifier q) {
      return base.Find(q);
    }

    /// <summary>
    /// This takes the same path as Find(Qualifier) once the format string and parameters have been
    /// turned into a Qualifier.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> Find (string qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// If the stored procedure's result is not a typed list of this entity, the cast throws
    /// InvalidCastException.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> FetchEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<RelPrmRulePrmAction>)base.FindStoredProcedure(sSPName,args);
    }
    public IEntityObjectList<RelPrmRulePrmAction> FindAllObjects() {
      return (IEntityObjectList<RelPrmRulePrmAction>)base.FindAllObjects();
    }

    /// <summary>
    /// This goes through the context rather than the factory's base methods.
    /// </summary>
    public IEntityObjectList<RelPrmRulePrmAction> ReplaceEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<RelPrmRulePrmAction>)base.Context.ReplaceEntityList(sSPName,args);
    }

    public IEntityObjectList<RelPrmRulePrmAction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelPrmRulePrmAction>)base.FindWithLimit(limit, q);
    }
  }
}
