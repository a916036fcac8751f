/*
 * Typed factory for the ViewFindRosSystemSymptom view. Each method forwards to the
 * ObjectFactoryView base or to the context and casts the untyped result to
 * ViewFindRosSystemSymptom or its entity list.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewFindRosSystemSymptomFactory : ObjectFactoryView<ViewFindRosSystemSymptom>
  {
    public ViewFindRosSystemSymptomFactory(ObjectContext context) : base(context)
    {

    }

    /// <summary>
    /// Both lookups wrap the single Guid in a key array, because the view's key is the one column
    /// RelRosSystemSymptomUid. ReplaceObject goes through ReloadObject, while FindObject goes
    /// through the base FindObject.
    /// </summary>
    public cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom ReplaceObject(System.Guid arg0) { return (cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom) ReloadObject(new object[] { arg0 }); } public cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom FindObject(System.Guid arg0) { return (cyviRix.Prm.BusinessObject.ViewFindRosSystemSymptom) FindObject(new object[] { arg0 }); }
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> Find(Neo.Core.Qualifier q) { return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) base.Find(q); }
    /// <summary>
    /// Builds the Qualifier from the format string and parameters with Qualifier.Format, then runs
    /// the same base Find as the overload above.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> Find(string qualifierFormat, params object[] parameters) { Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      	return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) base.Find(q); }
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> FetchEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) base.FindStoredProcedure(sSPName, args); }
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> FindAllObjects() { return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) base.FindAllObjects(); }
    /// <summary>
    /// Unlike FetchEntityList, which uses the base FindStoredProcedure, this goes through
    /// Context.ReplaceEntityList with the same procedure name and arguments.
    /// </summary>
    public new Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom> ReplaceEntityList(string sSPName, params object[] args) { return (Neo.Core.IEntityObjectList<ViewFindRosSystemSymptom>) Context.ReplaceEntityList(sSPName, args); }
  }
}
