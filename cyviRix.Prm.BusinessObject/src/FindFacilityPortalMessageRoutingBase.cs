using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityPortalMessageRouting EntityObject

	/// <summary>
	/// This class was auto generated from table or view FindFacilityPortalMessageRouting
	/// with a one to one mapping to an <see cref="FindFacilityPortalMessageRouting"/> object. Mapped properties include all table or view columns and relations.
	/// </summary>

	[ExcludeFromCodeCoverage]
	public class FindFacilityPortalMessageRoutingBase : EntityObject<FindFacilityPortalMessageRouting>
	{
		#region Constructors

		/// <summary>
		/// Provides base class constructor for this entity object.
		/// </summary>
		public FindFacilityPortalMessageRoutingBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext)
		{
			// The block is empty because this read-only view sets no defaults on creation.
			if(IsCreated)
			{
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string representation of the Uid property.
		/// </summary>
		public virtual Guid Uid
		{
			// The false flag is passed for every column of this view. FindFacilityServiceSiteBase
			// passes true for its required columns.
			get { return GetRowValue<Guid>("Uid", false);}
		}

		/// <summary>
		/// Gets a string representation of the ExternalID property.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false);}
		}

		/// <summary>
		/// Gets a string representation of the LoginID property.
		/// </summary>
		public virtual string LoginID
		{
			get { return GetRowValue<string>("LoginID", false);}
		}

		/// <summary>
		/// Gets a string representation of the Inactive property.
		/// </summary>
		public virtual bool Inactive
		{
			// A DBNull Inactive may not convert to bool. Use InactiveNull to tell null apart from
			// false.
			get { return GetRowValue<bool>("Inactive", false);}
		}

		/// <summary>
		/// Gets a string representation of the Inactive DBNull column, may be DBNull.Value.
		/// </summary>
		public virtual Nullable<bool> InactiveNull
		{
			get
			{
				// The row is read under the table read lock, so a concurrent writer cannot change
				// it between the DBNull check and the value read.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<bool>>(emap.TableName, delegate() 
				{
					object v = Row["Inactive"];
					// Returns null for DBNull. Otherwise it delegates to Inactive, which reads the
					// row again.
					if (v == DBNull.Value) return null;
					return Inactive;
				});
			}
		}

		/// <summary>
		/// Gets a string representation of the Name property.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", false);}
		}

		/// <summary>
		/// Gets a string representation of the LastName property.
		/// </summary>
		public virtual string LastName
		{
			get { return GetRowValue<string>("LastName", false);}
		}

		/// <summary>
		/// Gets a string representation of the FirstName property.
		/// </summary>
		public virtual string FirstName
		{
			get { return GetRowValue<string>("FirstName", false);}
		}

		/// <summary>
		/// Gets a string representation of the Notes property.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false);}
		}

		/// <summary>
		/// Gets a string representation of the UserGroupType property.
		/// </summary>
		public virtual string UserGroupType
		{
			get { return GetRowValue<string>("UserGroupType", false);}
		}

		/// <summary>
		/// Returns true if passed property is DBNull in datastore.
		/// </summary>
		/// <param name="propName">name of property</param>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				// Exactly one clause can match per name. An unknown property name returns false
				// rather than throwing.
				return 
					(propName == "Uid" && Row["Uid"] == DBNull.Value) ||
					(propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
					(propName == "LoginID" && Row["LoginID"] == DBNull.Value) ||
					(propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
					(propName == "Name" && Row["Name"] == DBNull.Value) ||
					(propName == "LastName" && Row["LastName"] == DBNull.Value) ||
					(propName == "FirstName" && Row["FirstName"] == DBNull.Value) ||
					(propName == "Notes" && Row["Notes"] == DBNull.Value) ||
					(propName == "UserGroupType" && Row["UserGroupType"] == DBNull.Value);
			});
	}

		/// <summary>
		/// Returns true if the row that was loaded to build this business object can be used to update a row in the database.
		/// Minimally, this returns true if the primary key columns are not null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key is checked, because Uid is the only required column in the map.
				return Row["Uid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns the property value of an object given its property name as a string of .Net
		/// data type Object. Boolean values are returned as type Boolean.
		/// </summary>
		/// <param name="propName">String containing name of property.</param>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "Uid":
					// Uid is returned without a DBNull check because it is the required key.
					return Uid;
				case "ExternalID":
					// DBNull is turned into a CLR null so callers never see DBNull.Value.
					if(Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return ExternalID;
				case "LoginID":
					if(Row["LoginID"] == DBNull.Value)
						return null;
					else
						return LoginID;
				case "Inactive":
					if(Row["Inactive"] == DBNull.Value)
						return null;
					else
						return Inactive;
				case "Name":
					if(Row["Name"] == DBNull.Value)
						return null;
					else
						return Name;
				case "LastName":
					if(Row["LastName"] == DBNull.Value)
						return null;
					else
						return LastName;
				case "FirstName":
					if(Row["FirstName"] == DBNull.Value)
						return null;
					else
						return FirstName;
				case "Notes":
					if(Row["Notes"] == DBNull.Value)
						return null;
					else
						return Notes;
				case "UserGroupType":
					if(Row["UserGroupType"] == DBNull.Value)
						return null;
					else
						return UserGroupType;
				default:
					// Names not mapped here fall through to the base EntityObject handling.
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
}
