/*
 * Wraps one row of the CollectionLetterPrintQueue table as a typed entity whose properties read
 * and write that row, either through GetRowValue/SetRowValue or directly under the context's lock
 * for this table name. When the object is newly created, the constructor fills the key and the
 * Inactive and LastModifiedDate defaults, then registers the RelAttachmentGroup relation that the
 * parent accessors resolve later. Date columns are stored in UTC and shown in local time, with
 * DateTime.MinValue passed through unchanged both ways. GetProperty and SetProperty dispatch by
 * property name and hand unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This is the base class for CollectionLetterPrintQueue business objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionLetterPrintQueueBase : EntityObject<CollectionLetterPrintQueue>
    {
		/// <summary>
        /// Constructor for Framework use only.
        /// </summary>
				
		public CollectionLetterPrintQueueBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only for a created row, not a loaded one, and only into columns
			// that are still DBNull, so values already placed on the row are kept; the writes run
			// inside the write lock for this table name.
			if (this.IsCreated)
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                                       () =>
											{
												// init with the newly created PK
												if(this.Row["CollectionLetterPrintQueueUid"] == DBNull.Value)
													this.Row["CollectionLetterPrintQueueUid"] = Guid.NewGuid();
												
												// default value for Inactive
												if(this.Row["Inactive"] == DBNull.Value)
													this.Row["Inactive"] = false;
												
												// default value for LastModifiedDate
												if(this.Row["LastModifiedDate"] == DBNull.Value)
													this.Row["LastModifiedDate"] = DateTime.UtcNow;
											}); 

			
			// initialize object relations
			this.AddRelation("RelAttachmentGroup", this.EntityMap.GetRelationInfo("RelAttachmentGroup"));
		}

		#region Properties
		/// <summary>
		/// Category: Business	Nature: PrimaryKey	Behavior: ReadOnly.
		/// </summary>
		public virtual System.Guid CollectionLetterPrintQueueUid
		{
			get { return this.GetRowValue<System.Guid>("CollectionLetterPrintQueueUid"); }
            set { this.SetRowValue<System.Guid>("CollectionLetterPrintQueueUid", value,true); }
		}
		
		/// <summary>
		/// Category: System	Nature: Implicit	Behavior: ReadOnly.
		/// </summary>
		public virtual System.Guid RelAttachmentGroupUid
		{
			get { return this.GetRowValue<System.Guid>("RelAttachmentGroupUid"); }
            set { this.SetRowValue<System.Guid>("RelAttachmentGroupUid", value); }
		}
		
		/// <summary>
		/// Category: Business	Nature: Nullable	Behavior: ReadOnly.
		/// </summary>
		public virtual System.DateTime LastPrintedDate
		{
			// A stored UTC value is turned into local time, e.g. 12:00 UTC reads as 14:00 at a
			// +02:00 offset; DateTime.MinValue is returned as is, so the sentinel is never shifted
			// by the offset.
			get { 
				DateTime utc = this.GetRowValue<System.DateTime>("LastPrintedDate");
				if (utc == DateTime.MinValue)
					return utc;
				else
					return utc.ToLocalTime();
			}
			// Convert.ChangeType of a DateTime to DateTime returns the same value; the value is
			// stored as UTC, e.g. 14:00 local at +02:00 becomes 12:00, while DateTime.MinValue is
			// stored unchanged.
			set {
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
				this.SetRowValue<System.DateTime>("LastPrintedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime());
			}
		}
		
		/// <summary>
		/// Category: Business	Nature: Nullable	Behavior: ReadOnly.
		/// </summary>
		public virtual System.Nullable<DateTime> LastPrintedDateNull
		{
			// The DBNull test runs under the read lock; null comes back only for DBNull, and any
			// other value goes through LastPrintedDate so it gets the same UTC-to-local
			// conversion.
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
                                         () =>
											{
												object aValue = this.Row["LastPrintedDate"];
												if (aValue == DBNull.Value)
													return (DateTime?) null;
												return this.LastPrintedDate;
											});
			}
			// Null writes DBNull straight into the row, because the DateTime setter has no way to
			// express absence; a value goes through LastPrintedDate so it is converted to UTC
			// before storage.
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                                          () =>
											{
												if (value == null)
													this.Row["LastPrintedDate"] = DBNull.Value;
												else
													this.LastPrintedDate = value.Value;
											});
			}
		}
		
		/// <summary>
		/// Category: System	Nature: Base	Behavior: ReadOnly.
		/// </summary>
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
            set { this.SetRowValue<bool>("Inactive", value,true); }
		}
		
		/// <summary>
		/// Category: Audit	Nature: ForeignKey	Behavior: ReadOnly.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid"); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value); }
		}
		
		/// <summary>
		/// Category: Audit	Nature: Base	Behavior: ReadOnly.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// This uses the same UTC-in-row, local-on-read rule and MinValue sentinel as
			// LastPrintedDate, matching the Utc date behavior the map gives this column.
			get { 
				DateTime utc = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (utc == DateTime.MinValue)
					return utc;
				else
					return utc.ToLocalTime();
			}
			set {
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(),true);
			}
		}
		
		/// <summary>
		/// Parent: RelAttachmentGroup*CollectionLetterPrintQueue.RelAttachmentGroupUid
		/// </summary>
		public virtual RelAttachmentGroup RelAttachmentGroup
		{
			// Only the foreign key read is done under the read lock; the parent is then looked up
			// through GetRelatedObject outside it, and a DBNull key yields null.
			get { 
				object aValue = this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
                                        () =>
											{
												return Row["RelAttachmentGroupUid"];
											});
				if (aValue != DBNull.Value)
					return (RelAttachmentGroup) GetRelatedObject("RelAttachmentGroup", aValue);
				else
					return null;
			}
			set { SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid"); }
		}

		/// <summary>
		/// This is like RelAttachmentGroup, but the parent is fetched from the context with
		/// LoadRules.Preferred inside the read lock; the setter writes the same foreign key column.
		/// </summary>
		public virtual RelAttachmentGroup RelAttachmentGroupPreferred
		{
			get {
			    return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
                                      () =>
											{
												object aValue = Row["RelAttachmentGroupUid"];
												if (aValue != DBNull.Value)
												{
													return Context.GetObjectFromTable<RelAttachmentGroup>(aValue, ObjectContext.LoadRules.Preferred);
												}
		
												else
													return null;
											});
			}
			set { SetRelatedObject(value, "RelAttachmentGroupUid", "RelAttachmentGroupUid"); }
		}

		#endregion

		#region implementation of IBusinessObject interface

		/// <summary>
		/// Indicates whether a field contains a DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    // Unknown names, including the relation name RelAttachmentGroup, return false rather
		    // than throwing.
		    return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName,
                                      () =>
											{
												switch (propName)
												{
												case "CollectionLetterPrintQueueUid":
													return (this.Row["CollectionLetterPrintQueueUid"] == DBNull.Value);
												case "RelAttachmentGroupUid":
													return (this.Row["RelAttachmentGroupUid"] == DBNull.Value);
												case "LastPrintedDate":
													return (this.Row["LastPrintedDate"] == DBNull.Value);
												case "Inactive":
													return (this.Row["Inactive"] == DBNull.Value);
												case "LastModifiedByUid":
													return (this.Row["LastModifiedByUid"] == DBNull.Value);
												case "LastModifiedDate":
													return (this.Row["LastModifiedDate"] == DBNull.Value);
												default:
													return false;
												}
											});
		}
		
		/// <summary>
		/// Indicates whether all NOT NULL fields are non-null.
		/// </summary>
		public override bool IsComplete
		{
			// Only the key and Inactive columns are checked, and this test reads the row without
			// taking the table lock.
			get
			{
				return (this.Row["CollectionLetterPrintQueueUid"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value);
			}
		}

		/// <summary>
		/// LastPrintedDate, Inactive and LastModifiedDate give null for DBNull instead of a default
		/// value; the relation name returns the parent object; any other name goes to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CollectionLetterPrintQueueUid":
					return this.CollectionLetterPrintQueueUid;
				case "RelAttachmentGroupUid":
					return this.RelAttachmentGroupUid;
				case "LastPrintedDate":
					if (this.Row["LastPrintedDate"] == DBNull.Value)
						return null;
					else
						return this.LastPrintedDate;
				case "Inactive":
					if (this.Row["Inactive"] == DBNull.Value)
						return null;
					else
						return this.Inactive;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return this.LastModifiedDate;
				case "RelAttachmentGroup":
					return this.RelAttachmentGroup;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the Guid columns, null becomes Guid.Empty; for the date and Inactive columns, null
		/// writes DBNull under the write lock. Any other value must be convertible by
		/// Convert.ChangeType and passes through the typed setter, so dates are converted to UTC.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "CollectionLetterPrintQueueUid":
					this.CollectionLetterPrintQueueUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "RelAttachmentGroupUid":
					this.RelAttachmentGroupUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty :  value, typeof(System.Guid));
					break;
				case "LastPrintedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                                              () =>
													{
														this.Row["LastPrintedDate"] = DBNull.Value;
					                                    // The returned object is not used; the write into
					                                    // the row is the only effect.
					                                    return new object();
													});
					else
						this.LastPrintedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "Inactive":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                                             () =>
													{
														this.Row["Inactive"] = DBNull.Value;
					                                    return new object();
													});
					else
						this.Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty :  value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName,
                                              () =>
													{
														this.Row["LastModifiedDate"] = DBNull.Value;
					                                    return new object();
													});
					else
						this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName,value);
					break;
			}
		}
		#endregion

    }
}
