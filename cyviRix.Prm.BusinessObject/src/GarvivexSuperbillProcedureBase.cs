using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for one per-procedure revenue group row, keyed by SuperbillProcedureUid and
    /// linked to a revenue group and a procedure.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexSuperbillProcedureBase : EntityObject<GarvivexSuperbillProcedure>
	{
		public GarvivexSuperbillProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, under the table write lock, so
			// loaded rows keep their stored values.
			if(IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () =>
            	{
					if (Row["AddedBy_FQHChargeProcessor"] == DBNull.Value)
					{
						Row["AddedBy_FQHChargeProcessor"] = false;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						// The default is UTC, since the LastModifiedDate property converts to
						// local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					return;
				});			
			}
			//get navigation relationships for the object
			AddRelation("RevenueGroup", EntityMap.GetRelationInfo("RevenueGroup"));
			// The procedure link is built with an explicit relation object that carries no update
			// rule and a cascading delete, matching the map's rule.
			AddRelation("SuperbillProcedure", EntityMap.GetRelationInfo("SuperbillProcedure"), new ObjectRelationBase<SuperbillProcedure>(this, "SuperbillProcedure", Rule.None, Rule.Cascade));
		}
		/// <summary>
		/// Gets/Sets the value of SuperbillProcedureUid column
		/// </summary>
		public virtual System.Guid SuperbillProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillProcedureUid", false);
			}
			set
			{
				// The key column is set with the flag true, unlike RevenueGroupUid and
				// LastModifiedByUid, which pass false.
				SetRowValue<System.Guid>("SuperbillProcedureUid", value, true);
			}
		} //end of SuperbillProcedureUid property
		/// <summary>
		/// Gets/Sets the value of RevenueGroupUid column
		/// </summary>
		public virtual System.Guid RevenueGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("RevenueGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RevenueGroupUid", value, false);
			}
		} //end of RevenueGroupUid property
		/// <summary>
		/// Gets/Sets the value of AddedBy_FQHChargeProcessor column
		/// </summary>
		public virtual System.Boolean AddedBy_FQHChargeProcessor
		{
			get
			{
				return GetRowValue<System.Boolean>("AddedBy_FQHChargeProcessor", true);
			}
			set
			{
				SetRowValue<System.Boolean>("AddedBy_FQHChargeProcessor", value, true);
			}
		} //end of AddedBy_FQHChargeProcessor property
		/// <summary>
		/// Gets/Sets the value of LastModifiedByUid column
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		} //end of LastModifiedByUid property
		/// <summary>
		/// Gets/Sets the value of LastModifiedDate column
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime utcTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through unchanged so an unset date is not shifted by the
				// local time-zone offset.
				if (utcTime != System.DateTime.MinValue)
				{
					return utcTime.ToLocalTime();
				}
				return utcTime;
			}
			set
			{
				System.DateTime localTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local time is stored as UTC; MinValue is again stored as is. For example, 10:00
				// local at UTC+2 is stored as 08:00.
				SetRowValue<System.DateTime>("LastModifiedDate", ((localTime == System.DateTime.MinValue) ? localTime : localTime.ToUniversalTime()), true);
			}
		} //end of LastModifiedDate property
		/// <summary>
		/// The related GarvivexListRevenueGroup for RevenueGroup.
		/// </summary>
		public virtual GarvivexListRevenueGroup RevenueGroup
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					return Row["RevenueGroupUid"];
				});
				// A null foreign key gives a null related object instead of a lookup.
				return ((value == DBNull.Value) ? null : (GarvivexListRevenueGroup) GetRelatedObject("GarvivexListRevenueGroup", value));
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "RevenueGroupUid", "RevenueGroupUid");
			}
		} //end of related RevenueGroup
		/// <summary>
		/// The preferred related GarvivexListRevenueGroup object for the RevenueGroup.
		/// The returned GarvivexListRevenueGroup object will be from the cache id possible.
		/// </summary>
		public virtual GarvivexListRevenueGroup RevenueGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					object value = Row["RevenueGroupUid"];
					if(value != DBNull.Value)
					{
						// Recheck with ReturnFirstIfAmbiguous takes the first match when more than
						// one row matches, rather than failing.
						return (GarvivexListRevenueGroup) Context.GetObjectFromTable<GarvivexListRevenueGroup>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "RevenueGroupUid", "RevenueGroupUid");
			}
		} //end of related RevenueGroup
		/// <summary>
		/// The related SuperbillProcedure for SuperbillProcedure.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedure
		{
			get
			{
				object value = Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					return Row["SuperbillProcedureUid"];
				});
				return ((value == DBNull.Value) ? null : (SuperbillProcedure) GetRelatedObject("SuperbillProcedure", value));
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		} //end of related SuperbillProcedure
		/// <summary>
		/// The preferred related SuperbillProcedure object for the SuperbillProcedure.
		/// The returned SuperbillProcedure object will be from the cache id possible.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					object value = Row["SuperbillProcedureUid"];
					if(value != DBNull.Value)
					{
						return (SuperbillProcedure) Context.GetObjectFromTable<SuperbillProcedure>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		} //end of related SuperbillProcedure
		/// <summary>
		/// Checks if the value of the given property is DBNull.
		/// </summary>
		/// <param name="propName">Property to check</param>
		/// <returns>true if the value is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			{
				switch (propName)
				{
					case("SuperbillProcedureUid"):
						return Row["SuperbillProcedureUid"] == DBNull.Value;
					case("RevenueGroupUid"):
						return Row["RevenueGroupUid"] == DBNull.Value;
					case("AddedBy_FQHChargeProcessor"):
						return Row["AddedBy_FQHChargeProcessor"] == DBNull.Value;
					case("LastModifiedByUid"):
						return Row["LastModifiedByUid"] == DBNull.Value;
					case("LastModifiedDate"):
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		/// <summary>
		/// Checks if the all the required values are not DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key and the flag count as required; RevenueGroupUid and both modified
				// fields may be null on a complete row.
				return !(Row["SuperbillProcedureUid"] == DBNull.Value) && !(Row["AddedBy_FQHChargeProcessor"] == DBNull.Value);
			}
		}
		/// <summary>
		/// Gets the value of the given property.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Value of the given property</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case("SuperbillProcedureUid"):
					return SuperbillProcedureUid;
				case("RevenueGroupUid"):
					return RevenueGroupUid;
				case("AddedBy_FQHChargeProcessor"):
					// Nullable columns return null for DBNull here instead of the typed getter's
					// default value.
					return (Row["AddedBy_FQHChargeProcessor"] == DBNull.Value ? null : (object)AddedBy_FQHChargeProcessor);
				case("LastModifiedByUid"):
					return LastModifiedByUid;
				case("LastModifiedDate"):
					return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case("RevenueGroup"):
					return RevenueGroup;
				case("SuperbillProcedure"):
					return SuperbillProcedure;
				default:
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Sets the given property to the specified value.
		/// </summary>
		/// <param name="propName">Name of the property </param>
		/// <param name="value">Value to assign</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case("SuperbillProcedureUid"):
					// Null becomes Guid.Empty, so a Guid column cannot be set back to DBNull
					// through SetProperty.
					SuperbillProcedureUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case("RevenueGroupUid"):
					RevenueGroupUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case("AddedBy_FQHChargeProcessor"):
					if (value == null)
					{
						// Null writes DBNull directly under the write lock, since the Boolean
						// setter cannot express null.
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
						{
							object rval;
							return Row["AddedBy_FQHChargeProcessor"] = rval = DBNull.Value;
						});
						break;
					}
					AddedBy_FQHChargeProcessor = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case("LastModifiedByUid"):
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
					break;
				case("LastModifiedDate"):
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
						{
							object rval;
							return Row["LastModifiedDate"] = rval = DBNull.Value;
						});
						break;
					}
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	} //end of root entity class GarvivexSuperbillProcedureBase
} //end of namespace cyviRix.Prm.BusinessObject
