/*
 * Wraps one data row of the fee schedule fee table as a typed entity that reads and writes its
 * columns by name. When a new row is created, the constructor fills empty columns with defaults
 * under the table's write lock and then registers the named relations. Typed properties read and
 * write columns through GetRowValue and SetRowValue. Companion properties ending in Null expose
 * DBNull as a C# null. Relationship properties turn key columns into related objects.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty give the framework access by column name,
 * and any name not listed in GetProperty or SetProperty is passed on to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Every property here is backed by a column of Row that is looked up by its literal name. Renaming
/// a property or column means changing each string that repeats it: the constructor, the accessors,
/// IsDBNullValue, IsComplete, GetProperty and SetProperty.
/// </summary>
[ExcludeFromCodeCoverage]
public class FeeScheduleFeeBase : EntityObject<FeeScheduleFee> {

/// <summary>
/// The default block runs only when IsCreated is true, so rows loaded with existing values keep
/// them. The relations are registered for every instance, new or loaded, after the defaults have
/// been applied.
/// </summary>
public FeeScheduleFeeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {

	// Each default replaces only a DBNull value, so a caller that filled a column before
	// construction keeps its value. FeeSchedulePeriodUid and ProcedureUid get no default here,
	// even though IsComplete requires them, so a new entity stays incomplete until both are set.
	if (IsCreated) {

		// All the default writes happen inside one write lock on the table name, so other code
		// that takes the same lock for this table never sees a half-filled row.
		Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {

				// The new Guid becomes this row's own key. The inverse GarvivexFeeScheduleFee
				// properties use this same column as their lookup key.
				if ( (Row["FeeScheduleFeeUid"] == DBNull.Value) ) { Row["FeeScheduleFeeUid"] = Guid.NewGuid(); }

				// These boolean flags start as false. The exceptions are MultiplyUnits and
				// UseProcedureTaxableOption, which start as true.
				if ((Row["IsInsurancePlanPhysician"] == DBNull.Value)) { Row["IsInsurancePlanPhysician"] = false; }
				if ((Row["IsInsurancePlanOther"] == DBNull.Value)) { Row["IsInsurancePlanOther"] = false; }
				if ((Row["Inactive"] == DBNull.Value)) { Row["Inactive"] = false; }
				// UserDefined is a short column, so the integer literal 1 is stored through the
				// DataRow indexer, which converts it to the column's type.
				if ((Row["UserDefined"] == DBNull.Value)) { Row["UserDefined"] = 1; }

				// The timestamp is stored in UTC. The LastModifiedDate getter converts it to local
				// time when it is read, and the setter converts it back to UTC.
				if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; };

				// MultiplyUnits and UseProcedureTaxableOption are the only two flags that are
				// given true by default.
				if ((Row["MultiplyUnits"] == DBNull.Value)) { Row["MultiplyUnits"] = true; }
				if ((Row["FamilyPlanning"] == DBNull.Value)) { Row["FamilyPlanning"] = false; }
				if ((Row["UseProcedureTaxableOption"] == DBNull.Value)) { Row["UseProcedureTaxableOption"] = true; }
				// TaxableOption is a short column that defaults to 0. Its meaning is not defined
				// in this class.
				if ((Row["TaxableOption"] == DBNull.Value)) { Row["TaxableOption"] = 0; }
				if ((Row["UseAlternateInsurancePlan"] == DBNull.Value)) { Row["UseAlternateInsurancePlan"] = false; }
				if ((Row["UseBillTimeRule"] == DBNull.Value)) { Row["UseBillTimeRule"] = false; }
				if ((Row["UseFeeScheduleRule"] == DBNull.Value)) { Row["UseFeeScheduleRule"] = false; }
				if ((Row["UseTransportationRule"] == DBNull.Value)) { Row["UseTransportationRule"] = false; }
				if ((Row["DoNotClaim"] == DBNull.Value)) { Row["DoNotClaim"] = false; }
				if ((Row["ModifierRequired"] == DBNull.Value)) { Row["ModifierRequired"] = false; }

		});

	}

	// Each relation name is paired with the relation info that the entity map holds under the same
	// name. A name the map does not know would be passed on to AddRelation unchecked.
	this.AddRelation("FeeSchedulePeriod",     base.EntityMap.GetRelationInfo("FeeSchedulePeriod"));
	this.AddRelation("BillTimeRule",     base.EntityMap.GetRelationInfo("BillTimeRule"));
	this.AddRelation("ContractTypeCode",     base.EntityMap.GetRelationInfo("ContractTypeCode"));
	this.AddRelation("Procedure",     base.EntityMap.GetRelationInfo("Procedure"));

	// The inverse link to GarvivexFeeScheduleFee is registered with Rule.None and Rule.Cascade. Those
	// rules tell the framework how changes to this row carry over to that related row.
	AddRelation<GarvivexFeeScheduleFee>("GarvivexFeeScheduleFeeFeeScheduleFee", this.EntityMap.GetRelationInfo("GarvivexFeeScheduleFeeFeeScheduleFee"), new ObjectRelationBase<GarvivexFeeScheduleFee>(this, "GarvivexFeeScheduleFeeFeeScheduleFee", Rule.None, Rule.Cascade));

}

		#region Contract [FeeScheduleFeeUid] 

/// <summary>
/// This is the row's own key, filled in by the constructor for new rows. The last argument to
/// SetRowValue is true for exactly the columns that IsComplete checks, plus LastModifiedDate, and
/// false for all the others.
/// </summary>
public virtual System.Guid FeeScheduleFeeUid
{

	get { return this.GetRowValue<System.Guid>("FeeScheduleFeeUid", false); }
	set { this.SetRowValue<System.Guid>("FeeScheduleFeeUid", value, true);  }

}



		#endregion Contract [FeeScheduleFeeUid]


		#region Contract [FeeSchedulePeriodUid] 

/// <summary>
/// This is the key column read by the FeeSchedulePeriod and FeeSchedulePeriodPreferred getters.
/// IsComplete requires it, but the constructor gives it no default.
/// </summary>
public virtual System.Guid FeeSchedulePeriodUid
{

	get { return this.GetRowValue<System.Guid>("FeeSchedulePeriodUid", false); }
	set { this.SetRowValue<System.Guid>("FeeSchedulePeriodUid", value, true);  }

}



		#endregion Contract [FeeSchedulePeriodUid]


		#region Contract [Fee] 

/// <summary>
/// When the column is DBNull, the result depends on how GetRowValue handles a missing decimal.
/// Callers that must tell "no fee" apart from a real value should use FeeNull, IsDBNullValue("Fee")
/// or GetProperty("Fee").
/// </summary>
public virtual decimal Fee
{

	get { return this.GetRowValue<decimal>("Fee", false); }
	set { this.SetRowValue<decimal>("Fee", value, false);  }

}

/// <summary>
/// The getter reads the column under the read lock and returns null for DBNull; otherwise it
/// returns Fee. The setter writes DBNull for null; otherwise it goes through the Fee setter, so
/// non-null values take the same SetRowValue path as direct assignment.
/// </summary>
public virtual Nullable<decimal> FeeNull
{

	get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => { object v = Row["Fee"]; if (v == DBNull.Value) return null; return Fee; }); }
	set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["Fee"] = DBNull.Value; else Fee = value.Value; }); }

}



		#endregion Contract [Fee]


		#region Contract [IsInsurancePlanPhysician] 

/// <summary>
/// Like the other boolean flags, this column is defaulted by the constructor and required by
/// IsComplete, which is why its GetRowValue and SetRowValue flags are both true.
/// </summary>
public virtual bool IsInsurancePlanPhysician
{

	get { return this.GetRowValue<bool>("IsInsurancePlanPhysician", true); }
	set { this.SetRowValue<bool>("IsInsurancePlanPhysician", value, true);  }

}



		#endregion Contract [IsInsurancePlanPhysician]


		#region Contract [IsInsurancePlanOther] 

public virtual bool IsInsurancePlanOther
{

	get { return this.GetRowValue<bool>("IsInsurancePlanOther", true); }
	set { this.SetRowValue<bool>("IsInsurancePlanOther", value, true);  }

}



		#endregion Contract [IsInsurancePlanOther]


		#region Contract [FixedCopayAmount] 

/// <summary>
/// This is a nullable decimal column with the same layout as Fee. Use FixedCopayAmountNull to clear
/// it or to detect that it is empty.
/// </summary>
public virtual decimal FixedCopayAmount
{

	get { return this.GetRowValue<decimal>("FixedCopayAmount", false); }
	set { this.SetRowValue<decimal>("FixedCopayAmount", value, false);  }

}

/// <summary>
/// On reading, DBNull becomes null. On writing, null becomes DBNull, and any other value goes
/// through FixedCopayAmount inside the same write lock.
/// </summary>
public virtual Nullable<decimal> FixedCopayAmountNull
{

	get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () => { object v = Row["FixedCopayAmount"]; if (v == DBNull.Value) return null; return FixedCopayAmount; }); }
	set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["FixedCopayAmount"] = DBNull.Value; else FixedCopayAmount = value.Value; }); }

}



		#endregion Contract [FixedCopayAmount]


		#region Contract [ProcedureUid] 

/// <summary>
/// This is the key column for the Procedure relation. Like FeeSchedulePeriodUid, IsComplete
/// requires it, but the constructor never fills it.
/// </summary>
public virtual System.Guid ProcedureUid
{

	get { return this.GetRowValue<System.Guid>("ProcedureUid", false); }
	set { this.SetRowValue<System.Guid>("ProcedureUid", value, true);  }

}



		#endregion Contract [ProcedureUid]


		#region Contract [InsurancePercent] 

/// <summary>
/// The column is a short. Values set through SetProperty are converted with Convert.ChangeType, so
/// an input of 40000 throws OverflowException instead of being stored.
/// </summary>
public virtual short InsurancePercent
{

	get { return this.GetRowValue<short>("InsurancePercent", false); }
	set { this.SetRowValue<short>("InsurancePercent", value, false);  }

}

/// <summary>
/// This is the nullable view of InsurancePercent. It maps DBNull to null and back, under the
/// table's read or write lock.
/// </summary>
public virtual Nullable<short> InsurancePercentNull
{

	get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<short>>(emap.TableName, () => { object v = Row["InsurancePercent"]; if (v == DBNull.Value) return null; return InsurancePercent; }); }
	set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["InsurancePercent"] = DBNull.Value; else InsurancePercent = value.Value; }); }

}



		#endregion Contract [InsurancePercent]


		#region Contract [Inactive] 

public virtual bool Inactive
{

	get { return this.GetRowValue<bool>("Inactive", true); }
	set { this.SetRowValue<bool>("Inactive", value, true);  }

}



		#endregion Contract [Inactive]


		#region Contract [UserDefined] 

/// <summary>
/// UserDefined is a short that the constructor defaults to 1, unlike the boolean flags, which
/// default to false or true.
/// </summary>
public virtual short UserDefined
{

	get { return this.GetRowValue<short>("UserDefined", true); }
	set { this.SetRowValue<short>("UserDefined", value, true);  }

}



		#endregion Contract [UserDefined]


		#region Contract [GlobalPeriodDays] 

/// <summary>
/// This is an int column that the constructor leaves empty. Use GlobalPeriodDaysNull to tell an
/// unset column apart from a stored number.
/// </summary>
public virtual int GlobalPeriodDays
{

	get { return this.GetRowValue<int>("GlobalPeriodDays", false); }
	set { this.SetRowValue<int>("GlobalPeriodDays", value, false);  }

}

/// <summary>
/// The getter returns null when the column is DBNull. Setting a non-null value goes through
/// GlobalPeriodDays inside the write lock.
/// </summary>
public virtual Nullable<int> GlobalPeriodDaysNull
{

	get { return Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, () => { object v = Row["GlobalPeriodDays"]; if (v == DBNull.Value) return null; return GlobalPeriodDays; }); }
	set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) Row["GlobalPeriodDays"] = DBNull.Value; else GlobalPeriodDays = value.Value; }); }

}



		#endregion Contract [GlobalPeriodDays]


		#region Contract [LastModifiedDate] 

/// <summary>
/// The value is stored in UTC and exposed in local time. DateTime.MinValue is passed through
/// unconverted in both directions, so the sentinel survives a round trip without shifting by the
/// local offset.
/// </summary>
public virtual System.DateTime LastModifiedDate
{

	// For example, in a zone at UTC+2, a stored value of 12:00 is read back as 14:00. MinValue is
	// returned as it is.
	get {  var val = this.GetRowValue<System.DateTime>("LastModifiedDate", true); if (val != DateTime.MinValue) { return val.ToLocalTime(); } else { return val;  } }
	// The setter converts to UTC before storing. For example, at UTC+2, a value of 14:00 with Kind
	// Local is stored as 12:00. Convert.ChangeType leaves a DateTime input unchanged.
	set { DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (val != DateTime.MinValue ? val.ToUniversalTime() : val), true); }

}



		#endregion Contract [LastModifiedDate]


		#region Contract [LastModifiedByUid] 

/// <summary>
/// This column is not defaulted and not required. GetProperty returns it directly without checking
/// for DBNull.
/// </summary>
public virtual System.Guid LastModifiedByUid
{

	get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
	set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);  }

}



		#endregion Contract [LastModifiedByUid]


		#region Contract [MultiplyUnits] 

public virtual bool MultiplyUnits
{

	get { return this.GetRowValue<bool>("MultiplyUnits", true); }
	set { this.SetRowValue<bool>("MultiplyUnits", value, true);  }

}



		#endregion Contract [MultiplyUnits]


		#region Contract [ContractTypeCodeUid] 

/// <summary>
/// This is the key column for the ContractTypeCode relation. It is optional: IsComplete does not
/// check it, and SetRowValue gets false.
/// </summary>
public virtual System.Guid ContractTypeCodeUid
{

	get { return this.GetRowValue<System.Guid>("ContractTypeCodeUid", false); }
	set { this.SetRowValue<System.Guid>("ContractTypeCodeUid", value, false);  }

}



		#endregion Contract [ContractTypeCodeUid]


		#region Contract [Notes] 

/// <summary>
/// Notes is a free-text column. SetProperty writes DBNull for null, and GetProperty returns null
/// when the column is DBNull.
/// </summary>
public virtual string Notes
{

	get { return this.GetRowValue<string>("Notes", false); }
	set { this.SetRowValue<string>("Notes", value, false);  }

}



		#endregion Contract [Notes]


		#region Contract [PayorPlanSetUid] 

/// <summary>
/// No relation is registered in the constructor for this key, so it is read and written only as a
/// plain Guid.
/// </summary>
public virtual System.Guid PayorPlanSetUid
{

	get { return this.GetRowValue<System.Guid>("PayorPlanSetUid", false); }
	set { this.SetRowValue<System.Guid>("PayorPlanSetUid", value, false);  }

}



		#endregion Contract [PayorPlanSetUid]


		#region Contract [FamilyPlanning] 

public virtual bool FamilyPlanning
{

	get { return this.GetRowValue<bool>("FamilyPlanning", true); }
	set { this.SetRowValue<bool>("FamilyPlanning", value, true);  }

}



		#endregion Contract [FamilyPlanning]


		#region Contract [UseProcedureTaxableOption] 

public virtual bool UseProcedureTaxableOption
{

	get { return this.GetRowValue<bool>("UseProcedureTaxableOption", true); }
	set { this.SetRowValue<bool>("UseProcedureTaxableOption", value, true);  }

}



		#endregion Contract [UseProcedureTaxableOption]


		#region Contract [TaxableOption] 

/// <summary>
/// TaxableOption is a short that the constructor defaults to 0 and IsComplete requires.
/// </summary>
public virtual short TaxableOption
{

	get { return this.GetRowValue<short>("TaxableOption", true); }
	set { this.SetRowValue<short>("TaxableOption", value, true);  }

}



		#endregion Contract [TaxableOption]


		#region Contract [UseAlternateInsurancePlan] 

public virtual bool UseAlternateInsurancePlan
{

	get { return this.GetRowValue<bool>("UseAlternateInsurancePlan", true); }
	set { this.SetRowValue<bool>("UseAlternateInsurancePlan", value, true);  }

}



		#endregion Contract [UseAlternateInsurancePlan]


		#region Contract [UseBillTimeRule] 

public virtual bool UseBillTimeRule
{

	get { return this.GetRowValue<bool>("UseBillTimeRule", true); }
	set { this.SetRowValue<bool>("UseBillTimeRule", value, true);  }

}



		#endregion Contract [UseBillTimeRule]


		#region Contract [BillTimeRuleUid] 

/// <summary>
/// This is the key column read by the BillTimeRule and BillTimeRulePreferred getters.
/// </summary>
public virtual System.Guid BillTimeRuleUid
{

	get { return this.GetRowValue<System.Guid>("BillTimeRuleUid", false); }
	set { this.SetRowValue<System.Guid>("BillTimeRuleUid", value, false);  }

}



		#endregion Contract [BillTimeRuleUid]


		#region Contract [BillTimeRuleConfigData] 

/// <summary>
/// This is a string stored as it is. Nothing in this class parses or validates its content.
/// </summary>
public virtual string BillTimeRuleConfigData
{

	get { return this.GetRowValue<string>("BillTimeRuleConfigData", false); }
	set { this.SetRowValue<string>("BillTimeRuleConfigData", value, false);  }

}



		#endregion Contract [BillTimeRuleConfigData]


		#region Contract [UseFeeScheduleRule] 

public virtual bool UseFeeScheduleRule
{

	get { return this.GetRowValue<bool>("UseFeeScheduleRule", true); }
	set { this.SetRowValue<bool>("UseFeeScheduleRule", value, true);  }

}



		#endregion Contract [UseFeeScheduleRule]


		#region Contract [BillFeeRuleUid] 

/// <summary>
/// This key has no relation registered in the constructor, so no related object property is built
/// on it.
/// </summary>
public virtual System.Guid BillFeeRuleUid
{

	get { return this.GetRowValue<System.Guid>("BillFeeRuleUid", false); }
	set { this.SetRowValue<System.Guid>("BillFeeRuleUid", value, false);  }

}



		#endregion Contract [BillFeeRuleUid]


		#region Contract [BillFeeRuleConfigData] 

/// <summary>
/// This is a string column with the same plain get/set handling as BillTimeRuleConfigData.
/// </summary>
public virtual string BillFeeRuleConfigData
{

	get { return this.GetRowValue<string>("BillFeeRuleConfigData", false); }
	set { this.SetRowValue<string>("BillFeeRuleConfigData", value, false);  }

}



		#endregion Contract [BillFeeRuleConfigData]


		#region Contract [BillTransportationRuleConfigData] 

/// <summary>
/// This is a string column that is read and written as it is.
/// </summary>
public virtual string BillTransportationRuleConfigData
{

	get { return this.GetRowValue<string>("BillTransportationRuleConfigData", false); }
	set { this.SetRowValue<string>("BillTransportationRuleConfigData", value, false);  }

}



		#endregion Contract [BillTransportationRuleConfigData]


		#region Contract [UseTransportationRule] 

public virtual bool UseTransportationRule
{

	get { return this.GetRowValue<bool>("UseTransportationRule", true); }
	set { this.SetRowValue<bool>("UseTransportationRule", value, true);  }

}



		#endregion Contract [UseTransportationRule]


		#region Contract [DoNotClaim] 

public virtual bool DoNotClaim
{

	get { return this.GetRowValue<bool>("DoNotClaim", true); }
	set { this.SetRowValue<bool>("DoNotClaim", value, true);  }

}



		#endregion Contract [DoNotClaim]


		#region Contract [ModifierRequired] 

public virtual bool ModifierRequired
{

	get { return this.GetRowValue<bool>("ModifierRequired", true); }
	set { this.SetRowValue<bool>("ModifierRequired", value, true);  }

}



		#endregion Contract [ModifierRequired]



		#region Relationship [FeeSchedulePeriod]

/// <summary>
/// The getter reads the key under the read lock, then releases the lock before calling
/// GetRelatedObject. When the key is DBNull, it returns null without any lookup.
/// </summary>
public virtual FeeSchedulePeriod FeeSchedulePeriod
{

	get { 
		object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FeeSchedulePeriodUid"]);

		if ( key != DBNull.Value ) {
			return(FeeSchedulePeriod)GetRelatedObject("FeeSchedulePeriod", key);
		} else {
			return null;
		}
	}
	// The setter passes the key column name for both column arguments of SetRelatedObject. The
	// Preferred property's setter does the same.
	set { this.SetRelatedObject(value, "FeeSchedulePeriodUid", "FeeSchedulePeriodUid"); }

}

/// <summary>
/// Unlike FeeSchedulePeriod, this getter looks up the object by key through GetObjectFromTable with
/// LoadRules.Preferred, and it does the lookup while still holding the read lock.
/// </summary>
public virtual FeeSchedulePeriod FeeSchedulePeriodPreferred
{

	get { 
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		object key = Row["FeeSchedulePeriodUid"];

		    if (key != DBNull.Value) {
			return this.Context.GetObjectFromTable<FeeSchedulePeriod>(key, ObjectContext.LoadRules.Preferred);
		    } else {
			return null;
		    }
		});
	}
	set { this.SetRelatedObject(value, "FeeSchedulePeriodUid", "FeeSchedulePeriodUid"); }
}

		#endregion Relationship [FeeSchedulePeriod]


		#region Relationship [BillTimeRule]

/// <summary>
/// The getter reads BillTimeRuleUid under the lock and asks GetRelatedObject for
/// "ListBillTimeRule". It returns null when the key is DBNull.
/// </summary>
public virtual ListBillTimeRule BillTimeRule
{

	get { 
		object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["BillTimeRuleUid"]);

		if ( key != DBNull.Value ) {
			return(ListBillTimeRule)GetRelatedObject("ListBillTimeRule", key);
		} else {
			return null;
		}
	}
	set { this.SetRelatedObject(value, "BillTimeRuleUid", "BillTimeRuleUid"); }

}

/// <summary>
/// This getter looks up the ListBillTimeRule by BillTimeRuleUid with LoadRules.Preferred, inside
/// the read lock.
/// </summary>
public virtual ListBillTimeRule BillTimeRulePreferred
{

	get { 
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		object key = Row["BillTimeRuleUid"];

		    if (key != DBNull.Value) {
			return this.Context.GetObjectFromTable<ListBillTimeRule>(key, ObjectContext.LoadRules.Preferred);
		    } else {
			return null;
		    }
		});
	}
	set { this.SetRelatedObject(value, "BillTimeRuleUid", "BillTimeRuleUid"); }
}

		#endregion Relationship [BillTimeRule]


		#region Relationship [ContractTypeCode]

/// <summary>
/// This getter resolves ContractTypeCodeUid through GetRelatedObject. An empty key gives null.
/// </summary>
public virtual ListContractTypeCode ContractTypeCode
{

	get { 
		object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ContractTypeCodeUid"]);

		if ( key != DBNull.Value ) {
			return(ListContractTypeCode)GetRelatedObject("ListContractTypeCode", key);
		} else {
			return null;
		}
	}
	set { this.SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid"); }

}

/// <summary>
/// This getter looks up ListContractTypeCode with LoadRules.Preferred while holding the read lock.
/// It returns null for a DBNull key.
/// </summary>
public virtual ListContractTypeCode ContractTypeCodePreferred
{

	get { 
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		object key = Row["ContractTypeCodeUid"];

		    if (key != DBNull.Value) {
			return this.Context.GetObjectFromTable<ListContractTypeCode>(key, ObjectContext.LoadRules.Preferred);
		    } else {
			return null;
		    }
		});
	}
	set { this.SetRelatedObject(value, "ContractTypeCodeUid", "ContractTypeCodeUid"); }
}

		#endregion Relationship [ContractTypeCode]


		#region Relationship [Procedure]

/// <summary>
/// This getter resolves ProcedureUid through GetRelatedObject. A DBNull key gives null without any
/// lookup.
/// </summary>
public virtual ListProcedure Procedure
{

	get { 
		object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureUid"]);

		if ( key != DBNull.Value ) {
			return(ListProcedure)GetRelatedObject("ListProcedure", key);
		} else {
			return null;
		}
	}
	set { this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }

}

/// <summary>
/// This getter looks up ListProcedure by ProcedureUid with LoadRules.Preferred inside the read
/// lock.
/// </summary>
public virtual ListProcedure ProcedurePreferred
{

	get { 
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		object key = Row["ProcedureUid"];

		    if (key != DBNull.Value) {
			return this.Context.GetObjectFromTable<ListProcedure>(key, ObjectContext.LoadRules.Preferred);
		    } else {
			return null;
		    }
		});
	}
	set { this.SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
}

		#endregion Relationship [Procedure]


		#region Inverse [GarvivexFeeScheduleFeeFeeScheduleFee]

/// <summary>
/// Inverse side of the link. It finds the GarvivexFeeScheduleFee whose key matches this row's own
/// FeeScheduleFeeUid, so it reads this entity's primary key rather than a foreign key.
/// </summary>
public virtual GarvivexFeeScheduleFee GarvivexFeeScheduleFeeFeeScheduleFee
{

	// The key is read from this row's own FeeScheduleFeeUid under the read lock.
	// GetInverseRelatedObject is then called outside the lock.
	get { 
		object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FeeScheduleFeeUid"]);

		if ( key != DBNull.Value ) {
			return(GarvivexFeeScheduleFee)GetInverseRelatedObject("GarvivexFeeScheduleFee", key);
		} else {
			return null;
		}
	}
	set { this.SetRelatedObject(value, "FeeScheduleFeeUid", "FeeScheduleFeeUid"); }

}

/// <summary>
/// This getter looks up GarvivexFeeScheduleFee by this row's key with LoadRules.Preferred, inside
/// the read lock.
/// </summary>
public virtual GarvivexFeeScheduleFee GarvivexFeeScheduleFeeFeeScheduleFeePreferred
{

	get { 
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		object key = Row["FeeScheduleFeeUid"];

		    if (key != DBNull.Value) {
			return this.Context.GetObjectFromTable<GarvivexFeeScheduleFee>(key, ObjectContext.LoadRules.Preferred);
		    } else {
			return null;
		    }
		});
	}
	set { this.SetRelatedObject(value, "FeeScheduleFeeUid", "FeeScheduleFeeUid"); }
}

		#endregion Inverse [GarvivexFeeScheduleFeeFeeScheduleFee]


		#region IEntityObject

		/// <summary>
		/// The whole chain of comparisons runs under one read lock. Only the column names listed
		/// here are checked. Any other name, including a relation name such as "Procedure", gives
		/// false and is not passed on to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {

			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => 
		
					propName == "FeeScheduleFeeUid" ? Row["FeeScheduleFeeUid"] == DBNull.Value : 
					propName == "FeeSchedulePeriodUid" ? Row["FeeSchedulePeriodUid"] == DBNull.Value : 
					propName == "Fee" ? Row["Fee"] == DBNull.Value : 
					propName == "IsInsurancePlanPhysician" ? Row["IsInsurancePlanPhysician"] == DBNull.Value : 
					propName == "IsInsurancePlanOther" ? Row["IsInsurancePlanOther"] == DBNull.Value : 
					propName == "FixedCopayAmount" ? Row["FixedCopayAmount"] == DBNull.Value : 
					propName == "ProcedureUid" ? Row["ProcedureUid"] == DBNull.Value : 
					propName == "InsurancePercent" ? Row["InsurancePercent"] == DBNull.Value : 
					propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
					propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
					propName == "GlobalPeriodDays" ? Row["GlobalPeriodDays"] == DBNull.Value : 
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
					propName == "MultiplyUnits" ? Row["MultiplyUnits"] == DBNull.Value : 
					propName == "ContractTypeCodeUid" ? Row["ContractTypeCodeUid"] == DBNull.Value : 
					propName == "Notes" ? Row["Notes"] == DBNull.Value : 
					propName == "PayorPlanSetUid" ? Row["PayorPlanSetUid"] == DBNull.Value : 
					propName == "FamilyPlanning" ? Row["FamilyPlanning"] == DBNull.Value : 
					propName == "UseProcedureTaxableOption" ? Row["UseProcedureTaxableOption"] == DBNull.Value : 
					propName == "TaxableOption" ? Row["TaxableOption"] == DBNull.Value : 
					propName == "UseAlternateInsurancePlan" ? Row["UseAlternateInsurancePlan"] == DBNull.Value : 
					propName == "UseBillTimeRule" ? Row["UseBillTimeRule"] == DBNull.Value : 
					propName == "BillTimeRuleUid" ? Row["BillTimeRuleUid"] == DBNull.Value : 
					propName == "BillTimeRuleConfigData" ? Row["BillTimeRuleConfigData"] == DBNull.Value : 
					propName == "UseFeeScheduleRule" ? Row["UseFeeScheduleRule"] == DBNull.Value : 
					propName == "BillFeeRuleUid" ? Row["BillFeeRuleUid"] == DBNull.Value : 
					propName == "BillFeeRuleConfigData" ? Row["BillFeeRuleConfigData"] == DBNull.Value : 
					propName == "BillTransportationRuleConfigData" ? Row["BillTransportationRuleConfigData"] == DBNull.Value : 
					propName == "UseTransportationRule" ? Row["UseTransportationRule"] == DBNull.Value : 
					propName == "DoNotClaim" ? Row["DoNotClaim"] == DBNull.Value : 
					propName == "ModifierRequired" ? Row["ModifierRequired"] == DBNull.Value : 
				false);
		}

		/// <summary>
		/// A row is complete only when all 17 listed columns are non-DBNull. Fifteen of them are
		/// defaulted by the constructor, so a new row usually needs only FeeSchedulePeriodUid and
		/// ProcedureUid. The trailing "&amp;&amp; true" is the end of the chain.
		/// </summary>
		public override bool IsComplete { 
			get{
				return 
					( Row["FeeScheduleFeeUid"] != DBNull.Value ) && 
					( Row["FeeSchedulePeriodUid"] != DBNull.Value ) && 
					( Row["IsInsurancePlanPhysician"] != DBNull.Value ) && 
					( Row["IsInsurancePlanOther"] != DBNull.Value ) && 
					( Row["ProcedureUid"] != DBNull.Value ) && 
					( Row["Inactive"] != DBNull.Value ) && 
					( Row["UserDefined"] != DBNull.Value ) && 
					( Row["MultiplyUnits"] != DBNull.Value ) && 
					( Row["FamilyPlanning"] != DBNull.Value ) && 
					( Row["UseProcedureTaxableOption"] != DBNull.Value ) && 
					( Row["TaxableOption"] != DBNull.Value ) && 
					( Row["UseAlternateInsurancePlan"] != DBNull.Value ) && 
					( Row["UseBillTimeRule"] != DBNull.Value ) && 
					( Row["UseFeeScheduleRule"] != DBNull.Value ) && 
					( Row["UseTransportationRule"] != DBNull.Value ) && 
					( Row["DoNotClaim"] != DBNull.Value ) && 
					( Row["ModifierRequired"] != DBNull.Value ) && 
				true;
			}
		}

		/// <summary>
		/// For nullable columns, this returns null when the column is DBNull and the boxed typed
		/// value otherwise. Relation names return the related object. Any name not listed is passed
		/// on to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {

			switch (propName) {

				// The Guid key columns are returned through their typed getters without a DBNull
				// check. For an empty key, the result comes from GetRowValue, not null.
				case "FeeScheduleFeeUid":
					return this.FeeScheduleFeeUid;
				break;
				case "FeeSchedulePeriodUid":
					return this.FeeSchedulePeriodUid;
				break;
				// The column is checked for DBNull first, so callers get null rather than whatever
				// GetRowValue yields for a missing decimal.
				case "Fee":
					if (Row["Fee"] == DBNull.Value) {
						return null;
					} else {
						return this.Fee;
					}
				break;
				case "IsInsurancePlanPhysician":
					if (Row["IsInsurancePlanPhysician"] == DBNull.Value) {
						return null;
					} else {
						return this.IsInsurancePlanPhysician;
					}
				break;
				case "IsInsurancePlanOther":
					if (Row["IsInsurancePlanOther"] == DBNull.Value) {
						return null;
					} else {
						return this.IsInsurancePlanOther;
					}
				break;
				case "FixedCopayAmount":
					if (Row["FixedCopayAmount"] == DBNull.Value) {
						return null;
					} else {
						return this.FixedCopayAmount;
					}
				break;
				case "ProcedureUid":
					return this.ProcedureUid;
				break;
				case "InsurancePercent":
					if (Row["InsurancePercent"] == DBNull.Value) {
						return null;
					} else {
						return this.InsurancePercent;
					}
				break;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) {
						return null;
					} else {
						return this.Inactive;
					}
				break;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) {
						return null;
					} else {
						return this.UserDefined;
					}
				break;
				case "GlobalPeriodDays":
					if (Row["GlobalPeriodDays"] == DBNull.Value) {
						return null;
					} else {
						return this.GlobalPeriodDays;
					}
				break;
				// A non-null date is returned in local time, because this goes through the
				// LastModifiedDate getter.
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) {
						return null;
					} else {
						return this.LastModifiedDate;
					}
				break;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				break;
				case "MultiplyUnits":
					if (Row["MultiplyUnits"] == DBNull.Value) {
						return null;
					} else {
						return this.MultiplyUnits;
					}
				break;
				case "ContractTypeCodeUid":
					return this.ContractTypeCodeUid;
				break;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) {
						return null;
					} else {
						return this.Notes;
					}
				break;
				case "PayorPlanSetUid":
					return this.PayorPlanSetUid;
				break;
				case "FamilyPlanning":
					if (Row["FamilyPlanning"] == DBNull.Value) {
						return null;
					} else {
						return this.FamilyPlanning;
					}
				break;
				case "UseProcedureTaxableOption":
					if (Row["UseProcedureTaxableOption"] == DBNull.Value) {
						return null;
					} else {
						return this.UseProcedureTaxableOption;
					}
				break;
				case "TaxableOption":
					if (Row["TaxableOption"] == DBNull.Value) {
						return null;
					} else {
						return this.TaxableOption;
					}
				break;
				case "UseAlternateInsurancePlan":
					if (Row["UseAlternateInsurancePlan"] == DBNull.Value) {
						return null;
					} else {
						return this.UseAlternateInsurancePlan;
					}
				break;
				case "UseBillTimeRule":
					if (Row["UseBillTimeRule"] == DBNull.Value) {
						return null;
					} else {
						return this.UseBillTimeRule;
					}
				break;
				case "BillTimeRuleUid":
					return this.BillTimeRuleUid;
				break;
				case "BillTimeRuleConfigData":
					if (Row["BillTimeRuleConfigData"] == DBNull.Value) {
						return null;
					} else {
						return this.BillTimeRuleConfigData;
					}
				break;
				case "UseFeeScheduleRule":
					if (Row["UseFeeScheduleRule"] == DBNull.Value) {
						return null;
					} else {
						return this.UseFeeScheduleRule;
					}
				break;
				case "BillFeeRuleUid":
					return this.BillFeeRuleUid;
				break;
				case "BillFeeRuleConfigData":
					if (Row["BillFeeRuleConfigData"] == DBNull.Value) {
						return null;
					} else {
						return this.BillFeeRuleConfigData;
					}
				break;
				case "BillTransportationRuleConfigData":
					if (Row["BillTransportationRuleConfigData"] == DBNull.Value) {
						return null;
					} else {
						return this.BillTransportationRuleConfigData;
					}
				break;
				case "UseTransportationRule":
					if (Row["UseTransportationRule"] == DBNull.Value) {
						return null;
					} else {
						return this.UseTransportationRule;
					}
				break;
				case "DoNotClaim":
					if (Row["DoNotClaim"] == DBNull.Value) {
						return null;
					} else {
						return this.DoNotClaim;
					}
				break;
				case "ModifierRequired":
					if (Row["ModifierRequired"] == DBNull.Value) {
						return null;
					} else {
						return this.ModifierRequired;
					}
				break;
			// These relation cases return the same result as the matching property, including null
			// when the key column is DBNull.
			case "FeeSchedulePeriod":
				return this.FeeSchedulePeriod;
			case "BillTimeRule":
				return this.BillTimeRule;
			case "ContractTypeCode":
				return this.ContractTypeCode;
			case "Procedure":
				return this.Procedure;
			case "GarvivexFeeScheduleFeeFeeScheduleFee":
				return this.GarvivexFeeScheduleFeeFeeScheduleFee;

				// A name this class does not know is handled by the base class.
				default:
					return base.GetProperty( propName);
				break;

			}
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType, which uses the current culture for strings
		/// and throws on values it cannot convert. Relation names have no case here, so assigning
		/// "Procedure" goes to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {

				// For Guid keys, null becomes Guid.Empty rather than DBNull. Convert.ChangeType
				// accepts only a value that is already a Guid, because Guid does not implement
				// IConvertible, so a string such as a formatted Guid throws InvalidCastException.
				case "FeeScheduleFeeUid":
					this.FeeScheduleFeeUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "FeeSchedulePeriodUid":
					this.FeeSchedulePeriodUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				// For nullable columns, null writes DBNull directly under the write lock, without
				// going through the typed setter. Any other value, for example the string "12.50"
				// or the int 12, is converted to decimal and stored through Fee.
				case "Fee":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Fee"] = DBNull.Value);
					} else {
						this.Fee = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "IsInsurancePlanPhysician":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsInsurancePlanPhysician"] = DBNull.Value);
					} else {
						this.IsInsurancePlanPhysician = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "IsInsurancePlanOther":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsInsurancePlanOther"] = DBNull.Value);
					} else {
						this.IsInsurancePlanOther = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "FixedCopayAmount":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FixedCopayAmount"] = DBNull.Value);
					} else {
						this.FixedCopayAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "ProcedureUid":
					this.ProcedureUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				// This is an Int16 conversion. An input of 100 is stored as 100, while 40000
				// throws OverflowException before anything is written.
				case "InsurancePercent":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["InsurancePercent"] = DBNull.Value);
					} else {
						this.InsurancePercent = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "Inactive":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					} else {
						this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UserDefined":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					} else {
						this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "GlobalPeriodDays":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["GlobalPeriodDays"] = DBNull.Value);
					} else {
						this.GlobalPeriodDays = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				// A non-null value goes through the LastModifiedDate setter, so it is converted to
				// UTC unless it is DateTime.MinValue. Null clears the column to DBNull.
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					} else {
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "MultiplyUnits":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MultiplyUnits"] = DBNull.Value);
					} else {
						this.MultiplyUnits = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "ContractTypeCodeUid":
					this.ContractTypeCodeUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				// Convert.ChangeType to String turns a non-string value into text. For example,
				// the int 5 is stored as "5".
				case "Notes":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					} else {
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "PayorPlanSetUid":
					this.PayorPlanSetUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "FamilyPlanning":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FamilyPlanning"] = DBNull.Value);
					} else {
						this.FamilyPlanning = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UseProcedureTaxableOption":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseProcedureTaxableOption"] = DBNull.Value);
					} else {
						this.UseProcedureTaxableOption = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "TaxableOption":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TaxableOption"] = DBNull.Value);
					} else {
						this.TaxableOption = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "UseAlternateInsurancePlan":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseAlternateInsurancePlan"] = DBNull.Value);
					} else {
						this.UseAlternateInsurancePlan = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UseBillTimeRule":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseBillTimeRule"] = DBNull.Value);
					} else {
						this.UseBillTimeRule = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "BillTimeRuleUid":
					this.BillTimeRuleUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "BillTimeRuleConfigData":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillTimeRuleConfigData"] = DBNull.Value);
					} else {
						this.BillTimeRuleConfigData = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "UseFeeScheduleRule":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseFeeScheduleRule"] = DBNull.Value);
					} else {
						this.UseFeeScheduleRule = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "BillFeeRuleUid":
					this.BillFeeRuleUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case "BillFeeRuleConfigData":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillFeeRuleConfigData"] = DBNull.Value);
					} else {
						this.BillFeeRuleConfigData = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "BillTransportationRuleConfigData":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillTransportationRuleConfigData"] = DBNull.Value);
					} else {
						this.BillTransportationRuleConfigData = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "UseTransportationRule":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseTransportationRule"] = DBNull.Value);
					} else {
						this.UseTransportationRule = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "DoNotClaim":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DoNotClaim"] = DBNull.Value);
					} else {
						this.DoNotClaim = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "ModifierRequired":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ModifierRequired"] = DBNull.Value);
					} else {
						this.ModifierRequired = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;

				// Names that are not column names here, including the relation names, are passed
				// to base.SetProperty.
				default:
					base.SetProperty(propName, value);
				break;
			}
		}

		#endregion 
}


}
