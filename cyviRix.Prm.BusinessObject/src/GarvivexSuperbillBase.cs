/*
 * Gives a superbill-extension row its typed properties, with every value read from and written to
 * the underlying DataRow. Row access is guarded by the context's entity-object lock for this
 * table: reads take the read lock and direct DBNull writes take the write lock. LastModifiedDate
 * is stored in UTC and shown in local time, and a newly created row is stamped with the current
 * UTC time. The string-keyed GetProperty and SetProperty turn DBNull into null and back, except
 * for the two Guid columns. The relation class alongside returns typed, read-only or sorted copies
 * of a related set.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic; 
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillBase : EntityObject<GarvivexSuperbill>
	{
		#region Constructors
		/// <summary>
		/// For a new row, LastModifiedDate is set to UtcNow under the write lock only if it is
		/// still DBNull, so a value already in the row is kept. The Superbill relation is then
		/// registered with update rule None and delete rule Cascade. Its relation info comes from
		/// the map's entry named "Superbill".
		/// </summary>
		public GarvivexSuperbillBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => {
					if (this.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			AddRelation<Superbill>("Superbill", this.EntityMap.GetRelationInfo("Superbill"), new ObjectRelationBase<Superbill>(this, "Superbill", Rule.None, Rule.Cascade));
		}
		#endregion
		#region Public Properties

		public virtual System.Guid SuperbillUid
		{
			get
			{
				return GetRowValue<System.Guid>("SuperbillUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("SuperbillUid", value, true);
			}
		}

		public virtual bool PrintOnPaperClaims
		{
			get
			{
				return GetRowValue<bool>("PrintOnPaperClaims", true);
			}
			set
			{
				SetRowValue<bool>("PrintOnPaperClaims", value, true);
			}
		}

		public virtual string ClaimHeaderNotes
		{
			get
			{
				return GetRowValue<string>("ClaimHeaderNotes", false);
			}
			set
			{
				SetRowValue<string>("ClaimHeaderNotes", value, false);
			}
		}

		public virtual string VisitNotes
		{
			get
			{
				return GetRowValue<string>("VisitNotes", false);
			}
			set
			{
				SetRowValue<string>("VisitNotes", value, false);
			}
		}

		public virtual string ReceiptNotes
		{
			get
			{
				return GetRowValue<string>("ReceiptNotes", false);
			}
			set
			{
				SetRowValue<string>("ReceiptNotes", value, false);
			}
		}

		/// <summary>
		/// DateTime.MinValue passes through unchanged both ways as an empty value. Any other value
		/// is stored as UTC and read back as local time. For example, 10:00 local at UTC+2 is
		/// stored as 08:00 and read back as 10:00. ToUniversalTime treats a value of unspecified
		/// kind as local.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return ((value == System.DateTime.MinValue) ? value : value.ToLocalTime());
			}
			set
			{
				value = (System.DateTime)System.Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", ((value == System.DateTime.MinValue) ? value : value.ToUniversalTime()), true);
			}
		}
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
		}

		#endregion // Public Properties
		#region Relations
		/// <summary>
		/// The foreign key is read under the read lock, and the object is resolved after the lock
		/// is released. Only DBNull gives null, so a Guid.Empty key still goes to GetRelatedObject.
		/// </summary>
		public virtual Superbill Superbill
		{
			get
			{
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
					return this.Row["SuperbillUid"];
				});
				if (value != System.DBNull.Value)
				{
					return (Superbill) this.GetRelatedObject("Superbill", value);
				}
				else
				{
					return null;
				}
			}
			// Assigning the object copies its SuperbillUid into this row's SuperbillUid column.
			set { this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}

		/// <summary>
		/// This differs from Superbill in that the lookup runs inside the read lock through the
		/// context's GetObjectFromTable with the Preferred load rule.
		/// </summary>
		public virtual Superbill SuperbillPreferred
		{
			get 
			{
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
					object fk = this.Row["SuperbillUid"];
					if (fk != System.DBNull.Value)
					{
						return this.Context.GetObjectFromTable<Superbill>(fk, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { this.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); }
		}
		#endregion
		#region Methods

		/// <summary>
		/// Names not listed return false rather than throwing, so an unknown property looks
		/// non-null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "SuperbillUid":
						return Row["SuperbillUid"] == System.DBNull.Value;
					case "PrintOnPaperClaims":
						return Row["PrintOnPaperClaims"] == System.DBNull.Value;
					case "ClaimHeaderNotes":
						return Row["ClaimHeaderNotes"] == System.DBNull.Value;
					case "VisitNotes":
						return Row["VisitNotes"] == System.DBNull.Value;
					case "ReceiptNotes":
						return Row["ReceiptNotes"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Only SuperbillUid and PrintOnPaperClaims must be non-null for the row to count as
		/// complete. Unlike IsDBNullValue, these reads take no lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 	Row["SuperbillUid"] != System.DBNull.Value &&
					Row["PrintOnPaperClaims"] != System.DBNull.Value
;
			}
		}

		/// <summary>
		/// The nullable columns return null for DBNull before their typed getter is called.
		/// SuperbillUid and LastModifiedByUid have no such check and go straight to their getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "SuperbillUid":
					return SuperbillUid;
				case "PrintOnPaperClaims":
					if (Row["PrintOnPaperClaims"] == System.DBNull.Value)
					{
						return null;
					}
					return PrintOnPaperClaims;
				case "ClaimHeaderNotes":
					if (Row["ClaimHeaderNotes"] == System.DBNull.Value)
					{
						return null;
					}
					return ClaimHeaderNotes;
				case "VisitNotes":
					if (Row["VisitNotes"] == System.DBNull.Value)
					{
						return null;
					}
					return VisitNotes;
				case "ReceiptNotes":
					if (Row["ReceiptNotes"] == System.DBNull.Value)
					{
						return null;
					}
					return ReceiptNotes;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Superbill":
					return this.Superbill;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null for a Guid column becomes Guid.Empty, not DBNull. For the other columns, null
		/// writes DBNull straight into the row under the write lock and skips the property setter.
		/// A non-null value is converted with Convert.ChangeType, so the string "true" becomes
		/// true, and a value that can't be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "SuperbillUid":
					this.SuperbillUid = (Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "PrintOnPaperClaims":
					if (value == null)
					{
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(this.Context.EntityObjectLock, emap.TableName
                            , () => { return Row["PrintOnPaperClaims"] = System.DBNull.Value; }
                        );
					}
					else
					{
						PrintOnPaperClaims = (bool)System.Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "ClaimHeaderNotes":
					if (value == null)
					{
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName
                            , () => { return Row["ClaimHeaderNotes"] = System.DBNull.Value; }
                        );
					}
					else
					{
						ClaimHeaderNotes = (string)System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "VisitNotes":
					if (value == null)
					{
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName
                            , () => { return Row["VisitNotes"] = System.DBNull.Value; }
                        );
					}
					else
					{
						VisitNotes = (string)System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "ReceiptNotes":
					if (value == null)
					{
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName
                            , () => { return Row["ReceiptNotes"] = System.DBNull.Value; }
                        );
					}
					else
					{
						ReceiptNotes = (string)System.Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName
                            , () => { return Row["LastModifiedDate"] = System.DBNull.Value; }
                        );
					}
					else
					{
						// Because this goes through the property setter, a non-null date is
						// converted to UTC before it is stored.
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion // Methods
	}

	/// <summary>
	/// Each list method creates an empty typed list from the context's EntityMapFactory, and the
	/// base relation then fills it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexSuperbillRelation : ObjectRelationBase<GarvivexSuperbill>
	{
		public GarvivexSuperbillRelation (Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public GarvivexSuperbillRelation (Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// The related objects are copied into the new list, which is then made read-only.
		/// </summary>
		public IEntityObjectList<GarvivexSuperbill> GetReadOnlyList()
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbill>();
			base.CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// The sort overloads differ only in the key given to the base: one property name, several
		/// property names, or a comparer.
		/// </summary>
		public IEntityObjectList<GarvivexSuperbill> GetSortedList(string propName, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbill>();
			base.CopyToListAndSort(result, propName, dir);
			return result;
		}

		public IEntityObjectList<GarvivexSuperbill> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbill>();
			base.CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<GarvivexSuperbill> GetSortedList(System.Collections.IComparer comparer)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexSuperbill>();
			base.CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// The format string and parameters go to the base relation's Find, and the result is cast
		/// to the typed list.
		/// </summary>
		public  IEntityObjectList<GarvivexSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexSuperbill>) base.Find(qualifierFormat, parameters);
		}

	}
}
