/*
 * Wraps one PQRIDenominator data row as a typed entity. Typed properties read and write the row's
 * columns, and the relation properties turn three foreign-key Guids into ListMisc and
 * ListPQRIMeasure objects. GetProperty, SetProperty and IsDBNullValue reach the same columns by
 * property name. Most row access runs inside the context's EntityObjectLock, keyed by
 * emap.TableName, so it shares one per-table lock with other code using that table.
 * LastModifiedDate is held in the row as UTC and exposed in local time.
 */
using System ;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#pragma warning disable

	[ExcludeFromCodeCoverage]
	public class PQRIDenominatorBase : EntityObject<PQRIDenominator>
    {
        #region Constructors

        /// <summary>
		/// Represents a base EntityObject in the system which is the super class for
		/// <see cref="PQRIDenominator"/>.
		/// See <see cref="EntityObject{T}(DataRow, ObjectContext)"/>.
		/// </summary>
		public PQRIDenominatorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
				// For a new row, defaults are filled under the table's write lock, and only into
				// columns that are still DBNull, so values already placed in the row are kept. A
				// fresh row therefore starts with a new Guid key, DisplayOrder 0, UserDefined 1
				// and the current UTC time.
				if (IsCreated)
				{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
					if(Row["PQRIDenominatorUid"] == DBNull.Value)
					{
						Row["PQRIDenominatorUid"] = Guid.NewGuid();
					}
					if(Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}
					if(Row["UserDefined"] == DBNull.Value)
					{
						Row["UserDefined"] = 1;
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// These three relations are registered for every instance, whether created or loaded,
			// by looking each name up in EntityMap; the names match the relation properties below.
			AddRelation("CodeTypeMisc", EntityMap.GetRelationInfo("CodeTypeMisc"));
			AddRelation("OperativeMisc", EntityMap.GetRelationInfo("OperativeMisc"));
			AddRelation("PQRIMeasure", EntityMap.GetRelationInfo("PQRIMeasure"));
		}

		#endregion
		#region Properties

		public virtual System.Guid PQRIDenominatorUid
		{
			get { return GetRowValue<System.Guid>("PQRIDenominatorUid", false); }
			set { SetRowValue<System.Guid>("PQRIDenominatorUid", value, true); }
		}

		public virtual System.Guid PQRIMeasureUid
		{
			get { return GetRowValue<System.Guid>("PQRIMeasureUid", false); }
			set { SetRowValue<System.Guid>("PQRIMeasureUid", value, true); }
		}

		public virtual System.Guid CodeTypeMiscUid
		{
			get { return GetRowValue<System.Guid>("CodeTypeMiscUid", false); }
			set { SetRowValue<System.Guid>("CodeTypeMiscUid", value, true); }
		}

		public virtual System.Guid OperativeMiscUid
		{
			get { return GetRowValue<System.Guid>("OperativeMiscUid", false); }
			set { SetRowValue<System.Guid>("OperativeMiscUid", value, true); }
		}

		public virtual System.String Codes
		{
			get { return GetRowValue<System.String>("Codes", true); }
			set { SetRowValue<System.String>("Codes", value, true); }
		}

		public virtual System.Int32 DisplayOrder
		{
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The value is stored as UTC and returned as local time. At a UTC+2 offset, a stored 08:00
		/// reads back as 10:00, and setting 10:00 local stores 08:00. DateTime.MinValue passes
		/// through both ways unchanged, so the empty value is never shifted. ToLocalTime treats an
		/// Unspecified kind as UTC, and ToUniversalTime treats it as local.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { var time = GetRowValue<System.DateTime>("LastModifiedDate", true); return (System.DateTime)((time == DateTime.MinValue ? time : time.ToLocalTime())); }
			set { var time = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", ((System.DateTime)(time == DateTime.MinValue ? time : time.ToUniversalTime())), true); }
		}

		/// <summary>
		/// Reads the foreign key under the read lock, then resolves the object by entity name
		/// outside the lock; a DBNull key gives null. The setter passes SetRelatedObject the local
		/// key column and the related table's key column.
		/// </summary>
		public virtual ListMisc CodeTypeMisc
		{
			get 
			{ 
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return Row["CodeTypeMiscUid"]; 
				});
				if (id != DBNull.Value) 
				{ 
					return (ListMisc)GetRelatedObject("ListMisc", id);
				} 
				return null;
			}
			set { SetRelatedObject(value, "CodeTypeMiscUid", @"MiscUid"); }
		}
		/// <summary>
		/// Uses the same key and setter as CodeTypeMisc, but the lookup goes through
		/// Context.GetObjectFromTable and runs inside the read lock.
		/// </summary>
		public virtual ListMisc CodeTypeMiscPreferred
		{ 
 			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
					object id = Row["CodeTypeMiscUid"];
					if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListMisc>(id); 
					} 
					return null;
				});
			}
			set { SetRelatedObject(value, "CodeTypeMiscUid", @"MiscUid"); }
		}		

		/// <summary>
		/// Follows the CodeTypeMisc pattern on OperativeMiscUid; both properties point at ListMisc
		/// rows through MiscUid.
		/// </summary>
		public virtual ListMisc OperativeMisc
		{
			get 
			{ 
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return Row["OperativeMiscUid"]; 
				});
				if (id != DBNull.Value) 
				{ 
					return (ListMisc)GetRelatedObject("ListMisc", id);
				} 
				return null;
			}
			set { SetRelatedObject(value, "OperativeMiscUid", @"MiscUid"); }
		}
		public virtual ListMisc OperativeMiscPreferred
		{ 
 			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
					object id = Row["OperativeMiscUid"];
					if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListMisc>(id); 
					} 
					return null;
				});
			}
			set { SetRelatedObject(value, "OperativeMiscUid", @"MiscUid"); }
		}		

		/// <summary>
		/// The same pattern against ListPQRIMeasure, where the local and remote key columns share
		/// the name PQRIMeasureUid.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasure
		{
			get 
			{ 
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					return Row["PQRIMeasureUid"]; 
				});
				if (id != DBNull.Value) 
				{ 
					return (ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", id);
				} 
				return null;
			}
			set { SetRelatedObject(value, "PQRIMeasureUid", @"PQRIMeasureUid"); }
		}
		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{ 
 			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
					object id = Row["PQRIMeasureUid"];
					if (id != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListPQRIMeasure>(id); 
					} 
					return null;
				});
			}
			set { SetRelatedObject(value, "PQRIMeasureUid", @"PQRIMeasureUid"); }
		}		


