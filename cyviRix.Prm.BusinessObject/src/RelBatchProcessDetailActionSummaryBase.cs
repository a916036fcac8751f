using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;  // for RelationInfo

namespace cyviRix.Prm.BusinessObject {
	#region RelBatchProcessDetailActionSummaryBase
	/// <summary>
	/// Entity wrapper over one row of the action summary table.
	/// RelBatchProcessDetailActionSummaryUid identifies the row, and BatchProcessDetailUid links it
	/// to its batch process detail.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelBatchProcessDetailActionSummaryBase : EntityObject<RelBatchProcessDetailActionSummary> {

		/// <summary>
		/// Creates a <c>RelBatchProcessDetailActionSummary</c> using the default constructor.
		/// </summary>
		/// <param name="aRow">The <c>DataRow</c> that contains the values of this object.</param>
		/// <param name="aContext">The <c>ObjectContext</c> that contains this object.</param>
		public RelBatchProcessDetailActionSummaryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Defaults are filled only for newly created objects and under the table's write lock.
			// Loaded rows keep their stored values.
			if (this.IsCreated ) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
				if(this.Row["RelBatchProcessDetailActionSummaryUid"] == DBNull.Value) {
					// Fills the identifier with a new Guid if the row has none yet.
					this.Row["RelBatchProcessDetailActionSummaryUid"] = Guid.NewGuid();
				}
				if(this.Row["Success"] == DBNull.Value) {
					// Success is checked by IsComplete, so defaulting it to false leaves only
					// BatchProcessDetailUid and ActionType for the caller to set.
					this.Row["Success"] = false;
				}
				if(this.Row["LastModifiedDate"] == DBNull.Value) {
					// Stored as UTC. The getter converts it to local time.
					this.Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				});
			}
			// Registers the relation so that GetRelatedObject("BatchProcessDetail", ...) can
			// resolve it.
			AddRelation("BatchProcessDetail", base.EntityMap.GetRelationInfo("BatchProcessDetail"));
		}		


		///<summary>
		/// Returns value of RelBatchProcessDetailActionSummaryUid [Column: RELBATCHPROCESSDETAILACTIONSUMMARYUID]
		///</summary>		
		public virtual System.Guid RelBatchProcessDetailActionSummaryUid {
			get { return GetRowValue<System.Guid>("RelBatchProcessDetailActionSummaryUid", false); }
			set { SetRowValue<System.Guid>("RelBatchProcessDetailActionSummaryUid", value, true); }
		}

		///<summary>
		/// Returns value of BatchProcessDetailUid [Column: BATCHPROCESSDETAILUID]
		///</summary>		
		public virtual System.Guid BatchProcessDetailUid {
			get { return GetRowValue<System.Guid>("BatchProcessDetailUid", false); }
			set { SetRowValue<System.Guid>("BatchProcessDetailUid", value, true); }
		}

		///<summary>
		/// Returns value of ActionType [Column: ACTIONTYPE]
		///</summary>		
		///<remarks>max length=64</remarks>
		public virtual System.String ActionType {
			get { return GetRowValue<System.String>("ActionType", true); }
			set { SetRowValue<System.String>("ActionType", value, true); }
		}

		///<summary>
		/// Returns value of Summary [Column: SUMMARY]
		///</summary>		
		///<remarks>max length=512</remarks>
		public virtual System.String Summary {
			get { return GetRowValue<System.String>("Summary", false); }
			set { SetRowValue<System.String>("Summary", value, false); }
		}

		///<summary>
		/// Returns value of Detail [Column: DETAIL]
		///</summary>		
		public virtual System.String Detail {
			get { return GetRowValue<System.String>("Detail", false); }
			set { SetRowValue<System.String>("Detail", value, false); }
		}

		///<summary>
		/// Returns value of Success [Column: SUCCESS]
		///</summary>		
		public virtual System.Boolean Success {
			get { return GetRowValue<System.Boolean>("Success", true); }
			set { SetRowValue<System.Boolean>("Success", value, true); }
		}

		///<summary>
		/// Returns value of LastModifiedDate [Column: LASTMODIFIEDDATE]
		///</summary>		
		public virtual System.DateTime LastModifiedDate {
			// MinValue passes through unconverted. Any other value is stored in UTC and read as
			// local time, so 14:00 UTC reads as 09:00 at UTC-5.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return val == DateTime.MinValue?val:val.ToLocalTime(); }
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue?val:val.ToUniversalTime()), true); }
		}

		///<summary>
		/// Returns value of LastModifiedByUid [Column: LASTMODIFIEDBYUID]
		///</summary>		
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual BatchProcessDetail BatchProcessDetail { 
			get {
				// The foreign key is read under the lock. The related object is fetched after the
				// lock is released.
				var fkVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["BatchProcessDetailUid"]; });
				return (fkVal == DBNull.Value) ? null : (BatchProcessDetail)GetRelatedObject("BatchProcessDetail", fkVal);
			}
			
			set {
				SetRelatedObject(value, "BatchProcessDetailUid", "BatchProcessDetailUid");
			}
		}

		// Preferred accessor, this will replace the BatchProcessDetail accessor in the future
		/// <summary>
		/// Accessor for the related BatchProcessDetail, and always attempts to load object from DataCache so is preferred, will replace other accessor in future
		/// </summary>
		public virtual BatchProcessDetail BatchProcessDetailPreferred { 
			get {
				// The whole lookup runs inside the read lock and reads through GetObjectFromTable.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
			  var fkVal = Row["BatchProcessDetailUid"];
				return (fkVal == DBNull.Value) ? null : (BatchProcessDetail)Context.GetObjectFromTable<BatchProcessDetail>(fkVal);});
			}
			
			set {
				SetRelatedObject(value, "BatchProcessDetailUid", "BatchProcessDetailUid");
			}
		}





		///<summary>
		/// Returns true if the given column is DBNUll, otherwise returns false.
		///</summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				switch (propName)
				{
					case "RelBatchProcessDetailActionSummaryUid":
						return (Row["RelBatchProcessDetailActionSummaryUid"] == DBNull.Value);
					case "BatchProcessDetailUid":
						return (Row["BatchProcessDetailUid"] == DBNull.Value);
					case "ActionType":
						return (Row["ActionType"] == DBNull.Value);
					case "Summary":
						return (Row["Summary"] == DBNull.Value);
					case "Detail":
						return (Row["Detail"] == DBNull.Value);
					case "Success":
						return (Row["Success"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					default:
						return base.IsDBNullValue(propName);
				}
			});
		}
      
		///<summary>
		/// Returns true if the object has all the required information
		///</summary>
		public override bool IsComplete {
			get {
				// ActionType has no constructor default, so a new object stays incomplete until it
				// is set.
				return (Row["RelBatchProcessDetailActionSummaryUid"] != DBNull.Value
				&& Row["BatchProcessDetailUid"] != DBNull.Value
				&& Row["ActionType"] != DBNull.Value
				&& Row["Success"] != DBNull.Value
				);
			}
		}

		// GetProperty
		/// <summary>
		/// Returns the value of a given property.  Property must not be an attribute or relation.
		/// </summary>
		///<exception cref="ApplicationException">Thrown if the property is not found</exception>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "RelBatchProcessDetailActionSummaryUid":
					return this.RelBatchProcessDetailActionSummaryUid;
				case "BatchProcessDetailUid":
					return this.BatchProcessDetailUid;
				case "ActionType":
					return (Row["ActionType"]==DBNull.Value) ? null : this.ActionType;
				case "Summary":
					return (Row["Summary"]==DBNull.Value) ? null : this.Summary;
				case "Detail":
					return (Row["Detail"]==DBNull.Value) ? null : this.Detail;
				case "Success":
					return (Row["Success"]==DBNull.Value) ? null : (object)this.Success;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"]==DBNull.Value) ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "BatchProcessDetail":
					return this.BatchProcessDetail;
				default:
					return base.GetProperty(propName);
			}
		}

		// SetProperty
		///<summary>
		/// Sets the value of a given property.  Property must not be an attribute or relation.
		///</summary>
		///<exception cref="ApplicationException">Thrown if the property is not found</exception>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "RelBatchProcessDetailActionSummaryUid":
					// A null value becomes Guid.Empty, never DBNull.
					this.RelBatchProcessDetailActionSummaryUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				case "BatchProcessDetailUid":
					this.BatchProcessDetailUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				case "ActionType":
					if(value == null) {
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ActionType"] = DBNull.Value;});
						break;
					}
					
					this.ActionType = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Summary":
					if(value == null) {
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Summary"] = DBNull.Value;});
						break;
					}
					
					this.Summary = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Detail":
					if(value == null) {
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Detail"] = DBNull.Value;});
						break;
					}
					
					this.Detail = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Success":
					if(value == null) {
// A null value writes DBNull, after which IsComplete returns false.
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Success"] = DBNull.Value;});
						break;
					}
					
					this.Success = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedDate":
					if(value == null) {
this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value;});
						break;
					}
					
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null? Guid.Empty : value), typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}



    #endregion RelBatchProcessDetailActionSummaryBase
}
