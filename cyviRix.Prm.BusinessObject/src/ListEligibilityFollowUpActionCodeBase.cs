/*
 * Wraps one DataRow as a typed follow-up action code, exposing each column as a property and
 * routing by-name access in GetProperty and SetProperty to those properties. A newly created row
 * gets defaults for its key and required columns inside the context's write lock for the table
 * named by the map. The flag passed to SetRowValue is true for exactly the six columns that
 * IsComplete requires. LastModifiedByDate is held in UTC in the row and handed out in local time.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for ListEligibilityFollowUpActionCode
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityFollowUpActionCodeBase : EntityObject<ListEligibilityFollowUpActionCode>
	{
		/// <summary>
		/// Defaults apply only to newly created objects, and only to columns still DBNull, so
		/// values already in the row are kept.
		/// </summary>
		public ListEligibilityFollowUpActionCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (this.IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A key is generated only when none was supplied, so a caller-provided key
					// survives.
					if (Row["ListEligibilityFollowupActionCodeUid"] == System.DBNull.Value)
						Row["ListEligibilityFollowupActionCodeUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;
					// UserDefined defaults to 1, stored as Int16 to match the column type.
					if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (Int16)1;
					// UtcNow matches the UTC storage that the LastModifiedByDate property assumes.
					if (Row["LastModifiedByDate"] == System.DBNull.Value) Row["LastModifiedByDate"] = System.DateTime.UtcNow;
					
				});
				return;
				}}
		/// <summary>
		/// The getter passes false while the setter passes true, unlike the other required columns
		/// whose getter also passes true.
		/// </summary>
		public virtual Guid ListEligibilityFollowupActionCodeUid { get { return GetRowValue<Guid>("ListEligibilityFollowupActionCodeUid", false); } set { SetRowValue<Guid>("ListEligibilityFollowupActionCodeUid", value, true); } }
		public virtual System.String ExternalID { get { return GetRowValue<System.String>("ExternalID", false); } set { SetRowValue<System.String>("ExternalID", value, false); } }
		public virtual System.Boolean Inactive { get { return GetRowValue<System.Boolean>("Inactive", true); } set { SetRowValue<System.Boolean>("Inactive", value, true); } }
		public virtual System.String Name { get { return GetRowValue<System.String>("Name", true); } set { SetRowValue<System.String>("Name", value, true); } }
		public virtual System.String ANSICode { get { return GetRowValue<System.String>("ANSICode", true); } set { SetRowValue<System.String>("ANSICode", value, true); } }
		public virtual System.String Notes { get { return GetRowValue<System.String>("Notes", false); } set { SetRowValue<System.String>("Notes", value, false); } }
		public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined", true); } set { SetRowValue<System.Int16>("UserDefined", value, true); } }
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// Converts on every access: in a zone at UTC+2, setting 10:00 local stores 08:00, and
		/// reading returns 10:00 again. DateTime.MinValue passes through unconverted in both
		/// directions, so an unset value is not shifted out of range.
		/// </summary>
		public virtual System.DateTime LastModifiedByDate { get { var v = GetRowValue<System.DateTime>("LastModifiedByDate", true); return v == System.DateTime.MinValue ? v : v.ToLocalTime(); } set { var v = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedByDate", v == System.DateTime.MinValue ? v : v.ToUniversalTime(), true); } }
		/// <summary>
		/// Checked under the table's read lock; any name not listed, including unknown ones,
		/// returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			propName == "ListEligibilityFollowupActionCodeUid"?Row["ListEligibilityFollowupActionCodeUid"] == System.DBNull.Value:
			propName == "ExternalID"?Row["ExternalID"] == System.DBNull.Value:
			propName == "Inactive"?Row["Inactive"] == System.DBNull.Value:
			propName == "Name"?Row["Name"] == System.DBNull.Value:
			propName == "ANSICode"?Row["ANSICode"] == System.DBNull.Value:
			propName == "Notes"?Row["Notes"] == System.DBNull.Value:
			propName == "UserDefined"?Row["UserDefined"] == System.DBNull.Value:
			propName == "LastModifiedByUid"?Row["LastModifiedByUid"] == System.DBNull.Value:
			propName == "LastModifiedByDate"?Row["LastModifiedByDate"] == System.DBNull.Value:
			false );}
		/// <summary>
		/// True only when all six required columns hold values; ExternalID, Notes and
		/// LastModifiedByUid may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get { return Row["ListEligibilityFollowupActionCodeUid"] != System.DBNull.Value 
				&& Row["Inactive"] != System.DBNull.Value 
				&& Row["Name"] != System.DBNull.Value 
				&& Row["ANSICode"] != System.DBNull.Value 
				&& Row["UserDefined"] != System.DBNull.Value 
				&& Row["LastModifiedByDate"] != System.DBNull.Value 
			;}}
		/// <summary>
		/// DBNull columns come back as null, except the two Guid columns, which are always read
		/// through their properties; unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "ListEligibilityFollowupActionCodeUid": return this.ListEligibilityFollowupActionCodeUid;
			case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;
			case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
			case "Name": return Row["Name"] == System.DBNull.Value ? null : this.Name;
			case "ANSICode": return Row["ANSICode"] == System.DBNull.Value ? null : this.ANSICode;
			case "Notes": return Row["Notes"] == System.DBNull.Value ? null : this.Notes;
			case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
			case "LastModifiedByUid": return this.LastModifiedByUid;
			case "LastModifiedByDate": return Row["LastModifiedByDate"] == System.DBNull.Value ? null : (object)this.LastModifiedByDate;
			default: return base.GetProperty(propName);
			}}
		/// <summary>
		/// Null clears a column by writing DBNull straight to the row under the write lock,
		/// bypassing the property setter, except for the Guid columns, where null becomes
		/// Guid.Empty. Other values pass through Convert.ChangeType, so an int 5 for UserDefined
		/// becomes Int16 5 and the string "true" for Inactive becomes true.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch (propName) {
			case "ListEligibilityFollowupActionCodeUid": this.ListEligibilityFollowupActionCodeUid = value == null ? Guid.Empty : ((Guid)Convert.ChangeType(value, typeof(Guid))); break;
			case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value); else this.ExternalID = ((System.String)Convert.ChangeType(value, typeof(System.String))); break;
			case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value); else this.Inactive = ((System.Boolean)Convert.ChangeType(value, typeof(System.Boolean))); break;
			case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value); else this.Name = ((System.String)Convert.ChangeType(value, typeof(System.String))); break;
			case "ANSICode": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = System.DBNull.Value); else this.ANSICode = ((System.String)Convert.ChangeType(value, typeof(System.String))); break;
			case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value); else this.Notes = ((System.String)Convert.ChangeType(value, typeof(System.String))); break;
			case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value); else this.UserDefined = ((System.Int16)Convert.ChangeType(value, typeof(System.Int16))); break;
			case "LastModifiedByUid": this.LastModifiedByUid = value == null ? Guid.Empty : ((Guid)Convert.ChangeType(value, typeof(Guid))); break;
			// Non-null dates go through the property setter, so the local-to-UTC conversion
			// applies here too.
			case "LastModifiedByDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedByDate"] = System.DBNull.Value); else this.LastModifiedByDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
			default: base.SetProperty(propName, value); break;
			}}
	}
}
