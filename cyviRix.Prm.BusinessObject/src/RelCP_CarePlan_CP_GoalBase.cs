/*
 * Wraps one DataRow of the care-plan-to-goal link table as an entity object. Its typed properties
 * read and write columns through the base class's row accessors. The CP_CarePlanUid and CP_GoalUid
 * foreign keys are resolved to parent objects in two ways: through GetRelatedObject, or by a
 * direct table lookup with the Preferred load rule. Raw row reads take the context's per-table
 * read lock, and raw writes take the write lock. GetProperty and SetProperty give name-based
 * access to the same columns and relations.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelCP_CarePlan_CP_GoalBase : EntityObject<RelCP_CarePlan_CP_Goal>
	{
		public				RelCP_CarePlan_CP_GoalBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Only new rows get a generated key and a UTC modified date (as yyyy-MM-dd text, which
			// fits the NCHAR(10) column), and only where those are still DBNull; both writes happen
			// under the table's write lock.
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelCP_CarePlan_CP_GoalUid"] == DBNull.Value)
					{
						Row["RelCP_CarePlan_CP_GoalUid"] = System.Guid.NewGuid();
					}

					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
					}
					return;
				});
			}
			
			// Both relation infos are registered for every instance, new or loaded, under the
			// names "CP_CarePlan" and "CP_Goal" from the entity map.
			AddRelation("CP_CarePlan", base.EntityMap.GetRelationInfo("CP_CarePlan"));
			AddRelation("CP_Goal", base.EntityMap.GetRelationInfo("CP_Goal"));
		}

		public virtual System.Guid RelCP_CarePlan_CP_GoalUid 
		{
			// The Guid getters pass false as the second argument to GetRowValue, while the string
			// LastModifiedDate getter passes true.
			get { return (System.Guid)GetRowValue<System.Guid>("RelCP_CarePlan_CP_GoalUid", false); }
			set { SetRowValue<System.Guid>("RelCP_CarePlan_CP_GoalUid", value, true); 	}
		}
		
		public virtual System.Guid CP_CarePlanUid 
		{
			get { return (System.Guid)GetRowValue<System.Guid>("CP_CarePlanUid", false); }
			set { SetRowValue<System.Guid>("CP_CarePlanUid", value, true); 	}
		}
		
		public virtual System.Guid CP_GoalUid 
		{
			get { return (System.Guid)GetRowValue<System.Guid>("CP_GoalUid", false); }
			set { SetRowValue<System.Guid>("CP_GoalUid", value, true); 	}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{
			get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			// Unlike the other setters, this one passes false as the last argument to SetRowValue.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual string LastModifiedDate 
		{
			get { return (string)GetRowValue<string>("LastModifiedDate", true); }
			set { SetRowValue<string>("LastModifiedDate", value, true); 	}
		}

		public virtual ListCP_CarePlan CP_CarePlan 
		{
			get 
			{ 
				// Only the foreign-key read is done under the read lock; the lock is released
				// before the lookup runs.
				Object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{ 
					return Row["CP_CarePlanUid"]; 
				});
				// A DBNull foreign key yields null, so a row with no care plan set simply has no
				// parent object.
				if (fkvalue != DBNull.Value)
				{
					return (ListCP_CarePlan)GetRelatedObject("ListCP_CarePlan", fkvalue);
				}
				return null;
			}
			set { SetRelatedObject(value, "CP_CarePlanUid", "CP_CarePlanUid"); }
		}

		public virtual ListCP_CarePlan CP_CarePlanPreferred
		{
			get
			{
				// Unlike CP_CarePlan, the whole lookup runs inside the read lock and loads through
				// Context.GetObjectFromTable with LoadRules.Preferred. The setter is the same as
				// CP_CarePlan's.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object fkvalue = Row["CP_CarePlanUid"];
					if (fkvalue != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListCP_CarePlan>(fkvalue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "CP_CarePlanUid", "CP_CarePlanUid"); }
		}
		
		public virtual ListCP_Goal CP_Goal 
		{
			get 
			{ 
				Object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{ 
					return Row["CP_GoalUid"]; 
				});
				if (fkvalue != DBNull.Value)
				{
					return (ListCP_Goal)GetRelatedObject("ListCP_Goal", fkvalue);
				}
				return null;
			}
			set { SetRelatedObject(value, "CP_GoalUid", "CP_GoalUid"); }
		}

		public virtual ListCP_Goal CP_GoalPreferred
		{
			get
			{
				// Same pattern as CP_CarePlanPreferred, applied to the goal foreign key.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					Object fkvalue = Row["CP_GoalUid"];
					if (fkvalue != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListCP_Goal>(fkvalue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "CP_GoalUid", "CP_GoalUid"); }
		}
		

		public override bool 		IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			() => {
				// Any name not listed falls to false, so an unknown property name looks the same
				// as a set value.
				switch(propName)
				{
					case "RelCP_CarePlan_CP_GoalUid":
						return Row["RelCP_CarePlan_CP_GoalUid"] == DBNull.Value;
					case "CP_CarePlanUid":
						return Row["CP_CarePlanUid"] == DBNull.Value;
					case "CP_GoalUid":
						return Row["CP_GoalUid"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default: 
						return false;
				}
			});
		}

		public override bool		IsComplete
		{
			get
			{
				// Only the key and the two foreign-key columns decide completeness;
				// LastModifiedByUid and LastModifiedDate may be DBNull.
				return 
					!Row["RelCP_CarePlan_CP_GoalUid"].Equals(DBNull.Value)
					&& !Row["CP_CarePlanUid"].Equals(DBNull.Value)
					&& !Row["CP_GoalUid"].Equals(DBNull.Value) ;
			}
		}

		public override object GetProperty (String propName)
		{
			switch (propName)
			{
				case "RelCP_CarePlan_CP_GoalUid" : return this.RelCP_CarePlan_CP_GoalUid;
				case "CP_CarePlanUid" : return this.CP_CarePlanUid;
				case "CP_GoalUid" : return this.CP_GoalUid;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				// A DBNull date comes back as null here instead of going through the property
				// getter.
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : this.LastModifiedDate;
				case "CP_CarePlan" : return this.CP_CarePlan;
				case "CP_Goal" : return this.CP_Goal;
			   default: return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty (String propName, object value)
		{
			switch (propName)
			{
				// A null value becomes Guid.Empty, so clearing a Guid column through SetProperty
				// stores the empty Guid, not DBNull. A value that is already a Guid passes through
				// Convert.ChangeType unchanged.
				case "RelCP_CarePlan_CP_GoalUid" : this.RelCP_CarePlan_CP_GoalUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "CP_CarePlanUid" : this.CP_CarePlanUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "CP_GoalUid" : this.CP_GoalUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the property setter. Other values are converted to string by Convert.ChangeType
				// and stored as that text.
				case "LastModifiedDate" : if (value == null)
				{
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => { return Row["LastModifiedDate"] = DBNull.Value; });
				}
				else
				{
					this.LastModifiedDate = (string)Convert.ChangeType(value, typeof(string));
				}

				break;
				// Names not handled here, including the relation names, go to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
