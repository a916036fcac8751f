/*
 * Wraps one DataRow as a typed entity: each property reads or writes a named column through
 * GetRowValue and SetRowValue, and most direct row access is done inside the context's
 * EntityObjectLock, keyed by the table name. The constructor fills defaults into a newly created
 * row and then registers two child relations and the Description relation. GetProperty and
 * SetProperty give access by name: nullable columns turn DBNull into null on read and null into
 * DBNull on write, and unknown names are passed to the base class. LastModifiedDate is stored in
 * UTC and shown in local time.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;
	using Neo;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Security.Permissions;
	using Neo.Framework;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListNegationReasonBase : EntityObject<ListNegationReason>
	{
		private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryNegationReason;
		private readonly VisitProcedureRelation _VisitProcedureNegationReason;


		/// <summary>
		/// Do not use this constructor
		/// </summary>
		public ListNegationReasonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only to rows created through this object. Each one fills a
			// column only while it is still DBNull, so values already in the row are kept.
			if(IsCreated)
			{
				// The defaults are written under the table's write lock, the same lock the getters
				// and IsDBNullValue take for reading.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if(Row["NegationReasonUid"] == DBNull.Value)
						Row["NegationReasonUid"] = System.Guid.NewGuid();
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;

				});
			}
			// This relation and the visit procedure relation differ only in their last constructor
			// argument: Rule.SetNull here and Rule.None there.
			_PatientProcedureHistoryNegationReason = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryNegationReason", Rule.None, Rule.SetNull);
			// The name used with GetRelationInfo must match the name the relation is registered
			// under, so both use the same string.
			AddRelation("PatientProcedureHistoryNegationReason", EntityMap.GetRelationInfo("PatientProcedureHistoryNegationReason"), _PatientProcedureHistoryNegationReason);

			_VisitProcedureNegationReason = new VisitProcedureRelation(this, "VisitProcedureNegationReason", Rule.None, Rule.None);
			AddRelation("VisitProcedureNegationReason", EntityMap.GetRelationInfo("VisitProcedureNegationReason"), _VisitProcedureNegationReason);

			// Description is registered without a relation object; its getter finds the row
			// through GetRelatedObject using the DescriptionUid key.
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
		}


		/// <summary>
		/// Maps to property: NegationReasonUid
		/// </summary>
		public virtual System.Guid NegationReasonUid
		{
			get
			{
				return GetRowValue<System.Guid>("NegationReasonUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("NegationReasonUid", value, true);
			}
		}


		/// <summary>
		/// Maps to property: ExternalID
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}


		/// <summary>
		/// Maps to property: Name
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}


		/// <summary>
		/// Maps to property: Notes
		/// </summary>
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}


		/// <summary>
		/// Maps to property: SnomedConceptID
		/// </summary>
		public virtual System.String SnomedConceptID
		{
			get
			{
				return GetRowValue<System.String>("SnomedConceptID", false);
			}
			set
			{
				SetRowValue<System.String>("SnomedConceptID", value, false);
			}
		}


		/// <summary>
		/// Maps to property: DescriptionUid
		/// </summary>
		public virtual System.Guid DescriptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("DescriptionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DescriptionUid", value, false);
			}
		}


		/// <summary>
		/// Maps to property: UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}


		/// <summary>
		/// Maps to property: Inactive
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}


		/// <summary>
		/// Maps to property: LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}


		/// <summary>
		/// Maps to property: LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is returned unchanged rather than shifted by the local offset. A value
				// whose Kind is Unspecified is treated as UTC by ToLocalTime, so a stored 12:00
				// reads as 13:00 in a UTC+1 zone.
				return date != DateTime.MinValue ? date.ToLocalTime() : date;
			}
			set
			{
				System.DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified value as local time, so setting 13:00 in a
				// UTC+1 zone stores 12:00. MinValue is stored as is.
				SetRowValue<System.DateTime>("LastModifiedDate", date != DateTime.MinValue ? date.ToUniversalTime() : date, true);
			}
		}

		public virtual MasterSnomedDescription Description
		{
			get
			{
				// Only the key read runs under the read lock; the lookup happens after the lock is
				// released. The getter returns null when DescriptionUid is DBNull.
				object pk = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DescriptionUid"]); 
				return (pk != DBNull.Value ? (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", pk) : null);
			}
			set
			{
				// Description and DescriptionPreferred share this setter, so assigning through
				// either one updates the same DescriptionUid column.
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		/// <summary>
		/// Unlike Description, this loads through the context with LoadRules.Preferred while holding the
		/// read lock for the whole fetch.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object pk = Row["DescriptionUid"];
					return (pk != DBNull.Value ? Context.GetObjectFromTable<MasterSnomedDescription>(pk, Neo.Core.ObjectContext.LoadRules.Preferred) : null);
				}); 
			}
			set
			{
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}


		/// <summary>
		/// PatientProcedureHistories
		/// </summary>
		public PatientProcedureHistoryRelation PatientProcedureHistoryNegationReason
		{
			get
			{
				return _PatientProcedureHistoryNegationReason; 
			}
		}


		/// <summary>
		/// VisitProcedures
		/// </summary>
		public VisitProcedureRelation VisitProcedureNegationReason
		{
			get
			{
				return _VisitProcedureNegationReason; 
			}
		}


		public override bool IsDBNullValue(string propName)
		{
			// The whole chain runs inside one read lock. Any name not in the list returns false
			// instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				                                                 () => propName == "NegationReasonUid" ?  Row["NegationReasonUid"] == DBNull.Value :
				propName == "ExternalID" ?  Row["ExternalID"] == DBNull.Value :
				propName == "Name" ?  Row["Name"] == DBNull.Value :
				propName == "Notes" ?  Row["Notes"] == DBNull.Value :
				propName == "SnomedConceptID" ?  Row["SnomedConceptID"] == DBNull.Value :
				propName == "DescriptionUid" ?  Row["DescriptionUid"] == DBNull.Value :
				propName == "UserDefined" ?  Row["UserDefined"] == DBNull.Value :
				propName == "Inactive" ?  Row["Inactive"] == DBNull.Value :
				propName == "LastModifiedByUid" ?  Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ?  Row["LastModifiedDate"] == DBNull.Value : false);
		}


		public override bool IsComplete
		{
			get
			{
				// A new row already gets NegationReasonUid, UserDefined and Inactive from the
				// constructor defaults. Name has no default, so a freshly created object stays
				// incomplete until Name is set.
				return
					Row["NegationReasonUid"] != DBNull.Value &&
					Row["Name"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value;
			}
		}


		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The three Guid columns are returned through their typed getters with no DBNull
				// check. The nullable columns below return null when they hold DBNull.
				case "NegationReasonUid":
					return NegationReasonUid;
				case "ExternalID":
					if(Row["ExternalID"] == DBNull.Value)
					{
						return null;
					}
					return ExternalID;
				case "Name":
					if(Row["Name"] == DBNull.Value)
					{
						return null;
					}
					return Name;
				case "Notes":
					if(Row["Notes"] == DBNull.Value)
					{
						return null;
					}
					return Notes;
				case "SnomedConceptID":
					if(Row["SnomedConceptID"] == DBNull.Value)
					{
						return null;
					}
					return SnomedConceptID;
				case "DescriptionUid":
					return DescriptionUid;
				case "UserDefined":
					if(Row["UserDefined"] == DBNull.Value)
					{
						return null;
					}
					return UserDefined;
				case "Inactive":
					if(Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "Description":
					// This returns the related object, or null when DescriptionUid is DBNull.
					return Description;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "NegationReasonUid":
					// For the Guid columns, null becomes Guid.Empty and goes through the typed
					// setter, so this method never writes DBNull into them.
					NegationReasonUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						// Null clears the column straight to DBNull under the write lock and
						// bypasses the typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "SnomedConceptID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value);
					}
					else
					{
						SnomedConceptID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DescriptionUid":
					DescriptionUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						// Convert.ChangeType throws OverflowException for values outside the Int16
						// range, such as 40000.
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						// Numeric values convert with any nonzero value becoming true. Strings
						// must read "True" or "False", or Convert.ChangeType throws a
						// FormatException.
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// Non-null values go through the LastModifiedDate setter, so they are
						// converted to UTC. The null branch writes DBNull directly.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}







	}

}
#pragma warning restore 1591
