/*
 * Wraps one DataRow as a MasterLabProcedure entity. Typed properties read and write the row
 * through GetRowValue and SetRowValue. Creating a new row fills its missing key, timestamp and
 * flag columns under a write lock keyed by the table name. The constructor also builds and
 * registers the single relation to MasterLabProcedureSecondary rows. GetProperty and SetProperty
 * let callers reach any column by name; they map DBNull to null when reading and null back to
 * DBNull when writing. LastModifiedDate is kept in UTC in the row and shown in local time through
 * the property.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>This object represents the properties and methods of a MasterLabProcedure.</summary>
	[ExcludeFromCodeCoverage]
	public class MasterLabProcedureBase : EntityObject<MasterLabProcedure>
	{
		/// <summary>
		/// Created once in the constructor and never replaced, so every read of the relation
		/// property returns this same object.
		/// </summary>
		private readonly MasterLabProcedureSecondaryRelation _MasterLabProcedureSecondaryMasterLabProcedure;
		/// <summary>
		/// Defaults are filled only for a newly created entity; rows loaded from the database keep
		/// their stored values. The relation is set up for both new and loaded rows.
		/// </summary>
		public MasterLabProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (IsCreated)
            {
                // The row is written under a write lock on the table name, which IsDBNullValue and
                // SetProperty also use for their row access.
                Context.EntityObjectLock.PerformUsingWriteLock(
                         emap.TableName,
                         () =>
                         {
                             // Each default is written only where the column is still DBNull, so
                             // values already in the row are kept.
                             if (Row["MasterLabProcedureUid"] == DBNull.Value)
                             {
                                 Row["MasterLabProcedureUid"] = Guid.NewGuid();
                             }
                             if (Row["LastModifiedDate"] == DBNull.Value)
                             {
                                 // Stored as UTC, which the LastModifiedDate getter converts to
                                 // local time.
                                 Row["LastModifiedDate"] = DateTime.UtcNow;
                             }
                             if (Row["Inactive"] == DBNull.Value)
                             {
                                 Row["Inactive"] = false;
                             }
                             if (Row["UserDefined"] == DBNull.Value)
                             {
                                 Row["UserDefined"] = 1;
                             }
                             if (Row["IsModified"] == DBNull.Value)
                             {
                                 Row["IsModified"] = false;
                             }
                         });
            }
			// Passes Rule.None for both the update rule and the delete rule of this relation.
			_MasterLabProcedureSecondaryMasterLabProcedure = new MasterLabProcedureSecondaryRelation(this, "MasterLabProcedureSecondaryMasterLabProcedure", Rule.None, Rule.None);
			// The name passed here must match the one given to the relation object and the map's
			// relation info, or the three would not line up.
			AddRelation<MasterLabProcedureSecondary>("MasterLabProcedureSecondaryMasterLabProcedure", emap.GetRelationInfo("MasterLabProcedureSecondaryMasterLabProcedure"), _MasterLabProcedureSecondaryMasterLabProcedure);
		}

		//---------------------------------------
		// Properties
		//---------------------------------------

		// Unique Identifier
		public virtual System.Guid MasterLabProcedureUid
		{
			get { return GetRowValue<System.Guid>("MasterLabProcedureUid", false); }
			set { SetRowValue<System.Guid>("MasterLabProcedureUid", value, true); }
		}

		// String
		public virtual System.String OrderCode
		{
			get { return GetRowValue<System.String>("OrderCode", true); }
			set { SetRowValue<System.String>("OrderCode", value, true); }
		}

		// String
		public virtual System.String Description
		{
			get { return GetRowValue<System.String>("Description", false); }
			set { SetRowValue<System.String>("Description", value, false); }
		}

		// String
		public virtual System.String TemperatureType
		{
			get { return GetRowValue<System.String>("TemperatureType", false); }
			set { SetRowValue<System.String>("TemperatureType", value, false); }
		}

		// String
		public virtual System.String PrintRequisition
		{
			get { return GetRowValue<System.String>("PrintRequisition", false); }
			set { SetRowValue<System.String>("PrintRequisition", value, false); }
		}

		// String
		public virtual System.String Garbage
		{
			get { return GetRowValue<System.String>("Garbage", false); }
			set { SetRowValue<System.String>("Garbage", value, false); }
		}

		// DateTime
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned unconverted; any other value is shifted from the
				// stored UTC to local time. For example, 12:00 stored with a local offset of +2
				// hours reads as 14:00.
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				if (val == DateTime.MinValue) return val;
				return val.ToLocalTime();
			}
			set
			{
				// The setter mirrors the getter: MinValue is stored as is, other values are
				// converted to UTC. So a value read and written back round-trips without drifting.
				DateTime val = (DateTime) Convert.ChangeType(value, typeof (DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue ? val : val.ToUniversalTime()), true);
			}
		}

		// Boolean
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		// Int16
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		// Unique Identifier
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		// Boolean
		public virtual System.Boolean IsModified
		{
			get { return GetRowValue<System.Boolean>("IsModified", true); }
			// The setter is protected, but the public SetProperty("IsModified", value) can still
			// change it.
			protected set { SetRowValue<System.Boolean>("IsModified", value, true); }
		}


		//---------------------------------------
		// Relations
		//---------------------------------------

		public MasterLabProcedureSecondaryRelation MasterLabProcedureSecondaryMasterLabProcedure
		{ 
			get { return _MasterLabProcedureSecondaryMasterLabProcedure; }
		}

#region Protected Members
		/// <summary>
		/// Compares the name against each of the eleven properties under a read lock. An unknown
		/// name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName,
                () => propName == "MasterLabProcedureUid"
					? Row["MasterLabProcedureUid"] == DBNull.Value
					: propName == "OrderCode"
					? Row["OrderCode"] == DBNull.Value
					: propName == "Description"
					? Row["Description"] == DBNull.Value
					: propName == "TemperatureType"
					? Row["TemperatureType"] == DBNull.Value
					: propName == "PrintRequisition"
					? Row["PrintRequisition"] == DBNull.Value
					: propName == "Garbage"
					? Row["Garbage"] == DBNull.Value
					: propName == "LastModifiedDate"
					? Row["LastModifiedDate"] == DBNull.Value
					: propName == "Inactive"
					? Row["Inactive"] == DBNull.Value
					: propName == "UserDefined"
					? Row["UserDefined"] == DBNull.Value
					: propName == "LastModifiedByUid"
					? Row["LastModifiedByUid"] == DBNull.Value
					: propName == "IsModified"
					? Row["IsModified"] == DBNull.Value
					: false);
		}

		public override bool IsComplete
		{
			get
			{
				// Requires five columns to be non-null. Description, TemperatureType,
				// PrintRequisition, Garbage, LastModifiedDate and LastModifiedByUid may stay
				// DBNull.
				return Row["MasterLabProcedureUid"] != DBNull.Value
					   && Row["OrderCode"] != DBNull.Value
					   && Row["Inactive"] != DBNull.Value
					   && Row["UserDefined"] != DBNull.Value
					   && Row["IsModified"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns null for a DBNull column and otherwise the typed, boxed property value. The two
		/// Guid properties are returned directly without that DBNull check. Unknown names go to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MasterLabProcedureUid":
					return MasterLabProcedureUid;
				case "OrderCode":
					return Row["OrderCode"] == DBNull.Value ? null : OrderCode;
				case "Description":
					return Row["Description"] == DBNull.Value ? null : Description;
				case "TemperatureType":
					return Row["TemperatureType"] == DBNull.Value ? null : TemperatureType;
				case "PrintRequisition":
					return Row["PrintRequisition"] == DBNull.Value ? null : PrintRequisition;
				case "Garbage":
					return Row["Garbage"] == DBNull.Value ? null : Garbage;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "IsModified":
					return Row["IsModified"] == DBNull.Value ? null : (object) IsModified;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value for most properties writes DBNull straight into the row under the write
		/// lock and skips the typed setter. Other values go through Convert.ChangeType, which
		/// throws if the value cannot be converted.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MasterLabProcedureUid":
					// A null value is stored as Guid.Empty instead of DBNull.
					MasterLabProcedureUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "OrderCode":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["OrderCode"] = DBNull.Value);
			            break;
			        }
			        OrderCode = (string) Convert.ChangeType(value, typeof(string));
			        break;
			    }
				case "Description":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["Description"] = DBNull.Value);
			            break;
			        }
			        Description = (string) Convert.ChangeType(value, typeof(string));
			        break;
			    }
				case "TemperatureType":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["TemperatureType"] = DBNull.Value);
			            break;
			        }
			        TemperatureType = (string) Convert.ChangeType(value, typeof(string));
			        break;
			    }
				case "PrintRequisition":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["PrintRequisition"] = DBNull.Value);
			            break;
			        }
			        PrintRequisition = (string) Convert.ChangeType(value, typeof(string));
			        break;
			    }
				case "Garbage":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["Garbage"] = DBNull.Value);
			            break;
			        }
			        Garbage = (string) Convert.ChangeType(value, typeof(string));
			        break;
			    }
				case "LastModifiedDate":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["LastModifiedDate"] = DBNull.Value);
			            break;
			        }
			        // Goes through the property setter, so the value is converted to UTC before it
			        // is stored.
			        LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
			        break;
			    }
				case "Inactive":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["Inactive"] = DBNull.Value);
			            break;
			        }
			        // A convertible value such as the string "true" becomes the Boolean true.
			        Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			        break;
			    }
				case "UserDefined":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["UserDefined"] = DBNull.Value);
			            break;
			        }
			        // A value outside the Int16 range, such as 40000, makes Convert.ChangeType
			        // throw an OverflowException.
			        UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
			        break;
			    }
				case "LastModifiedByUid":
					// As with the key, a null value becomes Guid.Empty rather than DBNull.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "IsModified":
			    {
			        if (value == null)
			        {
			            Context.EntityObjectLock.PerformUsingWriteLock(
			                emap.TableName,
			                () => Row["IsModified"] = DBNull.Value);
			            break;
			        }
			        IsModified = (Boolean) Convert.ChangeType(value, typeof(Boolean));
			        break;
			    }
				default:
					// Names not handled here are passed to the base class implementation.
					base.SetProperty(propName, value);
					break;
			}
		}
#endregion
	}
}
