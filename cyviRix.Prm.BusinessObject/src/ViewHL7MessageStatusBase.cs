/*
 * Exposes one row of the HL7 message status view as typed, read-only properties over the
 * underlying DataRow, for the columns MiscUid, Name, HL7MessageStatus and DisplayOrder.
 * GetProperty returns null for DBNull cells and otherwise the typed value, passing unknown names
 * to the base class. IsDBNullValue and HL7MessageStatusNull read the row under the context's read
 * lock keyed by the map's table name, while IsComplete and GetProperty read it without that lock.
 */
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base Entity Object Definition
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewHL7MessageStatusBase : EntityObject<ViewHL7MessageStatus>
	{
		#region Constructors
		/// <summary>
		/// Constructores
		/// </summary>
		public ViewHL7MessageStatusBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (!this.IsCreated) {}
		}


		#endregion Constructors
		
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual System.Guid MiscUid
		{
			get
			{
				return GetRowValue<System.Guid>("MiscUid", false );
			}
		}
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true );
			}
		}
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual short HL7MessageStatus
		{
			get
			{
				return GetRowValue<short>("HL7MessageStatus", false );
			}
		}
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual short? HL7MessageStatusNull
		{
			get
			{
				// Returns null when the cell is DBNull and otherwise the short read through
				// HL7MessageStatus, so callers can tell a missing status from a real value.
				return this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
				{
					object v = base.Row["HL7MessageStatus"];
					if (v == System.DBNull.Value)
						return default(short?);
					return this.HL7MessageStatus;
				});
			}
		}
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual short DisplayOrder
		{
			get
			{
				return GetRowValue<short>("DisplayOrder", true );
			}
		}
		
		/// <summary>
		/// Check a property for DBNull Value
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown names return false rather than failing, so a misspelt name looks like a
			// non-null value.
			bool result = this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "MiscUid":
						return base.Row["MiscUid"] == System.DBNull.Value;
					case "Name":
						return base.Row["Name"] == System.DBNull.Value;
					case "HL7MessageStatus":
						return base.Row["HL7MessageStatus"] == System.DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == System.DBNull.Value;
					default:
						return false;
				}
			});
			return result;
		}

		/// <summary>
		/// Is Complete Flag
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// HL7MessageStatus is not checked, so a row whose only DBNull cell is the status
				// still counts as complete.
				return base.Row["MiscUid"] != System.DBNull.Value
				&& base.Row["Name"] != System.DBNull.Value
				&& base.Row["DisplayOrder"] != System.DBNull.Value
				;
			}
		}
		
		/// <summary>
		/// Generic Get property based on Property name
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MiscUid":
					return this.MiscUid;
				case "Name":
					if ( ( base.Row["Name"] != System.DBNull.Value ) == false )
						return null;
					return this.Name;
				case "HL7MessageStatus":
					if ( ( base.Row["HL7MessageStatus"] != System.DBNull.Value ) == false )
						return null;
					return this.HL7MessageStatus;
				case "DisplayOrder":
					if ( ( base.Row["DisplayOrder"] != System.DBNull.Value ) == false )
						return null;
					return this.DisplayOrder;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
