/*
 * One row of the closing-summary object-links table, as an entity that reads and writes its
 * DataRow columns through typed properties. The key is three Guids, and Type and CreatedDateTime
 * are also required. Blocking is optional, with a nullable view over it. CreatedDateTime is
 * stamped in UTC when the object is created and is converted to local time when read. Row access
 * that bypasses GetRowValue and SetRowValue is wrapped in the context's read or write lock for
 * this map's table name. GetProperty and SetProperty map between the DBNull in the row and null
 * for callers.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Base class for AR_ViewFinancialCenterClosingSummary_ObjectLinks. This class is intended to be inherited from and enhanced through the partial class mechanism, not
	/// modified directly.
	/// 
	/// The available properties are:
	/// @FinancialCenterClosingSummaryUid  (Guid)  [PrimaryKey][Required]
	/// @ObjectUid  (Guid)  [PrimaryKey][Required]
	/// @Type  (string)  [Required:20]
	/// @FinancialCenterUid  (Guid)  [PrimaryKey][Required]
	/// @Blocking  (bool) 
	/// @CreatedDateTime  (DateTime)  [Required]
	/// 
	/// </summary>
	/// 
   	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_ObjectLinksBase : EntityObject<AR_ViewFinancialCenterClosingSummary_ObjectLinks> {
		//-----------------------------------------------------------------------------------------
		/// <summary>AR_ViewFinancialCenterClosingSummary_ObjectLinksBase constructor. User code is never called by this
		/// constructor. The object is set as IsCreated = false until the initial column values are loaded into the object.
		/// </summary>
		/// <param name="aRow">The DataRow containing the column values for this object.</param>
		/// <param name="aContext">The ObjectContext that this object belongs to.</param>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinksBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			// Only a newly created object is stamped, and only when the column is still empty, so
			// a value already in the row is kept.
			if (this.IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
				});
			}
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>[PrimaryKey][Required]</summary>
		public virtual Guid FinancialCenterClosingSummaryUid {
			get { return GetRowValue<Guid>("FinancialCenterClosingSummaryUid", false); }
			set { SetRowValue<Guid>("FinancialCenterClosingSummaryUid", value, true); }
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>[PrimaryKey][Required]</summary>
		public virtual Guid ObjectUid {
			get { return GetRowValue<Guid>("ObjectUid", false); }
			set { SetRowValue<Guid>("ObjectUid", value, true); }
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>[Required:20]</summary>
		public virtual string Type {
			get { return GetRowValue<string>("Type", true); }
			set { SetRowValue<string>("Type", value, true); }
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>[PrimaryKey][Required]</summary>
		public virtual Guid FinancialCenterUid {
			get { return GetRowValue<Guid>("FinancialCenterUid", false); }
			set { SetRowValue<Guid>("FinancialCenterUid", value, true); }
		}

		//-----------------------------------------------------------------------------------------
		public virtual bool Blocking {
			get { return GetRowValue<bool>("Blocking", false); }
			set { SetRowValue<bool>("Blocking", value, false); }
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>Same as accessing property Blocking but allows null to be set.</summary>
		public virtual bool? BlockingNull {
			// Reads the raw cell so a DBNull comes back as null; otherwise the value comes from
			// the Blocking getter.
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object theValue = Row["Blocking"];
					if (theValue == DBNull.Value) return (bool?)null;
					return Blocking;
				});
			}
			// Null writes DBNull straight into the row and returns; any other value goes through
			// the Blocking setter.
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (!value.HasValue) {
						Row["Blocking"] = DBNull.Value;
						return;
					}
					Blocking = value.Value;
				});
			}
		}

		//-----------------------------------------------------------------------------------------
		/// <summary>[Required]</summary>
		public virtual DateTime CreatedDateTime {
			// DateTime.MinValue is passed through unchanged as an empty value; any other value is
			// treated as UTC and converted to local time (a stored 12:00 reads as 14:00 in a UTC+2
			// zone).
			get {
				var val = GetRowValue<DateTime>("CreatedDateTime", true);
				if (val != DateTime.MinValue) {
					return val.ToLocalTime();
				}
				return val;
			}
			// MinValue is stored as it is, and other values are converted to UTC before storing
			// (14:00 local in a UTC+2 zone is stored as 12:00), which matches the getter's
			// conversion.
			set {
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("CreatedDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		//-----------------------------------------------------------------------------------------
		public override bool IsDBNullValue(string propName) {
			// Answers only for the six known columns, under the table's read lock; any other name
			// returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "FinancialCenterClosingSummaryUid": return Row["FinancialCenterClosingSummaryUid"] == DBNull.Value;
					case "ObjectUid": return Row["ObjectUid"] == DBNull.Value;
					case "Type": return Row["Type"] == DBNull.Value;
					case "FinancialCenterUid": return Row["FinancialCenterUid"] == DBNull.Value;
					case "Blocking": return Row["Blocking"] == DBNull.Value;
					case "CreatedDateTime": return Row["CreatedDateTime"] == DBNull.Value;
				}
				return false;
			});
		}
		/// <summary>
		/// Checks the five required columns; Blocking is left out, so an object with a null
		/// Blocking still counts as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				return (Row["FinancialCenterClosingSummaryUid"] != DBNull.Value &&
				Row["ObjectUid"] != DBNull.Value &&
				Row["Type"] != DBNull.Value &&
				Row["FinancialCenterUid"] != DBNull.Value &&
				Row["CreatedDateTime"] != DBNull.Value);
			}
		}
		/// <summary>
		/// The Guid key properties are returned as they are, while Type, Blocking and
		/// CreatedDateTime return null when their cell is DBNull, so callers see null instead of a
		/// default value; unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "FinancialCenterClosingSummaryUid": return FinancialCenterClosingSummaryUid;
				case "ObjectUid": return ObjectUid;
				case "Type": if (Row["Type"] == DBNull.Value) return null; return Type;
				case "FinancialCenterUid": return FinancialCenterUid;
				case "Blocking": if (Row["Blocking"] == DBNull.Value) return null; return Blocking;
				case "CreatedDateTime": if (Row["CreatedDateTime"] == DBNull.Value) return null; return CreatedDateTime;
				default: return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// A null for a Guid key is turned into Guid.Empty, while a null for Type, Blocking or
		/// CreatedDateTime writes DBNull under the write lock and returns early. Other values pass
		/// through Convert.ChangeType, so, for example, the string "True" sets Blocking to true.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "FinancialCenterClosingSummaryUid": FinancialCenterClosingSummaryUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "ObjectUid": ObjectUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "Type": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Type"] = DBNull.Value; }); return; } Type = (string)Convert.ChangeType(value, typeof(string)); break;
				case "FinancialCenterUid": FinancialCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "Blocking": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Blocking"] = DBNull.Value; }); return; } Blocking = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "CreatedDateTime": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CreatedDateTime"] = DBNull.Value; }); return; } CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
