/*
 * Read-only entity base over one DataRow of the ViewERAReasonCode view, with the same eleven
 * ERACode columns as the PLB code view. Each property reads its column through GetRowValue on
 * every access. IsDBNullValue checks a cell under the context's read lock, IsComplete tests the
 * key and four other columns, and GetProperty maps a column name to its value for generic callers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewERAReasonCodeBase : EntityObject<ViewERAReasonCode>
	{
		public ViewERAReasonCodeBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool isCreateCalled = IsCreated;
		}

		/// <summary>
		/// The second GetRowValue argument is true for Code, Type, Inactive, UserDefined and
		/// LastModifiedDate and false for the rest, including the key ERACodeUid.
		/// </summary>
		public virtual Guid ERACodeUid { get { return GetRowValue<Guid>("ERACodeUid", false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
		public virtual string Code { get { return GetRowValue<string>("Code", true); } }
		public virtual string Type { get { return GetRowValue<string>("Type", true); } }
		public virtual string StatementNote { get { return GetRowValue<string>("StatementNote", false); } }
		public virtual string InternalNote { get { return GetRowValue<string>("InternalNote", false); } }
		public virtual string Description { get { return GetRowValue<string>("Description", false); } }
		public virtual string Notes { get { return GetRowValue<string>("Notes", false); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
		public virtual short UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } }
		/// <summary>
		/// MinValue is returned as is. Other values are converted with ToLocalTime, which treats an
		/// Unspecified kind as UTC, so at UTC-5 a stored 15:00 reads as 10:00.
		/// </summary>
		public virtual DateTime LastModifiedDate { get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime(); } }

		/// <summary>
		/// Takes the context's read lock keyed by this map's table name before reading the row,
		/// then tests the named cell for DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "ERACodeUid":
						return (Row["ERACodeUid"] == System.DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == System.DBNull.Value);
					case "Code":
						return (Row["Code"] == System.DBNull.Value);
					case "Type":
						return (Row["Type"] == System.DBNull.Value);
					case "StatementNote":
						return (Row["StatementNote"] == System.DBNull.Value);
					case "InternalNote":
						return (Row["InternalNote"] == System.DBNull.Value);
					case "Description":
						return (Row["Description"] == System.DBNull.Value);
					case "Notes":
						return (Row["Notes"] == System.DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					// Any name outside the eleven columns is reported as not null, without
					// consulting the base implementation.
					default: return false;
				}
			});
		}

    /// <summary>
    /// Checks only ERACodeUid, Code, Type, Inactive and UserDefined for DBNull; any of them missing
    /// makes the object incomplete.
    /// </summary>
    public override bool IsComplete { get { return (Row["ERACodeUid"] != System.DBNull.Value && Row["Code"] != System.DBNull.Value && Row["Type"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value); } }

		/// <summary>
		/// A DBNull cell yields null before the typed getter is called, and values are otherwise
		/// boxed. ERACodeUid is read through its getter with no DBNull test, and unknown names go
		/// to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ERACodeUid": return ERACodeUid;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
				case "Code": return Row["Code"] == System.DBNull.Value ? null : (object) Code;
				case "Type": return Row["Type"] == System.DBNull.Value ? null : (object) Type;
				case "StatementNote": return Row["StatementNote"] == System.DBNull.Value ? null : (object) StatementNote;
				case "InternalNote": return Row["InternalNote"] == System.DBNull.Value ? null : (object) InternalNote;
				case "Description": return Row["Description"] == System.DBNull.Value ? null : (object) Description;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
