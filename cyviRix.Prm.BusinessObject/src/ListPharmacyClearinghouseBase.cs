/*
 * Wraps one pharmacy clearinghouse DataRow as an entity. Typed properties read and write its
 * columns, and the constructor fills defaults on newly created rows and registers eight relation
 * objects. GetProperty, SetProperty and IsDBNullValue reach the same columns by string name. A
 * null passed to SetProperty puts DBNull into the row directly, while other values are converted
 * and sent through the typed setters, so rules such as the UTC handling of LastModifiedDate apply
 * on both paths. Constructor defaults, null writes and IsDBNullValue run under the context's
 * per-table lock, but the direct row reads in GetProperty and IsComplete take no lock here.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity over one clearinghouse row; every property reads and writes the underlying DataRow by
	/// column name, so a column rename must be matched in each string here.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPharmacyClearinghouseBase : EntityObject<ListPharmacyClearinghouse>
	{
		/// <summary>
		/// The relation objects are assigned once in the constructor and, being readonly, are never
		/// replaced, so each relation property returns the same instance for the life of the
		/// entity.
		/// </summary>
		private readonly eRxEligibilityOutboundRelation _eRxEligibilityOutboundPharmacyClearinghouse;
		private readonly eRxInboundRelation _eRxInboundPharmacyClearinghouse;
		private readonly eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundPharmacyClearinghouse;
		private readonly eRxOutboundRelation _eRxOutboundPharmacyClearinghouse;
		private readonly eRxPRVBRDOutboundRelation _eRxPRVBRDOutboundPharmacyClearinghouse;
		private readonly MasterPharmacyRelation _MasterPharmacyPharmacyClearinghouse;
		private readonly ProviderDirectoryRelation _ProviderDirectoryPharmacyClearinghouse;
		private readonly RelProviderPharmacyClearinghouseRelation _RelProviderPharmacyClearinghousePharmacyClearinghouse;
	
		public ListPharmacyClearinghouseBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, never for rows loaded from the
			// database, so loaded nulls stay null.
			if (this.IsCreated)
			{
				// The write lock on the table guards the shared DataRow while several defaults are
				// set in one step.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Each default is applied only where the column is still DBNull, so values the
					// caller set before this point are kept.
					if (base.Row["PharmacyClearinghouseUid"] == System.DBNull.Value)
						base.Row["PharmacyClearinghouseUid"] = System.Guid.NewGuid();
					if (base.Row["Inactive"] == System.DBNull.Value)
						base.Row["Inactive"] = false;
					if (base.Row["InactivateFaxOnly"] == System.DBNull.Value)
						base.Row["InactivateFaxOnly"] = true;
					// UtcNow goes straight into the row rather than through the property setter,
					// which keeps to the setter's rule that the column holds UTC; the getter then
					// shows this creation time in local time.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					// The cast to short matters: the column is read back as Int16, and a boxed int
					// would not match that type.
					if (base.Row["UserDefined"] == System.DBNull.Value)
						base.Row["UserDefined"] = (short)1;
				});
			}
	
			// Each relation is built and then registered under the same name used to look up its
			// relation info; the two strings must stay identical or the lookup finds nothing.
			_eRxEligibilityOutboundPharmacyClearinghouse = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<eRxEligibilityOutbound>("eRxEligibilityOutboundPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxEligibilityOutboundPharmacyClearinghouse"), _eRxEligibilityOutboundPharmacyClearinghouse);
			_eRxInboundPharmacyClearinghouse = new eRxInboundRelation(this, "eRxInboundPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<eRxInbound>("eRxInboundPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxInboundPharmacyClearinghouse"), _eRxInboundPharmacyClearinghouse);
			_eRxMedicationHistoryOutboundPharmacyClearinghouse = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<eRxMedicationHistoryOutbound>("eRxMedicationHistoryOutboundPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundPharmacyClearinghouse"), _eRxMedicationHistoryOutboundPharmacyClearinghouse);
			_eRxOutboundPharmacyClearinghouse = new eRxOutboundRelation(this, "eRxOutboundPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<eRxOutbound>("eRxOutboundPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxOutboundPharmacyClearinghouse"), _eRxOutboundPharmacyClearinghouse);
			_eRxPRVBRDOutboundPharmacyClearinghouse = new eRxPRVBRDOutboundRelation(this, "eRxPRVBRDOutboundPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<eRxPRVBRDOutbound>("eRxPRVBRDOutboundPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxPRVBRDOutboundPharmacyClearinghouse"), _eRxPRVBRDOutboundPharmacyClearinghouse);
			_MasterPharmacyPharmacyClearinghouse = new MasterPharmacyRelation(this, "MasterPharmacyPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<MasterPharmacy>("MasterPharmacyPharmacyClearinghouse", base.EntityMap.GetRelationInfo("MasterPharmacyPharmacyClearinghouse"), _MasterPharmacyPharmacyClearinghouse);
			_ProviderDirectoryPharmacyClearinghouse = new ProviderDirectoryRelation(this, "ProviderDirectoryPharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<ProviderDirectory>("ProviderDirectoryPharmacyClearinghouse", base.EntityMap.GetRelationInfo("ProviderDirectoryPharmacyClearinghouse"), _ProviderDirectoryPharmacyClearinghouse);
			_RelProviderPharmacyClearinghousePharmacyClearinghouse = new RelProviderPharmacyClearinghouseRelation(this, "RelProviderPharmacyClearinghousePharmacyClearinghouse", Rule.None, Rule.None);
			AddRelation<RelProviderPharmacyClearinghouse>("RelProviderPharmacyClearinghousePharmacyClearinghouse", base.EntityMap.GetRelationInfo("RelProviderPharmacyClearinghousePharmacyClearinghouse"), _RelProviderPharmacyClearinghousePharmacyClearinghouse);
		}
		/// <summary>
		/// Primary key; the factory's CreateObject, FindObject and ReplaceObject all take this
		/// Guid.
		/// </summary>
		public virtual System.Guid PharmacyClearinghouseUid
		{
			get { return GetRowValue<System.Guid>("PharmacyClearinghouseUid", false); }
			set { this.SetRowValue<System.Guid>("PharmacyClearinghouseUid", value, true); }
		}
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { this.SetRowValue<System.String>("ExternalID", value, false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { this.SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { this.SetRowValue<System.String>("Name", value, true); }
		}
		
		public virtual System.String SenderID
		{
			get { return GetRowValue<System.String>("SenderID", false); }
			set { this.SetRowValue<System.String>("SenderID", value, false); }
		}
		
		public virtual System.String SenderType
		{
			get { return GetRowValue<System.String>("SenderType", false); }
			set { this.SetRowValue<System.String>("SenderType", value, false); }
		}
		
		public virtual System.Boolean InactivateFaxOnly
		{
			get { return GetRowValue<System.Boolean>("InactivateFaxOnly", true); }
			set { this.SetRowValue<System.Boolean>("InactivateFaxOnly", value, true); }
		}
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { this.SetRowValue<System.String>("Notes", value, false); }
		}
		
		public virtual System.String InterfaceDetails
		{
			get { return GetRowValue<System.String>("InterfaceDetails", false); }
			set { this.SetRowValue<System.String>("InterfaceDetails", value, false); }
		}
		
		public virtual System.String AssemblyQualifiedName
		{
			get { return GetRowValue<System.String>("AssemblyQualifiedName", false); }
			set { this.SetRowValue<System.String>("AssemblyQualifiedName", value, false); }
		}
		
		public virtual System.String UIAQN
		{
			get { return GetRowValue<System.String>("UIAQN", false); }
			set { this.SetRowValue<System.String>("UIAQN", value, false); }
		}
		
		public virtual System.String ClinicName
		{
			get { return GetRowValue<System.String>("ClinicName", false); }
			set { this.SetRowValue<System.String>("ClinicName", value, false); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			// The row holds UTC and callers see local time; DateTime.MinValue is passed through
			// unchanged so an unset date is not shifted by the time zone offset.
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// ToLocalTime treats a value whose Kind is Utc or Unspecified as UTC and leaves a
				// Local value unchanged, so a value read back with no Kind set is still shifted
				// from UTC to local.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// Converting to UTC on the way in keeps the column in UTC. For example, 10:00
				// local at UTC+2 is stored as 08:00 and read back as 10:00.
				DateTime value2 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime shifts a Local or Unspecified value by the local offset and
				// leaves a value already marked Utc as it is, so a UTC value passed in is not
				// shifted twice.
				this.SetRowValue<System.DateTime>("LastModifiedDate", value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime(), true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		
		/// <summary>
		/// Each relation property hands out the object built in the constructor; every caller
		/// shares that one instance rather than getting a new one per call.
		/// </summary>
		public eRxEligibilityOutboundRelation eRxEligibilityOutboundPharmacyClearinghouse
		{
			get { return _eRxEligibilityOutboundPharmacyClearinghouse; }
		}
		
		
		public eRxInboundRelation eRxInboundPharmacyClearinghouse
		{
			get { return _eRxInboundPharmacyClearinghouse; }
		}
		
		
		public eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundPharmacyClearinghouse
		{
			get { return _eRxMedicationHistoryOutboundPharmacyClearinghouse; }
		}
		
		
		public eRxOutboundRelation eRxOutboundPharmacyClearinghouse
		{
			get { return _eRxOutboundPharmacyClearinghouse; }
		}
		
		
		public eRxPRVBRDOutboundRelation eRxPRVBRDOutboundPharmacyClearinghouse
		{
			get { return _eRxPRVBRDOutboundPharmacyClearinghouse; }
		}
		
		
		public MasterPharmacyRelation MasterPharmacyPharmacyClearinghouse
		{
			get { return _MasterPharmacyPharmacyClearinghouse; }
		}
		
		
		public ProviderDirectoryRelation ProviderDirectoryPharmacyClearinghouse
		{
			get { return _ProviderDirectoryPharmacyClearinghouse; }
		}
		
		
		public RelProviderPharmacyClearinghouseRelation RelProviderPharmacyClearinghousePharmacyClearinghouse
		{
			get { return _RelProviderPharmacyClearinghousePharmacyClearinghouse; }
		}
		
		
		/// <summary>
		/// Checks the named column for DBNull under the table's read lock; an unknown property name
		/// gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The delegate's bool result is passed back through PerformUsingReadLock, so the name
			// match and the DBNull check both happen inside one locked read.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
				{
					// Each && binds tighter than ||, so a clause is true only when its name
					// matches and that column is DBNull; at most one name can match, so the result
					// for "Notes" depends only on the Notes column. Names are compared
					// case-sensitively, and unlike GetProperty and SetProperty nothing is passed
					// on to the base class.
					return propName == "PharmacyClearinghouseUid" && base.Row["PharmacyClearinghouseUid"] == System.DBNull.Value ||
						propName == "ExternalID" && base.Row["ExternalID"] == System.DBNull.Value ||
						propName == "Inactive" && base.Row["Inactive"] == System.DBNull.Value ||
						propName == "Name" && base.Row["Name"] == System.DBNull.Value ||
						propName == "SenderID" && base.Row["SenderID"] == System.DBNull.Value ||
						propName == "SenderType" && base.Row["SenderType"] == System.DBNull.Value ||
						propName == "InactivateFaxOnly" && base.Row["InactivateFaxOnly"] == System.DBNull.Value ||
						propName == "Notes" && base.Row["Notes"] == System.DBNull.Value ||
						propName == "InterfaceDetails" && base.Row["InterfaceDetails"] == System.DBNull.Value ||
						propName == "AssemblyQualifiedName" && base.Row["AssemblyQualifiedName"] == System.DBNull.Value ||
						propName == "UIAQN" && base.Row["UIAQN"] == System.DBNull.Value ||
						propName == "ClinicName" && base.Row["ClinicName"] == System.DBNull.Value ||
						propName == "LastModifiedDate" && base.Row["LastModifiedDate"] == System.DBNull.Value ||
						propName == "LastModifiedByUid" && base.Row["LastModifiedByUid"] == System.DBNull.Value ||
						propName == "UserDefined" && base.Row["UserDefined"] == System.DBNull.Value;
			});
		}
		
		
		/// <summary>
		/// True only when the five required columns hold values: Uid, Inactive, Name,
		/// InactivateFaxOnly and UserDefined. Any other column may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			// Unlike IsDBNullValue, this reads the row without taking the table lock.
			get
			{
				// For a newly created entity the constructor has already filled Uid, Inactive,
				// InactivateFaxOnly and UserDefined, so Name is the only required column a caller
				// must set before this turns true. Loaded rows get no defaults, so a loaded row
				// with any of the five columns DBNull stays incomplete.
				return
						base.Row["PharmacyClearinghouseUid"] != System.DBNull.Value &&
						base.Row["Inactive"] != System.DBNull.Value &&
						base.Row["Name"] != System.DBNull.Value &&
						base.Row["InactivateFaxOnly"] != System.DBNull.Value &&
						base.Row["UserDefined"] != System.DBNull.Value;
			}
		}

		
		/// <summary>
		/// Returns null for DBNull columns so callers can tell an unset value from a default one;
		/// names not matched here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The switch matches names case-sensitively, so "notes" falls through to
			// base.GetProperty instead of reading the Notes column.
			switch (propName)
			{
				// The two Guid columns are returned directly with no DBNull check, unlike the
				// other columns.
				case "PharmacyClearinghouseUid":
					return this.PharmacyClearinghouseUid;
				case "ExternalID":
					// Each of these cases checks the raw row for DBNull first and calls the typed
					// property only when a value is present, so for these columns the typed getter
					// is not reached with DBNull.
					return base.Row["ExternalID"] == DBNull.Value ? null : (object)this.ExternalID;
				case "Inactive":
					return base.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "Name":
					return base.Row["Name"] == DBNull.Value ? null : (object)this.Name;
				case "SenderID":
					return base.Row["SenderID"] == DBNull.Value ? null : (object)this.SenderID;
				case "SenderType":
					return base.Row["SenderType"] == DBNull.Value ? null : (object)this.SenderType;
				case "InactivateFaxOnly":
					return base.Row["InactivateFaxOnly"] == DBNull.Value ? null : (object)this.InactivateFaxOnly;
				case "Notes":
					return base.Row["Notes"] == DBNull.Value ? null : (object)this.Notes;
				case "InterfaceDetails":
					return base.Row["InterfaceDetails"] == DBNull.Value ? null : (object)this.InterfaceDetails;
				case "AssemblyQualifiedName":
					return base.Row["AssemblyQualifiedName"] == DBNull.Value ? null : (object)this.AssemblyQualifiedName;
				case "UIAQN":
					return base.Row["UIAQN"] == DBNull.Value ? null : (object)this.UIAQN;
				case "ClinicName":
					return base.Row["ClinicName"] == DBNull.Value ? null : (object)this.ClinicName;
				case "LastModifiedDate":
					// The value comes through the property getter, so it is in local time, not the
					// UTC held in the row; passing it back to SetProperty converts it to UTC
					// again, so a read and write round trip leaves the stored value the same.
					return base.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid":
					// A LastModifiedByUid cleared through SetProperty holds Guid.Empty, so it
					// reads back here as Guid.Empty rather than null.
					return this.LastModifiedByUid;
				case "UserDefined":
					// UserDefined comes back boxed as Int16, so a caller unboxing the result
					// directly as int gets an InvalidCastException.
					return base.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
			}
			return base.GetProperty(propName);
		}
		
		
		/// <summary>
		/// A null value writes DBNull straight to the row under the write lock, bypassing the typed
		/// setter; any other value goes through Convert.ChangeType, which throws if it cannot
		/// convert.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For the two Guid columns, null becomes Guid.Empty instead of DBNull.
				case "PharmacyClearinghouseUid":
					// Convert.ChangeType returns a value unchanged when it is already a Guid;
					// since Guid is not IConvertible, any other type, including a Guid written as
					// a string, throws InvalidCastException.
					this.PharmacyClearinghouseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						// The assignment expression is the delegate's return value. Writing DBNull
						// here skips the typed setter and whatever SetRowValue would do with the
						// value.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ExternalID"] = System.DBNull.Value; });
						break;
					}
					// Any non-null value is turned into a string by Convert.ChangeType, so the
					// number 42 is stored as "42".
					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Inactive"] = System.DBNull.Value; });
						break;
					}
					// A string such as "true" or "False" converts to a Boolean, and a number
					// converts to true when it is nonzero; text such as "yes" throws
					// FormatException.
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Name"] = System.DBNull.Value; });
						break;
					}
					this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "SenderID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SenderID"] = System.DBNull.Value; });
						break;
					}
					this.SenderID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "SenderType":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["SenderType"] = System.DBNull.Value; });
						break;
					}
					this.SenderType = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "InactivateFaxOnly":
					if (value == null)
					{
						// Clearing InactivateFaxOnly, or any other of the five required columns,
						// this way makes IsComplete false until a value is set again.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["InactivateFaxOnly"] = System.DBNull.Value; });
						break;
					}
					this.InactivateFaxOnly = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["Notes"] = System.DBNull.Value; });
						break;
					}
					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "InterfaceDetails":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["InterfaceDetails"] = System.DBNull.Value; });
						break;
					}
					this.InterfaceDetails = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "AssemblyQualifiedName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["AssemblyQualifiedName"] = System.DBNull.Value; });
						break;
					}
					this.AssemblyQualifiedName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "UIAQN":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["UIAQN"] = System.DBNull.Value; });
						break;
					}
					this.UIAQN = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ClinicName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["ClinicName"] = System.DBNull.Value; });
						break;
					}
					this.ClinicName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						// This stores DBNull rather than DateTime.MinValue, so GetProperty returns
						// null for this column afterwards.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
						break;
					}
					// A string without an offset is parsed with the current culture into an
					// Unspecified DateTime, which the property setter treats as local time and
					// shifts to UTC before storing.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					// As with the key, null is stored as Guid.Empty, so SetProperty never writes
					// DBNull to this column.
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return base.Row["UserDefined"] = System.DBNull.Value; });
						break;
					}
					// Convert.ChangeType checks the range, so 40000 throws OverflowException,
					// while the string "7" is parsed to 7.
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				default:
					// Names not listed above, including a listed name written in different casing,
					// are passed on to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
