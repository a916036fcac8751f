/*
 * Wraps one data row of a payer credit candidate record as a typed entity object, giving read-only
 * access to its columns and its links to a Superbill and an InsurancePlan. Most value getters go
 * through GetRowValue. The nullable, navigation and lookup members read the raw cell inside the
 * context's read lock, keyed by the entity map's table name. The constructor registers the two
 * relations by name, and the Superbill and InsurancePlan getters later resolve through those same
 * names. IsDBNullValue and GetProperty let generic callers work by column name, and GetProperty
 * passes names it does not know on to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	]
	public class AR_PayerCreditCandidateBase : Neo.Framework.EntityObject<AR_PayerCreditCandidate>
	{
		public AR_PayerCreditCandidateBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool __isCreated = IsCreated;
			// The names registered here must match the strings later passed to GetRelatedObject in
			// the Superbill and InsurancePlan getters.
			AddRelation(@"Superbill", EntityMap.GetRelationInfo(@"Superbill"));
			AddRelation(@"InsurancePlan", EntityMap.GetRelationInfo(@"InsurancePlan"));
		}

		public virtual System.Guid PrimaryUid
		{
			get
			{
				return GetRowValue<System.Guid>("PrimaryUid", false);
			}
		}

		public virtual System.Guid PayerUid
		{
			get
			{
				return GetRowValue<System.Guid>("PayerUid", false);
			}
		}

		public virtual string PayerType
		{
			get
			{
				return GetRowValue<string>("PayerType", true);
			}
		}

		public virtual string PayerName
		{
			get
			{
				return GetRowValue<string>("PayerName", false);
			}
		}

		public virtual int LiabilityOwner
		{
			get
			{
				return GetRowValue<int>("LiabilityOwner", false);
			}
		}

		/// <summary>
		/// Reads the raw cell under the read lock and returns an empty int? when it holds DBNull;
		/// otherwise it defers to LiabilityOwner for the typed value, so a null column comes back
		/// as null rather than as a converted number.
		/// </summary>
		public virtual int? LiabilityOwnerNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"LiabilityOwner"];
				return (val == System.DBNull.Value) ? new int?() : LiabilityOwner;
				});
			}
		}

		public virtual System.Guid InsurancePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("InsurancePlanUid", false);
			}
		}

		public virtual System.Guid SuperbillUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillUid", false);
			}
		}

		public virtual decimal PayerBalance
		{
			get
			{
				return GetRowValue<decimal>("PayerBalance", false);
			}
		}

		/// <summary>
		/// Same pattern as LiabilityOwnerNull: a DBNull PayerBalance cell gives null, and any other
		/// value is read through PayerBalance.
		/// </summary>
		public virtual decimal? PayerBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"PayerBalance"];
				return (val == System.DBNull.Value) ? new decimal?() : PayerBalance;
				});
			}
		}

		public virtual decimal PayerPaid
		{
			get
			{
				return GetRowValue<decimal>("PayerPaid", false);
			}
		}

		public virtual decimal? PayerPaidNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"PayerPaid"];
				return (val == System.DBNull.Value) ? new decimal?() : PayerPaid;
				});
			}
		}

		public virtual decimal PayerOwed
		{
			get
			{
				return GetRowValue<decimal>("PayerOwed", false);
			}
		}

		public virtual decimal? PayerOwedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"PayerOwed"];
				return (val == System.DBNull.Value) ? new decimal?() : PayerOwed;
				});
			}
		}

		public virtual cyviRix.Prm.BusinessObject.Superbill Superbill
		{
			get
			{
                // Only the key read is locked; the related Superbill is resolved afterwards
                // through the relation registered in the constructor, and a DBNull key gives null
                // without a lookup.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row[@"SuperbillUid"]);
				if (val != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.Superbill)GetRelatedObject(@"Superbill", val);
				return null;
			}
			// SuperbillPreferred uses the same setter, so writing either property changes the same
			// SuperbillUid link.
			set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.Superbill SuperbillPreferred
		{
			get
			{
				// Unlike Superbill, the whole lookup runs inside the read lock and goes straight
				// to Context.GetObjectFromTable with the Preferred load rule instead of the
				// registered relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"SuperbillUid"];
				if (val != System.DBNull.Value)
					return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Superbill>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
				});
			}
			set { SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.InsurancePlan InsurancePlan
		{
			get
			{
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row[@"InsurancePlanUid"]);
				if (val != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.InsurancePlan)GetRelatedObject(@"InsurancePlan", val);
				return null;
			}
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.InsurancePlan InsurancePlanPreferred
		{
			get
			{
				// Same as SuperbillPreferred, but it looks up InsurancePlan through the
				// InsurancePlanUid key.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				object val = Row[@"InsurancePlanUid"];
				if (val != System.DBNull.Value)
					return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.InsurancePlan>(val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
				return null;
				});
			}
			set { SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}

		public override bool IsDBNullValue(string propName)
		{
            // Each known column name is checked for DBNull under the read lock; any other name,
            // including the relation names Superbill and InsurancePlan, returns false.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			{
				switch (propName)
				{
					case "PrimaryUid":
						return (Row[@"PrimaryUid"] == System.DBNull.Value);
					case "PayerUid":
						return (Row[@"PayerUid"] == System.DBNull.Value);
					case "PayerType":
						return (Row[@"PayerType"] == System.DBNull.Value);
					case "PayerName":
						return (Row[@"PayerName"] == System.DBNull.Value);
					case "LiabilityOwner":
						return (Row[@"LiabilityOwner"] == System.DBNull.Value);
					case "InsurancePlanUid":
						return (Row[@"InsurancePlanUid"] == System.DBNull.Value);
					case "SuperbillUid":
						return (Row[@"SuperbillUid"] == System.DBNull.Value);
					case "PayerBalance":
						return (Row[@"PayerBalance"] == System.DBNull.Value);
					case "PayerPaid":
						return (Row[@"PayerPaid"] == System.DBNull.Value);
					case "PayerOwed":
						return (Row[@"PayerOwed"] == System.DBNull.Value);
				}
				return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only PayerType and SuperbillUid decide completeness: a row with a PayerType but
				// a DBNull SuperbillUid is incomplete, whatever its other columns hold.
				return (Row[@"PayerType"] != System.DBNull.Value && Row[@"SuperbillUid"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Nullable columns are tested for DBNull first and give null instead of calling the typed
		/// getter; the four Guid columns are returned straight from their getters, and the relation
		/// names return the related objects.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PrimaryUid":
					return PrimaryUid;
				case "PayerUid":
					return PayerUid;
				case "PayerType":
					// The cast to object lets the conditional expression combine null with the
					// column's value.
					return (Row[@"PayerType"] == System.DBNull.Value) ? null : (object)PayerType;
				case "PayerName":
					return (Row[@"PayerName"] == System.DBNull.Value) ? null : (object)PayerName;
				case "LiabilityOwner":
					return (Row[@"LiabilityOwner"] == System.DBNull.Value) ? null : (object)LiabilityOwner;
				case "InsurancePlanUid":
					return InsurancePlanUid;
				case "SuperbillUid":
					return SuperbillUid;
				case "PayerBalance":
					return (Row[@"PayerBalance"] == System.DBNull.Value) ? null : (object)PayerBalance;
				case "PayerPaid":
					return (Row[@"PayerPaid"] == System.DBNull.Value) ? null : (object)PayerPaid;
				case "PayerOwed":
					return (Row[@"PayerOwed"] == System.DBNull.Value) ? null : (object)PayerOwed;
				case "Superbill":
					return Superbill;
				case "InsurancePlan":
					return InsurancePlan;
			}
			return base.GetProperty(propName);
		}
	}
}
