/*
 * Wraps one DataRow of a payer-plan view as an entity with read-only typed getters. Each getter
 * reads its column through GetRowValue. The Address composite is built lazily on first read,
 * cached in a field, dropped by ReloadProperties, and serialized back into the row's Address
 * column by Validate before base validation. The constructor registers the InsurancePlan relation.
 * The two InsurancePlan getters resolve the related object from InsurancePlanUid, reading the row
 * under the context's read lock keyed by the map's table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a logical record of View data in the PayerPlan view.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewPayerPlanBase : EntityObject<ViewPayerPlan>, IHasCustomType
    {
		/// <summary>
		/// Holds the cached Address. It is null until Address is first read and again after
		/// ReloadProperties. Validate writes it to the row only while it is non-null.
		/// </summary>
		protected Address address;

        /// <summary>
        /// Extracts the record information and adds it to 
        /// this object.
        /// </summary>

        public ViewPayerPlanBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
			if (this.IsCreated) { }
			// Registers, under the name InsurancePlan, the relation info that the entity map
			// returns for that name. This runs on every construction.
			AddRelation("InsurancePlan", this.EntityMap.GetRelationInfo("InsurancePlan"));
        }
		
		public virtual System.Guid InsurancePlanUid
		{
			get { return GetRowValue<System.Guid>("InsurancePlanUid", false); }
		}

		public virtual System.Guid InsuranceCarrierUid
		{
			get { return GetRowValue<System.Guid>("InsuranceCarrierUid", false); }
		}

		public virtual System.String PayerName
		{
			get { return GetRowValue<System.String>("PayerName", true); }
		}

		public virtual System.String PlanName
		{
			get { return GetRowValue<System.String>("PlanName", true); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}

		/// <summary>
		/// The first read creates Address(this, "Address"). Later reads return that same instance
		/// until ReloadProperties clears the field.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Address Address
		{
			get
			{
				if(address == null)
				{
					address = new Address(this, "Address");
				}				
				return address;
			}
		}

		public virtual System.String PlanAddress1
		{
			get { return GetRowValue<System.String>("PlanAddress1", false); }
		}

		public virtual System.String PlanAddress2
		{
			get { return GetRowValue<System.String>("PlanAddress2", false); }
		}

		public virtual System.String PlanCity
		{
			get { return GetRowValue<System.String>("PlanCity", false); }
		}

		public virtual System.String PlanState
		{
			get { return GetRowValue<System.String>("PlanState", false); }
		}

		public virtual System.String PlanZip
		{
			get { return GetRowValue<System.String>("PlanZip", false); }
		}

		public virtual System.String PhoneNumber
		{
			get { return GetRowValue<System.String>("PhoneNumber", false); }
		}

		public virtual System.String PhoneNumberScrubbed
		{
			get { return GetRowValue<System.String>("PhoneNumberScrubbed", false); }
		}

		public virtual System.String PayerPlanName
		{
			get { return GetRowValue<System.String>("PayerPlanName", true); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
		}

		public virtual System.String PlanExternalID
		{
			get { return GetRowValue<System.String>("PlanExternalID", false); }
		}

		public virtual System.String PayerExternalID
		{
			get { return GetRowValue<System.String>("PayerExternalID", false); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
		}

		/// <summary>
		/// Only the read of InsurancePlanUid happens inside the read lock; GetRelatedObject runs
		/// after the lock is released. A DBNull key returns null without a lookup. The setter
		/// passes InsurancePlanUid as both column names to SetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.AR_LedgerDetail InsurancePlan
		{
			get
			{
				object uid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
				{
					return this.Row["InsurancePlanUid"];
				});
				if (uid != DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.AR_LedgerDetail)this.GetRelatedObject("AR_LedgerDetail", uid);
				}
				return null;
			}
			set { this.SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}

		/// <summary>
		/// Unlike InsurancePlan, both the key read and the GetObjectFromTable load with
		/// LoadRules.Preferred run inside the read lock. A DBNull key still returns null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.AR_LedgerDetail InsurancePlanPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<cyviRix.Prm.BusinessObject.AR_LedgerDetail>(emap.TableName, delegate
				{
					object uid = this.Row["InsurancePlanUid"];
					if (uid != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.AR_LedgerDetail>(uid, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { this.SetRelatedObject(value, "InsurancePlanUid", "InsurancePlanUid"); }
		}


        /// <summary>
        /// Answers under the read lock. Address always reports false, since its getter builds a
        /// value even from an empty row. Unknown names, and the InsurancePlan relation name, also
        /// fall to false, so false does not prove the property exists.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, delegate
            {
                switch (propName)

                {
                    case "InsurancePlanUid":
                        return this.Row["InsurancePlanUid"] == System.DBNull.Value;
                    case "InsuranceCarrierUid":
                        return this.Row["InsuranceCarrierUid"] == System.DBNull.Value;
                    case "PayerName":
                        return this.Row["PayerName"] == System.DBNull.Value;
                    case "PlanName":
                        return this.Row["PlanName"] == System.DBNull.Value;
                    case "Inactive":
                        return this.Row["Inactive"] == System.DBNull.Value;
                    case "Address":
                        return false;
                    case "PlanAddress1":
                        return this.Row["PlanAddress1"] == System.DBNull.Value;
                    case "PlanAddress2":
                        return this.Row["PlanAddress2"] == System.DBNull.Value;
                    case "PlanCity":
                        return this.Row["PlanCity"] == System.DBNull.Value;
                    case "PlanState":
                        return this.Row["PlanState"] == System.DBNull.Value;
                    case "PlanZip":
                        return this.Row["PlanZip"] == System.DBNull.Value;
                    case "PhoneNumber":
                        return this.Row["PhoneNumber"] == System.DBNull.Value;
                    case "PhoneNumberScrubbed":
                        return this.Row["PhoneNumberScrubbed"] == System.DBNull.Value;
                    case "PayerPlanName":
                        return this.Row["PayerPlanName"] == System.DBNull.Value;
                    case "Notes":
                        return this.Row["Notes"] == System.DBNull.Value;
                    case "PlanExternalID":
                        return this.Row["PlanExternalID"] == System.DBNull.Value;
                    case "PayerExternalID":
                        return this.Row["PayerExternalID"] == System.DBNull.Value;
                    case "ExternalID":
                        return this.Row["ExternalID"] == System.DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Indicates whether all of the non-nullable properties of this object are set.
        /// </summary>

        public override bool IsComplete
        {
            get
            {
                // Requires the six columns that are checked here; Address and the optional text
                // columns are ignored. The row is read directly, without the read lock used by
                // IsDBNullValue.
                return (row["InsurancePlanUid"] != DBNull.Value)
                   && (row["InsuranceCarrierUid"] != DBNull.Value)
                   && (row["PayerName"] != DBNull.Value)
                   && (row["PlanName"] != DBNull.Value)
                   && (row["Inactive"] != DBNull.Value)
                   && (row["PayerPlanName"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Returns the value of the property named with the appropriate datatype object.
        /// </summary>
        /// <param name="propName"> Name of the property </param>
        public override object GetProperty(string propName)
        {
			// For nullable columns, DBNull is turned into null before the typed getter runs. For
			// example, an Inactive column holding DBNull yields null, not a boxed false.
			// InsurancePlanUid and InsuranceCarrierUid skip that check and go straight to
			// GetRowValue. Unknown names go to the base implementation.
			switch ( propName )
			{
				case "InsurancePlanUid":
				{
					return this.InsurancePlanUid;
				}
				case "InsuranceCarrierUid":
				{
					return this.InsuranceCarrierUid;
				}
				case "PayerName":
				{
					if ( row["PayerName"] == DBNull.Value ) return null;
					return this.PayerName;
				}
				case "PlanName":
				{
					if ( row["PlanName"] == DBNull.Value ) return null;
					return this.PlanName;
				}
				case "Inactive":
				{
					if ( row["Inactive"] == DBNull.Value ) return null;
					return this.Inactive;
				}
				case "Address":
				{
					return this.Address;
				}
				case "PlanAddress1":
				{
					if ( row["PlanAddress1"] == DBNull.Value ) return null;
					return this.PlanAddress1;
				}
				case "PlanAddress2":
				{
					if ( row["PlanAddress2"] == DBNull.Value ) return null;
					return this.PlanAddress2;
				}
				case "PlanCity":
				{
					if ( row["PlanCity"] == DBNull.Value ) return null;
					return this.PlanCity;
				}
				case "PlanState":
				{
					if ( row["PlanState"] == DBNull.Value ) return null;
					return this.PlanState;
				}
				case "PlanZip":
				{
					if ( row["PlanZip"] == DBNull.Value ) return null;
					return this.PlanZip;
				}
				case "PhoneNumber":
				{
					if ( row["PhoneNumber"] == DBNull.Value ) return null;
					return this.PhoneNumber;
				}
				case "PhoneNumberScrubbed":
				{
					if ( row["PhoneNumberScrubbed"] == DBNull.Value ) return null;
					return this.PhoneNumberScrubbed;
				}
				case "PayerPlanName":
				{
					if ( row["PayerPlanName"] == DBNull.Value ) return null;
					return this.PayerPlanName;
				}
				case "Notes":
				{
					if ( row["Notes"] == DBNull.Value ) return null;
					return this.Notes;
				}
				case "PlanExternalID":
				{
					if ( row["PlanExternalID"] == DBNull.Value ) return null;
					return this.PlanExternalID;
				}
				case "PayerExternalID":
				{
					if ( row["PayerExternalID"] == DBNull.Value ) return null;
					return this.PayerExternalID;
				}
				case "ExternalID":
				{
					if ( row["ExternalID"] == DBNull.Value ) return null;
					return this.ExternalID;
				}
				case "InsurancePlan":
				{
					return this.InsurancePlan;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
        }

        /// <summary>
        /// Unsubscribes CustomTypePropertyChanged from the cached Address's PropertyChanged event,
        /// then drops the cache. The discarded instance stops calling back into this entity, and
        /// the next Address read rebuilds it from the row.
        /// </summary>
        public virtual void ReloadProperties()
        {
			if(address != null)
			{
				System.ComponentModel.INotifyPropertyChanged npc = address;
				if(npc != null)
					npc.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.CustomTypePropertyChanged);
				address = null;
			}
        }

		/// <summary>
		/// The address is serialized into the row before base.Validate, so the base check sees the
		/// current composite value. If Address was never read, or was cleared by ReloadProperties,
		/// the Address column is left as it was.
		/// </summary>
		public override void Validate()
		{
			if (this.address != null)
			{
				this.row["Address"] = this.address.Serialize();
			}
            base.Validate();
        }

    }
}
