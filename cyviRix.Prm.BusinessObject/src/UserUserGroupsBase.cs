namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using System.Security.Principal;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Business Object class for UserUserGroups.  This class provides the base implementation of the 
	/// business object for the UserUserGroups table and UserUserGroups components.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserUserGroupsBase : EntityObject<UserUserGroups>
	{
 		// Constructors ----------------------------------------------------------

		/// <summary>
		/// base Row constructor that gives us a hook into any new columns added since this code
		/// was last generated.  In some cases, code will be generated for columns that did not exist
		/// in the database when this code was generated.
		/// </summary>
		/// <param name="aRow">The row we are working with</param>
		/// <param name="aContext">Object context this row belongs to </param>
		public UserUserGroupsBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {  }

		// Properties -----------------------------------------------------------

		public virtual Guid UserGroupUid
		{
			// This is a read-only property with no setter, because the entity comes from a view.
			get { return GetRowValue<System.Guid>("UserGroupUid", false); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
		}

		// Inherited methods -----------------------------------------------------

		/// <summary>
		/// Return true if the value of the input property is null.
		/// </summary>
		/// <param name="propName">Name of the property to check</param>
		/// <returns>true if the value is null</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName,
				() => {
					// Unknown property names report false rather than throwing.
					return propName switch
					{
						"UserGroupUid" => Row["UserGroupUid"] == DBNull.Value,
						"Name" => Row["Name"] == DBNull.Value,
						_ => false,
					};
				} );
		}
		
		/// <summary>
		/// Determines if the object represents a valid and complete set of data
		/// for an object.
		/// </summary>
		/// <returns>true if the object is complete, false otherwise.</returns>
		public override bool IsComplete
		{
			get
			{
				// The entity is always complete, since it is read-only view data and has no
				// required columns to check.
				return true;
			}
		}

		/// <summary>
		/// This method provides access to property values by property name in string form.
		/// It needs to be fast so we resort to a switch statement instead of reflection.
		/// It also relies on the GetBaseProperty method to return a value for those properties
		/// not related to this specific entity.
		/// </summary>
		/// <param name="propName">Name of the property to return.</param>
		/// <returns>Value of the property. If the underlying database value was null
		/// then null will be returned, otherwise an object of the apprpriate
		/// type will be returned.  Related objects (1:1, 1:M) will also
		/// be returned via this method.</returns>
        
		public override object GetProperty(string propName) 
		{ 
			switch (propName)
			{
				default: 
					// Names this entity does not define are handed to the base implementation.
					return base.GetProperty(propName);
				case "UserGroupUid":
					return UserGroupUid;
				case "Name":
					// A database null for Name comes back as null rather than as an empty string.
					if(Row["Name"] == DBNull.Value)
						return null;
					return Name;
			}
		}
        
	}
}
