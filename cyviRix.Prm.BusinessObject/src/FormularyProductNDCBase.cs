/*
 * Wraps one DataRow of the FormularyProductNDC table as a typed entity for a Neo.Framework
 * ObjectContext. The constructor fills key, version and timestamp defaults on created rows and
 * registers the three relations behind the related-object properties. Typed properties read and
 * write row columns through GetRowValue and SetRowValue, with dates stored in UTC and returned in
 * local time. GetProperty, SetProperty and IsDBNullValue expose the same columns by name and map
 * DBNull to and from null. Most row access runs inside the context's per-table read or write lock,
 * keyed by emap.TableName.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FormularyProductNDCBase : Neo.Framework.EntityObject<FormularyProductNDC>
	{
		/// <summary>
		/// Defaults are written only when IsCreated is true, and only into columns that are still
		/// DBNull, so values already placed in the row are kept; when IsCreated is false no column
		/// is touched.
		/// </summary>
		public FormularyProductNDCBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// All three checks and writes run under one write lock on the table, so code
				// reading under the table's read lock cannot see the row half defaulted.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["FormularyProductNDCUid"] == DBNull.Value)
						Row["FormularyProductNDCUid"] = Guid.NewGuid();
					// A new row starts at ImportedVersion 1 and a LastModifiedDate of the current
					// UTC time, which matches the UTC form the LastModifiedDate setter stores.
					if (Row["ImportedVersion"] == DBNull.Value)
						Row["ImportedVersion"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Each relation's metadata is looked up in the entity map by name and registered on
			// this instance; GetProperty exposes the same three names.
			AddRelation("FormularyIdentifier", base.EntityMap.GetRelationInfo("FormularyIdentifier"));
			AddRelation("FormularyProdCostIndex", base.EntityMap.GetRelationInfo("FormularyProdCostIndex"));
			AddRelation("FormularyProdFormuStat", base.EntityMap.GetRelationInfo("FormularyProdFormuStat"));
		}

		/// <summary>
		/// The constructor fills this column with a fresh Guid on created rows that have none.
		/// </summary>
		public virtual Guid FormularyProductNDCUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyProductNDCUid", false);
			}
			set
			{
				SetRowValue<Guid>("FormularyProductNDCUid", value, true);
			}
		}

		/// <summary>
		/// Foreign-key value read by the FormularyIdentifier and FormularyIdentifierPreferred
		/// getters, so changing it changes which object they return.
		/// </summary>
		public virtual Guid FormularyIdentifierUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyIdentifierUid", false);
			}
			set
			{
				SetRowValue<Guid>("FormularyIdentifierUid", value, true);
			}
		}

		public virtual String NDC
		{
			get
			{
				return GetRowValue<String>("NDC", true);
			}
			set
			{
				SetRowValue<String>("NDC", value, true);
			}
		}

		public virtual Int32 medid
		{
			get
			{
				return GetRowValue<Int32>("medid", true);
			}
			set
			{
				SetRowValue<Int32>("medid", value, true);
			}
		}

		/// <summary>
		/// Foreign-key value read by the FormularyProdFormuStat getters; IsComplete requires it to
		/// be set.
		/// </summary>
		public virtual Guid FormularyProdFormuStatUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyProdFormuStatUid", false);
			}
			set
			{
				SetRowValue<Guid>("FormularyProdFormuStatUid", value, true);
			}
		}

		/// <summary>
		/// Foreign-key value read by the FormularyProdCostIndex getters; IsComplete allows it to be
		/// DBNull. Like LastModifiedByUid, its setter passes false as the last SetRowValue argument
		/// where the other setters pass true.
		/// </summary>
		public virtual Guid FormularyProdCostIndexUid
		{
			get
			{
				return GetRowValue<Guid>("FormularyProdCostIndexUid", false);
			}
			set
			{
				SetRowValue<Guid>("FormularyProdCostIndexUid", value, false);
			}
		}

		/// <summary>
		/// The row holds UTC and callers see local time. In a UTC+2 zone, setting 10:00 local
		/// stores 08:00, and the getter turns 08:00 back into 10:00.
		/// </summary>
		public virtual DateTime ListEffectiveDate
		{
			get
			{
				DateTime x = GetRowValue<DateTime>("ListEffectiveDate", true);
				// DateTime.MinValue is returned as is so it still compares equal to MinValue and
				// is not moved by the local offset.
				return x == DateTime.MinValue ? x : x.ToLocalTime();
			}
			set
			{
				// ToUniversalTime treats a value whose Kind is Unspecified as local time, so a
				// caller passing an already-UTC value with Unspecified kind gets it shifted by the
				// local offset.
				DateTime x = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("ListEffectiveDate", x == DateTime.MinValue ? x : x.ToUniversalTime(), true);
			}
		}

		public virtual Int64 ImportedVersion
		{
			get
			{
				return GetRowValue<Int64>("ImportedVersion", true);
			}
			set
			{
				SetRowValue<Int64>("ImportedVersion", value, true);
			}
		}

		/// <summary>
		/// Uses the same UTC storage and local reading as ListEffectiveDate, with MinValue passed
		/// through unchanged.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime x = GetRowValue<DateTime>("LastModifiedDate", true);
				return x == DateTime.MinValue ? x : x.ToLocalTime();
			}
			set
			{
				DateTime x = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", x == DateTime.MinValue ? x : x.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Only the foreign key is read under the read lock; the related object is then resolved
		/// outside the lock through the base GetRelatedObject. A DBNull key yields null rather than
		/// an error.
		/// </summary>
		public virtual ListFormularyIdentifier FormularyIdentifier
		{
			get
			{
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyIdentifierUid"]);
				if (obj != DBNull.Value) {
					return (ListFormularyIdentifier)this.GetRelatedObject("ListFormularyIdentifier", obj);
				}
				return null;
			}
			// Passes the foreign-key column name for both name arguments of SetRelatedObject.
			set
			{
				this.SetRelatedObject(value, "FormularyIdentifierUid", "FormularyIdentifierUid");
			}
		}
		/// <summary>
		/// Unlike FormularyIdentifier, the whole lookup runs inside the read lock and loads through
		/// the context's GetObjectFromTable with LoadRules.Preferred, not the registered relation.
		/// The setter is the same.
		/// </summary>
		public virtual ListFormularyIdentifier FormularyIdentifierPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object uid = Row["FormularyIdentifierUid"];
					if (uid != DBNull.Value)
						return Context.GetObjectFromTable<ListFormularyIdentifier>(uid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "FormularyIdentifierUid", "FormularyIdentifierUid");
			}
		}

		/// <summary>
		/// Follows the FormularyIdentifier pattern, keyed by FormularyProdCostIndexUid.
		/// </summary>
		public virtual ListFormularyProdCostIndex FormularyProdCostIndex
		{
			get
			{
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyProdCostIndexUid"]);
				if (obj != DBNull.Value) {
					return (ListFormularyProdCostIndex)this.GetRelatedObject("ListFormularyProdCostIndex", obj);
				}
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "FormularyProdCostIndexUid", "FormularyProdCostIndexUid");
			}
		}
		/// <summary>
		/// Follows the FormularyIdentifierPreferred pattern, loading with LoadRules.Preferred
		/// inside the read lock.
		/// </summary>
		public virtual ListFormularyProdCostIndex FormularyProdCostIndexPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object uid = Row["FormularyProdCostIndexUid"];
					if (uid != DBNull.Value)
						return Context.GetObjectFromTable<ListFormularyProdCostIndex>(uid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "FormularyProdCostIndexUid", "FormularyProdCostIndexUid");
			}
		}

		/// <summary>
		/// Follows the FormularyIdentifier pattern, keyed by FormularyProdFormuStatUid.
		/// </summary>
		public virtual ListFormularyProdFormuStat FormularyProdFormuStat
		{
			get
			{
				object obj = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FormularyProdFormuStatUid"]);
				if (obj != DBNull.Value) {
					return (ListFormularyProdFormuStat)this.GetRelatedObject("ListFormularyProdFormuStat", obj);
				}
				return null;
			}
			set
			{
				this.SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
			}
		}
		/// <summary>
		/// Follows the FormularyIdentifierPreferred pattern for FormularyProdFormuStatUid.
		/// </summary>
		public virtual ListFormularyProdFormuStat FormularyProdFormuStatPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object uid = Row["FormularyProdFormuStatUid"];
					if (uid != DBNull.Value)
						return Context.GetObjectFromTable<ListFormularyProdFormuStat>(uid, ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set
			{
				this.SetRelatedObject(value, "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
			}
		}
		/// <summary>
		/// Answers only for the ten column names. Any other name, including the three relation
		/// names, returns false and does not reach the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName)
			{
				case "FormularyProductNDCUid":
					return Row["FormularyProductNDCUid"] == DBNull.Value;
				case "FormularyIdentifierUid":
					return Row["FormularyIdentifierUid"] == DBNull.Value;
				case "NDC":
					return Row["NDC"] == DBNull.Value;
				case "medid":
					return Row["medid"] == DBNull.Value;
				case "FormularyProdFormuStatUid":
					return Row["FormularyProdFormuStatUid"] == DBNull.Value;
				case "FormularyProdCostIndexUid":
					return Row["FormularyProdCostIndexUid"] == DBNull.Value;
				case "ListEffectiveDate":
					return Row["ListEffectiveDate"] == DBNull.Value;
				case "ImportedVersion":
					return Row["ImportedVersion"] == DBNull.Value;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid":
					return Row["LastModifiedByUid"] == DBNull.Value;
			}
			return false;
			});
		}
		/// <summary>
		/// Requires seven columns to be set; FormularyProdCostIndexUid, LastModifiedDate and
		/// LastModifiedByUid may be DBNull. A created row already has its key and ImportedVersion
		/// defaulted, so it becomes complete once FormularyIdentifierUid, NDC, medid,
		/// FormularyProdFormuStatUid and ListEffectiveDate are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 	Row["FormularyProductNDCUid"] != DBNull.Value
					&& 	Row["FormularyIdentifierUid"] != DBNull.Value
					&& 	Row["NDC"] != DBNull.Value
					&& 	Row["medid"] != DBNull.Value
					&& 	Row["FormularyProdFormuStatUid"] != DBNull.Value
					&& 	Row["ListEffectiveDate"] != DBNull.Value
					&& 	Row["ImportedVersion"] != DBNull.Value
					;
			}
		}

		/// <summary>
		/// Nullable scalar columns return null when the row holds DBNull rather than calling the
		/// typed getter. Guid columns always go through their getters. Names not listed fall
		/// through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FormularyProductNDCUid":
					return this.FormularyProductNDCUid;
				case "FormularyIdentifierUid":
					return this.FormularyIdentifierUid;
				case "NDC":
					if(Row["NDC"] == DBNull.Value)
						return null;
					return this.NDC;
				case "medid":
					if(Row["medid"] == DBNull.Value)
						return null;
					return this.medid;
				case "FormularyProdFormuStatUid":
					return this.FormularyProdFormuStatUid;
				case "FormularyProdCostIndexUid":
					return this.FormularyProdCostIndexUid;
				case "ListEffectiveDate":
					if(Row["ListEffectiveDate"] == DBNull.Value)
						return null;
					// Goes through the getter, so the boxed value has already been converted to
					// local time.
					return this.ListEffectiveDate;
				case "ImportedVersion":
					if(Row["ImportedVersion"] == DBNull.Value)
						return null;
					return this.ImportedVersion;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
						return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "FormularyIdentifier":
					return this.FormularyIdentifier;
				case "FormularyProdCostIndex":
					return this.FormularyProdCostIndex;
				case "FormularyProdFormuStat":
					return this.FormularyProdFormuStat;
			}
			return base.GetProperty(propName);
		}


		/// <summary>
		/// Mirrors GetProperty. A null value clears a nullable column to DBNull, while for Guid
		/// columns null becomes Guid.Empty, so this method never sets a Guid column to DBNull.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "FormularyProductNDCUid":
					// Convert.ChangeType returns a Guid argument unchanged. Because Guid does not
					// implement IConvertible, any other type, such as a string, throws
					// InvalidCastException.
					this.FormularyProductNDCUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "FormularyIdentifierUid":
					this.FormularyIdentifierUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "NDC":
					if(value == null) {
						// DBNull is written straight into the row under the write lock, bypassing
						// SetRowValue, because the typed setter cannot take null.
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["NDC"] = DBNull.Value);
						break;
					}
					this.NDC = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "medid":
					if(value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["medid"] = DBNull.Value);
						break;
					}
					// Any IConvertible value is accepted. The string "42" becomes 42, "abc" throws
					// FormatException, and a value outside the Int32 range throws
					// OverflowException.
					this.medid = (Int32)Convert.ChangeType(value, typeof(Int32));
					break;
				case "FormularyProdFormuStatUid":
					this.FormularyProdFormuStatUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "FormularyProdCostIndexUid":
					this.FormularyProdCostIndexUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ListEffectiveDate":
					if(value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ListEffectiveDate"] = DBNull.Value);
						break;
					}
					// The converted value passes through the ListEffectiveDate setter, so it is
					// stored in UTC.
					this.ListEffectiveDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "ImportedVersion":
					if(value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ImportedVersion"] = DBNull.Value);
						break;
					}
					// A string such as "3" converts to 3; values outside the Int64 range throw
					// OverflowException.
					this.ImportedVersion = (Int64)Convert.ChangeType(value, typeof(Int64));
					break;
				case "LastModifiedDate":
					if(value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					// Names not handled here, including the three relation names, go to
					// base.SetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
