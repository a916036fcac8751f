/*
 * Exposes a procedure row through IViewFindProcedure. AddInStatus turns the numeric AddInProcedure
 * column into a display label, and GetProperty makes that label reachable by name. CreateIMO
 * builds an in-memory row in the given context in one of two ways: it copies an existing
 * procedure, or it fills in a minimal row from a code, a description and notes. The AddInProcedure
 * value it writes (2 or 1) decides which label AddInStatus later shows.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFindProcedure : ViewFindProcedureBase, IViewFindProcedure
  {
    protected internal ViewFindProcedure(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        case "AddInStatus": return AddInStatus;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// For example, 0 gives an empty string and 1 gives "New AddIn". Every other value gives "Found
    /// AddIn", including the 2 that CreateIMO writes for copied procedures.
    /// </summary>
    public string AddInStatus
    {
      get
      {
        if (AddInProcedure == 0)
        {
          return string.Empty;
        }
        else if (AddInProcedure == 1)
        {
          return "New AddIn";
        }
        
        return "Found AddIn";
      }
    }

    /// <summary>
    /// Factory function for creating a new fake procedure record
    /// </summary>
    /// <param name="emap">ViewFindProcedure.GetEntityMap()</param>
    /// <param name="procedure">null or existing procedure object that we are fetching a fake ViewFindProcedure instance for</param>
    /// <param name="useAddInDescriptions">Whether or not to override the short/long descriptions with values from the addins</param>
    /// <param name="code">Only needed if procedure is null</param>
    /// <param name="description">Needed if procedure is null or useAddInDescriptions is true</param>
    /// <param name="notes">Needed if procedure is null or useAddInDescriptions is true</param>
    public static cyviRix.Prm.BusinessObject.Interfaces.IViewFindProcedure CreateIMO(ObjectContext objectContext, IEntityMap emap, IViewFindProcedure procedure, bool useAddInDescriptions, string code, string description, string notes)
    {
      // The object type named by emap must implement IViewFindProcedure, or this cast throws
      // InvalidCastException. All later steps write straight into the new object's Row.
      BusinessObject.Interfaces.IViewFindProcedure newProc = (BusinessObject.Interfaces.IViewFindProcedure)objectContext.CreateObject(emap.ObjectType);

      if (procedure != null)
      {
        newProc.Row["ProcedureUid"] = procedure.ProcedureUid;
        newProc.Row["ExternalID"] = procedure.ExternalID;
        newProc.Row["Inactive"] = procedure.Inactive;
        newProc.Row["Code"] = procedure.Code;
        newProc.Row["ProcedureCodeTypeUid"] = procedure.ProcedureCodeTypeUid;
        newProc.Row["ProcedureCodeTypeName"] = procedure.ProcedureCodeTypeName;
        // With useAddInDescriptions set, description replaces ShortDescription and notes replaces
        // LongDescription. The Notes column below is still copied from the procedure.
        newProc.Row["ShortDescription"] = useAddInDescriptions ? description : procedure.ShortDescription;
        newProc.Row["LongDescription"] = useAddInDescriptions ? notes : procedure.LongDescription;
        newProc.Row["IDDescription"] = procedure.IDDescription;
        newProc.Row["Notes"] = procedure.Notes;
        newProc.Row["IsEM"] = procedure.IsEM;
        newProc.Row["ProcedureGroupUid"] = procedure.ProcedureGroupUid;
        // Unit is written only when UnitNull has a value; otherwise the column gets DBNull.
        // FDB_MEDID below follows the same rule with FDB_MEDIDNull.
        newProc.Row["Unit"] = procedure.UnitNull == null ? DBNull.Value : (object)procedure.Unit;
        newProc.Row["ProcedureModifier1Uid"] = procedure.ProcedureModifier1Uid;
        newProc.Row["ProcedureModifier2Uid"] = procedure.ProcedureModifier2Uid;
        newProc.Row["ProcedureModifier3Uid"] = procedure.ProcedureModifier3Uid;
        newProc.Row["ProcedureModifier4Uid"] = procedure.ProcedureModifier4Uid;
        newProc.Row["GenerateObservationOrder"] = procedure.GenerateObservationOrder;
        newProc.Row["FDB_MEDID"] = procedure.FDB_MEDIDNull == null ? DBNull.Value : (object)procedure.FDB_MEDID;
        newProc.Row["RevenueCode"] = procedure.RevenueCode;
        // A value of 2 makes AddInStatus report "Found AddIn" for this copy.
        newProc.Row["AddInProcedure"] = 2;
      }
      else
      {
        newProc.Row["Code"] = code;
        // When there is no procedure, the code serves as both Code and ExternalID.
        newProc.Row["ExternalID"] = code;
        // For example, code "A1" and description "Test" produce "(A1) Test".
        newProc.Row["IDDescription"] = string.Format("({0}) {1}", code, description);
        newProc.Row["ShortDescription"] = description;
        newProc.Row["LongDescription"] = notes;
        // A value of 1 makes AddInStatus report "New AddIn". The flag columns that follow are set
        // to 0 explicitly; columns such as ProcedureUid are never assigned on this path.
        newProc.Row["AddInProcedure"] = 1;
        newProc.Row["Inactive"] = 0;
        newProc.Row["IsEM"] = 0;
        newProc.Row["GenerateObservationOrder"] = 0;
      }

      return newProc;
    }

  }
}

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	/// <summary>A procedure row as the find lists show it (procedures and their RVU view).</summary>
	public interface IViewFindProcedure : Neo.Core.IEntityObject
	{
		System.Guid ProcedureUid { get; }
		string ExternalID { get; }
		bool Inactive { get; }
		string Code { get; }
		System.Guid ProcedureCodeTypeUid { get; }
		string ProcedureCodeTypeName { get; }
		string ShortDescription { get; }
		string LongDescription { get; }
		string IDDescription { get; }
		string Notes { get; }
		bool IsEM { get; }
		System.Guid ProcedureGroupUid { get; }
		/// <summary>
		/// CreateIMO reads UnitNull to decide between copying Unit and writing DBNull, so Unit is
		/// used only when UnitNull has a value.
		/// </summary>
		int Unit { get; }
		int? UnitNull { get; }
		System.Guid ProcedureModifier1Uid { get; }
		System.Guid ProcedureModifier2Uid { get; }
		System.Guid ProcedureModifier3Uid { get; }
		System.Guid ProcedureModifier4Uid { get; }
		bool GenerateObservationOrder { get; }
		int FDB_MEDID { get; }
		/// <summary>
		/// Pairs with FDB_MEDID the same way UnitNull pairs with Unit.
		/// </summary>
		int? FDB_MEDIDNull { get; }
		string RevenueCode { get; }
		bool DefaultDontClaim { get; }
	}
}
