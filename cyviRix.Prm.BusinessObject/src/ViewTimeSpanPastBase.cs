/*
 * Exposes one row of the ViewTimeSpanPast view as a read-only entity. Each property reads its
 * column from the underlying DataRow through GetRowValue, and none has a setter. IsDBNullValue,
 * IsComplete and GetProperty inspect the row for DBNull, so callers can tell a missing value apart
 * from a default such as Guid.Empty, 0 or false. GetProperty also serves lookup by name and defers
 * unknown names to the base class.
 */
using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#pragma warning disable CS0169, CS0219, CS0414

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewTimeSpanPastBase
	/// <summary>
	/// Entity base over EntityObject for ViewTimeSpanPast, built from a DataRow and an
	/// ObjectContext handed to the base constructor.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanPastBase : EntityObject<ViewTimeSpanPast>
	{
		public ViewTimeSpanPastBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool isNewlyCreated = IsCreated;
		}

		#region Public Properties

// TimespanUid
	public virtual System.Guid TimespanUid
	{
		get
		{
			return GetRowValue<System.Guid>("TimespanUid", false);
		}
	}
// ExternalID
	public virtual System.String ExternalID
	{
		get
		{
			return GetRowValue<System.String>("ExternalID", false);
		}
	}
// Name
	public virtual System.String Name
	{
		get
		{
			return GetRowValue<System.String>("Name", false);
		}
	}
// Notes
	public virtual System.String Notes
	{
		get
		{
			return GetRowValue<System.String>("Notes", false);
		}
	}
// DataXml
	public virtual System.String DataXml
	{
		get
		{
			return GetRowValue<System.String>("DataXml", false);
		}
	}
// ProcessorAQN
	public virtual System.String ProcessorAQN
	{
		get
		{
			return GetRowValue<System.String>("ProcessorAQN", true);
		}
	}
// DisplayOrder
	public virtual System.Int16 DisplayOrder
	{
		get
		{
			return GetRowValue<System.Int16>("DisplayOrder", true);
		}
	}
// Inactive
	public virtual System.Boolean Inactive
	{
		get
		{
			return GetRowValue<System.Boolean>("Inactive", true);
		}
	}
// UserDefined
	public virtual System.Int16 UserDefined
	{
		get
		{
			return GetRowValue<System.Int16>("UserDefined", true);
		}
	}
// LastModifiedDate
	public virtual System.DateTime LastModifiedDate
	{
		get
		{
			// The raw value is read before any time-zone conversion.
			DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
			// ToLocalTime leaves a Local-kind value unchanged and treats any other value as UTC,
			// matching the map's Utc flag. DateTime.MinValue is returned untouched, so it still
			// compares equal to that sentinel. Example: an unspecified-kind 10:00 read in a UTC+2
			// zone gives 12:00.
			return (result == DateTime.MinValue ? result : result.ToLocalTime());
		}
	}
// LastModifiedByUid
	public virtual System.Guid LastModifiedByUid
	{
		get
		{
			return GetRowValue<System.Guid>("LastModifiedByUid", false);
		}
	}
// IsModified
	public virtual System.Boolean IsModified
	{
		get
		{
			return GetRowValue<System.Boolean>("IsModified", true);
		}
	}
		#endregion

		/// <summary>
		/// Runs the switch inside a read lock taken from Context.EntityObjectLock for this table.
		/// Names outside the twelve columns return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate()
			{
		switch (propName)
		{
			case "TimespanUid": return this.Row["TimespanUid"] == System.DBNull.Value;
			case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value;
			case "Name": return this.Row["Name"] == System.DBNull.Value;
			case "Notes": return this.Row["Notes"] == System.DBNull.Value;
			case "DataXml": return this.Row["DataXml"] == System.DBNull.Value;
			case "ProcessorAQN": return this.Row["ProcessorAQN"] == System.DBNull.Value;
			case "DisplayOrder": return this.Row["DisplayOrder"] == System.DBNull.Value;
			case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
			case "UserDefined": return this.Row["UserDefined"] == System.DBNull.Value;
			case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value;
			case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == System.DBNull.Value;
			case "IsModified": return this.Row["IsModified"] == System.DBNull.Value;
			default: return false;
		}
			});
		}
	
		/// <summary>
		/// True only when TimespanUid, ProcessorAQN, DisplayOrder, Inactive, UserDefined and
		/// IsModified are all non-null; the other six columns do not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get { return (this.Row["TimespanUid"] != System.DBNull.Value && this.Row["ProcessorAQN"] != System.DBNull.Value && this.Row["DisplayOrder"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value && this.Row["UserDefined"] != System.DBNull.Value && this.Row["IsModified"] != System.DBNull.Value);}
		}
	
		/// <summary>
		/// Boxes a property by name and returns null for a DBNull column instead of calling its
		/// typed getter. TimespanUid and LastModifiedByUid go straight to their getters without
		/// that check. Example: a DBNull DisplayOrder yields null rather than a boxed Int16.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "TimespanUid": return this.TimespanUid;
				case "ExternalID": if (this.Row["ExternalID"] == System.DBNull.Value) return null; else return this.ExternalID;
				case "Name": if (this.Row["Name"] == System.DBNull.Value) return null; else return this.Name;
				case "Notes": if (this.Row["Notes"] == System.DBNull.Value) return null; else return this.Notes;
				case "DataXml": if (this.Row["DataXml"] == System.DBNull.Value) return null; else return this.DataXml;
				case "ProcessorAQN": if (this.Row["ProcessorAQN"] == System.DBNull.Value) return null; else return this.ProcessorAQN;
				case "DisplayOrder": if (this.Row["DisplayOrder"] == System.DBNull.Value) return null; else return this.DisplayOrder;
				case "Inactive": if (this.Row["Inactive"] == System.DBNull.Value) return null; else return this.Inactive;
				case "UserDefined": if (this.Row["UserDefined"] == System.DBNull.Value) return null; else return this.UserDefined;
				// Uses the getter, so a non-null date comes back converted to local time.
				case "LastModifiedDate": if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null; else return this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "IsModified": if (this.Row["IsModified"] == System.DBNull.Value) return null; else return this.IsModified;
				default: return base.GetProperty(propName); 
			}
		}
	}
	#endregion
}
