/*
 * Wraps rows of a payor plan set range view as typed, read-only entity objects, reading each of
 * its twenty-five columns from the underlying DataRow through GetRowValue. The row covers range
 * codes and type, the procedure and revenue-group bounds given as pairs of Guids, money limits
 * stored as decimals, a percentage, and several flags. The name-based members (IsDBNullValue,
 * IsComplete and GetProperty) each list the columns by hand, so a column change must be repeated
 * in every chain as well as in a typed getter.
 */
using System.Data;
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Code generated business object; This class is meant to be used as a base class for a subclass.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewFindPayorPlanSetRangeBase : EntityObject<GarvivexViewFindPayorPlanSetRange>
	{
		// Constructor

		public GarvivexViewFindPayorPlanSetRangeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Force reading of the IsCreated value
			_ = this.IsCreated;
		}

		public virtual Guid PayorPlanSetRangeUid { get { return GetRowValue<Guid>("PayorPlanSetRangeUid", false); } }
	
		public virtual Guid PayorPlanSetUid { get { return GetRowValue<Guid>("PayorPlanSetUid", false); } }
	
		public virtual String ExternalID { get { return GetRowValue<String>("ExternalID", false); } }
	
		public virtual String Name { get { return GetRowValue<String>("Name", false); } }
	
		public virtual String PayorPlanSetName { get { return GetRowValue<String>("PayorPlanSetName", false); } }
	
		public virtual String RangeCode { get { return GetRowValue<String>("RangeCode", true); } }
	
		public virtual String StartingCode { get { return GetRowValue<String>("StartingCode", true); } }
	
		public virtual String EndingCode { get { return GetRowValue<String>("EndingCode", true); } }
	
		public virtual Int16 RangeType { get { return GetRowValue<Int16>("RangeType", true); } }
	
		public virtual Guid PayorPlanTypeUid { get { return GetRowValue<Guid>("PayorPlanTypeUid", false); } }
	
		public virtual String PayorPlanTypeName { get { return GetRowValue<String>("PayorPlanTypeName", false); } }
	
		/// <summary>
		/// The Fr and To Guid pairs hold the low and high bounds of the procedure range and the
		/// revenue-group range. GetProperty returns all four without a DBNull check.
		/// </summary>
		public virtual Guid FrProcedureUid { get { return GetRowValue<Guid>("FrProcedureUid", false); } }
	
		public virtual Guid ToProcedureUid { get { return GetRowValue<Guid>("ToProcedureUid", false); } }
	
		public virtual Guid FrRevenueGroupUid { get { return GetRowValue<Guid>("FrRevenueGroupUid", false); } }
	
		public virtual Guid ToRevenueGroupUid { get { return GetRowValue<Guid>("ToRevenueGroupUid", false); } }
	
		/// <summary>
		/// Minimum, Maximum and StopLoss are decimals, and IsComplete requires each of them to be
		/// non-null.
		/// </summary>
		public virtual Decimal Minimum { get { return GetRowValue<Decimal>("Minimum", true); } }
	
		public virtual Decimal Maximum { get { return GetRowValue<Decimal>("Maximum", true); } }
	
		public virtual Decimal StopLoss { get { return GetRowValue<Decimal>("StopLoss", true); } }
	
		/// <summary>
		/// Pct is read as Int32, while RangeType, MinVsPct and UserDefined are Int16.
		/// </summary>
		public virtual Int32 Pct { get { return GetRowValue<Int32>("Pct", true); } }
	
		public virtual Int16 MinVsPct { get { return GetRowValue<Int16>("MinVsPct", true); } }
	
		public virtual bool Each { get { return GetRowValue<bool>("Each", true); } }
	
		public virtual bool AggPayorPlanType { get { return GetRowValue<bool>("AggPayorPlanType", true); } }
	
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
	
		public virtual Int16 UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } }
	
		public virtual String Notes { get { return GetRowValue<String>("Notes", false); } }
	
		/// <summary>
		/// Reads the row inside a read lock on this table's entity lock and reports whether the
		/// named column holds DBNull. Any name outside the twenty-five columns gives false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, ()=>{return propName == "PayorPlanSetRangeUid" ? Row["PayorPlanSetRangeUid"] == DBNull.Value :
				propName == "PayorPlanSetUid" ? Row["PayorPlanSetUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Name" ? Row["Name"] == DBNull.Value :
				propName == "PayorPlanSetName" ? Row["PayorPlanSetName"] == DBNull.Value :
				propName == "RangeCode" ? Row["RangeCode"] == DBNull.Value :
				propName == "StartingCode" ? Row["StartingCode"] == DBNull.Value :
				propName == "EndingCode" ? Row["EndingCode"] == DBNull.Value :
				propName == "RangeType" ? Row["RangeType"] == DBNull.Value :
				propName == "PayorPlanTypeUid" ? Row["PayorPlanTypeUid"] == DBNull.Value :
				propName == "PayorPlanTypeName" ? Row["PayorPlanTypeName"] == DBNull.Value :
				propName == "FrProcedureUid" ? Row["FrProcedureUid"] == DBNull.Value :
				propName == "ToProcedureUid" ? Row["ToProcedureUid"] == DBNull.Value :
				propName == "FrRevenueGroupUid" ? Row["FrRevenueGroupUid"] == DBNull.Value :
				propName == "ToRevenueGroupUid" ? Row["ToRevenueGroupUid"] == DBNull.Value :
				propName == "Minimum" ? Row["Minimum"] == DBNull.Value :
				propName == "Maximum" ? Row["Maximum"] == DBNull.Value :
				propName == "StopLoss" ? Row["StopLoss"] == DBNull.Value :
				propName == "Pct" ? Row["Pct"] == DBNull.Value :
				propName == "MinVsPct" ? Row["MinVsPct"] == DBNull.Value :
				propName == "Each" ? Row["Each"] == DBNull.Value :
				propName == "AggPayorPlanType" ? Row["AggPayorPlanType"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value : false;});
		}

		/// <summary>
		/// Requires fourteen non-null columns: the range key, the codes, RangeType, the three
		/// decimals, Pct, MinVsPct, the three flags and UserDefined. The plan set and type columns,
		/// names, ExternalID, the four Fr and To bounds, and Notes may all be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["PayorPlanSetRangeUid"] != DBNull.Value && Row["RangeCode"] != DBNull.Value && Row["StartingCode"] != DBNull.Value && Row["EndingCode"] != DBNull.Value && Row["RangeType"] != DBNull.Value && Row["Minimum"] != DBNull.Value && Row["Maximum"] != DBNull.Value && Row["StopLoss"] != DBNull.Value && Row["Pct"] != DBNull.Value && Row["MinVsPct"] != DBNull.Value && Row["Each"] != DBNull.Value && Row["AggPayorPlanType"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value; }
		}

		/// <summary>
		/// Returns a boxed column value by name, with null for DBNull in the nullable columns. The
		/// seven Guid columns go straight to their typed getter, so their null handling depends on
		/// GetRowValue. Unknown names fall through to the base GetProperty.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			return propName == "PayorPlanSetRangeUid" ? PayorPlanSetRangeUid :
				propName == "PayorPlanSetUid" ? PayorPlanSetUid :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value ? null : (Object)ExternalID :
				propName == "Name" ? Row["Name"] == DBNull.Value ? null : (Object)Name :
				propName == "PayorPlanSetName" ? Row["PayorPlanSetName"] == DBNull.Value ? null : (Object)PayorPlanSetName :
				propName == "RangeCode" ? Row["RangeCode"] == DBNull.Value ? null : (Object)RangeCode :
				propName == "StartingCode" ? Row["StartingCode"] == DBNull.Value ? null : (Object)StartingCode :
				propName == "EndingCode" ? Row["EndingCode"] == DBNull.Value ? null : (Object)EndingCode :
				propName == "RangeType" ? Row["RangeType"] == DBNull.Value ? null : (Object)RangeType :
				propName == "PayorPlanTypeUid" ? PayorPlanTypeUid :
				propName == "PayorPlanTypeName" ? Row["PayorPlanTypeName"] == DBNull.Value ? null : (Object)PayorPlanTypeName :
				propName == "FrProcedureUid" ? FrProcedureUid :
				propName == "ToProcedureUid" ? ToProcedureUid :
				propName == "FrRevenueGroupUid" ? FrRevenueGroupUid :
				propName == "ToRevenueGroupUid" ? ToRevenueGroupUid :
				propName == "Minimum" ? Row["Minimum"] == DBNull.Value ? null : (Object)Minimum :
				propName == "Maximum" ? Row["Maximum"] == DBNull.Value ? null : (Object)Maximum :
				propName == "StopLoss" ? Row["StopLoss"] == DBNull.Value ? null : (Object)StopLoss :
				propName == "Pct" ? Row["Pct"] == DBNull.Value ? null : (Object)Pct :
				propName == "MinVsPct" ? Row["MinVsPct"] == DBNull.Value ? null : (Object)MinVsPct :
				propName == "Each" ? Row["Each"] == DBNull.Value ? null : (Object)Each :
				propName == "AggPayorPlanType" ? Row["AggPayorPlanType"] == DBNull.Value ? null : (Object)AggPayorPlanType :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value ? null : (Object)Inactive :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value ? null : (Object)UserDefined :
				propName == "Notes" ? Row["Notes"] == DBNull.Value ? null : (Object)Notes : base.GetProperty(propName);
		}

	} // GarvivexViewFindPayorPlanSetRangeBase

} // cyviRix.Prm.BusinessObject
