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
	public class ViewHL7MessageTypeBase : EntityObject<ViewHL7MessageType>
	{
		#region Constructors
		/// <summary>
		/// Constructores
		/// </summary>
		public ViewHL7MessageTypeBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// The check has an empty body and does nothing whether or not the row was created.
			if (!this.IsCreated) {}
		}


		#endregion Constructors
		
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual System.Guid PK
		{
			get
			{
				return GetRowValue<System.Guid>("PK", false );
			}
		}
		/// <summary>
		/// Raw Property access
		/// </summary>
		public virtual string MessageType
		{
			// Reads without null tolerance; GetProperty tests for DBNull first and returns null
			// instead.
			get
			{
				return GetRowValue<string>("MessageType", false );
			}
		}
		
		/// <summary>
		/// Check a property for DBNull Value
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown names report false rather than throwing.
			bool result = this.Context.EntityObjectLock.PerformUsingReadLock( this.emap.TableName, () =>
			{
				switch (propName)
				{
					case "PK":
						return base.Row["PK"] == System.DBNull.Value;
					case "MessageType":
						return base.Row["MessageType"] == System.DBNull.Value;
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
			// Always true, since neither column is checked for DBNull.
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Generic Get property based on Property name
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PK":
					return this.PK;
				case "MessageType":
					if ( ( base.Row["MessageType"] != System.DBNull.Value ) == false )
						return null;
					return this.MessageType;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
