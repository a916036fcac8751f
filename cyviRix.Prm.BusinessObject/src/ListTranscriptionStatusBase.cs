/*
 * Maps one row of a transcription-status table onto typed properties, each read or written by
 * column name through GetRowValue and SetRowValue. The constructor fills defaults into a newly
 * created row under the context's write lock. GetProperty and SetProperty give name-based access:
 * a DBNull column reads back as null, and a null value usually writes DBNull. IsDBNullValue and
 * IsComplete look at the raw row. LastModifiedDate is stored in UTC and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
    using Neo.Core;
    using Neo.Framework;
    using System.Data;
	using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class ListTranscriptionStatusBase : EntityObject<ListTranscriptionStatus>
	{
		/// <summary>
		///  Attribute TranscriptionStatusUid - Default = null.
		/// </summary>
		public virtual		System.Guid TranscriptionStatusUid
		{
			get { return GetRowValue<System.Guid>("TranscriptionStatusUid", false); }
			set { SetRowValue<System.Guid>("TranscriptionStatusUid", value, true); }
		}

		/// <summary>
		///  Attribute ExternalID - Default = null.
		///  Maximum Length = 25.
		/// </summary>
		public virtual		string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		///  Attribute Inactive - Default = false.
		/// </summary>
		public virtual		bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		///  Attribute Name - Default = null.
		///  Maximum Length = 100.
		/// </summary>
		public virtual		string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		///  Attribute Notes - Default = null.
		/// </summary>
		public virtual		string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		///  Attribute Color - Default = 0.
		/// </summary>
		public virtual		int Color
		{
			get { return GetRowValue<int>("Color", true); }
			set { SetRowValue<int>("Color", value, true); }
		}

		/// <summary>
		///  Attribute DisplayOrder - Default = 1.
		/// </summary>
		public virtual		short DisplayOrder
		{
			get { return GetRowValue<short>("DisplayOrder", true); }
			set { SetRowValue<short>("DisplayOrder", value, true); }
		}

		/// <summary>
		///  Attribute LastModifiedByUid - Default = null.
		/// </summary>
		public virtual		System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		///  Attribute LastModifiedDate - Default = current UTC time.
		/// </summary>
		public virtual		System.DateTime LastModifiedDate
		{
			// DateTime.MinValue passes through unchanged in both directions so it keeps meaning
			// "no date"; any other value is converted. For example, a row holding 14:00 UTC reads
			// back as 16:00 on a machine at UTC+2, and setting 16:00 local there stores 14:00.
			get { var oDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (oDate != DateTime.MinValue) return oDate.ToLocalTime();
				return oDate; }
			set { var oDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", oDate == DateTime.MinValue ? oDate : oDate.ToUniversalTime(), true); }
		}

		/// <summary>
		///  Attribute UserDefined - Default = 1.
		/// </summary>
		public virtual		short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// Defaults are written only when IsCreated is set, and only into columns that are still
		/// DBNull, so values already in the row are kept. The write lock is keyed by the table name
		/// from emap.
		/// </summary>
		public ListTranscriptionStatusBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A new primary key is generated here when the row has none.
					if (Row["TranscriptionStatusUid"] == System.DBNull.Value) 
						Row["TranscriptionStatusUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value) 
						Row["Inactive"] = false;
					if (Row["Color"] == System.DBNull.Value) 
						Row["Color"] = (int) 0;
					if (Row["DisplayOrder"] == System.DBNull.Value) 
						Row["DisplayOrder"] = (short) 1;
					// The time is stored as UTC to match what the LastModifiedDate setter writes;
					// the getter converts it to local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value) 
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["UserDefined"] == System.DBNull.Value) 
						Row["UserDefined"] = (short) 1;
				});
			}
		}
		
		/// <summary>
		/// Returns true if the specified column is undefined in the database.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the table's read lock. An unknown property name returns false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "TranscriptionStatusUid": return Row["TranscriptionStatusUid"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "Color": return Row["Color"] == System.DBNull.Value;
					case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;

					default: return false;
				}
			});
		}

		/// <summary>
		/// Only six columns are checked here. ExternalID, Notes, LastModifiedByUid and
		/// LastModifiedDate may be DBNull on a complete object.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// every required attribute has a value
				return
				 	Row["TranscriptionStatusUid"] != System.DBNull.Value &&
				 	Row["Inactive"] != System.DBNull.Value &&
				 	Row["Name"] != System.DBNull.Value &&
				 	Row["Color"] != System.DBNull.Value &&
				 	Row["DisplayOrder"] != System.DBNull.Value &&
				 	Row["UserDefined"] != System.DBNull.Value
					;
			}
		}
		
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The two Guid columns skip the DBNull test and go straight through their typed
				// getters, unlike the other columns below.
				case "TranscriptionStatusUid": return this.TranscriptionStatusUid;
				// A DBNull column returns null. Value types are cast to object so that both
				// branches of the conditional share one type; e.g. a DBNull Color yields null
				// rather than 0.
				case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "Inactive": return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "Name": return this.Row["Name"] == DBNull.Value ? null : this.Name;
				case "Notes": return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
				case "Color": return this.Row["Color"] == DBNull.Value ? null : (object)this.Color;
				case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;

				// Names not handled here go to the base class.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null value becomes Guid.Empty, so this column and LastModifiedByUid are never
				// set to DBNull through SetProperty. For example, SetProperty("LastModifiedByUid",
				// null) stores Guid.Empty.
				case "TranscriptionStatusUid": this.TranscriptionStatusUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				// A null value writes DBNull straight into the row under the write lock, bypassing
				// the typed setter. Any other value is passed through Convert.ChangeType first, so
				// a value that cannot be converted throws.
				case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; }); else this.ExternalID = (string) Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); else this.Inactive = (bool) Convert.ChangeType(value, typeof(bool)); break;
				case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); else this.Name = (string) Convert.ChangeType(value, typeof(string)); break;
				case "Notes": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; }); else this.Notes = (string) Convert.ChangeType(value, typeof(string)); break;
				// The value is converted with Convert.ChangeType, so the string "5" becomes the
				// int 5.
				case "Color": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Color"] = System.DBNull.Value; }); else this.Color = (int) Convert.ChangeType(value, typeof(int)); break;
				// Convert.ChangeType to short throws an OverflowException for values outside its
				// range, e.g. 40000.
				case "DisplayOrder": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = System.DBNull.Value; }); else this.DisplayOrder = (short) Convert.ChangeType(value, typeof(short)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				// A non-null value goes through the LastModifiedDate property, so it is converted
				// to UTC before it is stored. A null value writes DBNull directly.
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); else this.UserDefined = (short) Convert.ChangeType(value, typeof(short)); break;

				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
