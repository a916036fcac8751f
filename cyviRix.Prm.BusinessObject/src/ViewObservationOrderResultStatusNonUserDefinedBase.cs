#region Using Directives
using System;
using System.Data;
using System.Reflection;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Entity Object base class for ViewObservationOrderResultStatusNonUserDefined. This class is provided to enable
	/// overrides of domain-object class methods for entity object. Note that client code
	/// for this project will never use the Base classes directly. Instead, client code uses
	/// the domain classes, which derive from the Base classes. ViewObservationOrderResultStatusNonUserDefined provides base methods for cyviRix.Prm.BusinessObject.ViewObservationOrderResultStatusNonUserDefined,
	/// an EntityObject. </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderResultStatusNonUserDefinedBase : EntityObject<ViewObservationOrderResultStatusNonUserDefined>
	{
		/// <summary> Constructor. A not meant to be called by an application developer. </summary>
		public ViewObservationOrderResultStatusNonUserDefinedBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Reading IsCreated here has no use beyond the property getter running at
			// construction; the value is discarded.
			object tmpObject = IsCreated;
		}
		#region Basic Properties

		/// <summary>
		/// Primary key of the view. Read without the nullable flag, and GetProperty returns it
		/// directly with no DBNull check.
		/// </summary>
		public virtual System.Guid ObservationOrderResultStatusUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderResultStatusUid", false);
			}
		}

		/// <summary> This property gets the string value of the ExternalID property. </summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
		}

		/// <summary> This property gets the string value of the Name property. </summary>
		public virtual string Name
		{
			get
			{
				// Name, ResultStatusID, Inactive and UserDefined pass true as the second argument,
				// matching the columns the map marks as required.
				return GetRowValue<string>("Name", true);
			}
		}

		/// <summary> This property gets the Int16 value of the ResultStatusID property. </summary>
		public virtual System.Int16 ResultStatusID
		{
			get
			{
				return GetRowValue<System.Int16>("ResultStatusID", true);
			}
		}

		/// <summary> This property gets the string value of the Notes property. </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
		}

		/// <summary> This property gets the bool value of the Inactive property. </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
		}

		/// <summary> This property gets the Int16 value of the UserDefined property. </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
		}

		/// <summary> This property gets the DateTime value of the LastModifiedDate property, in local time. </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unconverted so the empty value stays
				// recognisable; every other value is converted to local time.
				return (dt == DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}

		#endregion

		#region Property and Object Validation

		/// <summary> Returns true if given property is null. Will also return false if property name is invalid.
		/// PropName is case-sensitive. </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The null test runs under the context's read lock for this table, so it does not see
			// the row while another thread holds the write lock.
			var entityObjectLock = Context.EntityObjectLock;
			string tableName = emap.TableName;
			return entityObjectLock.PerformUsingReadLock(tableName, () =>
			{
				// Matching is exact and case-sensitive; an unknown name falls through to false
				// rather than throwing.
				return propName == "ObservationOrderResultStatusUid" ? base.Row["ObservationOrderResultStatusUid"] == System.DBNull.Value :
				propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value :
				propName == "Name" ? base.Row["Name"] == System.DBNull.Value :
				propName == "ResultStatusID" ? base.Row["ResultStatusID"] == System.DBNull.Value :
				propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
				propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value :
				propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value :
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
				false;
			});
		}

		/// <summary> Returns true if all settable properties are complete for this object. </summary>
		public override bool IsComplete
		{
			get
			{
				// ExternalID, Notes, LastModifiedDate and LastModifiedByUid are not checked here,
				// so a row missing any of them still counts as complete.
				return this.Row["ObservationOrderResultStatusUid"] != System.DBNull.Value &&
				this.Row["Name"] != System.DBNull.Value &&
				this.Row["ResultStatusID"] != System.DBNull.Value &&
				this.Row["Inactive"] != System.DBNull.Value &&
				this.Row["UserDefined"] != System.DBNull.Value;
			}
		}

		#endregion

		#region Relation Access

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "ObservationOrderResultStatusUid" :
				return ObservationOrderResultStatusUid;
			case "ExternalID" :
				// DBNull becomes null instead of a typed default, so callers can tell a missing
				// value from an empty or zero one.
				return Row["ExternalID"] == System.DBNull.Value ? null : ExternalID;
			case "Name" :
				return Row["Name"] == System.DBNull.Value ? null : Name;
			case "ResultStatusID" :
				// Value types are boxed to object so the conditional can yield either null or the
				// value.
				return Row["ResultStatusID"] == System.DBNull.Value ? null : (object) ResultStatusID;
			case "Notes" :
				return Row["Notes"] == System.DBNull.Value ? null : Notes;
			case "Inactive" :
				return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive; // box bool
			case "UserDefined" :
				return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
			case "LastModifiedDate" :
				// Returns the converted local time from the property, not the raw stored value.
				return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
			case "LastModifiedByUid" :
				// Returned without a DBNull check, unlike the other nullable columns.
				return LastModifiedByUid;
			}
			// Names not listed here go to the base class.
			return base.GetProperty(propName);
		}

		#endregion
	}
}
