/*
 * Wraps one DataRow of the fdb_dosing entity as typed properties, reading and writing columns by
 * name inside read or write locks taken from Context.EntityObjectLock with emap.TableName as the
 * key. The constructor fills the key and the modification date on newly created rows. Every plain
 * getter returns a type default for a detached or deleted row. String setters turn null into
 * DBNull, and the two Guid setters do the same with Guid.Empty. Most decimal, Int32 and Int16
 * columns also have a ...Null companion that reports DBNull as null and otherwise defers to the
 * plain property. IsDBNullValue, GetProperty and SetProperty select a column by a property-name
 * string, and IsComplete checks the nine columns a row needs to count as complete.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a single DataRow supplied by the caller. Column access goes through
	/// Context.EntityObjectLock keyed by emap.TableName: getters use the read lock and setters the
	/// write lock. The locking policy therefore lives in that helper rather than in this class.
	/// </summary>
	public class fdb_dosingBase : EntityObject<fdb_dosing>
	{
		/// <summary>
		/// Hands the row and context to the base EntityObject. Then, only for a row the base
		/// reports as created, it fills the primary key and modification date where they are still
		/// DBNull. Values that are already present, such as a PK set before construction, are left
		/// as they are.
		/// </summary>
		public fdb_dosingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Rows that were not created are not touched here. A loaded row whose PK is DBNull
			// keeps DBNull, and its PK property then reads Guid.Empty.
			if (IsCreated) {
				// Both defaults are written inside a single write-lock call, so they are applied
				// under one acquisition rather than two.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				// A fresh Guid gives the new row a non-empty key from the start. The PK setter
				// turns Guid.Empty back into DBNull, so an empty Guid cannot be stored as a key
				// through the property either.
				if (Row["PK"] == DBNull.Value) { Row["PK"] = System.Guid.NewGuid(); }
				// The timestamp is stored as UTC, and the LastModifiedDate getter converts it with
				// ToLocalTime. A row created at 12:00 UTC therefore reads 14:00 on a machine
				// running at UTC+2.
				if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
				});
			}
		}
		/// <summary>
		/// Primary key of the row. Guid.Empty means "no key" in both directions: DBNull reads as
		/// Guid.Empty, and assigning Guid.Empty clears the column to DBNull.
		/// </summary>
		public virtual System.Guid PK {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				// A detached or deleted row yields Guid.Empty without reading Row. Reading the
				// current value of a deleted DataRow throws DeletedRowInaccessibleException.
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return System.Guid.Empty;
				}
				var obj = Row["PK"];
				// DBNull and a missing key both come back as Guid.Empty, so this getter cannot
				// tell an empty column apart. IsDBNullValue("PK") can.
				return obj == DBNull.Value? System.Guid.Empty : (System.Guid)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Assigning Guid.Empty writes DBNull, which makes IsComplete false for the row.
				// Any other Guid is boxed and stored. The lambda returns the assigned object, and
				// the setter discards it.
				return Row["PK"] = System.Guid.Empty.Equals(value) ? DBNull.Value : (object)(value);
				});
			}
		}
		/// <summary>
		/// Required Int16 column and one of the IsComplete checks. A detached or deleted row reads
		/// 0. A DBNull column is handed to HandleNullValueForProperty, and its result is cast to
		/// Int16, so that method decides what an empty required column yields.
		/// </summary>
		public virtual System.Int16 concepttype {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["concepttype"];
				// HandleNullValueForProperty receives the property name. Because of the explicit
				// cast, whatever it returns must unbox as an Int16 for this read to succeed.
				return obj == DBNull.Value? (System.Int16) this.HandleNullValueForProperty("concepttype") : (System.Int16)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// The setter has no null path because Int16 cannot be null. Clearing this column
				// goes through SetProperty("concepttype", null), which writes DBNull directly.
				return Row["concepttype"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Required Int32 column that follows the concepttype pattern: 0 for a detached or deleted
		/// row, HandleNullValueForProperty for DBNull, and a boxed Int32 on write. It has no Null
		/// companion, so IsDBNullValue or GetProperty are the ways to detect an empty value.
		/// </summary>
		public virtual System.Int32 conceptid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["conceptid"];
				return obj == DBNull.Value? (System.Int32) this.HandleNullValueForProperty("conceptid") : (System.Int32)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["conceptid"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Lower age bound in days, stored as Int32 and required by IsComplete. This class stores
		/// it independently of agehighindays and performs no ordering check between the two bounds.
		/// </summary>
		public virtual System.Int32 agelowindays {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["agelowindays"];
				return obj == DBNull.Value? (System.Int32) this.HandleNullValueForProperty("agelowindays") : (System.Int32)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["agelowindays"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Upper age bound in days. It reads and writes like agelowindays, and both must be
		/// non-DBNull for IsComplete to return true.
		/// </summary>
		public virtual System.Int32 agehighindays {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["agehighindays"];
				return obj == DBNull.Value? (System.Int32) this.HandleNullValueForProperty("agehighindays") : (System.Int32)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["agehighindays"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Required string column. On a detached or deleted row it reads null, the same value a
		/// string setter uses to clear the column. A null read alone therefore does not show
		/// whether the column is empty or the row is gone.
		/// </summary>
		public virtual System.String doserouteid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doserouteid"];
				// For DBNull this getter defers to HandleNullValueForProperty, unlike the optional
				// unit strings further down, which return null directly. That split matches the
				// required strings checked by IsComplete versus the optional ones.
				return obj == DBNull.Value? (System.String) this.HandleNullValueForProperty("doserouteid") : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// Null becomes DBNull, and any other string is stored as given, including an empty
				// string. So "" and null stay distinct in the row, and IsComplete counts "" as
				// present.
				var obj = Row["doserouteid"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Required string column handled like doserouteid: null for a detached or deleted row,
		/// HandleNullValueForProperty for DBNull, and DBNull when null is assigned.
		/// </summary>
		public virtual System.String dosetypeid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["dosetypeid"];
				return obj == DBNull.Value? (System.String) this.HandleNullValueForProperty("dosetypeid") : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["dosetypeid"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Required string column with the same null mapping as the other required strings. It
		/// differs from the optional dxid column near the end, which reads DBNull as plain null
		/// without the handler.
		/// </summary>
		public virtual System.String fdbdx {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["fdbdx"];
				return obj == DBNull.Value? (System.String) this.HandleNullValueForProperty("fdbdx") : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["fdbdx"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Last of the required columns checked by IsComplete. It is an Int16 that is read and
		/// written like concepttype.
		/// </summary>
		public virtual System.Int16 hittype {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["hittype"];
				return obj == DBNull.Value? (System.Int16) this.HandleNullValueForProperty("hittype") : (System.Int16)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["hittype"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Decimal column without a required-null handler. A detached or deleted row reads 0, and a
		/// populated column is unboxed directly. A DBNull is not sent to
		/// HandleNullValueForProperty, so callers that may meet an empty column read doselowNull
		/// instead.
		/// </summary>
		public virtual System.Decimal doselow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doselow"];
				// The plain getter needs a populated column. For DBNull the conditional yields
				// null, and unboxing null as decimal throws NullReferenceException. The boxed
				// value must also be an actual decimal for the unbox to succeed.
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Stores the decimal exactly as given, so 0.5m reads back as 0.5m. Writing 0 is
				// not the same as clearing the column; only doselowNull = null or SetProperty with
				// null writes DBNull.
				return Row["doselow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable view of doselow: null when the column is DBNull, otherwise the value from
		/// doselow. On a row holding 2.5 it returns 2.5. On an empty column it returns null rather
		/// than reaching the unbox in the plain getter.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doselowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				// This reads Row before any RowState test. Unlike doselow, it therefore does not
				// return a default for a detached or deleted row; the raw column value decides the
				// branch.
				object v = ((object)Row["doselow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				// doselow is read while this read lock is still held, so the lock helper is
				// entered a second time on the same thread for the same table name.
				return doselow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// Null writes DBNull directly. A value is routed through the doselow setter, which
				// takes the write lock again inside this one.
				if (value == null) { Row["doselow"] = DBNull.Value;
				} else { doselow = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Optional unit text for doselow. DBNull and a detached or deleted row both read null, and
		/// null is written back as DBNull, so reading and re-assigning an empty value leaves the
		/// column empty.
		/// </summary>
		public virtual System.String doselowunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doselowunits"];
				// default(string) is null, so DBNull reads as null without consulting
				// HandleNullValueForProperty. This column is not part of IsComplete.
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doselowunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Upper dose bound. It has the same precondition as doselow: the plain getter needs a
		/// populated column, and dosehighNull is the read for a column that may be empty.
		/// </summary>
		public virtual System.Decimal dosehigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["dosehigh"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["dosehigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable view of dosehigh. For DBNull it returns null without calling dosehigh; for a
		/// value it reads dosehigh under a nested read lock.
		/// </summary>
		public virtual System.Nullable<System.Decimal> dosehighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["dosehigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return dosehigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// Null clears the column to DBNull, and a value such as 10m goes through the
				// dosehigh setter. Both paths end in one column write.
				if (value == null) { Row["dosehigh"] = DBNull.Value;
				} else { dosehigh = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit text for dosehigh, stored in its own column. Clearing dosehigh does not clear this
		/// string, and clearing this string does not clear dosehigh.
		/// </summary>
		public virtual System.String dosehighunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["dosehighunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["dosehighunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lower bound of the dose-form quantity, as a decimal. It pairs with doseformlowNull for
		/// reads that tolerate an empty column and with doseformlowunits for its unit text.
		/// </summary>
		public virtual System.Decimal doseformlow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseformlow"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformlow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Returns null for DBNull and otherwise the doseformlow value. Assigning null clears the
		/// column; assigning a value delegates to the doseformlow setter.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseformlowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseformlow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseformlow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseformlow"] = DBNull.Value;
				} else { doseformlow = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Optional unit string for doseformlow. A string setter turns null into DBNull, and this
		/// getter turns DBNull back into null.
		/// </summary>
		public virtual System.String doseformlowunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseformlowunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseformlowunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Upper dose-form bound. It has the same decimal precondition and nullable companion as
		/// doseformlow.
		/// </summary>
		public virtual System.Decimal doseformhigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseformhigh"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformhigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Safe read of doseformhigh for a possibly empty column. Like the other companions, it
		/// checks the raw column instead of RowState.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseformhighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseformhigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseformhigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseformhigh"] = DBNull.Value;
				} else { doseformhigh = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit text for doseformhigh, held separately from doseformlowunits, so the two bounds may
		/// carry different unit strings.
		/// </summary>
		public virtual System.String doseformhighunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseformhighunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseformhighunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Decimal column following the same pattern. Its value, nullable companion and unit string
		/// are separate columns, so clearing maxsingledose leaves maxsingledoseunits in place, and
		/// the reverse also holds.
		/// </summary>
		public virtual System.Decimal maxsingledose {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxsingledose"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledose"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable read and write of maxsingledose. Setting it to null is the typed way to empty
		/// this column, since the plain decimal setter always stores a number.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxsingledoseNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxsingledose"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxsingledose; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxsingledose"] = DBNull.Value;
				} else { maxsingledose = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Optional unit string for maxsingledose. A detached or deleted row and an empty column
		/// both read null.
		/// </summary>
		public virtual System.String maxsingledoseunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxsingledoseunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxsingledoseunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Decimal form-based counterpart of maxsingledose, with its own companion and unit column.
		/// </summary>
		public virtual System.Decimal maxsingledoseform {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxsingledoseform"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseform"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Null for an empty maxsingledoseform column; otherwise the plain getter's value, read
		/// under a nested read lock.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxsingledoseformNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxsingledoseform"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxsingledoseform; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxsingledoseform"] = DBNull.Value;
				} else { maxsingledoseform = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit text for maxsingledoseform, cleared to DBNull by assigning null.
		/// </summary>
		public virtual System.String maxsingledoseformunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxsingledoseformunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxsingledoseformunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Daily maximum stored as a decimal. The plain getter needs a populated column and returns
		/// 0 for a detached or deleted row.
		/// </summary>
		public virtual System.Decimal maxdailydose {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxdailydose"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydose"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxdailydose. Assigning 40m writes 40m through the plain setter,
		/// and assigning null writes DBNull.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxdailydoseNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxdailydose"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxdailydose; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxdailydose"] = DBNull.Value;
				} else { maxdailydose = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for maxdailydose, written and cleared independently of the numeric value.
		/// </summary>
		public virtual System.String maxdailydoseunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxdailydoseunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxdailydoseunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Form-based daily maximum as a decimal, following the doselow pattern.
		/// </summary>
		public virtual System.Decimal maxdailydoseform {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxdailydoseform"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseform"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Reads null for an empty maxdailydoseform column and otherwise defers to
		/// maxdailydoseform.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxdailydoseformNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxdailydoseform"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxdailydoseform; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxdailydoseform"] = DBNull.Value;
				} else { maxdailydoseform = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Optional unit text for maxdailydoseform.
		/// </summary>
		public virtual System.String maxdailydoseformunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxdailydoseformunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxdailydoseformunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lifetime maximum as a decimal. A detached or deleted row reads 0, which is
		/// indistinguishable from a stored 0 through this getter.
		/// </summary>
		public virtual System.Decimal maxlifetimedose {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxlifetimedose"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedose"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion for maxlifetimedose. Use it when a null result must mean an empty
		/// column rather than a conversion failure.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxlifetimedoseNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxlifetimedose"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxlifetimedose; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxlifetimedose"] = DBNull.Value;
				} else { maxlifetimedose = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Optional unit string for maxlifetimedose; DBNull and null map onto each other.
		/// </summary>
		public virtual System.String maxlifetimedoseunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxlifetimedoseunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxlifetimedoseunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Form-based lifetime maximum, as a decimal with the usual populated-column precondition.
		/// </summary>
		public virtual System.Decimal maxlifetimedoseform {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxlifetimedoseform"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedoseform"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Null for an empty maxlifetimedoseform; a value is written through the plain setter under
		/// a nested write lock.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxlifetimedoseformNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxlifetimedoseform"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxlifetimedoseform; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxlifetimedoseform"] = DBNull.Value;
				} else { maxlifetimedoseform = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit text for maxlifetimedoseform. As with the other unit columns, an empty string is
		/// stored as "" and not as DBNull.
		/// </summary>
		public virtual System.String maxlifetimedoseformunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxlifetimedoseformunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxlifetimedoseformunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lower half-life value as a decimal. The two half-life columns share the single unit
		/// column halflifeunits instead of having one each.
		/// </summary>
		public virtual System.Decimal loweliminationhalflife {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["loweliminationhalflife"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["loweliminationhalflife"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of loweliminationhalflife, with the same DBNull-to-null read and
		/// null-to-DBNull write.
		/// </summary>
		public virtual System.Nullable<System.Decimal> loweliminationhalflifeNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["loweliminationhalflife"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return loweliminationhalflife; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["loweliminationhalflife"] = DBNull.Value;
				} else { loweliminationhalflife = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Upper half-life value as a decimal, read with the same precondition as the lower one.
		/// </summary>
		public virtual System.Decimal higheliminationhalflife {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["higheliminationhalflife"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["higheliminationhalflife"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of higheliminationhalflife.
		/// </summary>
		public virtual System.Nullable<System.Decimal> higheliminationhalflifeNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["higheliminationhalflife"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return higheliminationhalflife; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["higheliminationhalflife"] = DBNull.Value;
				} else { higheliminationhalflife = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// The only unit column for the two half-life values; neither loweliminationhalflife nor
		/// higheliminationhalflife has its own.
		/// </summary>
		public virtual System.String halflifeunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["halflifeunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["halflifeunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lower frequency value as a decimal. No unit column is defined for either frequency
		/// bound.
		/// </summary>
		public virtual System.Decimal frequencylow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["frequencylow"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["frequencylow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of frequencylow; DBNull reads as null.
		/// </summary>
		public virtual System.Nullable<System.Decimal> frequencylowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["frequencylow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return frequencylow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["frequencylow"] = DBNull.Value;
				} else { frequencylow = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Upper frequency value as a decimal, following the same pattern as frequencylow.
		/// </summary>
		public virtual System.Decimal frequencyhigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["frequencyhigh"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["frequencyhigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of frequencyhigh.
		/// </summary>
		public virtual System.Nullable<System.Decimal> frequencyhighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["frequencyhigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return frequencyhigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["frequencyhigh"] = DBNull.Value;
				} else { frequencyhigh = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Int32 version of the nullable pattern. The plain getter unboxes as Int32 and needs a
		/// populated column, while durationlowNull returns null for DBNull. A detached or deleted
		/// row reads 0.
		/// </summary>
		public virtual System.Int32 durationlow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["durationlow"];
				// The cast is an unbox to Int32, so a populated column must hold a boxed Int32. A
				// boxed Int16 or decimal would raise InvalidCastException here.
				return (System.Int32)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["durationlow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable Int32 view of durationlow. It returns default(Nullable&lt;Int32&gt;), which is
		/// null, for DBNull.
		/// </summary>
		public virtual System.Nullable<System.Int32> durationlowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["durationlow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int32>);
				return durationlow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				// value is a Nullable<Int32>. After the null test, the cast extracts the Int32, so
				// 7 is passed to the durationlow setter as 7.
				if (value == null) { Row["durationlow"] = DBNull.Value;
				} else { durationlow = (System.Int32) value; }
				});
			}
		}
		/// <summary>
		/// Upper duration as an Int32, read and written like durationlow.
		/// </summary>
		public virtual System.Int32 durationhigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["durationhigh"];
				return (System.Int32)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["durationhigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of durationhigh.
		/// </summary>
		public virtual System.Nullable<System.Int32> durationhighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["durationhigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int32>);
				return durationhigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["durationhigh"] = DBNull.Value;
				} else { durationhigh = (System.Int32) value; }
				});
			}
		}
		/// <summary>
		/// Maximum duration as an Int32, with the same populated-column precondition on the plain
		/// getter.
		/// </summary>
		public virtual System.Int32 maxduration {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int32) 0;
				}
				var obj = Row["maxduration"];
				return (System.Int32)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxduration"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxduration. Assigning null empties the column, which the Int32
		/// setter cannot do.
		/// </summary>
		public virtual System.Nullable<System.Int32> maxdurationNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxduration"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int32>);
				return maxduration; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxduration"] = DBNull.Value;
				} else { maxduration = (System.Int32) value; }
				});
			}
		}
		/// <summary>
		/// Int16 column read through the nullable pattern. Unlike the required Int16 columns
		/// concepttype and hittype, it is not checked by IsComplete, so empty values are read
		/// through hepaticimpairmentindNull.
		/// </summary>
		public virtual System.Int16 hepaticimpairmentind {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["hepaticimpairmentind"];
				// The unbox here must be to exactly Int16, so the column must hold a boxed Int16.
				// DBNull takes the null branch and cannot be unboxed.
				return (System.Int16)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["hepaticimpairmentind"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable Int16 view of hepaticimpairmentind; null for DBNull, otherwise the plain
		/// getter's value.
		/// </summary>
		public virtual System.Nullable<System.Int16> hepaticimpairmentindNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["hepaticimpairmentind"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int16>);
				return hepaticimpairmentind; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["hepaticimpairmentind"] = DBNull.Value;
				} else { hepaticimpairmentind = (System.Int16) value; }
				});
			}
		}
		/// <summary>
		/// Int16 column that follows hepaticimpairmentind: 0 for a detached or deleted row and a
		/// direct unbox otherwise.
		/// </summary>
		public virtual System.Int16 renalimpairmentind {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["renalimpairmentind"];
				return (System.Int16)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["renalimpairmentind"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of renalimpairmentind.
		/// </summary>
		public virtual System.Nullable<System.Int16> renalimpairmentindNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["renalimpairmentind"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int16>);
				return renalimpairmentind; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["renalimpairmentind"] = DBNull.Value;
				} else { renalimpairmentind = (System.Int16) value; }
				});
			}
		}
		/// <summary>
		/// Int16 threshold with its own unit column, crclthreshholdunits. The number and its unit
		/// are set and cleared independently.
		/// </summary>
		public virtual System.Int16 crclthreshhold {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["crclthreshhold"];
				return (System.Int16)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["crclthreshhold"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of crclthreshhold, so an empty threshold reads as null.
		/// </summary>
		public virtual System.Nullable<System.Int16> crclthreshholdNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["crclthreshhold"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int16>);
				return crclthreshhold; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["crclthreshhold"] = DBNull.Value;
				} else { crclthreshhold = (System.Int16) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for crclthreshhold, with null and DBNull mapped onto each other.
		/// </summary>
		public virtual System.String crclthreshholdunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["crclthreshholdunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["crclthreshholdunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Int16 column using the usual nullable pattern. A detached or deleted row reads 0, the
		/// same as a stored 0.
		/// </summary>
		public virtual System.Int16 weightrequiredind {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["weightrequiredind"];
				return (System.Int16)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["weightrequiredind"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of weightrequiredind.
		/// </summary>
		public virtual System.Nullable<System.Int16> weightrequiredindNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["weightrequiredind"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int16>);
				return weightrequiredind; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["weightrequiredind"] = DBNull.Value;
				} else { weightrequiredind = (System.Int16) value; }
				});
			}
		}
		/// <summary>
		/// Int16 column read and written like weightrequiredind.
		/// </summary>
		public virtual System.Int16 bsarequiredind {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Int16) 0;
				}
				var obj = Row["bsarequiredind"];
				return (System.Int16)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["bsarequiredind"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of bsarequiredind.
		/// </summary>
		public virtual System.Nullable<System.Int16> bsarequiredindNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["bsarequiredind"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Int16>);
				return bsarequiredind; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["bsarequiredind"] = DBNull.Value;
				} else { bsarequiredind = (System.Int16) value; }
				});
			}
		}
		/// <summary>
		/// Optional string that reads null for DBNull. Unlike the required strings, an empty value
		/// does not go through HandleNullValueForProperty.
		/// </summary>
		public virtual System.String warningcode {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["warningcode"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["warningcode"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lower dose rate as a decimal, with its own nullable companion and unit column.
		/// </summary>
		public virtual System.Decimal doseratelow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseratelow"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratelow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of doseratelow.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseratelowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseratelow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseratelow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseratelow"] = DBNull.Value;
				} else { doseratelow = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for doseratelow.
		/// </summary>
		public virtual System.String doseratelowunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseratelowunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseratelowunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Upper dose rate as a decimal, mirroring doseratelow.
		/// </summary>
		public virtual System.Decimal doseratehigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseratehigh"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratehigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of doseratehigh.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseratehighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseratehigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseratehigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseratehigh"] = DBNull.Value;
				} else { doseratehigh = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for doseratehigh, stored separately from doseratelowunits.
		/// </summary>
		public virtual System.String doseratehighunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseratehighunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseratehighunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Lower dose-form rate as a decimal, with its own companion and unit column.
		/// </summary>
		public virtual System.Decimal doseformratelow {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseformratelow"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratelow"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of doseformratelow.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseformratelowNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseformratelow"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseformratelow; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseformratelow"] = DBNull.Value;
				} else { doseformratelow = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for doseformratelow.
		/// </summary>
		public virtual System.String doseformratelowunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseformratelowunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseformratelowunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Upper dose-form rate as a decimal.
		/// </summary>
		public virtual System.Decimal doseformratehigh {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["doseformratehigh"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratehigh"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of doseformratehigh.
		/// </summary>
		public virtual System.Nullable<System.Decimal> doseformratehighNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["doseformratehigh"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return doseformratehigh; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["doseformratehigh"] = DBNull.Value;
				} else { doseformratehigh = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for doseformratehigh.
		/// </summary>
		public virtual System.String doseformratehighunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["doseformratehighunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["doseformratehighunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Single-dose rate maximum as a decimal. The plain getter needs a populated column.
		/// </summary>
		public virtual System.Decimal maxsingledoserate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxsingledoserate"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoserate"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxsingledoserate.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxsingledoserateNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxsingledoserate"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxsingledoserate; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxsingledoserate"] = DBNull.Value;
				} else { maxsingledoserate = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for maxsingledoserate.
		/// </summary>
		public virtual System.String maxsingledoserateunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxsingledoserateunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxsingledoserateunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Form-based single-dose rate maximum as a decimal.
		/// </summary>
		public virtual System.Decimal maxsingledoseformrate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxsingledoseformrate"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseformrate"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxsingledoseformrate.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxsingledoseformrateNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxsingledoseformrate"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxsingledoseformrate; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxsingledoseformrate"] = DBNull.Value;
				} else { maxsingledoseformrate = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for maxsingledoseformrate.
		/// </summary>
		public virtual System.String maxsingledoseformrateunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxsingledoseformrateunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxsingledoseformrateunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Daily rate maximum as a decimal.
		/// </summary>
		public virtual System.Decimal maxdailydoserate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxdailydoserate"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoserate"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxdailydoserate.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxdailydoserateNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxdailydoserate"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxdailydoserate; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxdailydoserate"] = DBNull.Value;
				} else { maxdailydoserate = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for maxdailydoserate.
		/// </summary>
		public virtual System.String maxdailydoserateunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxdailydoserateunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxdailydoserateunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Form-based daily rate maximum, the last decimal column with a companion.
		/// </summary>
		public virtual System.Decimal maxdailydoseformrate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.Decimal) 0;
				}
				var obj = Row["maxdailydoseformrate"];
				return (System.Decimal)(obj == DBNull.Value? null : obj);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseformrate"] = (object)(value);
				});
			}
		}
		/// <summary>
		/// Nullable companion of maxdailydoseformrate.
		/// </summary>
		public virtual System.Nullable<System.Decimal> maxdailydoseformrateNull {
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				object v = ((object)Row["maxdailydoseformrate"]);
				if (v == DBNull.Value)
				return default(System.Nullable<System.Decimal>);
				return maxdailydoseformrate; });
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (value == null) { Row["maxdailydoseformrate"] = DBNull.Value;
				} else { maxdailydoseformrate = (System.Decimal) value; }
				});
			}
		}
		/// <summary>
		/// Unit string for maxdailydoseformrate.
		/// </summary>
		public virtual System.String maxdailydoseformrateunits {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["maxdailydoseformrateunits"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["maxdailydoseformrateunits"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Optional string that reads null for DBNull. It is not part of IsComplete, unlike the
		/// required string fdbdx.
		/// </summary>
		public virtual System.String dxid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return (System.String) null;
				}
				var obj = Row["dxid"];
				return obj == DBNull.Value? default(System.String) : (System.String)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				var obj = Row["dxid"] = value==null ? DBNull.Value : (object)(value);
				return obj;
				});
			}
		}
		/// <summary>
		/// Guid of the last modifier, with the same Guid.Empty and DBNull equivalence as PK. The
		/// constructor does not set it, so a newly created row reads Guid.Empty until a caller
		/// assigns it.
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return System.Guid.Empty;
				}
				var obj = Row["LastModifiedByUid"];
				return obj == DBNull.Value? System.Guid.Empty : (System.Guid)obj;
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Guid.Empty is stored as DBNull. SetProperty relies on this when it turns a null
				// value into Guid.Empty before calling this setter.
				return Row["LastModifiedByUid"] = System.Guid.Empty.Equals(value) ? DBNull.Value : (object)(value);
				});
			}
		}
		/// <summary>
		/// Modification time, stored in UTC and exposed in local time. DateTime.MinValue is
		/// returned both for a detached or deleted row and for an empty column.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				
				if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) {
					return System.DateTime.MinValue;
				}
				var obj = Row["LastModifiedDate"];
				// ToLocalTime converts a value of Kind Utc or Unspecified from UTC to local time.
				// A stored value already marked Local is returned unchanged.
				return obj == DBNull.Value? System.DateTime.MinValue : ((DateTime)obj).ToLocalTime();
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Convert.ChangeType passes a DateTime through unchanged. ToUniversalTime then
				// shifts a Local or Unspecified value to UTC, so 14:00 local at UTC+2 is stored as
				// 12:00 UTC, while a value of Kind Utc is stored as is.
				return Row["LastModifiedDate"] = ((DateTime) Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
				});
			}
		}
		/// <summary>
		/// Reports whether the column behind a property name is DBNull, using one read lock. Names
		/// are compared exactly and case-sensitively. An unknown name, including a companion name
		/// such as doselowNull, yields false rather than an error. There is no RowState check
		/// before reading Row.
		/// </summary>
		public override bool IsDBNullValue(string propName)  {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					propName == "PK" ? Row["PK"] == DBNull.Value :
					propName == "concepttype" ? Row["concepttype"] == DBNull.Value :
					propName == "conceptid" ? Row["conceptid"] == DBNull.Value :
					propName == "agelowindays" ? Row["agelowindays"] == DBNull.Value :
					propName == "agehighindays" ? Row["agehighindays"] == DBNull.Value :
					propName == "doserouteid" ? Row["doserouteid"] == DBNull.Value :
					propName == "dosetypeid" ? Row["dosetypeid"] == DBNull.Value :
					propName == "fdbdx" ? Row["fdbdx"] == DBNull.Value :
					propName == "hittype" ? Row["hittype"] == DBNull.Value :
					propName == "doselow" ? Row["doselow"] == DBNull.Value :
					propName == "doselowunits" ? Row["doselowunits"] == DBNull.Value :
					propName == "dosehigh" ? Row["dosehigh"] == DBNull.Value :
					propName == "dosehighunits" ? Row["dosehighunits"] == DBNull.Value :
					propName == "doseformlow" ? Row["doseformlow"] == DBNull.Value :
					propName == "doseformlowunits" ? Row["doseformlowunits"] == DBNull.Value :
					propName == "doseformhigh" ? Row["doseformhigh"] == DBNull.Value :
					propName == "doseformhighunits" ? Row["doseformhighunits"] == DBNull.Value :
					propName == "maxsingledose" ? Row["maxsingledose"] == DBNull.Value :
					propName == "maxsingledoseunits" ? Row["maxsingledoseunits"] == DBNull.Value :
					propName == "maxsingledoseform" ? Row["maxsingledoseform"] == DBNull.Value :
					propName == "maxsingledoseformunits" ? Row["maxsingledoseformunits"] == DBNull.Value :
					propName == "maxdailydose" ? Row["maxdailydose"] == DBNull.Value :
					propName == "maxdailydoseunits" ? Row["maxdailydoseunits"] == DBNull.Value :
					propName == "maxdailydoseform" ? Row["maxdailydoseform"] == DBNull.Value :
					propName == "maxdailydoseformunits" ? Row["maxdailydoseformunits"] == DBNull.Value :
					propName == "maxlifetimedose" ? Row["maxlifetimedose"] == DBNull.Value :
					propName == "maxlifetimedoseunits" ? Row["maxlifetimedoseunits"] == DBNull.Value :
					propName == "maxlifetimedoseform" ? Row["maxlifetimedoseform"] == DBNull.Value :
					propName == "maxlifetimedoseformunits" ? Row["maxlifetimedoseformunits"] == DBNull.Value :
					propName == "loweliminationhalflife" ? Row["loweliminationhalflife"] == DBNull.Value :
					propName == "higheliminationhalflife" ? Row["higheliminationhalflife"] == DBNull.Value :
					propName == "halflifeunits" ? Row["halflifeunits"] == DBNull.Value :
					propName == "frequencylow" ? Row["frequencylow"] == DBNull.Value :
					propName == "frequencyhigh" ? Row["frequencyhigh"] == DBNull.Value :
					propName == "durationlow" ? Row["durationlow"] == DBNull.Value :
					propName == "durationhigh" ? Row["durationhigh"] == DBNull.Value :
					propName == "maxduration" ? Row["maxduration"] == DBNull.Value :
					propName == "hepaticimpairmentind" ? Row["hepaticimpairmentind"] == DBNull.Value :
					propName == "renalimpairmentind" ? Row["renalimpairmentind"] == DBNull.Value :
					propName == "crclthreshhold" ? Row["crclthreshhold"] == DBNull.Value :
					propName == "crclthreshholdunits" ? Row["crclthreshholdunits"] == DBNull.Value :
					propName == "weightrequiredind" ? Row["weightrequiredind"] == DBNull.Value :
					propName == "bsarequiredind" ? Row["bsarequiredind"] == DBNull.Value :
					propName == "warningcode" ? Row["warningcode"] == DBNull.Value :
					propName == "doseratelow" ? Row["doseratelow"] == DBNull.Value :
					propName == "doseratelowunits" ? Row["doseratelowunits"] == DBNull.Value :
					propName == "doseratehigh" ? Row["doseratehigh"] == DBNull.Value :
					propName == "doseratehighunits" ? Row["doseratehighunits"] == DBNull.Value :
					propName == "doseformratelow" ? Row["doseformratelow"] == DBNull.Value :
					propName == "doseformratelowunits" ? Row["doseformratelowunits"] == DBNull.Value :
					propName == "doseformratehigh" ? Row["doseformratehigh"] == DBNull.Value :
					propName == "doseformratehighunits" ? Row["doseformratehighunits"] == DBNull.Value :
					propName == "maxsingledoserate" ? Row["maxsingledoserate"] == DBNull.Value :
					propName == "maxsingledoserateunits" ? Row["maxsingledoserateunits"] == DBNull.Value :
					propName == "maxsingledoseformrate" ? Row["maxsingledoseformrate"] == DBNull.Value :
					propName == "maxsingledoseformrateunits" ? Row["maxsingledoseformrateunits"] == DBNull.Value :
					propName == "maxdailydoserate" ? Row["maxdailydoserate"] == DBNull.Value :
					propName == "maxdailydoserateunits" ? Row["maxdailydoserateunits"] == DBNull.Value :
					propName == "maxdailydoseformrate" ? Row["maxdailydoseformrate"] == DBNull.Value :
					propName == "maxdailydoseformrateunits" ? Row["maxdailydoseformrateunits"] == DBNull.Value :
					propName == "dxid" ? Row["dxid"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
					false);
		}
		/// <summary>
		/// True only when the primary key and the eight required columns from concepttype to
		/// hittype are all non-DBNull. The decimal, duration, indicator, unit and LastModified
		/// columns do not count. The row is read without the lock the properties use.
		/// </summary>
		public override bool IsComplete {
			get {
				// Evaluation stops at the first DBNull. A new row with only PK and
				// LastModifiedDate filled by the constructor returns false at concepttype.
				return Row["PK"] != DBNull.Value && Row["concepttype"] != DBNull.Value && Row["conceptid"] != DBNull.Value && Row["agelowindays"] != DBNull.Value && Row["agehighindays"] != DBNull.Value && Row["doserouteid"] != DBNull.Value && Row["dosetypeid"] != DBNull.Value && Row["fdbdx"] != DBNull.Value && Row["hittype"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Returns a property's boxed value by name, or null when its column is DBNull, so callers
		/// get null instead of the defaults or exceptions the typed getters give for empty columns.
		/// The DBNull test reads Row without the lock, and the typed getter then takes the read
		/// lock as a separate step. Unknown names are passed to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) {
			// PK and LastModifiedByUid skip the DBNull test and return the typed getter's result,
			// so an empty key comes back as a boxed Guid.Empty and never as null.
			if (propName == "PK") { return PK; }
			else if (propName == "concepttype") { if (Row["concepttype"] == DBNull.Value) { return null; } else { return concepttype; } }
			else if (propName == "conceptid") { if (Row["conceptid"] == DBNull.Value) { return null; } else { return conceptid; } }
			else if (propName == "agelowindays") { if (Row["agelowindays"] == DBNull.Value) { return null; } else { return agelowindays; } }
			else if (propName == "agehighindays") { if (Row["agehighindays"] == DBNull.Value) { return null; } else { return agehighindays; } }
			else if (propName == "doserouteid") { if (Row["doserouteid"] == DBNull.Value) { return null; } else { return doserouteid; } }
			else if (propName == "dosetypeid") { if (Row["dosetypeid"] == DBNull.Value) { return null; } else { return dosetypeid; } }
			else if (propName == "fdbdx") { if (Row["fdbdx"] == DBNull.Value) { return null; } else { return fdbdx; } }
			else if (propName == "hittype") { if (Row["hittype"] == DBNull.Value) { return null; } else { return hittype; } }
			else if (propName == "doselow") { if (Row["doselow"] == DBNull.Value) { return null; } else { return doselow; } }
			else if (propName == "doselowunits") { if (Row["doselowunits"] == DBNull.Value) { return null; } else { return doselowunits; } }
			else if (propName == "dosehigh") { if (Row["dosehigh"] == DBNull.Value) { return null; } else { return dosehigh; } }
			else if (propName == "dosehighunits") { if (Row["dosehighunits"] == DBNull.Value) { return null; } else { return dosehighunits; } }
			else if (propName == "doseformlow") { if (Row["doseformlow"] == DBNull.Value) { return null; } else { return doseformlow; } }
			else if (propName == "doseformlowunits") { if (Row["doseformlowunits"] == DBNull.Value) { return null; } else { return doseformlowunits; } }
			else if (propName == "doseformhigh") { if (Row["doseformhigh"] == DBNull.Value) { return null; } else { return doseformhigh; } }
			else if (propName == "doseformhighunits") { if (Row["doseformhighunits"] == DBNull.Value) { return null; } else { return doseformhighunits; } }
			else if (propName == "maxsingledose") { if (Row["maxsingledose"] == DBNull.Value) { return null; } else { return maxsingledose; } }
			else if (propName == "maxsingledoseunits") { if (Row["maxsingledoseunits"] == DBNull.Value) { return null; } else { return maxsingledoseunits; } }
			else if (propName == "maxsingledoseform") { if (Row["maxsingledoseform"] == DBNull.Value) { return null; } else { return maxsingledoseform; } }
			else if (propName == "maxsingledoseformunits") { if (Row["maxsingledoseformunits"] == DBNull.Value) { return null; } else { return maxsingledoseformunits; } }
			else if (propName == "maxdailydose") { if (Row["maxdailydose"] == DBNull.Value) { return null; } else { return maxdailydose; } }
			else if (propName == "maxdailydoseunits") { if (Row["maxdailydoseunits"] == DBNull.Value) { return null; } else { return maxdailydoseunits; } }
			else if (propName == "maxdailydoseform") { if (Row["maxdailydoseform"] == DBNull.Value) { return null; } else { return maxdailydoseform; } }
			else if (propName == "maxdailydoseformunits") { if (Row["maxdailydoseformunits"] == DBNull.Value) { return null; } else { return maxdailydoseformunits; } }
			else if (propName == "maxlifetimedose") { if (Row["maxlifetimedose"] == DBNull.Value) { return null; } else { return maxlifetimedose; } }
			else if (propName == "maxlifetimedoseunits") { if (Row["maxlifetimedoseunits"] == DBNull.Value) { return null; } else { return maxlifetimedoseunits; } }
			else if (propName == "maxlifetimedoseform") { if (Row["maxlifetimedoseform"] == DBNull.Value) { return null; } else { return maxlifetimedoseform; } }
			else if (propName == "maxlifetimedoseformunits") { if (Row["maxlifetimedoseformunits"] == DBNull.Value) { return null; } else { return maxlifetimedoseformunits; } }
			else if (propName == "loweliminationhalflife") { if (Row["loweliminationhalflife"] == DBNull.Value) { return null; } else { return loweliminationhalflife; } }
			else if (propName == "higheliminationhalflife") { if (Row["higheliminationhalflife"] == DBNull.Value) { return null; } else { return higheliminationhalflife; } }
			else if (propName == "halflifeunits") { if (Row["halflifeunits"] == DBNull.Value) { return null; } else { return halflifeunits; } }
			else if (propName == "frequencylow") { if (Row["frequencylow"] == DBNull.Value) { return null; } else { return frequencylow; } }
			else if (propName == "frequencyhigh") { if (Row["frequencyhigh"] == DBNull.Value) { return null; } else { return frequencyhigh; } }
			else if (propName == "durationlow") { if (Row["durationlow"] == DBNull.Value) { return null; } else { return durationlow; } }
			else if (propName == "durationhigh") { if (Row["durationhigh"] == DBNull.Value) { return null; } else { return durationhigh; } }
			else if (propName == "maxduration") { if (Row["maxduration"] == DBNull.Value) { return null; } else { return maxduration; } }
			else if (propName == "hepaticimpairmentind") { if (Row["hepaticimpairmentind"] == DBNull.Value) { return null; } else { return hepaticimpairmentind; } }
			else if (propName == "renalimpairmentind") { if (Row["renalimpairmentind"] == DBNull.Value) { return null; } else { return renalimpairmentind; } }
			else if (propName == "crclthreshhold") { if (Row["crclthreshhold"] == DBNull.Value) { return null; } else { return crclthreshhold; } }
			else if (propName == "crclthreshholdunits") { if (Row["crclthreshholdunits"] == DBNull.Value) { return null; } else { return crclthreshholdunits; } }
			else if (propName == "weightrequiredind") { if (Row["weightrequiredind"] == DBNull.Value) { return null; } else { return weightrequiredind; } }
			else if (propName == "bsarequiredind") { if (Row["bsarequiredind"] == DBNull.Value) { return null; } else { return bsarequiredind; } }
			else if (propName == "warningcode") { if (Row["warningcode"] == DBNull.Value) { return null; } else { return warningcode; } }
			else if (propName == "doseratelow") { if (Row["doseratelow"] == DBNull.Value) { return null; } else { return doseratelow; } }
			else if (propName == "doseratelowunits") { if (Row["doseratelowunits"] == DBNull.Value) { return null; } else { return doseratelowunits; } }
			else if (propName == "doseratehigh") { if (Row["doseratehigh"] == DBNull.Value) { return null; } else { return doseratehigh; } }
			else if (propName == "doseratehighunits") { if (Row["doseratehighunits"] == DBNull.Value) { return null; } else { return doseratehighunits; } }
			else if (propName == "doseformratelow") { if (Row["doseformratelow"] == DBNull.Value) { return null; } else { return doseformratelow; } }
			else if (propName == "doseformratelowunits") { if (Row["doseformratelowunits"] == DBNull.Value) { return null; } else { return doseformratelowunits; } }
			else if (propName == "doseformratehigh") { if (Row["doseformratehigh"] == DBNull.Value) { return null; } else { return doseformratehigh; } }
			else if (propName == "doseformratehighunits") { if (Row["doseformratehighunits"] == DBNull.Value) { return null; } else { return doseformratehighunits; } }
			else if (propName == "maxsingledoserate") { if (Row["maxsingledoserate"] == DBNull.Value) { return null; } else { return maxsingledoserate; } }
			else if (propName == "maxsingledoserateunits") { if (Row["maxsingledoserateunits"] == DBNull.Value) { return null; } else { return maxsingledoserateunits; } }
			else if (propName == "maxsingledoseformrate") { if (Row["maxsingledoseformrate"] == DBNull.Value) { return null; } else { return maxsingledoseformrate; } }
			else if (propName == "maxsingledoseformrateunits") { if (Row["maxsingledoseformrateunits"] == DBNull.Value) { return null; } else { return maxsingledoseformrateunits; } }
			else if (propName == "maxdailydoserate") { if (Row["maxdailydoserate"] == DBNull.Value) { return null; } else { return maxdailydoserate; } }
			else if (propName == "maxdailydoserateunits") { if (Row["maxdailydoserateunits"] == DBNull.Value) { return null; } else { return maxdailydoserateunits; } }
			else if (propName == "maxdailydoseformrate") { if (Row["maxdailydoseformrate"] == DBNull.Value) { return null; } else { return maxdailydoseformrate; } }
			else if (propName == "maxdailydoseformrateunits") { if (Row["maxdailydoseformrateunits"] == DBNull.Value) { return null; } else { return maxdailydoseformrateunits; } }
			else if (propName == "dxid") { if (Row["dxid"] == DBNull.Value) { return null; } else { return dxid; } }
			else if (propName == "LastModifiedByUid") { return LastModifiedByUid; }
			else if (propName == "LastModifiedDate") { if (Row["LastModifiedDate"] == DBNull.Value) { return null; } else { return LastModifiedDate; } }
			else { return base.GetProperty(propName); }
		}
		/// <summary>
		/// Assigns a property by name from an untyped value. Null writes DBNull straight into the
		/// column under the write lock, bypassing the typed setter. Any other value is converted
		/// with Convert.ChangeType to the property's CLR type and passed to the typed setter.
		/// Unknown names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			// For PK, null becomes Guid.Empty, which the PK setter stores as DBNull.
			// Convert.ChangeType returns a Guid unchanged, but Guid does not implement
			// IConvertible, so any other input, including a Guid string, throws
			// InvalidCastException.
			if (propName == "PK") { PK = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); }
			else if (propName == "concepttype") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Null writes DBNull under its own write lock. In the else branch, 300 or "300"
				// both become the Int16 300, while 40000 overflows Int16, and Convert.ChangeType
				// throws OverflowException before anything is written.
				return Row["concepttype"] = DBNull.Value;
				}); } else { concepttype = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "conceptid") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Non-integral input is rounded by Convert: for conceptid, 2.5m becomes 2 and 3.5m
				// becomes 4, because conversion from decimal rounds to the nearest even integer.
				return Row["conceptid"] = DBNull.Value;
				}); } else { conceptid = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "agelowindays") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["agelowindays"] = DBNull.Value;
				}); } else { agelowindays = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "agehighindays") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["agehighindays"] = DBNull.Value;
				}); } else { agehighindays = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "doserouteid") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// For string properties, Convert.ChangeType formats non-string input with the
				// current culture. Passing the integer 12 stores "12", and 1.5m stores "1.5" or
				// "1,5" depending on that culture.
				return Row["doserouteid"] = DBNull.Value;
				}); } else { doserouteid = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "dosetypeid") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["dosetypeid"] = DBNull.Value;
				}); } else { dosetypeid = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "fdbdx") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["fdbdx"] = DBNull.Value;
				}); } else { fdbdx = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "hittype") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["hittype"] = DBNull.Value;
				}); } else { hittype = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "doselow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Decimal targets accept numeric input and strings parsed with the current
				// culture. A double 1.5 becomes 1.5m, and a string that is not a number raises
				// FormatException.
				return Row["doselow"] = DBNull.Value;
				}); } else { doselow = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doselowunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doselowunits"] = DBNull.Value;
				}); } else { doselowunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "dosehigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["dosehigh"] = DBNull.Value;
				}); } else { dosehigh = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "dosehighunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["dosehighunits"] = DBNull.Value;
				}); } else { dosehighunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseformlow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformlow"] = DBNull.Value;
				}); } else { doseformlow = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseformlowunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformlowunits"] = DBNull.Value;
				}); } else { doseformlowunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseformhigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformhigh"] = DBNull.Value;
				}); } else { doseformhigh = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseformhighunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformhighunits"] = DBNull.Value;
				}); } else { doseformhighunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxsingledose") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledose"] = DBNull.Value;
				}); } else { maxsingledose = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxsingledoseunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseunits"] = DBNull.Value;
				}); } else { maxsingledoseunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxsingledoseform") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseform"] = DBNull.Value;
				}); } else { maxsingledoseform = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxsingledoseformunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseformunits"] = DBNull.Value;
				}); } else { maxsingledoseformunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxdailydose") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydose"] = DBNull.Value;
				}); } else { maxdailydose = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxdailydoseunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseunits"] = DBNull.Value;
				}); } else { maxdailydoseunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxdailydoseform") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseform"] = DBNull.Value;
				}); } else { maxdailydoseform = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxdailydoseformunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseformunits"] = DBNull.Value;
				}); } else { maxdailydoseformunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxlifetimedose") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedose"] = DBNull.Value;
				}); } else { maxlifetimedose = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxlifetimedoseunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedoseunits"] = DBNull.Value;
				}); } else { maxlifetimedoseunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxlifetimedoseform") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedoseform"] = DBNull.Value;
				}); } else { maxlifetimedoseform = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxlifetimedoseformunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxlifetimedoseformunits"] = DBNull.Value;
				}); } else { maxlifetimedoseformunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "loweliminationhalflife") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["loweliminationhalflife"] = DBNull.Value;
				}); } else { loweliminationhalflife = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "higheliminationhalflife") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["higheliminationhalflife"] = DBNull.Value;
				}); } else { higheliminationhalflife = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "halflifeunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["halflifeunits"] = DBNull.Value;
				}); } else { halflifeunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "frequencylow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["frequencylow"] = DBNull.Value;
				}); } else { frequencylow = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "frequencyhigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["frequencyhigh"] = DBNull.Value;
				}); } else { frequencyhigh = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "durationlow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["durationlow"] = DBNull.Value;
				}); } else { durationlow = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "durationhigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["durationhigh"] = DBNull.Value;
				}); } else { durationhigh = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "maxduration") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxduration"] = DBNull.Value;
				}); } else { maxduration = (System.Int32) Convert.ChangeType(value, typeof(System.Int32)); } }
			else if (propName == "hepaticimpairmentind") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// Int16 targets reject values outside -32768 to 32767 with OverflowException, and
				// a bool true converts to 1.
				return Row["hepaticimpairmentind"] = DBNull.Value;
				}); } else { hepaticimpairmentind = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "renalimpairmentind") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["renalimpairmentind"] = DBNull.Value;
				}); } else { renalimpairmentind = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "crclthreshhold") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["crclthreshhold"] = DBNull.Value;
				}); } else { crclthreshhold = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "crclthreshholdunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["crclthreshholdunits"] = DBNull.Value;
				}); } else { crclthreshholdunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "weightrequiredind") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["weightrequiredind"] = DBNull.Value;
				}); } else { weightrequiredind = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "bsarequiredind") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["bsarequiredind"] = DBNull.Value;
				}); } else { bsarequiredind = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); } }
			else if (propName == "warningcode") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["warningcode"] = DBNull.Value;
				}); } else { warningcode = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseratelow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratelow"] = DBNull.Value;
				}); } else { doseratelow = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseratelowunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratelowunits"] = DBNull.Value;
				}); } else { doseratelowunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseratehigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratehigh"] = DBNull.Value;
				}); } else { doseratehigh = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseratehighunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseratehighunits"] = DBNull.Value;
				}); } else { doseratehighunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseformratelow") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratelow"] = DBNull.Value;
				}); } else { doseformratelow = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseformratelowunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratelowunits"] = DBNull.Value;
				}); } else { doseformratelowunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "doseformratehigh") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratehigh"] = DBNull.Value;
				}); } else { doseformratehigh = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "doseformratehighunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["doseformratehighunits"] = DBNull.Value;
				}); } else { doseformratehighunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxsingledoserate") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoserate"] = DBNull.Value;
				}); } else { maxsingledoserate = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxsingledoserateunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoserateunits"] = DBNull.Value;
				}); } else { maxsingledoserateunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxsingledoseformrate") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseformrate"] = DBNull.Value;
				}); } else { maxsingledoseformrate = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxsingledoseformrateunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxsingledoseformrateunits"] = DBNull.Value;
				}); } else { maxsingledoseformrateunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxdailydoserate") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoserate"] = DBNull.Value;
				}); } else { maxdailydoserate = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxdailydoserateunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoserateunits"] = DBNull.Value;
				}); } else { maxdailydoserateunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "maxdailydoseformrate") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseformrate"] = DBNull.Value;
				}); } else { maxdailydoseformrate = (System.Decimal) Convert.ChangeType(value, typeof(System.Decimal)); } }
			else if (propName == "maxdailydoseformrateunits") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["maxdailydoseformrateunits"] = DBNull.Value;
				}); } else { maxdailydoseformrateunits = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "dxid") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				return Row["dxid"] = DBNull.Value;
				}); } else { dxid = (System.String) Convert.ChangeType(value, typeof(System.String)); } }
			else if (propName == "LastModifiedByUid") { LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); }
			else if (propName == "LastModifiedDate") { if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{

				// A null value clears the date to DBNull, after which LastModifiedDate reads
				// DateTime.MinValue and GetProperty returns null. A non-null value is converted to
				// UTC here and again by the setter. The second ToUniversalTime leaves a value of
				// Kind Utc unchanged, so the time is shifted only once.
				return Row["LastModifiedDate"] = DBNull.Value;
				}); } else { LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); } }
			else {
				// Names not matched above, including the Null companion names, are handled by the
				// base class.
				base.SetProperty(propName, value);
			}
		}
	}
}
