/*
 * Presents one DataRow of the FDB_Version table as typed properties on an entity object. Every
 * getter and setter does its row access inside the context's EntityObjectLock, keyed by
 * emap.TableName, so reads and writes on the same table go through one shared lock. Getters turn
 * DBNull into a type default (null, Guid.Empty or DateTime.MinValue), and setters turn null or
 * Guid.Empty back into DBNull. GetProperty, SetProperty and IsDBNullValue give name-based access
 * for generic framework code: they route through the typed properties, or write DBNull directly
 * when a null has to be kept.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// FDB_Version, which the map's CreateInstance builds, derives from this class; row, context
	/// and lock handling come from EntityObject&lt;FDB_Version&gt;.
	/// </summary>
	public class FDB_VersionBase : EntityObject<FDB_Version>
	{
		public FDB_VersionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for objects where IsCreated is true; other rows keep
			// whatever PK and date they already hold.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// A fresh Guid is written only when PK is still DBNull, so a key already put
					// into the row is kept.
					if (Row["PK"] == DBNull.Value) Row["PK"] = Guid.NewGuid();
					// The date is stored in UTC, and the LastModifiedDate getter converts it back
					// to local time.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;;
				}
				);
			}
		}
	
				
		public virtual Guid PK {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// Reading the current values of a Deleted DataRow throws, so detached and
					// deleted rows answer with Guid.Empty without touching Row.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
					var pvalue = Row["PK"];
					return (Guid) (pvalue != DBNull.Value ? pvalue :  Guid.Empty);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					// Guid.Empty is stored as DBNull, so after setting Guid.Empty a read returns
					// Guid.Empty again while the column itself stays null.
					return Row["PK"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value;;
				});
			}
		}
		
			
		public virtual short versionkey {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// Same guard as PK: detached or deleted rows give 0.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return (short) 0;
					var pvalue = Row["versionkey"];
					// A null versionkey is not mapped to 0 here; whatever
					// HandleNullValueForProperty returns is cast to short.
					return (short) (pvalue != DBNull.Value ? pvalue :  HandleNullValueForProperty("versionkey"));
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					// A short cannot be null, so this setter never writes DBNull; clearing the
					// column goes through SetProperty("versionkey", null).
					return Row["versionkey"] = value;;
				});
			}
		}
		
		public virtual string dbversion {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// The string getters all follow this pattern: null for detached or deleted
					// rows and for DBNull.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["dbversion"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					// Null is written as DBNull, while an empty string is stored as it is, so ""
					// and null stay distinct in the column.
					return Row["dbversion"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
		public virtual string buildversion {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["buildversion"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["buildversion"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
		public virtual string frequency {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["frequency"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["frequency"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
		public virtual string issuedate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["issuedate"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["issuedate"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
		public virtual string versioncomment {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["versioncomment"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["versioncomment"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
		public virtual string dbtype {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return null;
					var pvalue = Row["dbtype"];
					return (string) (pvalue != DBNull.Value ? pvalue :  null);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["dbtype"] = value == null ? (object)DBNull.Value : value;;
				});
			}
		}
		
			
		public virtual Guid LastModifiedByUid {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// Follows the PK pattern: Guid.Empty stands for a null column in both
					// directions.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return Guid.Empty;
					var pvalue = Row["LastModifiedByUid"];
					return (Guid) (pvalue != DBNull.Value ? pvalue :  Guid.Empty);
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					return Row["LastModifiedByUid"] = Guid.Empty.Equals(value) ? DBNull.Value : (object)value;;
				});
			}
		}
		
		public virtual DateTime LastModifiedDate {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					// DateTime.MinValue is returned both for an unreadable row and for a null
					// column, so the value alone cannot tell these apart.
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) return DateTime.MinValue;
					var pvalue = Row["LastModifiedDate"];
					if (pvalue == DBNull.Value) return DateTime.MinValue;
					// The value is stored as UTC and returned in local time: a stored 12:00 reads
					// as 14:00 on a machine at UTC+2.
					return Convert.ToDateTime(pvalue).ToLocalTime();
				});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					// The value is converted to UTC before it is stored: a local 14:00 at UTC+2 is
					// stored as 12:00, which matches the Utc behavior the map declares for this
					// column.
					return Row["LastModifiedDate"] = Convert.ToDateTime(value).ToUniversalTime();;
				});
			}
		}
	
		
		/// <summary>
		/// Reports whether the named column holds DBNull by reading Row directly; names outside the
		/// ten columns give false rather than an exception.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				switch (propName)
				{
					case "PK" : return Row["PK"] == DBNull.Value;
					case "versionkey" : return Row["versionkey"] == DBNull.Value;
					case "dbversion" : return Row["dbversion"] == DBNull.Value;
					case "buildversion" : return Row["buildversion"] == DBNull.Value;
					case "frequency" : return Row["frequency"] == DBNull.Value;
					case "issuedate" : return Row["issuedate"] == DBNull.Value;
					case "versioncomment" : return Row["versioncomment"] == DBNull.Value;
					case "dbtype" : return Row["dbtype"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
				}
				return false;
			});
		}
		
		/// <summary>
		/// An object counts as complete once PK and versionkey are non-null; only these two columns
		/// are checked.
		/// </summary>
		public override bool IsComplete 
		{
			get {
				return 
					Row["PK"] != DBNull.Value &&
					Row["versionkey"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// A DBNull column comes back as null, so a caller can tell an unset versionkey from 0. PK
		/// and LastModifiedByUid return their Guid instead, so a null key comes back as Guid.Empty.
		/// Unknown names go to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PK" : return PK;
				case "versionkey" : return (Row["versionkey"] == DBNull.Value) ? null : (object)versionkey;
				case "dbversion" : return (Row["dbversion"] == DBNull.Value) ? null : (object)dbversion;
				case "buildversion" : return (Row["buildversion"] == DBNull.Value) ? null : (object)buildversion;
				case "frequency" : return (Row["frequency"] == DBNull.Value) ? null : (object)frequency;
				case "issuedate" : return (Row["issuedate"] == DBNull.Value) ? null : (object)issuedate;
				case "versioncomment" : return (Row["versioncomment"] == DBNull.Value) ? null : (object)versioncomment;
				case "dbtype" : return (Row["dbtype"] == DBNull.Value) ? null : (object)dbtype;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
			}
			return base.GetProperty(propName);
		}
		
		/// <summary>
		/// The value is converted with Convert.ChangeType before the typed setter runs: the string
		/// "7" for versionkey becomes 7, while 40000 throws OverflowException because it does not
		/// fit in a short. A null for any other column writes DBNull directly under the write lock,
		/// because the typed setters for short and DateTime cannot carry a null.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null becomes Guid.Empty, which the PK setter then stores as DBNull.
				case "PK" : PK = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof (Guid)); break;
				case "versionkey" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["versionkey"] = DBNull.Value; }); } else { versionkey = (short) Convert.ChangeType(value, typeof (short)); } break;
				case "dbversion" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["dbversion"] = DBNull.Value; }); } else { dbversion = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "buildversion" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["buildversion"] = DBNull.Value; }); } else { buildversion = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "frequency" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["frequency"] = DBNull.Value; }); } else { frequency = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "issuedate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["issuedate"] = DBNull.Value; }); } else { issuedate = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "versioncomment" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["versioncomment"] = DBNull.Value; }); } else { versioncomment = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "dbtype" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["dbtype"] = DBNull.Value; }); } else { dbtype = (string) Convert.ChangeType(value, typeof (string)); } break;
				case "LastModifiedByUid" : LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof (Guid)); break;
				case "LastModifiedDate" : if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); } else { LastModifiedDate = ((DateTime) Convert.ChangeType(value, typeof (DateTime))).ToUniversalTime(); } break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
