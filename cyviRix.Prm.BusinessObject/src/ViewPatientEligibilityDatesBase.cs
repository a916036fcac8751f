/*
 * Exposes one row of the ViewPatientEligibilityDates view as a read-only entity: each property
 * reads its column from the underlying DataRow, and none has a setter. GetProperty and
 * IsDBNullValue give name-based access to the same six columns, and GetProperty turns null columns
 * into null rather than typed defaults. RequestDateTime is converted to local time on every read
 * unless it equals DateTime.MinValue.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.XPath;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewPatientEligibilityDatesBase.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientEligibilityDatesBase : Neo.Framework.EntityObject<ViewPatientEligibilityDates>
	{
		/// <summary>
		/// ViewPatientEligibilityDatesBase constructor.
		/// </summary>
		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public ViewPatientEligibilityDatesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool created = IsCreated;
		}

		public virtual System.Guid ViewPatientEligibilityDatesUid
		{
			get { return GetRowValue<System.Guid>("ViewPatientEligibilityDatesUid", false); }
		}

		
		
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}

		
		
		public virtual System.Guid AccountUid
		{
			get { return GetRowValue<System.Guid>("AccountUid", false); }
		}

		
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
		}


		
		public virtual System.Boolean IsMain
		{
			get { return GetRowValue<System.Boolean>("IsMain", true); }
		}

		
		
		public virtual System.DateTime RequestDateTime
		{
			get
			{ 
				// A result equal to DateTime.MinValue is returned as is; any other goes to
				// ToLocalTime, which leaves a Local value alone and treats Utc or Unspecified
				// values as UTC, so a stored 12:00 read in a UTC+2 zone comes back as 14:00.
				var dt = GetRowValue<System.DateTime>("RequestDateTime", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}
                                       
               
         public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside a read lock keyed by the view's table name; a name outside
			// the six columns falls through to false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, 
                () => {
				switch (propName)
				{
					case "ViewPatientEligibilityDatesUid":
						return base.Row["ViewPatientEligibilityDatesUid"] == DBNull.Value;
					case "PersonUid":
						return base.Row["PersonUid"] == DBNull.Value;
					case "AccountUid":
						return base.Row["AccountUid"] == DBNull.Value;
					case "Name":
						return base.Row["Name"] == DBNull.Value;
					case "IsMain":
						return base.Row["IsMain"] == DBNull.Value;
					case "RequestDateTime":
						return base.Row["RequestDateTime"] == DBNull.Value;
				}
				return false;				
			});
		}


		/// <summary>
		/// Indicates if the entity has all non-null required values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Tests the same four columns that the map's IsRequired lists; Name and the key
				// column may be null.
				return
					(base.Row["PersonUid"] != DBNull.Value) &&
					(base.Row["AccountUid"] != DBNull.Value) &&
					(base.Row["IsMain"] != DBNull.Value) &&
					(base.Row["RequestDateTime"] != DBNull.Value);
			}
		}


		/// <summary>
		/// Returns the value of a property.
		/// </summary>
		/// <param name="propName"></param>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ViewPatientEligibilityDatesUid":
					return ViewPatientEligibilityDatesUid;
				case "PersonUid":
					return PersonUid;
				case "AccountUid":
					return AccountUid;
				case "Name":
					// Nullable columns are checked first so callers get null rather than a typed
					// default; the (Object) cast lets a boxed value type share the ternary with
					// null. Unknown names go to the base class.
					return (base.Row["Name"] == DBNull.Value) ? null : Name;
				case "IsMain":
					return (base.Row["IsMain"] == DBNull.Value) ? null : (Object)IsMain;
				case "RequestDateTime":
					return (base.Row["RequestDateTime"] == DBNull.Value) ? null : (Object)RequestDateTime;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
