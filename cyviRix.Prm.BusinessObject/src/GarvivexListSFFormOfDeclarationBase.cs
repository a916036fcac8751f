/*
 * Wraps one DataRow of the form-of-declaration list table as an entity object, with typed
 * properties that read and write its columns through the base class's GetRowValue and SetRowValue.
 * GetProperty, SetProperty and IsDBNullValue give name-based access to the same eight columns. For
 * a newly created row, the constructor fills in defaults under a write lock. It then builds and
 * registers two relation objects, which the two relation properties hand out. The constructor and
 * the name-based null paths both go through Context.EntityObjectLock, keyed by the table name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class GarvivexListSFFormOfDeclarationBase : EntityObject<GarvivexListSFFormOfDeclaration>
	{
        /// <summary>
        /// Relation object built once in the constructor and registered under the same name string;
        /// the public property returns this same instance.
        /// </summary>
        private readonly GarvivexAccountResponsiblePartyRelation _GarvivexAccountResponsiblePartySFFormOfDeclaration;
        private readonly GarvivexAccountResponsiblePartySFHistoryRelation _GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration;

        public GarvivexListSFFormOfDeclarationBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
        	// Defaults are applied only when IsCreated is true, and each only if its column is
        	// still DBNull, so a value already on the row is kept. Example: an empty new row gets
        	// a fresh Guid key, Inactive false and UserDefined 1.
        	if (IsCreated)
			{
            	Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            	{
            	
					if (Row["SFFormOfDeclarationUid"] == System.DBNull.Value)
					{
						Row["SFFormOfDeclarationUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == System.DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == System.DBNull.Value)
					{
						// Stored as a short so the row holds the same type that the UserDefined
						// property reads back.
						Row["UserDefined"] = (short)1;
					}
            		
            	});
			}                        
            // Relations are created after the default-filling block, so they are registered
            // whether or not the row is new. The relation info is looked up by the same name
            // string passed to the relation object, so the two strings must match.
            _GarvivexAccountResponsiblePartySFFormOfDeclaration =  new GarvivexAccountResponsiblePartyRelation(this, "GarvivexAccountResponsiblePartySFFormOfDeclaration", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<GarvivexAccountResponsibleParty>("GarvivexAccountResponsiblePartySFFormOfDeclaration", this.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFFormOfDeclaration"), _GarvivexAccountResponsiblePartySFFormOfDeclaration);
            _GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration =  new GarvivexAccountResponsiblePartySFHistoryRelation(this, "GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<GarvivexAccountResponsiblePartySFHistory>("GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration", this.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration"), _GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration);
        }

		public virtual System.Guid SFFormOfDeclarationUid
		{
			get
			{
				return GetRowValue<System.Guid>("SFFormOfDeclarationUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("SFFormOfDeclarationUid", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}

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
        /// The row holds this value in UTC. The getter converts to local time and the setter
        /// converts back, but DateTime.MinValue passes through unchanged both ways. Example: in a
        /// UTC+2 zone, setting 10:00 local stores 08:00 and reads back as 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
		{
			get
			{
                System.DateTime d = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (d == System.DateTime.MinValue)
                {
                    return d;
                }
                else
                {
                    return d.ToLocalTime();
                }
			}
			set
			{
                System.DateTime d = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // The MinValue check keeps ToUniversalTime from shifting the minimum date into a
                // different value.
                SetRowValue<System.DateTime>("LastModifiedDate", (d == System.DateTime.MinValue) ? d : d.ToUniversalTime(), true);
			}
		}
                    		

        public GarvivexAccountResponsiblePartyRelation GarvivexAccountResponsiblePartySFFormOfDeclaration
        {
            get { return _GarvivexAccountResponsiblePartySFFormOfDeclaration; }
        }

        public GarvivexAccountResponsiblePartySFHistoryRelation GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration
        {
            get { return _GarvivexAccountResponsiblePartySFHistorySFFormOfDeclaration; }
        }

		/// <summary>
		/// Compares propName against each of the eight column names in turn and tests that column
		/// for DBNull under the read lock; an unrecognised name returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{            
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
			{
				return (propName == "SFFormOfDeclarationUid") ? Row["SFFormOfDeclarationUid"] == System.DBNull.Value 
				: (propName == "ExternalID") ? Row["ExternalID"] == System.DBNull.Value 
				: (propName == "Inactive") ? Row["Inactive"] == System.DBNull.Value 
				: (propName == "Name") ? Row["Name"] == System.DBNull.Value 
				: (propName == "Notes") ? Row["Notes"] == System.DBNull.Value 
				: (propName == "UserDefined") ? Row["UserDefined"] == System.DBNull.Value 
				: (propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == System.DBNull.Value 
				: (propName == "LastModifiedDate") ? Row["LastModifiedDate"] == System.DBNull.Value 
				: false;
			});
		}

		/// <summary>
		/// True only when the key, Inactive, Name and UserDefined are all non-null; ExternalID,
		/// Notes, LastModifiedByUid and LastModifiedDate may stay DBNull. A new row whose
		/// constructor defaults were applied still needs Name before this is true.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["SFFormOfDeclarationUid"] != System.DBNull.Value 
				&& Row["Inactive"] != System.DBNull.Value 
				&& Row["Name"] != System.DBNull.Value 
				&& Row["UserDefined"] != System.DBNull.Value 
				;
			}
		}

		/// <summary>
		/// Nullable columns return null on DBNull instead of calling the typed getter. The two Guid
		/// columns are returned straight from their properties, so their DBNull case depends on
		/// what GetRowValue yields. Names not listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			
			switch(propName)
			{
			
				case "SFFormOfDeclarationUid":
					return SFFormOfDeclarationUid;
			
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)ExternalID;
			
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value) ? null : (object)Inactive;
			
				case "Name":
					return (Row["Name"] == System.DBNull.Value) ? null : (object)Name;
			
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value) ? null : (object)Notes;
			
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)UserDefined;
			
				case "LastModifiedByUid":
					return LastModifiedByUid;
			
				case "LastModifiedDate":
					// Returns the local-time value produced by the property, not the UTC value
					// held in the row.
					return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)LastModifiedDate;
																																													
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null for a nullable column writes DBNull straight to the row under the write lock,
		/// bypassing the typed setter. Other values go through Convert.ChangeType and the typed
		/// setter. For the two Guid columns, null becomes Guid.Empty rather than DBNull.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			
			switch(propName)
			{
			
				case "SFFormOfDeclarationUid":
					SFFormOfDeclarationUid = (System.Guid)Convert.ChangeType( ((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
			
				case "ExternalID":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; } ); }
					else { ExternalID = (string)Convert.ChangeType(value, typeof(string)); }
					break;
			
				case "Inactive":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; } ); }
					else { Inactive = (bool)Convert.ChangeType(value, typeof(bool)); }
					break;
			
				case "Name":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Name"] = System.DBNull.Value; } ); }
					else { Name = (string)Convert.ChangeType(value, typeof(string)); }
					break;
			
				case "Notes":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; } ); }
					else { Notes = (string)Convert.ChangeType(value, typeof(string)); }
					break;
			
				case "UserDefined":
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; } ); }
					else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); }
					break;
			
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType( ((value == null) ? System.Guid.Empty : value), typeof(System.Guid));
					break;
			
				case "LastModifiedDate":
					// A non-null value reaches the LastModifiedDate setter and is stored in UTC;
					// null clears the column with no conversion.
					if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; } ); }
					else { LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }
					break;
																																													
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
