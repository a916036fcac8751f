/*
 * Exposes one row of the ViewProviderSupervisor database view as a read-only entity: each property
 * reads its typed value from the underlying DataRow through GetRowValue, and none has a setter.
 * IsDBNullValue and IsComplete test the raw row for DBNull, while GetProperty gives name-based
 * access that turns DBNull into null for most columns. IsDBNullValue and IsActiveUserNull read the
 * row inside the context's read lock for this map's table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewProviderSupervisor.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderSupervisorBase : EntityObject<ViewProviderSupervisor>
	{
		#region Constructors
		// This constructor is for existing entities.
		public ViewProviderSupervisorBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
			if ( this.IsCreated ) {}
		}
		#endregion

		#region Public Properties

		public virtual System.Guid RelProviderSupervisorUid
		{
			get { return this.GetRowValue<System.Guid>("RelProviderSupervisorUid", false); }
		}

		public virtual System.Guid ProviderUid
		{
			get { return this.GetRowValue<System.Guid>("ProviderUid", false); }
		}

		public virtual int DisplayOrder
		{
			get { return this.GetRowValue<int>("DisplayOrder", true); }
		}

		public virtual System.Guid SupervisorUid
		{
			get { return this.GetRowValue<System.Guid>("SupervisorUid", false); }
		}

		public virtual System.Guid ClinicCenterUid
		{
			get { return this.GetRowValue<System.Guid>("ClinicCenterUid", false); }
		}

		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
		}

		public virtual string LastName
		{
			get { return this.GetRowValue<string>("LastName", true); }
		}

		public virtual string FirstName
		{
			get { return this.GetRowValue<string>("FirstName", false); }
		}

		public virtual string FullName
		{
			get { return this.GetRowValue<string>("FullName", false); }
		}

		public virtual string ProvFullName
		{
			get { return this.GetRowValue<string>("ProvFullName", false); }
		}

		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true); }
		}

		public virtual bool IsActiveUser
		{
			get { return this.GetRowValue<bool>("IsActiveUser", false); }
		}

		/// <summary>
		/// Gives a three-state view of IsActiveUser: null when the column holds DBNull, otherwise
		/// the boolean from IsActiveUser, read inside the same table read lock.
		/// </summary>
		public virtual bool? IsActiveUserNull
		{
			get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object v = Row[ "IsActiveUser" ]; if ( v == DBNull.Value ) return (bool?)null; return IsActiveUser; }); }
		}

		#endregion

		/// <summary>
		/// Indicates whether the specified property value is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Reads under the context's read lock, keyed by emap.TableName, so the row is
			// inspected under the same lock as other locked readers of this table.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {				
				switch (propName)
				{	
					case "RelProviderSupervisorUid":
										 return Row["RelProviderSupervisorUid"] == DBNull.Value;
					case "ProviderUid":
										 return Row["ProviderUid"] == DBNull.Value;
					case "DisplayOrder":
										 return Row["DisplayOrder"] == DBNull.Value;
					case "SupervisorUid":
										 return Row["SupervisorUid"] == DBNull.Value;
					case "ClinicCenterUid":
										 return Row["ClinicCenterUid"] == DBNull.Value;
					case "ExternalID":
										 return Row["ExternalID"] == DBNull.Value;
					case "LastName":
										 return Row["LastName"] == DBNull.Value;
					case "FirstName":
										 return Row["FirstName"] == DBNull.Value;
					case "FullName":
										 return Row["FullName"] == DBNull.Value;
					case "ProvFullName":
										 return Row["ProvFullName"] == DBNull.Value;
					case "Inactive":
										 return Row["Inactive"] == DBNull.Value;
					case "IsActiveUser":
										 return Row["IsActiveUser"] == DBNull.Value;
				}
				// A name that matches none of the twelve columns returns false rather than
				// throwing.
				return false;
			});
		}

		/// <summary>
		/// Indicates whether all required columns are not null or not.
		/// </summary>
		public override bool IsComplete
		{
			get
			{				
				// Only five columns are required here; ProviderUid, ClinicCenterUid, ExternalID,
				// FirstName, FullName, ProvFullName and IsActiveUser may be DBNull and the row
				// still counts as complete. The trailing true lets every column test end with &&.
				return  Row["RelProviderSupervisorUid"] != DBNull.Value &&
						Row["DisplayOrder"] != DBNull.Value &&
						Row["SupervisorUid"] != DBNull.Value &&
						Row["LastName"] != DBNull.Value &&
						Row["Inactive"] != DBNull.Value &&
				true;
			}
		}
		#region GetProperty
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propName">Case-sensitive name of the property.</param>
		/// <returns>The property value.</returns>
		public override object GetProperty(string propName)
		{
			// Names are matched case-sensitively. For DisplayOrder, ExternalID, LastName,
			// FirstName, FullName, ProvFullName, Inactive and IsActiveUser, a DBNull cell returns
			// null before the typed getter runs. For example, a DBNull DisplayOrder returns null
			// rather than an int, and a stored 3 returns a boxed 3. The four Guid columns are
			// returned through their getters with no DBNull check.
			switch (propName)
			{
				case "RelProviderSupervisorUid":
					return RelProviderSupervisorUid;
				case "ProviderUid":
					return ProviderUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value) { return null; }
					return DisplayOrder;					
				case "SupervisorUid":
					return SupervisorUid;
				case "ClinicCenterUid":
					return ClinicCenterUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) { return null; }
					return ExternalID;					
				case "LastName":
					if (Row["LastName"] == DBNull.Value) { return null; }
					return LastName;					
				case "FirstName":
					if (Row["FirstName"] == DBNull.Value) { return null; }
					return FirstName;					
				case "FullName":
					if (Row["FullName"] == DBNull.Value) { return null; }
					return FullName;					
				case "ProvFullName":
					if (Row["ProvFullName"] == DBNull.Value) { return null; }
					return ProvFullName;					
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) { return null; }
					return Inactive;					
				case "IsActiveUser":
					if (Row["IsActiveUser"] == DBNull.Value) { return null; }
					return IsActiveUser;					
				// Any name not listed here goes to the base EntityObject implementation, so this
				// switch decides nothing for unknown names.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
}
