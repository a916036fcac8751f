/*
 * Exposes one CCDAMapImportMedication row as a read-only entity: each column has a typed getter,
 * and each integer column also has a ...Null getter that returns null where the row holds DBNull.
 * Row reads in the Null getters and IsDBNullValue run under the context's read lock for the table
 * name, and the constructor takes the write lock to default DisplayOrder to 0 on newly created
 * rows. GetProperty and IsDBNullValue map property-name strings onto the same columns by switch,
 * so renaming or adding a column means editing each switch as well as the getters. No setters are
 * declared here.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;




namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed on CCDAMapImportMedication, so the framework builds rows of that class on top of this
	/// base.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportMedicationBase : EntityObject<CCDAMapImportMedication> {
		public CCDAMapImportMedicationBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			// Only newly created rows are touched; the write lock guards the row change.
			// Defaulting DisplayOrder to 0 lets a new row pass IsComplete's DisplayOrder check.
			if (base.IsCreated)
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if(base.Row["DisplayOrder"] == DBNull.Value)
						base.Row["DisplayOrder"] = 0;
				});
		}
		/// <summary>
		/// The true flag is passed only for InCode, InCodeType, InDisplayName and DisplayOrder, the
		/// same four columns IsComplete requires to be non-null.
		/// </summary>
		public virtual System.String InCode {
			get { return GetRowValue<System.String>("InCode", true); }
		}
		public virtual System.String InCodeType {
			get { return GetRowValue<System.String>("InCodeType", true); }
		}
		public virtual System.String InDisplayName {
			get { return GetRowValue<System.String>("InDisplayName", true); }
		}
		public virtual System.String DrugName {
			get { return GetRowValue<System.String>("DrugName", false); }
		}
		/// <summary>
		/// What this returns for a DBNull row is left to GetRowValue; use medidNull when the column
		/// may be empty.
		/// </summary>
		public virtual System.Int32 medid {
			get { return GetRowValue<System.Int32>("medid", false); }
		}
		/// <summary>
		/// Checks the raw value for DBNull first and only then calls medid, so a null column gives
		/// null instead of reaching the Int32 getter.
		/// </summary>
		public virtual System.Nullable<System.Int32> medidNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["medid"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(medid);
				});
			}
		}
		public virtual System.Int32 hicl {
			get { return GetRowValue<System.Int32>("hicl", false); }
		}
		/// <summary>
		/// Same null-check pattern as medidNull, applied to hicl.
		/// </summary>
		public virtual System.Nullable<System.Int32> hiclNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["hicl"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(hicl);
				});
			}
		}
		public virtual System.Int32 mnid {
			get { return GetRowValue<System.Int32>("mnid", false); }
		}
		/// <summary>
		/// Same null-check pattern, applied to mnid.
		/// </summary>
		public virtual System.Nullable<System.Int32> mnidNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["mnid"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(mnid);
				});
			}
		}
		public virtual System.Int32 rmid {
			get { return GetRowValue<System.Int32>("rmid", false); }
		}
		/// <summary>
		/// Same null-check pattern, applied to rmid.
		/// </summary>
		public virtual System.Nullable<System.Int32> rmidNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["rmid"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(rmid);
				});
			}
		}
		public virtual System.Int32 rtid {
			get { return GetRowValue<System.Int32>("rtid", false); }
		}
		/// <summary>
		/// Same null-check pattern, applied to rtid.
		/// </summary>
		public virtual System.Nullable<System.Int32> rtidNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["rtid"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(rtid);
				});
			}
		}
		public virtual System.Int32 gcnseqno {
			get { return GetRowValue<System.Int32>("gcnseqno", false); }
		}
		/// <summary>
		/// Same null-check pattern, applied to gcnseqno.
		/// </summary>
		public virtual System.Nullable<System.Int32> gcnseqnoNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["gcnseqno"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(gcnseqno);
				});
			}
		}
		public virtual System.Int32 classid {
			get { return GetRowValue<System.Int32>("classid", false); }
		}
		/// <summary>
		/// Same null-check pattern, applied to classid.
		/// </summary>
		public virtual System.Nullable<System.Int32> classidNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object val = base.Row["classid"];
					if(val == DBNull.Value) return null;
					else return new Nullable<System.Int32>(classid);
				});
			}
		}
		/// <summary>
		/// String columns have no Null variant; DBNull handling for them is left to GetRowValue.
		/// </summary>
		public virtual System.String routeAbbrev {
			get { return GetRowValue<System.String>("routeAbbrev", false); }
		}
		/// <summary>
		/// New rows hold 0 here because of the constructor default.
		/// </summary>
		public virtual System.Int32 DisplayOrder {
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
		}
		/// <summary>
		/// Any name not in the switch returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "InCode": return base.Row["InCode"] == DBNull.Value;
					case "InCodeType": return base.Row["InCodeType"] == DBNull.Value;
					case "InDisplayName": return base.Row["InDisplayName"] == DBNull.Value;
					case "DrugName": return base.Row["DrugName"] == DBNull.Value;
					case "medid": return base.Row["medid"] == DBNull.Value;
					case "hicl": return base.Row["hicl"] == DBNull.Value;
					case "mnid": return base.Row["mnid"] == DBNull.Value;
					case "rmid": return base.Row["rmid"] == DBNull.Value;
					case "rtid": return base.Row["rtid"] == DBNull.Value;
					case "gcnseqno": return base.Row["gcnseqno"] == DBNull.Value;
					case "classid": return base.Row["classid"] == DBNull.Value;
					case "routeAbbrev": return base.Row["routeAbbrev"] == DBNull.Value;
					case "DisplayOrder": return base.Row["DisplayOrder"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// True only when all four key columns hold values; for example a new row with InCode,
		/// InCodeType and InDisplayName set is complete, since DisplayOrder already holds 0.
		/// </summary>
		public override bool IsComplete {
			get {
				return base.Row["InCode"] != DBNull.Value 
				 && base.Row["InCodeType"] != DBNull.Value 
				 && base.Row["InDisplayName"] != DBNull.Value 
				 && base.Row["DisplayOrder"] != DBNull.Value;
			}
		}
		/// <summary>
		/// DBNull becomes null; integer columns go through int? so a present value comes back as a
		/// boxed int. Names not listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
				case "InCode": return (base.Row["InCode"] == DBNull.Value ? null : this.InCode);
				case "InCodeType": return (base.Row["InCodeType"] == DBNull.Value ? null : this.InCodeType);
				case "InDisplayName": return (base.Row["InDisplayName"] == DBNull.Value ? null : this.InDisplayName);
				case "DrugName": return (base.Row["DrugName"] == DBNull.Value ? null : this.DrugName);
				case "medid": return (base.Row["medid"] == DBNull.Value ? null : (System.Int32?)this.medid);
				case "hicl": return (base.Row["hicl"] == DBNull.Value ? null : (System.Int32?)this.hicl);
				case "mnid": return (base.Row["mnid"] == DBNull.Value ? null : (System.Int32?)this.mnid);
				case "rmid": return (base.Row["rmid"] == DBNull.Value ? null : (System.Int32?)this.rmid);
				case "rtid": return (base.Row["rtid"] == DBNull.Value ? null : (System.Int32?)this.rtid);
				case "gcnseqno": return (base.Row["gcnseqno"] == DBNull.Value ? null : (System.Int32?)this.gcnseqno);
				case "classid": return (base.Row["classid"] == DBNull.Value ? null : (System.Int32?)this.classid);
				case "routeAbbrev": return (base.Row["routeAbbrev"] == DBNull.Value ? null : this.routeAbbrev);
				case "DisplayOrder": return (base.Row["DisplayOrder"] == DBNull.Value ? null : (System.Int32?)this.DisplayOrder);
				default: return base.GetProperty(propName);
			}
		}
	}
}
