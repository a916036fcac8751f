/*
 * Exposes one row of the ViewPrintSet view as a read-only entity, where each property reads its
 * column through GetRowValue. IsDBNullValue checks a column for DBNull while holding the context's
 * read lock for this table. GetProperty turns DBNull into null for every column except
 * PrintSetUid, and passes unknown names to the base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute()]
	public class ViewPrintSetBase : EntityObject<ViewPrintSet>
	{
		public ViewPrintSetBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated);
		}
		public virtual System.Guid PrintSetUid
		{
			get { return GetRowValue<System.Guid>("PrintSetUid", false); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", false); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}
		#region Base class implementation
		public override bool IsDBNullValue(string propName)
		{
			// Runs the check under a read lock keyed by the map's table name. A name not listed
			// returns false, not an error.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
																										{
																											switch(propName)
																											{
																												case "PrintSetUid" :
																													return Row["PrintSetUid"] == DBNull.Value;
																												case "ExternalID" :
																													return Row["ExternalID"] == DBNull.Value;
																												case "Name" :
																													return Row["Name"] == DBNull.Value;
																												case "Notes" :
																													return Row["Notes"] == DBNull.Value;
																												case "Inactive" :
																													return Row["Inactive"] == DBNull.Value;
																												case "UserDefined" :
																													return Row["UserDefined"] == DBNull.Value;
																											}
																											return false;
																										});
		}
		/// <summary>
		/// The row counts as complete when PrintSetUid, Inactive and UserDefined are all non-null.
		/// Unlike IsDBNullValue, this check takes no lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["PrintSetUid"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Returns PrintSetUid without a DBNull check. Every other listed column returns null when
		/// its value is DBNull, so callers receive null instead of DBNull.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PrintSetUid" :
					return PrintSetUid;
				case "ExternalID" :
					return (Row["ExternalID"] == DBNull.Value) ? null : (object)ExternalID;
				case "Name" :
					return (Row["Name"] == DBNull.Value) ? null : (object)Name;
				case "Notes" :
					return (Row["Notes"] == DBNull.Value) ? null : (object)Notes;
				case "Inactive" :
					return (Row["Inactive"] == DBNull.Value) ? null : (object)Inactive;
				case "UserDefined" :
					return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
			}
			return base.GetProperty(propName);

		}
		#endregion
	}
}
