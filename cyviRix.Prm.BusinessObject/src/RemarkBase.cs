using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The RemarkBase class is a base class from which to derive specific Remark entity structure
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RemarkBase : EntityObject<Remark>
	{
		#region RemarkBase constructor

		/// <summary>
		/// Builds the entity over an existing DataRow. Defaults apply only to a newly created row;
		/// rows loaded from storage keep their stored values, and relations are registered for
		/// both.
		/// </summary>
		public RemarkBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// If this is a new empty row then initialize System columns and default/inital values
			if(IsCreated)
			{
				// Defaults are written under the table's write lock so other users of the same
				// table never see a half-initialised row.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					() => 
					{
						// Each default fills only a DBNull column, so values placed in the row
						// before construction are kept.
						if(Row["RemarkUid"] == DBNull.Value) Row["RemarkUid"] = Guid.NewGuid();					
						if(Row["Status"] == DBNull.Value) Row["Status"] = 1;					
						// Timestamps are written in UTC, the form the DateTime properties expect
						// in the row. A new remark therefore starts with a dismissal time equal to
						// its creation time, not DBNull.
						if(Row["DismissDateTime"] == DBNull.Value) Row["DismissDateTime"] = DateTime.UtcNow;					
						if(Row["SchedulingType"] == DBNull.Value) Row["SchedulingType"] = false;					
						if(Row["BillingType"] == DBNull.Value) Row["BillingType"] = false;					
						if(Row["ClinicalType"] == DBNull.Value) Row["ClinicalType"] = false;					
						if(Row["DemographicType"] == DBNull.Value) Row["DemographicType"] = false;					
						if(Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;					
						// CreatedDateTime is required by IsComplete, so this default is what lets
						// a fresh remark pass that check.
						if(Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;					
						if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;					
					});
			}		
			
			// Each name here must match a relation in the entity map and the name passed to
			// GetRelatedObject by the matching property below.
			AddRelation("DismissBy", base.EntityMap.GetRelationInfo("DismissBy"));			
			AddRelation("Owner", base.EntityMap.GetRelationInfo("Owner"));			
			AddRelation("Owner2", base.EntityMap.GetRelationInfo("Owner2"));			
			AddRelation("RemarkCategory", base.EntityMap.GetRelationInfo("RemarkCategory"));			
			AddRelation("RemarkType", base.EntityMap.GetRelationInfo("RemarkType"));			
			AddRelation("CreatedBy", base.EntityMap.GetRelationInfo("CreatedBy"));			
		}
		#endregion

		#region Public Properties
				/// <summary>
		/// This property provides direct access to the RemarkUid column in Datarow table
		/// </summary>		
		public virtual Guid RemarkUid
		{
			get { return GetRowValue<Guid>("RemarkUid", false); }
			set { SetRowValue<Guid>("RemarkUid", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the OwnerUid column in Datarow table
		/// </summary>		
		public virtual Guid OwnerUid
		{
			get { return GetRowValue<Guid>("OwnerUid", false); }
			set { SetRowValue<Guid>("OwnerUid", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the OwnerType column in Datarow table
		/// </summary>		
		public virtual string OwnerType
		{
			get { return GetRowValue<string>("OwnerType", true); }
			set { SetRowValue<string>("OwnerType", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the RemarkTypeUid column in Datarow table
		/// </summary>		
		public virtual Guid RemarkTypeUid
		{
			get { return GetRowValue<Guid>("RemarkTypeUid", false); }
			set { SetRowValue<Guid>("RemarkTypeUid", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the RemarkCategoryUid column in Datarow table
		/// </summary>		
		public virtual Guid RemarkCategoryUid
		{
			get { return GetRowValue<Guid>("RemarkCategoryUid", false); }
			set { SetRowValue<Guid>("RemarkCategoryUid", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the Message column in Datarow table
		/// </summary>		
		public virtual string Message
		{
			get { return GetRowValue<string>("Message", false); }
			set { SetRowValue<string>("Message", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the Status column in Datarow table
		/// </summary>		
		public virtual int Status
		{
			get { return GetRowValue<int>("Status", false); }
			set { SetRowValue<int>("Status", value, false); }
		}
					
		// Used by Data Binding in ASP.NET if needed
		public virtual int? StatusNull
		{
			// The DBNull test and the read run under one read lock, so a concurrent write cannot
			// clear the column between the two.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => 
						{
							var v = Row["Status"];
							if (v == DBNull.Value) return (int?)null;

							return (int?)this.Status;
						}); }
			// A null clears the column to DBNull directly. A value goes through Status and the
			// normal row-setting path.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() =>
						{
							if (value.HasValue)
								this.Status = (int)value;
							else
								Row["Status"] = DBNull.Value;
						});}
		}				

				/// <summary>
		/// This property provides direct access to the LastView column in Datarow table
		/// </summary>		
		public virtual DateTime LastView
		{
			get{
				var value = GetRowValue<DateTime>("LastView", false);
				// The row holds UTC and callers get local time. DateTime.MinValue is passed
				// through untouched as an "unset" marker, so it is never shifted into a value
				// before MinValue. For example, 14:00 UTC is returned as 09:00 on a UTC-5 machine.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				// Convert.ChangeType with the same type returns the value as is. The setter
				// mirrors the getter: local time in, UTC stored, MinValue stored unchanged.
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastView",dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),false); 
			}
		}
					
		// Used by Data Binding in ASP.NET if needed
		public virtual DateTime? LastViewNull
		{
			// Gives null for DBNull, which LastView itself cannot express. Otherwise the value
			// comes back converted to local time.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => 
						{
							var v = Row["LastView"];
							if (v == DBNull.Value) return (DateTime?)null;

							return (DateTime?)this.LastView;
						}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() =>
						{
							// Non-null values go through LastView and are therefore stored as UTC.
							if (value.HasValue)
								this.LastView = (DateTime)value;
							else
								Row["LastView"] = DBNull.Value;
						});}
		}				

				/// <summary>
		/// This property provides direct access to the LastViewUserUid column in Datarow table
		/// </summary>		
		public virtual Guid LastViewUserUid
		{
			get { return GetRowValue<Guid>("LastViewUserUid", false); }
			set { SetRowValue<Guid>("LastViewUserUid", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the DismissDateTime column in Datarow table
		/// </summary>		
		public virtual DateTime DismissDateTime
		{
			get{
				var value = GetRowValue<DateTime>("DismissDateTime", false);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("DismissDateTime",dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),false); 
			}
		}
					
		// Used by Data Binding in ASP.NET if needed
		public virtual DateTime? DismissDateTimeNull
		{
			// Same null-aware wrapper as LastViewNull. A non-null result is in local time.
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() => 
						{
							var v = Row["DismissDateTime"];
							if (v == DBNull.Value) return (DateTime?)null;

							return (DateTime?)this.DismissDateTime;
						}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						() =>
						{
							if (value.HasValue)
								this.DismissDateTime = (DateTime)value;
							else
								Row["DismissDateTime"] = DBNull.Value;
						});}
		}				

				/// <summary>
		/// This property provides direct access to the DismissByUid column in Datarow table
		/// </summary>		
		public virtual Guid DismissByUid
		{
			get { return GetRowValue<Guid>("DismissByUid", false); }
			set { SetRowValue<Guid>("DismissByUid", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the Owner2Uid column in Datarow table
		/// </summary>		
		public virtual Guid Owner2Uid
		{
			get { return GetRowValue<Guid>("Owner2Uid", false); }
			set { SetRowValue<Guid>("Owner2Uid", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the Owner2Type column in Datarow table
		/// </summary>		
		public virtual string Owner2Type
		{
			get { return GetRowValue<string>("Owner2Type", false); }
			set { SetRowValue<string>("Owner2Type", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the SchedulingType column in Datarow table
		/// </summary>		
		public virtual bool SchedulingType
		{
			get { return GetRowValue<bool>("SchedulingType", true); }
			set { SetRowValue<bool>("SchedulingType", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the BillingType column in Datarow table
		/// </summary>		
		public virtual bool BillingType
		{
			get { return GetRowValue<bool>("BillingType", true); }
			set { SetRowValue<bool>("BillingType", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the ClinicalType column in Datarow table
		/// </summary>		
		public virtual bool ClinicalType
		{
			get { return GetRowValue<bool>("ClinicalType", true); }
			set { SetRowValue<bool>("ClinicalType", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the DemographicType column in Datarow table
		/// </summary>		
		public virtual bool DemographicType
		{
			get { return GetRowValue<bool>("DemographicType", true); }
			set { SetRowValue<bool>("DemographicType", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the EffectiveDate column in Datarow table
		/// </summary>		
		public virtual NeoDate EffectiveDate
		{
			get { return GetRowValue<NeoDate>("EffectiveDate", false); }
			// Only the DateTime part of the NeoDate is stored, with no UTC conversion, unlike the
			// DateTime columns above.
			set { SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false); }
		}

				/// <summary>
		/// This property provides direct access to the ExpirationDate column in Datarow table
		/// </summary>		
		public virtual NeoDate ExpirationDate
		{
			get { return GetRowValue<NeoDate>("ExpirationDate", false); }
			// Stored the same way as EffectiveDate, without time-zone conversion.
			set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
		}

				/// <summary>
		/// This property provides direct access to the Inactive column in Datarow table
		/// </summary>		
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

				/// <summary>
		/// This property provides direct access to the CreatedDateTime column in Datarow table
		/// </summary>		
		public virtual DateTime CreatedDateTime
		{
			get{
				var value = GetRowValue<DateTime>("CreatedDateTime", true);
				// The default written at construction is UTC, so a new remark reports its creation
				// time in local time here.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDateTime",dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),true); 
			}
		}

				/// <summary>
		/// This property provides direct access to the CreatedByUid column in Datarow table
		/// </summary>		
		public virtual Guid CreatedByUid
		{
			get { return GetRowValue<Guid>("CreatedByUid", false); }
			set { SetRowValue<Guid>("CreatedByUid", value, false); }
		}

				/// <summary>
		/// This property provides direct access to the LastModifiedDate column in Datarow table
		/// </summary>		
		public virtual DateTime LastModifiedDate
		{
			get{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				var dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate",dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),true); 
			}
		}

				/// <summary>
		/// This property provides direct access to the LastModifiedByUid column in Datarow table
		/// </summary>		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
			/// <summary>
		/// This property provides direct access to the UserMaster relation based on the DismissByUid foreign key
		/// </summary>
		public virtual UserPRM DismissBy
		{
			get
			{
				// Only the foreign key is read under the lock. The related object is then resolved
				// outside it, and DBNull gives null rather than an error.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["DismissByUid"]);
				if (fkValue != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", fkValue);
					
				return null;
			}		
			set
			{
				// The related user's PersonUid is written into DismissByUid.
				SetRelatedObject(value, "DismissByUid", "PersonUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the UserMaster relation based on the DismissByUid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual UserPRM DismissByPreferred
		{
			get
			{
				// Unlike DismissBy, the lookup runs inside the read lock and loads through the
				// PreferredReads load rule. It writes the same key as the plain property.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["DismissByUid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<UserPRM>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "DismissByUid", "PersonUid");
			}			
		}
	
			/// <summary>
		/// This property provides direct access to the PersonMaster relation based on the OwnerUid foreign key
		/// </summary>
		public virtual Person Owner
		{
			get
			{
				// Owner and Owner2 both resolve to Person but through separate key columns, so
				// setting one never changes the other.
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["OwnerUid"]);
				if (fkValue != DBNull.Value)
					return (Person)GetRelatedObject("Person", fkValue);
					
				return null;
			}		
			set
			{
				// The owner's PersonUid becomes OwnerUid. OwnerType is not touched here and has to
				// be kept consistent by the caller.
				SetRelatedObject(value, "OwnerUid", "PersonUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the PersonMaster relation based on the OwnerUid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual Person OwnerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["OwnerUid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<Person>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "OwnerUid", "PersonUid");
			}			
		}
	
			/// <summary>
		/// This property provides direct access to the PersonMaster relation based on the Owner2Uid foreign key
		/// </summary>
		public virtual Person Owner2
		{
			get
			{
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["Owner2Uid"]);
				if (fkValue != DBNull.Value)
					return (Person)GetRelatedObject("Person", fkValue);
					
				return null;
			}		
			set
			{
				// Owner2Type is not updated alongside Owner2Uid.
				SetRelatedObject(value, "Owner2Uid", "PersonUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the PersonMaster relation based on the Owner2Uid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual Person Owner2Preferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["Owner2Uid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<Person>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "Owner2Uid", "PersonUid");
			}			
		}
	
			/// <summary>
		/// This property provides direct access to the RemarkCategory relation based on the RemarkCategoryUid foreign key
		/// </summary>
		public virtual RemarkCategory RemarkCategory
		{
			get
			{
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["RemarkCategoryUid"]);
				if (fkValue != DBNull.Value)
					return (RemarkCategory)GetRelatedObject("RemarkCategory", fkValue);
					
				return null;
			}		
			set
			{
				// The key column has the same name on both sides of this relation.
				SetRelatedObject(value, "RemarkCategoryUid", "RemarkCategoryUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the RemarkCategory relation based on the RemarkCategoryUid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual RemarkCategory RemarkCategoryPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["RemarkCategoryUid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<RemarkCategory>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "RemarkCategoryUid", "RemarkCategoryUid");
			}			
		}
	
			/// <summary>
		/// This property provides direct access to the RemarkType relation based on the RemarkTypeUid foreign key
		/// </summary>
		public virtual RemarkType RemarkType
		{
			get
			{
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["RemarkTypeUid"]);
				if (fkValue != DBNull.Value)
					return (RemarkType)GetRelatedObject("RemarkType", fkValue);
					
				return null;
			}		
			set
			{
				SetRelatedObject(value, "RemarkTypeUid", "RemarkTypeUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the RemarkType relation based on the RemarkTypeUid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual RemarkType RemarkTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["RemarkTypeUid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<RemarkType>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "RemarkTypeUid", "RemarkTypeUid");
			}			
		}
	
			/// <summary>
		/// This property provides direct access to the UserMaster relation based on the CreatedByUid foreign key
		/// </summary>
		public virtual UserPRM CreatedBy
		{
			get
			{
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => Row["CreatedByUid"]);
				if (fkValue != DBNull.Value)
					return (UserPRM)GetRelatedObject("UserPRM", fkValue);
					
				return null;
			}		
			set
			{
				// CreatedBy shares the UserPRM lookup with DismissBy but uses its own key column.
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}			
		}
		
		/// <summary>
		/// This property provides direct access to the UserMaster relation based on the CreatedByUid foreign key
		/// and the PreferredRule LoadRule to optimize obtaining record from table.
		/// </summary>
		public virtual UserPRM CreatedByPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => 
					{
						var fkObj = Row["CreatedByUid"];
						if (fkObj != DBNull.Value)
							return this.Context.GetObjectFromTable<UserPRM>(fkObj, (ObjectContext.LoadRules.Preferred));
						return null;
					});
			}		
			set
			{
				SetRelatedObject(value, "CreatedByUid", "PersonUid");
			}			
		}
	
		#endregion
		
		#region IsDBNullValue Method

		/// <summary>
		/// This method returns true if the requested property contains a DBNull.Value
		/// </summary>
		/// <param name="propName">The property to find</param>
		/// <returns>flag indicating whether value is DBNull</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Every check runs under the read lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => 
				{
					switch (propName)
					{
						case "RemarkUid":
							return Row["RemarkUid"] == DBNull.Value;
						case "OwnerUid":
							return Row["OwnerUid"] == DBNull.Value;
						case "OwnerType":
							return Row["OwnerType"] == DBNull.Value;
						case "RemarkTypeUid":
							return Row["RemarkTypeUid"] == DBNull.Value;
						case "RemarkCategoryUid":
							return Row["RemarkCategoryUid"] == DBNull.Value;
						case "Message":
							return Row["Message"] == DBNull.Value;
						case "Status":
							return Row["Status"] == DBNull.Value;
						case "LastView":
							return Row["LastView"] == DBNull.Value;
						case "LastViewUserUid":
							return Row["LastViewUserUid"] == DBNull.Value;
						case "DismissDateTime":
							return Row["DismissDateTime"] == DBNull.Value;
						case "DismissByUid":
							return Row["DismissByUid"] == DBNull.Value;
						case "Owner2Uid":
							return Row["Owner2Uid"] == DBNull.Value;
						case "Owner2Type":
							return Row["Owner2Type"] == DBNull.Value;
						case "SchedulingType":
							return Row["SchedulingType"] == DBNull.Value;
						case "BillingType":
							return Row["BillingType"] == DBNull.Value;
						case "ClinicalType":
							return Row["ClinicalType"] == DBNull.Value;
						case "DemographicType":
							return Row["DemographicType"] == DBNull.Value;
						case "EffectiveDate":
							return Row["EffectiveDate"] == DBNull.Value;
						case "ExpirationDate":
							return Row["ExpirationDate"] == DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == DBNull.Value;
						case "CreatedDateTime":
							return Row["CreatedDateTime"] == DBNull.Value;
						case "CreatedByUid":
							return Row["CreatedByUid"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
					}
					// An unrecognised property name returns false rather than throwing, so a
					// misspelt name reads as "has a value".
					return false;
				});
		}
		
		#endregion
		
		#region IsComplete Property

		/// <summary>
		/// This property checks to see if the object is in a complete state for the bare minumum ... meaning has all required props set
		/// </summary>		
		public override bool IsComplete
		{
			get 
			{ 				
				// These are the columns a remark needs before it counts as complete. Message,
				// Status, dates and the category key may stay DBNull. The constructor defaults
				// cover all of them except OwnerUid, OwnerType and RemarkTypeUid, which the caller
				// must set.
				return Row["RemarkUid"] != DBNull.Value &&
				Row["OwnerUid"] != DBNull.Value &&
				Row["OwnerType"] != DBNull.Value &&
				Row["RemarkTypeUid"] != DBNull.Value &&
				Row["SchedulingType"] != DBNull.Value &&
				Row["BillingType"] != DBNull.Value &&
				Row["ClinicalType"] != DBNull.Value &&
				Row["DemographicType"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["CreatedDateTime"] != DBNull.Value;
			}
		}
		
		#endregion
		
		#region GetProperty/SetProperty Methods

		/// <summary>
		/// This method returns the value for the particular property of the object 
		/// </summary>
		/// <param name="propName">property of the object</param>
		/// <returns>value of the specific property</returns>
		public override object GetProperty(string propName)
		{
			// Unlisted names fall through to the base class.
			switch (propName)
			{
				// Guid columns are returned without a DBNull check, so an empty key comes back as
				// whatever the typed getter yields, not null.
				case "RemarkUid":
					return RemarkUid;
				case "OwnerUid":
					return OwnerUid;
				case "OwnerType":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["OwnerType"] == DBNull.Value)
						return null;
					
					return OwnerType;
				case "RemarkTypeUid":
					return RemarkTypeUid;
				case "RemarkCategoryUid":
					return RemarkCategoryUid;
				case "Message":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["Message"] == DBNull.Value)
						return null;
					
					return Message;
				case "Status":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["Status"] == DBNull.Value)
						return null;
					
					return Status;
				// Date columns come back in local time, through the property getters.
				case "LastView":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["LastView"] == DBNull.Value)
						return null;
					
					return LastView;
				case "LastViewUserUid":
					return LastViewUserUid;
				case "DismissDateTime":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["DismissDateTime"] == DBNull.Value)
						return null;
					
					return DismissDateTime;
				case "DismissByUid":
					return DismissByUid;
				case "Owner2Uid":
					return Owner2Uid;
				case "Owner2Type":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["Owner2Type"] == DBNull.Value)
						return null;
					
					return Owner2Type;
				case "SchedulingType":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["SchedulingType"] == DBNull.Value)
						return null;
					
					return SchedulingType;
				case "BillingType":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["BillingType"] == DBNull.Value)
						return null;
					
					return BillingType;
				case "ClinicalType":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["ClinicalType"] == DBNull.Value)
						return null;
					
					return ClinicalType;
				case "DemographicType":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["DemographicType"] == DBNull.Value)
						return null;
					
					return DemographicType;
				case "EffectiveDate":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["EffectiveDate"] == DBNull.Value)
						return null;
					
					return EffectiveDate;
				case "ExpirationDate":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["ExpirationDate"] == DBNull.Value)
						return null;
					
					return ExpirationDate;
				case "Inactive":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["Inactive"] == DBNull.Value)
						return null;
					
					return Inactive;
				case "CreatedDateTime":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["CreatedDateTime"] == DBNull.Value)
						return null;
					
					return CreatedDateTime;
				case "CreatedByUid":
					return CreatedByUid;
				case "LastModifiedDate":
					// if this is a DBNull value then return null.  Note: all Nullable properties do this
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Relation names return the resolved object, or null when the key column is
				// DBNull.
				case "DismissBy":
					return DismissBy;
				case "Owner":
					return Owner;
				case "Owner2":
					return Owner2;
				case "RemarkCategory":
					return RemarkCategory;
				case "RemarkType":
					return RemarkType;
				case "CreatedBy":
					return CreatedBy;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// This method sets the property name with a particular value
		/// </summary>
		/// <param name="propName">property of the object</param>
		public override void SetProperty(string propName, object value)
		{
			// Values arrive loosely typed, for example from data binding, and are converted with
			// Convert.ChangeType. An incompatible value throws here.
			switch (propName)
			{
				case "RemarkUid":
					// A null Guid is stored as Guid.Empty, not DBNull. Guid columns therefore
					// cannot be cleared through this method.
					RemarkUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "OwnerUid":
					OwnerUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "OwnerType":
					// For nullable columns a null clears the column to DBNull under the write
					// lock, without going through the typed setter.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OwnerType"] = DBNull.Value);
					else
						OwnerType = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "RemarkTypeUid":
					RemarkTypeUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "RemarkCategoryUid":
					RemarkCategoryUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "Message":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Message"] = DBNull.Value);
					else
						Message = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "Status":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Status"] = DBNull.Value);
					else
						Status = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "LastView":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastView"] = DBNull.Value);
					else
						LastView = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastViewUserUid":
					LastViewUserUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "DismissDateTime":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DismissDateTime"] = DBNull.Value);
					else
						DismissDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "DismissByUid":
					DismissByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "Owner2Uid":
					Owner2Uid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "Owner2Type":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Owner2Type"] = DBNull.Value);
					else
						Owner2Type = (string)Convert.ChangeType(value, typeof(string));
					return;
				case "SchedulingType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SchedulingType"] = DBNull.Value);
					else
						SchedulingType = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "BillingType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["BillingType"] = DBNull.Value);
					else
						BillingType = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "ClinicalType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ClinicalType"] = DBNull.Value);
					else
						ClinicalType = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "DemographicType":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DemographicType"] = DBNull.Value);
					else
						DemographicType = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "EffectiveDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EffectiveDate"] = DBNull.Value);
					else
						EffectiveDate = new NeoDate(value);
					return;
				case "ExpirationDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExpirationDate"] = DBNull.Value);
					else
						ExpirationDate = new NeoDate(value);
					return;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					return;
				case "CreatedDateTime":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CreatedDateTime"] = DBNull.Value);
					else
						CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "CreatedByUid":
					CreatedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value ?? Guid.Empty), typeof(Guid));
					return;

			}
			// Unlisted names, including relation names, are handed to the base class.
			base.SetProperty(propName, value);
		}
		#endregion

	}
}
