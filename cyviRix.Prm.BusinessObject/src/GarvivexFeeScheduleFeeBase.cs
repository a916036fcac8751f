/*
 * Typed base entity for GarvivexFeeScheduleFee rows. Each property reads or writes one column of
 * the underlying DataRow, and raw row access is wrapped in the context's EntityObjectLock read or
 * write lock, keyed by the table name. The constructor sets a default LastModifiedDate on new rows
 * and registers the RevenueGroup and FeeScheduleFee relations. Related objects are found by
 * reading the foreign-key column and resolving it through the context. GetProperty and SetProperty
 * map names to the typed properties for generic callers and fall back to the base class for any
 * other name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class GarvivexFeeScheduleFeeBase : EntityObject<GarvivexFeeScheduleFee>
	{
		public GarvivexFeeScheduleFeeBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
	
			// PK Type: uuid
			if (IsCreated)
			{
                // Only for newly created rows, under a write lock because it changes the row; an
                // existing value is kept, and the default is UTC to match how LastModifiedDate is
                // stored.
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
                {
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}
			AddRelation("RevenueGroup", EntityMap.GetRelationInfo("RevenueGroup"));

			// Deleting the FeeScheduleFee cascades to this entity, while an update does not
			// propagate (Rule.None, Rule.Cascade).
			AddRelation<FeeScheduleFee>("FeeScheduleFee", EntityMap.GetRelationInfo("FeeScheduleFee"),
					new ObjectRelationBase<FeeScheduleFee>(this, "FeeScheduleFee", Rule.None, Rule.Cascade));
		}

		public virtual System.Guid FeeScheduleFeeUid
		{
			get { return GetRowValue<System.Guid>("FeeScheduleFeeUid", false); }
			set { this.SetRowValue<System.Guid>("FeeScheduleFeeUid", value, true); }
		}

		public virtual System.Guid RevenueGroupUid
		{
			get { return GetRowValue<System.Guid>("RevenueGroupUid", false); }
			set { this.SetRowValue<System.Guid>("RevenueGroupUid", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// Stored as UTC and returned in local time; DateTime.MinValue skips the conversion, so
			// an unset value reads back as MinValue.
			get { var p = GetRowValue<System.DateTime>("LastModifiedDate", true);  return p == DateTime.MinValue ? p : p.ToLocalTime(); }
			// Inverse of the getter: converts to UTC before storing, again leaving MinValue
			// unchanged.
			set { var p = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", p == DateTime.MinValue ? p : p.ToUniversalTime(), true); }
		}
        public virtual GarvivexListRevenueGroup RevenueGroup
        {
            get
            {
                // The key is read under the read lock and resolved outside it; a DBNull key gives
                // null.
                object temp = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => Row["RevenueGroupUid"]);
                if ( temp != DBNull.Value )
                {
                    return (GarvivexListRevenueGroup)GetRelatedObject("GarvivexListRevenueGroup", temp);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "RevenueGroupUid", "RevenueGroupUid");
            }
        }
        
		public virtual GarvivexListRevenueGroup RevenueGroupPreferred
		{
			get
			{
				// Unlike RevenueGroup, the key read and the Context.GetObjectFromTable lookup both
				// run inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
				{
					object temp = Row["RevenueGroupUid"];
					if ( temp != DBNull.Value )
					{
						return this.Context.GetObjectFromTable<GarvivexListRevenueGroup>(temp);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "RevenueGroupUid", "RevenueGroupUid");
			}
		}

        public virtual FeeScheduleFee FeeScheduleFee
        {
            get
            {
                object temp = this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () => Row["FeeScheduleFeeUid"]);
                if ( temp != DBNull.Value )
                {
                    return (FeeScheduleFee)GetRelatedObject("FeeScheduleFee", temp);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "FeeScheduleFeeUid", "FeeScheduleFeeUid");
            }
        }

        public virtual FeeScheduleFee FeeScheduleFeePreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
                {
                    object temp = Row["FeeScheduleFeeUid"];
                    if ( temp != DBNull.Value )
                    {
                        return this.Context.GetObjectFromTable<FeeScheduleFee>(temp);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "FeeScheduleFeeUid", "FeeScheduleFeeUid");
            }
        }

		/// <summary>
		/// Checked under the read lock; any name not listed, relation names included, returns
		/// false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.EntityMap.TableName, () =>
			{
				switch (propName)
				{
					case "FeeScheduleFeeUid":
						return Row["FeeScheduleFeeUid"] == DBNull.Value;

					case "RevenueGroupUid":
						return Row["RevenueGroupUid"] == DBNull.Value;

					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;

					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;

				default : return false;
			}
			});
		}
		
		/// <summary>
		/// Only FeeScheduleFeeUid must be set; RevenueGroupUid and the audit columns may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				if ( Row["FeeScheduleFeeUid"] == DBNull.Value )
				{
					return false;
				}
				
				return true; //passed all not null validation
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FeeScheduleFeeUid":
					return this.FeeScheduleFeeUid;

				case "RevenueGroupUid":
					return this.RevenueGroupUid;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					// Returns null for an unset date instead of the MinValue that the typed getter
					// would give.
					if ( Row["LastModifiedDate"] == DBNull.Value ) return null;
					return this.LastModifiedDate;

				case "RevenueGroup":
					return this.RevenueGroup;

				case "FeeScheduleFee":
					return this.FeeScheduleFee;

				default : return base.GetProperty (propName);
			}
		}
		/// <summary>
		/// For Guid properties a null value becomes Guid.Empty, not DBNull; for example
		/// SetProperty("RevenueGroupUid", null) stores Guid.Empty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FeeScheduleFeeUid":
					this.FeeScheduleFeeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;

				case "RevenueGroupUid":
					this.RevenueGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;

				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;

				case "LastModifiedDate":
					// Null clears the column to DBNull under a write lock and returns early,
					// bypassing the setter's UTC conversion.
					if ( value == null )
					{
                        this.Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						return;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				default : base.SetProperty(propName, value); break;
			}
		}
	}
}
