/*
 * Wraps one DataRow as a typed ListPlanBririrenCondition entity whose properties read and write
 * columns of that row through GetRowValue and SetRowValue. Building a newly created object fills
 * any still-null key, Inactive, UserDefined and LastModifiedDate columns under the table's write
 * lock, and then registers the VisitPlan relation. GetProperty and SetProperty give access by
 * property name: DBNull becomes null on reads, null becomes DBNull on writes, and unknown names go
 * to the base class. LastModifiedDate is kept in UTC in the row and returned in local time.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	#region ListPlanBririrenConditionBase

	[ExcludeFromCodeCoverage]
	public class ListPlanBririrenConditionBase : EntityObject<ListPlanBririrenCondition> {

		// relations
		private readonly VisitPlanRelation _VisitPlanPlanBririrenCondition;

		public ListPlanBririrenConditionBase (DataRow aRow, Neo.Core.ObjectContext aContext):base(aRow, aContext) {
			// create new object
			if (this.IsCreated) {
				// Each default is written only while the column is still DBNull, so values the
				// caller already put in the row win. The write lock keyed on the table name keeps
				// these writes in step with other locked access to that table.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
					// A fresh Guid becomes the key when none was supplied.
					if (Row["PlanBririrenConditionUid"] == DBNull.Value) Row["PlanBririrenConditionUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Update rule None and delete rule SetNull are passed for this relation.
			_VisitPlanPlanBririrenCondition = new VisitPlanRelation(this, "VisitPlanPlanBririrenCondition", Rule.None, Rule.SetNull);
			// The same name is the registration key and the entity map lookup key, so it must
			// match a relation the map knows.
			this.AddRelation<VisitPlan>("VisitPlanPlanBririrenCondition", EntityMap.GetRelationInfo("VisitPlanPlanBririrenCondition"), _VisitPlanPlanBririrenCondition);
		}

		// Properties

		public virtual System.Guid PlanBririrenConditionUid {
			get { return GetRowValue<System.Guid>("PlanBririrenConditionUid", false);}
			set { SetRowValue<System.Guid>("PlanBririrenConditionUid", value, true);}
		}
		public virtual string ExternalID {
			get { return GetRowValue<string>("ExternalID", false);}
			set { SetRowValue<string>("ExternalID", value, false);}
		}
		public virtual string Name {
			get { return GetRowValue<string>("Name", true);}
			set { SetRowValue<string>("Name", value, true);}
		}
		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false);}
			set { SetRowValue<string>("Notes", value, false);}
		}
		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive", true);}
			set { SetRowValue<bool>("Inactive", value, true);}
		}
		public virtual short UserDefined {
			get { return GetRowValue<short>("UserDefined", true);}
			set { SetRowValue<short>("UserDefined", value, true);}
		}
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		/// <summary>
		/// Round trip example: setting 14:00 local in a UTC+2 zone stores 12:00, and reading
		/// returns 14:00 again. DateTime.MinValue passes through unconverted in both directions.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime date = GetRowValue<DateTime>("LastModifiedDate", true);
				return (date == DateTime.MinValue) ? date : date.ToLocalTime();
			}
			set {
				// ToUniversalTime treats a value whose Kind is Unspecified as local time.
				DateTime date = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true);
			}
		}
		public VisitPlanRelation VisitPlanPlanBririrenCondition {
			get {return _VisitPlanPlanBririrenCondition;}
		}

		/// <summary>
		/// Compares the raw column with DBNull under the table's read lock. Names not listed return
		/// false rather than throwing.
		/// </summary>
		override public bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { 
				switch (propName) {
					case "PlanBririrenConditionUid":
						return (Row["PlanBririrenConditionUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when the key, Name, Inactive and UserDefined columns all hold values.
		/// ExternalID, Notes, LastModifiedByUid and LastModifiedDate may stay null.
		/// </summary>
		override public bool IsComplete  {
			get {
				return ((Row["PlanBririrenConditionUid"] != DBNull.Value) && (Row["Name"] != DBNull.Value) && (Row["Inactive"] != DBNull.Value) && (Row["UserDefined"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Returns the property boxed as object, or null where the column holds DBNull, so callers
		/// can tell an unset column from a default such as false or 0.
		/// </summary>
		override public object GetProperty(string propName) {
			switch(propName) {
				case "PlanBririrenConditionUid":
					// PlanBririrenConditionUid and LastModifiedByUid are returned without a DBNull
					// check, unlike the other properties, which return null for DBNull.
					return PlanBririrenConditionUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value writes DBNull straight to the column under the write lock and skips the
		/// typed setter. Any other value goes through Convert.ChangeType and then the typed setter,
		/// so a value that cannot be converted throws.
		/// </summary>
		override public void SetProperty(string propName, object value) {
			switch(propName) {
				case "PlanBririrenConditionUid":
					// Null becomes Guid.Empty here, not DBNull.
					PlanBririrenConditionUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["ExternalID"] = DBNull.Value;
						});
					} else {
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["Name"] = DBNull.Value;
						});
					} else {
						Name = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["Notes"] = DBNull.Value;
						});
					} else {
						Notes = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["Inactive"] = DBNull.Value;
						});
					} else {
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["UserDefined"] = DBNull.Value;
						});
					} else {
						// For example, int 5 converts to short 5, while 70000 makes
						// Convert.ChangeType throw OverflowException.
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null) ? System.Guid.Empty : (System.Guid) Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { 
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					} else {
						// Routed through the typed setter so the value is converted to UTC before
						// it is stored.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					// Names not handled here are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	#endregion

}