#endregion
#region Methods

		/// <summary>
		/// Tests the raw row column under the read lock. Any name not listed, including the
		/// relation names, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue (string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PQRIDenominatorUid" :
						return Row["PQRIDenominatorUid"] == DBNull.Value ;
					case "PQRIMeasureUid" :
						return Row["PQRIMeasureUid"] == DBNull.Value ;
				case "CodeTypeMiscUid" :
					return Row["CodeTypeMiscUid"] == DBNull.Value ;
					case "OperativeMiscUid" :
						return Row["OperativeMiscUid"] == DBNull.Value ;
					case "Codes" :
						return Row["Codes"] == DBNull.Value ;
					case "DisplayOrder" :
						return Row["DisplayOrder"] == DBNull.Value ;
					case "UserDefined" :
						return Row["UserDefined"] == DBNull.Value ;
					case "LastModifiedByUid" :
						return Row["LastModifiedByUid"] == DBNull.Value ;
					case "LastModifiedDate" :
						return Row["LastModifiedDate"] == DBNull.Value ;
					default:
						return false ;
				}
			});
		}

		/// <summary>
		/// True only when these seven columns are all non-null; LastModifiedByUid and
		/// LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
				return (Row["PQRIDenominatorUid"] != System.DBNull.Value) && 
					(Row["PQRIMeasureUid"] != System.DBNull.Value) && 
					(Row["CodeTypeMiscUid"] != System.DBNull.Value) &&
					(Row["OperativeMiscUid"] != System.DBNull.Value) &&
					(Row["Codes"] != System.DBNull.Value) && 
					(Row["DisplayOrder"] != System.DBNull.Value) && 
					(Row["UserDefined"] != System.DBNull.Value)  ;
			}
		}		

		/// <summary>
		/// Guid properties come straight from their typed getters. Codes, DisplayOrder, UserDefined
		/// and LastModifiedDate return null for a DBNull column, so callers can tell a missing
		/// value from a stored 0 or empty string. Relation names return objects through the
		/// non-Preferred getters, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty (string propName)
		{
			switch (propName)
			{
				case "PQRIDenominatorUid" :
					return PQRIDenominatorUid ;
				case "PQRIMeasureUid" :
					return PQRIMeasureUid ;
				case "CodeTypeMiscUid" :
					return CodeTypeMiscUid ;
				case "OperativeMiscUid" :
					return OperativeMiscUid ;
				case "Codes" :
					if (Row["Codes"]==System.DBNull.Value) 
						return null;
					else 
						return Codes ;
				case "DisplayOrder" :
					if (Row["DisplayOrder"]==System.DBNull.Value) 
						return null;
					else 
						return DisplayOrder ;
				case "UserDefined" :
					if (Row["UserDefined"]==System.DBNull.Value) 
						return null;
					else 
						return UserDefined ;
				case "LastModifiedByUid" :
					return LastModifiedByUid ;
				case "LastModifiedDate" :
					if (Row["LastModifiedDate"]==System.DBNull.Value) 
						return null;
					else 
						return LastModifiedDate ;

				case "CodeTypeMisc" :
					return CodeTypeMisc ;
				case "OperativeMisc" :
					return OperativeMisc ;
				case "PQRIMeasure" :
					return PQRIMeasure ;
				default:
					return base.GetProperty (propName);
			}
		}

		/// <summary>
		/// Null for a Guid property becomes Guid.Empty, so those columns are never set to DBNull
		/// here. Null for the other four properties writes DBNull straight into the row under the
		/// write lock, bypassing the typed setter.
		/// </summary>
		public override void SetProperty (string propName, object value)
		{
			switch (propName) 
			{
				case "PQRIDenominatorUid" :
					// Convert.ChangeType passes a Guid through unchanged, but a Guid in string
					// form throws InvalidCastException, because strings are not converted to Guid.
					PQRIDenominatorUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "PQRIMeasureUid" :
					PQRIMeasureUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "CodeTypeMiscUid" :
					CodeTypeMiscUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "OperativeMiscUid" :
					OperativeMiscUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "Codes" :
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							
							return Row["Codes"] = DBNull.Value; 
						});
					else 
						Codes = (System.String)Convert.ChangeType(value, typeof(System.String)); 
					break;
				case "DisplayOrder" :
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							
							return Row["DisplayOrder"] = DBNull.Value; 
						});
					else 
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); 
					break;
				// Non-null values are converted before storing: the string "5" becomes Int32 5 for
				// DisplayOrder, while 70000 for UserDefined throws OverflowException and "abc"
				// throws FormatException.
				case "UserDefined" :
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							
							return Row["UserDefined"] = DBNull.Value; 
						});
					else 
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); 
					break;
				case "LastModifiedByUid" :
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate" :
					if (value == null) 
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
						{
							
							return Row["LastModifiedDate"] = DBNull.Value; 
						});
					else 
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

#endregion

	}
}
