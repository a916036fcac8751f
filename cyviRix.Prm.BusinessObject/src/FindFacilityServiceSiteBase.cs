using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityServiceSite EntityObject

	/// <summary>
	/// This class was auto generated from table or view FindFacilityServiceSite
	/// with a one to one mapping to an <see cref="FindFacilityServiceSite"/> object. Mapped properties include all table or view columns and relations.
	/// </summary>

	[ExcludeFromCodeCoverage]
	public class FindFacilityServiceSiteBase : EntityObject<FindFacilityServiceSite>
	{
		#region Constructors

		/// <summary>
		/// Provides base class constructor for this entity object.
		/// </summary>
		public FindFacilityServiceSiteBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext)
		{
			// Defaults are applied only to newly created objects, never to rows loaded from the
			// database.
			if(IsCreated)
			{
				// The write lock serializes these defaults with other access to the same table's
				// rows.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() 
				{
					// Only DBNull values are filled. Values the caller already set are kept.
					if(Row["ServiceSiteUid"] == DBNull.Value)
						Row["ServiceSiteUid"] = Guid.NewGuid();
					// Inactive and InternalSite default to false so that IsComplete can be
					// satisfied without setting them explicitly.
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if(Row["InternalSite"] == DBNull.Value)
						Row["InternalSite"] = false;
				});
			}
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets a string representation of the ServiceSiteUid property.
		/// </summary>
		public virtual Guid ServiceSiteUid
		{
			get { return GetRowValue<Guid>("ServiceSiteUid", false);}
		}

		/// <summary>
		/// Gets a string representation of the ExternalID property.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false);}
		}

		/// <summary>
		/// Gets a string representation of the Name property.
		/// </summary>
		public virtual string Name
		{
			// true is passed for the required columns: Name, Inactive and InternalSite.
			get { return GetRowValue<string>("Name", true);}
		}

		/// <summary>
		/// Gets a string representation of the Inactive property.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true);}
		}

		/// <summary>
		/// Gets a string representation of the InternalSite property.
		/// </summary>
		public virtual bool InternalSite
		{
			get { return GetRowValue<bool>("InternalSite", true);}
		}

		/// <summary>
		/// Gets a string representation of the Notes property.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false);}
		}

		/// <summary>
		/// Gets a string representation of the TypeOfBill property.
		/// </summary>
		public virtual string TypeOfBill
		{
			get { return GetRowValue<string>("TypeOfBill", false);}
		}

		/// <summary>
		/// Returns true if passed property is DBNull in datastore.
		/// </summary>
		/// <param name="propName">name of property</param>
		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name returns false.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
				return 
					(propName == "ServiceSiteUid" && Row["ServiceSiteUid"] == DBNull.Value) ||
					(propName == "ExternalID" && Row["ExternalID"] == DBNull.Value) ||
					(propName == "Name" && Row["Name"] == DBNull.Value) ||
					(propName == "Inactive" && Row["Inactive"] == DBNull.Value) ||
					(propName == "InternalSite" && Row["InternalSite"] == DBNull.Value) ||
					(propName == "Notes" && Row["Notes"] == DBNull.Value) ||
					(propName == "TypeOfBill" && Row["TypeOfBill"] == DBNull.Value);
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
				// Completeness requires the key plus Name, Inactive and InternalSite. A newly
				// created object therefore stays incomplete until Name is set.
				return 
					Row["ServiceSiteUid"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["InternalSite"] != DBNull.Value;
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
				case "ServiceSiteUid":
					// The key is returned without a DBNull check. On creation the constructor
					// fills it with a new GUID.
					return ServiceSiteUid;
				case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return ExternalID;
				case "Name":
					if(Row["Name"] == DBNull.Value)
						return null;
					else
						return Name;
				case "Inactive":
					// DBNull maps to null, so the boxed result may be null rather than false.
					if(Row["Inactive"] == DBNull.Value)
						return null;
					else
						return Inactive;
				case "InternalSite":
					if(Row["InternalSite"] == DBNull.Value)
						return null;
					else
						return InternalSite;
				case "Notes":
					if(Row["Notes"] == DBNull.Value)
						return null;
					else
						return Notes;
				case "TypeOfBill":
					if(Row["TypeOfBill"] == DBNull.Value)
						return null;
					else
						return TypeOfBill;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
}
