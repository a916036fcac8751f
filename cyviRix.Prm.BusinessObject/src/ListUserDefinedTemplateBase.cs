/*
 * Entity base class for ListUserDefinedTemplate that reads and writes each property straight from
 * its backing DataRow through GetRowValue and SetRowValue. The constructor gives a newly created
 * object a default key, flags and timestamp, then registers the related ObservationOrder,
 * RelProcedureDpn and VisitProcedure collections and the UserDefinedControlGroup reference. Direct
 * Row access goes through the context's EntityObjectLock read or write lock, keyed by the table
 * name. The name-based GetProperty and SetProperty switches map generic property access onto the
 * typed properties, translating DBNull to null and back. LastModifiedDate is kept in UTC in the
 * row and exposed as local time.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage()]
    public class ListUserDefinedTemplateBase : Neo.Framework.EntityObject<ListUserDefinedTemplate>
    {
        public ListUserDefinedTemplateBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

            // Defaults are filled only for a newly created object and only for columns that are
            // still DBNull, so values already put in the row are kept. For example, a new row gets
            // a fresh Guid key, Inactive false, UserDefined 1 and the current UTC time. The row is
            // changed inside the context's write lock for this table, as other row access in this
            // class is.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["UserDefinedTemplateUid"] == DBNull.Value)
                        Row["UserDefinedTemplateUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                }
                );
            }
            // Each typed relation is created with an update rule and a delete rule, then
            // registered under the same name with the RelationInfo the entity map gives for that
            // name. Only RelProcedureDpnUserDefinedTemplate gets Rule.Cascade as its delete rule;
            // the other two use Rule.None for both rules.
            _ObservationOrderResultingUserDefinedTemplate = new ObservationOrderRelation(this, "ObservationOrderResultingUserDefinedTemplate", Rule.None, Rule.None);
            AddRelation<cyviRix.Prm.BusinessObject.ObservationOrder>("ObservationOrderResultingUserDefinedTemplate", EntityMap.GetRelationInfo("ObservationOrderResultingUserDefinedTemplate"), _ObservationOrderResultingUserDefinedTemplate);
            _RelProcedureDpnUserDefinedTemplate = new RelProcedureDpnRelation(this, "RelProcedureDpnUserDefinedTemplate", Rule.None, Rule.Cascade);
            AddRelation<cyviRix.Prm.BusinessObject.RelProcedureDpn>("RelProcedureDpnUserDefinedTemplate", EntityMap.GetRelationInfo("RelProcedureDpnUserDefinedTemplate"), _RelProcedureDpnUserDefinedTemplate);
            _VisitProcedureUserDefinedTemplate = new VisitProcedureRelation(this, "VisitProcedureUserDefinedTemplate", Rule.None, Rule.None);
            AddRelation<cyviRix.Prm.BusinessObject.VisitProcedure>("VisitProcedureUserDefinedTemplate", EntityMap.GetRelationInfo("VisitProcedureUserDefinedTemplate"), _VisitProcedureUserDefinedTemplate);
            // UserDefinedControlGroup is registered without a typed relation object; the entity
            // reaches it through the UserDefinedControlGroupUid column in the properties below.
            this.AddRelation("UserDefinedControlGroup", EntityMap.GetRelationInfo("UserDefinedControlGroup"));

        }

        #region Relations

        /// <summary>
        /// Readonly fields, so the public relation properties return the objects created in the
        /// constructor.
        /// </summary>
        private readonly ObservationOrderRelation _ObservationOrderResultingUserDefinedTemplate;


        private readonly RelProcedureDpnRelation _RelProcedureDpnUserDefinedTemplate;


        private readonly VisitProcedureRelation _VisitProcedureUserDefinedTemplate;


        #endregion
        #region Properties

        /// <summary>
        /// The second argument to GetRowValue and SetRowValue differs by property. It is true for
        /// Name, Inactive, UserDefined and LastModifiedDate and false for the optional columns.
        /// UserDefinedTemplateUid is read with false but written with true.
        /// </summary>
        public virtual System.Guid UserDefinedTemplateUid
        {
            get
            {
                return GetRowValue<System.Guid>("UserDefinedTemplateUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("UserDefinedTemplateUid", value, true);
            }
        }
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
        /// Holds the key of the related ListUserDefinedControlGroup; the UserDefinedControlGroup
        /// properties below read this column to find it.
        /// </summary>
        public virtual System.Guid UserDefinedControlGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, false);
            }
        }
        public virtual System.String Layout
        {
            get
            {
                return GetRowValue<System.String>("Layout", false);
            }
            set
            {
                SetRowValue<System.String>("Layout", value, false);
            }
        }
        /// <summary>
        /// Inactive and UserDefined get their defaults in the constructor for new objects, so they
        /// are non-DBNull unless cleared through SetProperty with null.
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
        public virtual System.String LicenseCode
        {
            get
            {
                return GetRowValue<System.String>("LicenseCode", false);
            }
            set
            {
                SetRowValue<System.String>("LicenseCode", value, false);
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
        /// Stored as UTC and returned as local time. DateTime.MinValue passes through unconverted
        /// in both directions, so an unset value reads back as MinValue rather than shifted by the
        /// local offset. For example, in UTC+2 a stored 10:00 reads as 12:00, and writing 12:00
        /// local stores 10:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime aDate = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (aDate == DateTime.MinValue) return aDate;
                return aDate.ToLocalTime();
            }
            set
            {
                DateTime aDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime(), true);
            }
        }
        #endregion

        #region Relations

        /// <summary>
        /// The key is read under the read lock, then the object is looked up by the
        /// ListUserDefinedControlGroup name outside the lock; a DBNull key gives null. The setter
        /// passes the related object and the column name for both sides to SetRelatedObject.
        /// </summary>
        public virtual ListUserDefinedControlGroup UserDefinedControlGroup
        {
            get
            {
                object aKeyValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {return Row["UserDefinedControlGroupUid"];});
                if (aKeyValue != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup)GetRelatedObject("ListUserDefinedControlGroup", aKeyValue);
                return null;
            }
            set
            {
                SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
        }

        /// <summary>
        /// Unlike UserDefinedControlGroup, both the key read and the lookup through
        /// Context.GetObjectFromTable run inside one read lock, and no relation name is used; the
        /// setter is the same.
        /// </summary>
        public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListUserDefinedControlGroup>(emap.TableName, () => {
                    object aKeyValue = Row["UserDefinedControlGroupUid"];
                    if (aKeyValue != DBNull.Value)
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListUserDefinedControlGroup>(aKeyValue);
                    return null;
                }
                );
                
            }
            set
            {
                 SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
        }

        /// <summary>
		/// Access to Relation
		/// </summary>
		public ObservationOrderRelation ObservationOrderResultingUserDefinedTemplate
		{
			// Returns the relation object built in the constructor; the readonly field is never
			// reassigned.
			get 
			{
				return _ObservationOrderResultingUserDefinedTemplate; 
			}
		}
        /// <summary>
		/// Access to Relation
		/// </summary>
		public RelProcedureDpnRelation RelProcedureDpnUserDefinedTemplate
		{
			get 
			{
				return _RelProcedureDpnUserDefinedTemplate; 
			}
		}
        /// <summary>
		/// Access to Relation
		/// </summary>
		public VisitProcedureRelation VisitProcedureUserDefinedTemplate
		{
			get 
			{
				return _VisitProcedureUserDefinedTemplate; 
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// All checks run under the table's read lock. Only the eleven listed columns are tested;
		/// any other name, including the relation name UserDefinedControlGroup, returns false
		/// without calling the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)	
		{
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "UserDefinedTemplateUid":
                        return Row["UserDefinedTemplateUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "UserDefinedControlGroupUid":
                        return Row["UserDefinedControlGroupUid"] == DBNull.Value;
                    case "Layout":
                        return Row["Layout"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;
                    case "LicenseCode":
                        return Row["LicenseCode"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Requires the key, Name, Inactive and UserDefined to be non-DBNull; LastModifiedDate and
        /// the optional columns are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["UserDefinedTemplateUid"] != DBNull.Value
                && Row["Name"] != DBNull.Value
                && Row["Inactive"] != DBNull.Value
                && Row["UserDefined"] != DBNull.Value
                ;
            }
        }

        /// <summary>
        /// Nullable columns are checked for DBNull first, so the caller gets null instead of
        /// whatever the typed getter would return. The Guid columns UserDefinedTemplateUid,
        /// UserDefinedControlGroupUid and LastModifiedByUid go straight to their getters.
        /// UserDefinedControlGroup returns the related object, and unknown names go to the base
        /// class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
			{			
				case "UserDefinedTemplateUid":
					return UserDefinedTemplateUid;
				case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Name":
                    if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "UserDefinedControlGroupUid":
					return UserDefinedControlGroupUid;
				case "Layout":
                    if (Row["Layout"] == DBNull.Value) return null;
					return Layout;
				case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LicenseCode":
                    if (Row["LicenseCode"] == DBNull.Value) return null;
					return LicenseCode;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
                case "UserDefinedControlGroup":
					return UserDefinedControlGroup;
				default:
					return base.GetProperty(propName);
			}
        }

		/// <summary>
		/// A null value clears most columns by writing DBNull to the row under the write lock,
		/// skipping the typed setter; the three Guid columns instead turn null into Guid.Empty.
		/// Other values go through Convert.ChangeType, so SetProperty("UserDefined", "5") stores 5
		/// as Int16, and a value that cannot be converted throws. Unknown names, including
		/// UserDefinedControlGroup, go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{			
				case "UserDefinedTemplateUid":
                    UserDefinedTemplateUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
				case "ExternalID":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExternalID"] = DBNull.Value;} );
					else
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Name"] = DBNull.Value;} );
					else
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = DBNull.Value;} );
					else
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "UserDefinedControlGroupUid":
                    UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
				case "Layout":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Layout"] = DBNull.Value;} );
					else
                        Layout = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = DBNull.Value;} );
					else
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value;} );
					else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LicenseCode":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LicenseCode"] = DBNull.Value;} );
					else
                        LicenseCode = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
				// A non-null value goes through the LastModifiedDate setter and is converted to
				// UTC there, while null writes DBNull directly.
				case "LastModifiedDate":
					if( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;} );
					else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break; 
			}
		}

		#endregion
	}
}
