using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This derived BusinessObject represents an base for ListImmzSpecialIndications base class
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzSpecialIndicationsBase : EntityObject<ListImmzSpecialIndications>
    {
        private readonly ImmzCPIIRelation _ImmzCPIIImmzSpecialIndications;
        /// <summary>
        /// Construct an ListImmzSpecialIndications object.
        /// </summary>
        public ListImmzSpecialIndicationsBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, and only where the column is still
            // DBNull, so values already supplied are kept.
            if (IsCreated)
            {
                // The row is written under the table's write lock so other threads on the same
                // context do not see it half-initialised.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                {
                    if (Row[@"ImmzSpecialIndicationsUid"] == DBNull.Value)
                    {
                        Row[@"ImmzSpecialIndicationsUid"] = System.Guid.NewGuid();
                    }
                    if (Row[@"DisplayOrder"] == DBNull.Value)
                    {
                        // DisplayOrder 0 sorts new entries ahead of any with a positive order.
                        Row[@"DisplayOrder"] = 0;
                    }
                    if (Row[@"UserDefined"] == DBNull.Value)
                    {
                        // New entries are flagged UserDefined = 1.
                        Row[@"UserDefined"] = 1;
                    }
                    if (Row[@"Inactive"] == DBNull.Value)
                    {
                        Row[@"Inactive"] = false;
                    }
                    if (Row[@"LastModifiedDate"] == DBNull.Value)
                    {
                        // Stored in UTC; the LastModifiedDate getter converts back to local time.
                        Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // The relation object is created for every instance, created or loaded, and must exist
            // before AddRelation registers it.
            _ImmzCPIIImmzSpecialIndications = new ImmzCPIIRelation(this, @"ImmzCPIIImmzSpecialIndications", Rule.None, Rule.None);
            AddRelation<ImmzCPII>(@"ImmzCPIIImmzSpecialIndications", base.EntityMap.GetRelationInfo("ImmzCPIIImmzSpecialIndications"), _ImmzCPIIImmzSpecialIndications);
        }
        /// <summary>
        /// The unique field for the Immunization Special Indicator object Immz Special Indications Uid
        /// </summary>
        /// <remarks>This field is not-null and the underlying database field type is UNIQUEIDENTIFIER.</remarks>
        public virtual System.Guid ImmzSpecialIndicationsUid { get { return GetRowValue<System.Guid>("ImmzSpecialIndicationsUid", false);} set { SetRowValue("ImmzSpecialIndicationsUid", value, true);} }
        /// <summary>
        /// This is the External ID of the Immunization Special Indications. It will be set in Immuno application only.
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false);} set { SetRowValue("ExternalID", value, false);} }
        /// <summary>
        /// This is the code associated with the Immunization Special Indication.
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string ConceptCode { get { return GetRowValue<string>("ConceptCode", false);} set { SetRowValue("ConceptCode", value, false);} }
        /// <summary>
        /// This is the name associated with the Immunization Special Indication.
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string ConceptName { get { return GetRowValue<string>("ConceptName", false);} set { SetRowValue("ConceptName", value, false);} }
        /// <summary>
        /// This is the definition of the Immunization Special Indication.
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string Definition { get { return GetRowValue<string>("Definition", false);} set { SetRowValue("Definition", value, false);} }
        /// <summary>
        /// This is HL7 clafication for Vaccination Refusal
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string HL7Table0396Code { get { return GetRowValue<string>("HL7Table0396Code", false);} set { SetRowValue("HL7Table0396Code", value, false);} }
        /// <summary>
        /// This is clafication for 'Versi 2.3.1 Page-4: NIP004_vaccinationrefusal'
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is VARCHAR.</remarks>
        public virtual string V231_NIP004 { get { return GetRowValue<string>("V231_NIP004", false);} set { SetRowValue("V231_NIP004", value, false);} }
        /// <summary>
        /// The optional display order of the Immunization Special Indicators object  This field is used to sort the object.  The value entered in this field
        /// determines the order these objects are sorted.  Numbers that are lower have a higher `rank` which means that they 
        /// are usually listed first.
        /// </summary>
        /// <remarks>This field is not-null and the underlying database field type is SMALLINT.</remarks>
        public virtual short DisplayOrder { get { return GetRowValue<short>("DisplayOrder", true);} set { SetRowValue("DisplayOrder", value, true);} }
        /// <summary>
        /// The notes of the Immunization Special Indications object
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is TEXT.</remarks>
        public virtual string Notes { get { return GetRowValue<string>("Notes", false);} set { SetRowValue("Notes", value, false);} }
        /// <summary>
        /// The optional user defined flag, which can be used  to represent or classify the Immunization Special Indications object in some unique. If this isn&amp;#39;t required for the Immunization Special Indications object this can just be set to a constant.
        /// </summary>
        /// <remarks>This field is not-null and the underlying database field type is TINYINT.</remarks>
        public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true);} set { SetRowValue("UserDefined", value, true);} }
        /// <summary>
        /// An inactive object is disabled in the user interface and can typically not be selected for further processing.  The usage of this flag can be prevented in custom code for various application tasks.
        /// </summary>
        /// <remarks>This field is not-null and the underlying database field type is BIT.</remarks>
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true);} set { SetRowValue("Inactive", value, true);} }
        /// <summary>
        /// Indicates the User ID by which this record is last modified.
        /// </summary>
        /// <remarks>This field is NULLable and the underlying database field type is UNIQUEIDENTIFIER.</remarks>
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false);} set { SetRowValue("LastModifiedByUid", value, false);} }
        /// <summary>
        /// Indicates the Date and time when this record was last modified.
        /// </summary>
        /// <remarks>This field is not-null and the underlying database field type is DATETIME.</remarks>
        public virtual System.DateTime LastModifiedDate { 
            get 
            { 
                DateTime retVal = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unconverted, since converting it to local
                // time could shift it outside the valid range.
                if ( retVal != DateTime.MinValue ) return retVal.ToLocalTime();
                else return retVal;
            } 
            set 
            { 
                // The value is first converted to UTC unless it is MinValue; a Local or
                // Unspecified kind is treated as local time by ToUniversalTime.
                DateTime valueToUse = ( DateTime ) Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", ( valueToUse != DateTime.MinValue ? valueToUse.ToUniversalTime() : valueToUse ), true);
            } }
        public ImmzCPIIRelation ImmzCPIIImmzSpecialIndications{ get { return _ImmzCPIIImmzSpecialIndications; } }

        public override bool IsDBNullValue( string propName )
        {
            // Reads run under the table's read lock to stay consistent with writers using the
            // write lock.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
            switch( propName )
            {
                case @"ImmzSpecialIndicationsUid": return Row[@"ImmzSpecialIndicationsUid"] == DBNull.Value;
                case @"ExternalID": return Row[@"ExternalID"] == DBNull.Value;
                case @"ConceptCode": return Row[@"ConceptCode"] == DBNull.Value;
                case @"ConceptName": return Row[@"ConceptName"] == DBNull.Value;
                case @"Definition": return Row[@"Definition"] == DBNull.Value;
                case @"HL7Table0396Code": return Row[@"HL7Table0396Code"] == DBNull.Value;
                case @"V231_NIP004": return Row[@"V231_NIP004"] == DBNull.Value;
                case @"DisplayOrder": return Row[@"DisplayOrder"] == DBNull.Value;
                case @"Notes": return Row[@"Notes"] == DBNull.Value;
                case @"UserDefined": return Row[@"UserDefined"] == DBNull.Value;
                case @"Inactive": return Row[@"Inactive"] == DBNull.Value;
                case @"LastModifiedByUid": return Row[@"LastModifiedByUid"] == DBNull.Value;
                case @"LastModifiedDate": return Row[@"LastModifiedDate"] == DBNull.Value;
            default:
                // Unknown property names report false rather than throwing.
                return false;
            }
            });
        }


        public override bool IsComplete
        {
            get
            {
                // Only these four columns are checked; LastModifiedDate, though required by the
                // schema, does not make the object incomplete.
                if (Row[@"ImmzSpecialIndicationsUid"] == DBNull.Value) return false;
                if (Row[@"DisplayOrder"] == DBNull.Value) return false;
                if (Row[@"UserDefined"] == DBNull.Value) return false;
                if (Row[@"Inactive"] == DBNull.Value) return false; 

                return true;
            }
        }

        public override object GetProperty( string propName )
        {
            switch( propName )
            {
                case @"ImmzSpecialIndicationsUid": return ImmzSpecialIndicationsUid;
                // DBNull columns are returned as null so callers never see DBNull.Value.
                case @"ExternalID": if ( Row[@"ExternalID"] == DBNull.Value ) return null; else return ExternalID; 
                case @"ConceptCode": if ( Row[@"ConceptCode"] == DBNull.Value ) return null; else return ConceptCode; 
                case @"ConceptName": if ( Row[@"ConceptName"] == DBNull.Value ) return null; else return ConceptName; 
                case @"Definition": if ( Row[@"Definition"] == DBNull.Value ) return null; else return Definition; 
                case @"HL7Table0396Code": if ( Row[@"HL7Table0396Code"] == DBNull.Value ) return null; else return HL7Table0396Code; 
                case @"V231_NIP004": if ( Row[@"V231_NIP004"] == DBNull.Value ) return null; else return V231_NIP004; 
                case @"DisplayOrder": if ( Row[@"DisplayOrder"] == DBNull.Value ) return null; else return DisplayOrder; 
                case @"Notes": if ( Row[@"Notes"] == DBNull.Value ) return null; else return Notes; 
                case @"UserDefined": if ( Row[@"UserDefined"] == DBNull.Value ) return null; else return UserDefined; 
                case @"Inactive": if ( Row[@"Inactive"] == DBNull.Value ) return null; else return Inactive; 
                // No DBNull check here; the typed getter is used directly, as for the key column.
                case @"LastModifiedByUid": return LastModifiedByUid;
                case @"LastModifiedDate": if ( Row[@"LastModifiedDate"] == DBNull.Value ) return null; else return LastModifiedDate; 
            default:
                return base.GetProperty(propName);
            }
        }


        public override void SetProperty( string propName, object value )
        {
            switch( propName )
            {
                // A null value becomes Guid.Empty instead of DBNull, so the key column is never
                // cleared to null this way.
                case @"ImmzSpecialIndicationsUid": ImmzSpecialIndicationsUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) ); break;
                // Null clears the column to DBNull under the write lock; the typed setter is
                // bypassed because it cannot take a null.
                case @"ExternalID": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"ExternalID"] = DBNull.Value; });} else ExternalID = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"ConceptCode": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"ConceptCode"] = DBNull.Value; });} else ConceptCode = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"ConceptName": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"ConceptName"] = DBNull.Value; });} else ConceptName = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"Definition": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"Definition"] = DBNull.Value; });} else Definition = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"HL7Table0396Code": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"HL7Table0396Code"] = DBNull.Value; });} else HL7Table0396Code = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"V231_NIP004": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"V231_NIP004"] = DBNull.Value; });} else V231_NIP004 = (string) Convert.ChangeType( value, typeof(string) ); break;
                // Convert.ChangeType throws OverflowException for numbers outside the Int16 range,
                // for example 40000.
                case @"DisplayOrder": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"DisplayOrder"] = DBNull.Value; });} else DisplayOrder = (System.Int16) Convert.ChangeType( value, typeof(System.Int16) ); break;
                case @"Notes": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"Notes"] = DBNull.Value; });} else Notes = (string) Convert.ChangeType( value, typeof(string) ); break;
                case @"UserDefined": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"UserDefined"] = DBNull.Value; });} else UserDefined = (System.Int16) Convert.ChangeType( value, typeof(System.Int16) ); break;
                case @"Inactive": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"Inactive"] = DBNull.Value; });} else Inactive = (bool) Convert.ChangeType( value, typeof(bool) ); break;
                // Null is stored as Guid.Empty, not DBNull, so IsDBNullValue reports false
                // afterwards.
                case @"LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid) ); break;
                case @"LastModifiedDate": if ( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, delegate () { return Row[@"LastModifiedDate"] = DBNull.Value; });} else LastModifiedDate = ( DateTime ) Convert.ChangeType(value,typeof(DateTime)); break;
            default:
                base.SetProperty(propName, value);
                break;
            }
        }

    }

}
