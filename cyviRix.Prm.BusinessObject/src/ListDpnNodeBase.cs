using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class representing an object on the underlying DpnNode database table.
	/// Derived from the EntityObject base class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDpnNodeBase : EntityObject<ListDpnNode>
	{

		#region Member Variables

		

		private readonly RelDpnGroupDpnNodeRelation _RelDpnGroupDpnNodeDpnNode;

		#endregion



		#region Persistent Properties

				/// <summary>
		/// Get or set the value in the DpnNodeUid column on the row.
		/// </summary>
		public virtual Guid DpnNodeUid
		{
			get { return GetRowValue<Guid>("DpnNodeUid",  false ); }
			set { SetRowValue<Guid>("DpnNodeUid" , value); }
		}

		/// <summary>
		/// Get or set the value in the ExternalID column on the row.
		/// </summary>
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID",  false ); }
			set { SetRowValue<String>("ExternalID", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the Inactive column on the row.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive" ); }
			set { SetRowValue<bool>("Inactive" , value); }
		}

		/// <summary>
		/// Get or set the value in the Name column on the row.
		/// </summary>
		public virtual String Name
		{
			get { return GetRowValue<String>("Name" ); }
			set { SetRowValue<String>("Name" , value); }
		}

		/// <summary>
		/// Get or set the value in the NaturalLanguage column on the row.
		/// </summary>
		public virtual String NaturalLanguage
		{
			get { return GetRowValue<String>("NaturalLanguage",  false ); }
			set { SetRowValue<String>("NaturalLanguage", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the Conjunctor column on the row.
		/// </summary>
		public virtual String Conjunctor
		{
			get { return GetRowValue<String>("Conjunctor",  false ); }
			set { SetRowValue<String>("Conjunctor", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the ExcludeFromReport column on the row.
		/// </summary>
		public virtual bool ExcludeFromReport
		{
			get { return GetRowValue<bool>("ExcludeFromReport" ); }
			set { SetRowValue<bool>("ExcludeFromReport" , value); }
		}

		/// <summary>
		/// Get or set the value in the UserDefined column on the row.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined" ); }
			set { SetRowValue<Int16>("UserDefined" , value); }
		}

		/// <summary>
		/// Get or set the value in the Notes column on the row.
		/// </summary>
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes",  false ); }
			set { SetRowValue<String>("Notes", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the DisplayOrder column on the row.
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder" ); }
			set { SetRowValue<int>("DisplayOrder" , value); }
		}

		/// <summary>
		/// Get or set the value in the LastModifiedByUid column on the row.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid",  false ); }
			set { SetRowValue<Guid>("LastModifiedByUid", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the LastModifiedDate column on the row.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is the "unset" marker, so it is returned as stored; any other
			// value is kept in UTC in the row and converted to local time on read.
			get {
				DateTime res =GetRowValue<DateTime>("LastModifiedDate" );
				return res == DateTime.MinValue ? res : res.ToLocalTime();
			}
			// The setter mirrors the getter: MinValue is stored unchanged, anything else is
			// converted to UTC, so a local time set here reads back as the same local time.
			set {
				
					// Convert.ChangeType on a value that is already a DateTime returns it
					// unchanged; it does not alter the Kind, so an Unspecified value is treated as
					// local by ToUniversalTime.
					DateTime dtValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					SetRowValue<DateTime>("LastModifiedDate" , dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime());
			}
		}

		/// <summary>
		/// Get or set the value in the FindTableUid column on the row.
		/// </summary>
		public virtual Guid FindTableUid
		{
			get { return GetRowValue<Guid>("FindTableUid",  false ); }
			set { SetRowValue<Guid>("FindTableUid", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the FindUid column on the row.
		/// </summary>
		public virtual Guid FindUid
		{
			get { return GetRowValue<Guid>("FindUid",  false ); }
			set { SetRowValue<Guid>("FindUid", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the SubFindTableUid column on the row.
		/// </summary>
		public virtual Guid SubFindTableUid
		{
			get { return GetRowValue<Guid>("SubFindTableUid",  false ); }
			set { SetRowValue<Guid>("SubFindTableUid", value,  false ); }
		}

		/// <summary>
		/// Get or set the value in the AllowsBilaterality column on the row.
		/// </summary>
		public virtual bool AllowsBilaterality
		{
			get { return GetRowValue<bool>("AllowsBilaterality" ); }
			set { SetRowValue<bool>("AllowsBilaterality" , value); }
		}

		/// <summary>
		/// Get or set the value in the IsPlan column on the row.
		/// </summary>
		public virtual bool IsPlan
		{
			get { return GetRowValue<bool>("IsPlan" ); }
			set { SetRowValue<bool>("IsPlan" , value); }
		}


		#endregion



		#region Foreign Key Properties

		/// <summary>
		/// Gets or sets the ListFindTable data for the FindTableUid column.
		/// </summary>
		public virtual ListFindTable FindTable 
		{
			// Only the raw key is read under the table read lock; the related object is resolved
			// afterwards, outside the lock.
			get
			{
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, ()=> Row["FindTableUid"]);
				// A DBNull key yields null instead of a lookup, so a node with no find table
				// returns null here.
				return (objValue != DBNull.Value) ? (ListFindTable) GetRelatedObject("ListFindTable", objValue) : null;
			}
			set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); }
		}
		
		/// <summary>
		/// Gets or sets the ListFindTable data for the FindTableUid column.
		/// It will always check the database table.
		/// </summary>
		public virtual ListFindTable FindTablePreferred 
		{
			get
			{
				// Unlike FindTable, the key read and the load run inside one read lock, and the
				// load may fall back to the database when the cache misses.
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, ()=> {
					object objValue = Row["FindTableUid"];
					return (objValue != DBNull.Value) ? Context.GetObjectFromTable<ListFindTable>( objValue, ObjectContext.LoadRules.Preferred |  ObjectContext.LoadRules.ForceReload ) : null;
				});
			}
			set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); }
		}

		/// <summary>
		/// Gets or sets the SubFindTable data for the SubFindTableUid column.
		/// </summary>
		public virtual SubFindTable SubFindTable 
		{
			get
			{
				object objValue = Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, ()=> Row["SubFindTableUid"]);
				return (objValue != DBNull.Value) ? (SubFindTable) GetRelatedObject("SubFindTable", objValue) : null;
			}
			set { SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid"); }
		}
		
		/// <summary>
		/// Gets or sets the SubFindTable data for the SubFindTableUid column.
		/// It will always check the database table.
		/// </summary>
		public virtual SubFindTable SubFindTablePreferred 
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, ()=> {
					object objValue = Row["SubFindTableUid"];
					return (objValue != DBNull.Value) ? Context.GetObjectFromTable<SubFindTable>( objValue, ObjectContext.LoadRules.Preferred |  ObjectContext.LoadRules.ForceReload ) : null;
				});
			}
			set { SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid"); }
		}
		#endregion
		#region Relations

        public RelDpnGroupDpnNodeRelation RelDpnGroupDpnNodeDpnNode 
        {
            get { return _RelDpnGroupDpnNodeDpnNode; }
        }
		#endregion

		/// <summary>
		/// Standard constructor for the EntityObject object. Called by the associated factory
		/// class to create the object using a datarow representing the data.
		/// </summary>
		/// <param name="aRow">The data row object containing the object's data</param>
		/// <param name="aContext">The object context this object is part of</param>
		public ListDpnNodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows and only where the column is still
			// DBNull, so values supplied before construction are kept and loaded rows are never
			// touched.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => { 
					if (Row["DpnNodeUid"] == DBNull.Value)
						Row["DpnNodeUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["ExcludeFromReport"] == DBNull.Value)
						Row["ExcludeFromReport"] = false;
					// New records default to UserDefined = 1, not 0, so a node created in code
					// counts as user defined unless the caller sets otherwise.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					// A new record is stamped with the current UTC time, matching the UTC storage
					// rule used by the LastModifiedDate property.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
					if (Row["AllowsBilaterality"] == DBNull.Value)
						Row["AllowsBilaterality"] = false;
					if (Row["IsPlan"] == DBNull.Value)
						Row["IsPlan"] = false;
				});
			}	

            // The group relation cascades deletes (update rule None, delete rule Cascade), so
            // deleting this node also removes its group membership rows.
            _RelDpnGroupDpnNodeDpnNode = new RelDpnGroupDpnNodeRelation(this, "RelDpnGroupDpnNodeDpnNode", Rule.None, Rule.Cascade);

            // Relations must be registered under the same names that EntityMap.GetRelationInfo and
            // GetRelatedObject look up; renaming one side alone breaks the lookup.
            AddRelation("RelDpnGroupDpnNodeDpnNode", EntityMap.GetRelationInfo("RelDpnGroupDpnNodeDpnNode"), _RelDpnGroupDpnNodeDpnNode);

            AddRelation("FindTable", EntityMap.GetRelationInfo("FindTable"));

            AddRelation("SubFindTable", EntityMap.GetRelationInfo("SubFindTable"));
		}

		/// <summary>
		/// This method checks wheter a specific property is NULL in the database.
		/// </summary>
		/// <param name="propName">The name of the property to be checked</param>
		/// <returns>true if the underlying database column has a NULL value.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name returns false rather than throwing, so a misspelled name
			// reads as "not null".
			return Context.EntityObjectLock.PerformUsingReadLock(EntityMap.TableName, ()=> {
				switch (propName)
				{
					case "DpnNodeUid":
						return Row["DpnNodeUid"] == System.DBNull.Value;
					case "ExternalID":
						return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "NaturalLanguage":
						return Row["NaturalLanguage"] == System.DBNull.Value;
					case "Conjunctor":
						return Row["Conjunctor"] == System.DBNull.Value;
					case "ExcludeFromReport":
						return Row["ExcludeFromReport"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "FindTableUid":
						return Row["FindTableUid"] == System.DBNull.Value;
					case "FindUid":
						return Row["FindUid"] == System.DBNull.Value;
					case "SubFindTableUid":
						return Row["SubFindTableUid"] == System.DBNull.Value;
					case "AllowsBilaterality":
						return Row["AllowsBilaterality"] == System.DBNull.Value;
					case "IsPlan":
						return Row["IsPlan"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Indicates whether all required columns have values in the database.
		/// </summary>
		/// <returns>true if none of the required database columns has a NULL value.</returns>
		public override bool IsComplete
		{
			// Only the columns listed here are required; ExternalID, NaturalLanguage, Conjunctor,
			// Notes, the Uid links and LastModifiedDate may stay DBNull and the record still
			// counts as complete.
			get
			{
				// Unlike IsDBNullValue, this reads the row without taking the table read lock.
				return 
					Row["DpnNodeUid"] != System.DBNull.Value  &&
					Row["Inactive"] != System.DBNull.Value  &&
					Row["Name"] != System.DBNull.Value  &&
					Row["ExcludeFromReport"] != System.DBNull.Value  &&
					Row["UserDefined"] != System.DBNull.Value  &&
					Row["DisplayOrder"] != System.DBNull.Value  &&
					Row["AllowsBilaterality"] != System.DBNull.Value  &&
					Row["IsPlan"] != System.DBNull.Value ;
			}
		}

		/// <summary>
		/// This method allows access to a property based on a name string.  The name
		/// string must match exactly the name of the property.  This name is case sensitive.
		/// </summary>
		/// <param name="propName">The name of the property to access</param>
		/// <returns>The property value of the requested property</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null for DBNull so callers can tell unset from a default
			// value; the Guid columns return their typed value directly and never yield null here.
			switch (propName)
			{
				case "DpnNodeUid":
					return DpnNodeUid;
				case "ExternalID":
					return (Row["ExternalID"] != System.DBNull.Value) ? ExternalID : null;
				case "Inactive":
					return (Row["Inactive"] != System.DBNull.Value) ? (bool?) Inactive : null;
				case "Name":
					return (Row["Name"] != System.DBNull.Value) ? Name : null;
				case "NaturalLanguage":
					return (Row["NaturalLanguage"] != System.DBNull.Value) ? NaturalLanguage : null;
				case "Conjunctor":
					return (Row["Conjunctor"] != System.DBNull.Value) ? Conjunctor : null;
				case "ExcludeFromReport":
					return (Row["ExcludeFromReport"] != System.DBNull.Value) ? (bool?) ExcludeFromReport : null;
				case "UserDefined":
					return (Row["UserDefined"] != System.DBNull.Value) ? (Int16?) UserDefined : null;
				case "Notes":
					return (Row["Notes"] != System.DBNull.Value) ? Notes : null;
				case "DisplayOrder":
					return (Row["DisplayOrder"] != System.DBNull.Value) ? (int?) DisplayOrder : null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] != System.DBNull.Value) ? (DateTime?) LastModifiedDate : null;
				case "FindTableUid":
					return FindTableUid;
				case "FindUid":
					return FindUid;
				case "SubFindTableUid":
					return SubFindTableUid;
				case "AllowsBilaterality":
					return (Row["AllowsBilaterality"] != System.DBNull.Value) ? (bool?) AllowsBilaterality : null;
				case "IsPlan":
					return (Row["IsPlan"] != System.DBNull.Value) ? (bool?) IsPlan : null;
				case "FindTable":
					return FindTable;
				case "SubFindTable":
					return SubFindTable;
				default:
					// Names not handled here, including the Preferred properties and
					// RelDpnGroupDpnNodeDpnNode, fall through to the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This method allows a specific property value to be set based on a name string.  The name
		/// string must match exactly the name of the property.  This name is case sensitive.  The value
		/// must match the type expected.
		/// </summary>
		/// <param name="propName">The name of the property to access</param>
		/// <param name="value">The property value of the requested property</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value is turned into Guid.Empty rather than DBNull, so the Guid columns
				// can never be cleared to NULL through SetProperty.
				case "DpnNodeUid":
					DpnNodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ExternalID":
					// Null writes DBNull straight to the row under the write lock, bypassing the
					// typed setter; any other value is converted with Convert.ChangeType, which
					// throws if it cannot be converted.
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["Inactive"] = DBNull.Value);
					else
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["Name"] = DBNull.Value);
					else
						Name = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "NaturalLanguage":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["NaturalLanguage"] = DBNull.Value);
					else
						NaturalLanguage = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "Conjunctor":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["Conjunctor"] = DBNull.Value);
					else
						Conjunctor = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "ExcludeFromReport":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["ExcludeFromReport"] = DBNull.Value);
					else
						ExcludeFromReport = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["Notes"] = DBNull.Value);
					else
						Notes = (String) Convert.ChangeType(value, typeof(String));
					break;
				case "DisplayOrder":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (int) Convert.ChangeType(value, typeof(int));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					break;
				case "FindTableUid":
					FindTableUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "FindUid":
					FindUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "SubFindTableUid":
					SubFindTableUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "AllowsBilaterality":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["AllowsBilaterality"] = DBNull.Value);
					else
						AllowsBilaterality = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				case "IsPlan":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, ()=> Row["IsPlan"] = DBNull.Value);
					else
						IsPlan = (bool) Convert.ChangeType(value, typeof(bool));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}


}
