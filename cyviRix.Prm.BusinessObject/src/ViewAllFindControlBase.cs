using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class used by generated code in BusinessObjectGenerator\ViewAllFindControl.cs,
	/// and will include properties from ViewAllFindControl that are not editable from
	/// the Entity Object Model user interface
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewAllFindControlBase : EntityObject<ViewAllFindControl>
	{
		/// <summary>
		/// Protected constructor defined on EntityObject, used for creating new instances of EntityObject
		/// or retrieving existing instances from the database. Do NOT use this constructor directly.
		/// </summary>
		public ViewAllFindControlBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    	{
			// The value is discarded; reading IsCreated is done only for its side effect on the
			// base object.
			bool dummy = this.IsCreated;
    	}
    	
		#region Base Property Accessor Properties
		public virtual Guid Uid
    	{
    		// The second argument is true only for required columns (Name, Inactive, UserDefined),
    		// keeping it in step with IsRequired in the map.
    		get { return GetRowValue<Guid>("Uid", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string ExternalId
    	{
    		get { return GetRowValue<string>("ExternalId", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string Name
    	{
    		get { return GetRowValue<string>("Name", true); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string Id
    	{
    		get { return GetRowValue<string>("Id", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual string Notes
    	{
    		get { return GetRowValue<string>("Notes", false); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual bool Inactive
    	{
    		get { return GetRowValue<bool>("Inactive", true); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
					public virtual Int16 UserDefined
    	{
    		get { return GetRowValue<Int16>("UserDefined", true); }
    		#region AllowUserToChangePrimaryKeyValues
    		#endregion
    		#region Refresh
    		#endregion
		}
		#endregion
		#region Base Busness Rule Propeties
		#region Base References
		#endregion
		#region Hierarchical Methods
		#endregion
		#endregion
		#region Generic Property Management Methods
		/// <summary>
		/// True if the specified property is null in the database
		/// </summary>
		/// <param name="propName">The property to check for Null</param>
		public override bool IsDBNullValue (string propName) 
		{
			// The row is read under the table's read lock so a concurrent writer cannot change it
			// mid-check.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
									case "Uid":
						return Row["Uid"] == System.DBNull.Value;
									case "ExternalId":
						return Row["ExternalId"] == System.DBNull.Value;
									case "Name":
						return Row["Name"] == System.DBNull.Value;
									case "Id":
						return Row["Id"] == System.DBNull.Value;
									case "Notes":
						return Row["Notes"] == System.DBNull.Value;
									case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
									case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					default:
						// Names not on this view report as not null instead of throwing.
						return false;
				}
			});
		}
		
		/// <summary>
		/// True if all properties on the object are set
		/// </summary>
		public override bool IsComplete 
		{
			get
			{
				// Checks only the required columns; optional ones may be null and the object still
				// counts as complete.
				return true &&
				Row["Uid"] != System.DBNull.Value &&
								Row["Name"] != System.DBNull.Value &&
								Row["Inactive"] != System.DBNull.Value &&
								Row["UserDefined"] != System.DBNull.Value &&
				true;
			}
		}
		
		/// <summary>
		/// Allows you to access any property on an object via string instead of type member name.
		/// </summary>
		/// <param name="propName">The property to get the value for</param>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
							// Uid is returned without a null check because it is the required
							// primary key.
							case "Uid": return Uid;
				
							case "ExternalId": return (Row["ExternalId"] == System.DBNull.Value ? null : ExternalId);
				
							case "Name": return (Row["Name"] == System.DBNull.Value ? null : Name);
				
							case "Id": return (Row["Id"] == System.DBNull.Value ? null : Id);
				
							case "Notes": return (Row["Notes"] == System.DBNull.Value ? null : Notes);
				
							// Value types are boxed only when present, so a null column gives null
							// and not false or 0.
							case "Inactive": return (Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive);
				
							case "UserDefined": return (Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined);
				default:
					// Unknown names go to the base implementation.
					return base.GetProperty(propName);
			}
		}
		#endregion
		#region Comparison Operators
		#endregion
	}
}
