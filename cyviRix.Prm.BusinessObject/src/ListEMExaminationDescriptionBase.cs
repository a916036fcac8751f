/*
 * Wraps one DataRow of examination-description data in a typed entity object, with each column
 * read or written by name through GetRowValue and SetRowValue. The constructor fills defaults into
 * a newly created row under the context's write lock and then registers two child relations keyed
 * by this row's Uid. LastModifiedDate is kept in UTC in the row and handed out in local time.
 * IsDBNullValue, IsComplete, GetProperty and SetProperty give name-based access that turns DBNull
 * into null on reads and null into DBNull (or Guid.Empty) on writes, with GetProperty and
 * SetProperty passing unknown names to the base class.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// <para>Represents an EMExamination Description record/row. This is a data entity within the Subjective functional area. This table stores EMExamination Description</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListEMExaminationDescriptionBase : EntityObject<ListEMExaminationDescription>                                {
        /// <summary>
        /// Builds the entity over an existing row; the row and context go to the base class first,
        /// so Row, Context and emap are usable in the body below.
        /// </summary>
        public ListEMExaminationDescriptionBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
            // Defaults are applied only when IsCreated is true; otherwise the row's values are
            // left untouched.
            if (IsCreated)
            {
                // The write lock on the table name makes the check-then-assign on each column run
                // under the same lock that the setters and IsDBNullValue use for this table.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
                                                                    {
                    // Each column is filled only if it is still DBNull, so values already placed
                    // in the row win. A new row gets a fresh Guid key, Inactive false, the current
                    // UTC time and UserDefined 1; Name gets no default, so IsComplete stays false
                    // until Name is set.
                    if (this.Row["EMExaminationDescriptionUid"] == DBNull.Value)
                     this.Row["EMExaminationDescriptionUid"] = Guid.NewGuid();                     if (this.Row["Inactive"] == DBNull.Value)
                     this.Row["Inactive"] = false;                     if (this.Row["LastModifiedDate"] == DBNull.Value)
                     this.Row["LastModifiedDate"] = DateTime.UtcNow;                     if (this.Row["UserDefined"] == DBNull.Value)
                     this.Row["UserDefined"] = (short)1;                                     });            }

            // Both update and delete rules are Rule.None. The relation name must match the one
            // passed to AddRelation and EntityMap.GetRelationInfo on the next line, or the lookup
            // gets a different entry.
            _ListPETemplateEMExaminationDescription = new ListPETemplateRelation((IEntityObject)this, "ListPETemplateEMExaminationDescription", Rule.None, Rule.None);
            AddRelation("ListPETemplateEMExaminationDescription", EntityMap.GetRelationInfo("ListPETemplateEMExaminationDescription"), _ListPETemplateEMExaminationDescription);
            // Second child relation, built the same way as the first: Rule.None for both rules,
            // and the same name used for the relation, for AddRelation and for the entity map
            // lookup.
            _RelEMKeyComponentBulletEMExaminationDescription = new RelEMKeyComponentBulletRelation((IEntityObject)this, "RelEMKeyComponentBulletEMExaminationDescription", Rule.None, Rule.None);
            AddRelation("RelEMKeyComponentBulletEMExaminationDescription", EntityMap.GetRelationInfo("RelEMKeyComponentBulletEMExaminationDescription"), _RelEMKeyComponentBulletEMExaminationDescription);
        }
                        /// <summary>
        ///  Gets or sets the EMExamination Description Uid, a primary key for  ListEMExaminationDescription.       /// </summary>
        public virtual System.Guid EMExaminationDescriptionUid
        {
            get
            {
                return GetRowValue<System.Guid>("EMExaminationDescriptionUid", false);
            }
            set
            {                SetRowValue("EMExaminationDescriptionUid", value, true);            }
        }
                        /// <summary>
        ///  Gets or sets the External ID.       /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue("ExternalID", value, false);
            }
        }
                        /// <summary>
        ///  Gets or sets the item is inactive.       /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<System.Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue("Inactive", value, true);
            }
        }
                        /// <summary>
        ///  Gets or sets the Name.       /// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue("Name", value, true);
            }
        }
                        /// <summary>
        ///  Gets or sets the additional notes for this data.       /// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue("Notes", value, false);
            }
        }
                        /// <summary>
        ///  Gets or sets user who last modified this data (FK to User Table).       /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue("LastModifiedByUid", value, false);
            }
        }
                        /// <summary>
        ///  Gets or sets date and time this data was last modified.       /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The row holds UTC, so the value is converted to local time for callers; for
                // example, a stored 12:00 read on a machine at UTC+2 comes back as 14:00.
                DateTime returnTimeValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed through unchanged rather than shifted by the local
                // offset.
                if (returnTimeValue != DateTime.MinValue)
                    returnTimeValue = returnTimeValue.ToLocalTime();

                return returnTimeValue;
            }
            set
            {
                // Local time is converted back to UTC before it is stored, mirroring the getter:
                // 14:00 set at UTC+2 is stored as 12:00, and MinValue is again stored as is.
                DateTime timeValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", (timeValue == DateTime.MinValue ? timeValue : timeValue.ToUniversalTime()), true);
            }
        }
                        /// <summary>
        ///  Gets or sets user Defined.       /// </summary>
        public virtual System.Int16 UserDefined
        {
            get
            {
                return GetRowValue<System.Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue("UserDefined", value, true);
            }
        }
                /// <summary>
                /// Created once in the constructor and never replaced, so the
                /// ListPETemplateEMExaminationDescription property returns the same relation
                /// instance for the life of the entity.
                /// </summary>
                private readonly ListPETemplateRelation _ListPETemplateEMExaminationDescription;
                /// <summary>
                /// Set only in the constructor, so RelEMKeyComponentBulletEMExaminationDescription
                /// always returns this one instance.
                /// </summary>
                private readonly RelEMKeyComponentBulletRelation _RelEMKeyComponentBulletEMExaminationDescription;
                                /// <summary>
        /// Provides access to ListPETemplate objects related by EMExaminationDescriptionUid
        /// </summary>
        public ListPETemplateRelation ListPETemplateEMExaminationDescription{
            get { return _ListPETemplateEMExaminationDescription; }
        }        /// <summary>
        /// Provides access to RelEMKeyComponentBullet objects related by EMExaminationDescriptionUid
        /// </summary>
        public RelEMKeyComponentBulletRelation RelEMKeyComponentBulletEMExaminationDescription{
            get { return _RelEMKeyComponentBulletEMExaminationDescription; }
        }

        /// <summary>
        /// Returns true if the property (DBNull)
        /// propName
        /// </summary>
        public override bool IsDBNullValue(string propName)
        { 
            // Reads take the read lock on the same table name that the constructor and SetProperty
            // use for their writes.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                   {
                        // Covers the eight mapped columns; each case compares the raw row value
                        // with DBNull, without going through the typed getters.
                        switch(propName)
            {
                             case "EMExaminationDescriptionUid":
                                   return (this.Row["EMExaminationDescriptionUid"] == DBNull.Value);
                             case "ExternalID":
                                   return (this.Row["ExternalID"] == DBNull.Value);
                             case "Inactive":
                                   return (this.Row["Inactive"] == DBNull.Value);
                             case "Name":
                                   return (this.Row["Name"] == DBNull.Value);
                             case "Notes":
                                   return (this.Row["Notes"] == DBNull.Value);
                             case "LastModifiedByUid":
                                   return (this.Row["LastModifiedByUid"] == DBNull.Value);
                             case "LastModifiedDate":
                                   return (this.Row["LastModifiedDate"] == DBNull.Value);
                             case "UserDefined":
                                   return (this.Row["UserDefined"] == DBNull.Value);
                            }
                                                       // An unrecognised property name returns false here
                                                       // instead of being passed to the base class.
                                                       return false;
                    });
                      }

                public override bool IsComplete
            {
        get
        {
            // True only when the four required columns (Uid, Inactive, Name, UserDefined) are
            // non-null; ExternalID, Notes, LastModifiedByUid and LastModifiedDate may stay DBNull.
            return ( this.Row["EMExaminationDescriptionUid"] != DBNull.Value )  && ( this.Row["Inactive"] != DBNull.Value )  && ( this.Row["Name"] != DBNull.Value )  && ( this.Row["UserDefined"] != DBNull.Value );
        }
                }
        

        /// <summary>
        /// Implementation of GetProperty
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Returns the column value boxed as object; for most columns a DBNull cell is reported
            // as null rather than as a default value.
            switch(propName)
            {
                             case "EMExaminationDescriptionUid":
                                              // The Uid is read straight through the typed getter
                                              // with no DBNull check, unlike the string, bool,
                                              // date and short columns below.
                                              return this.EMExaminationDescriptionUid;
                             case "ExternalID":
                                   if (this.Row["ExternalID"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              return this.ExternalID;
                             case "Inactive":
                                   if (this.Row["Inactive"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              return this.Inactive;
                             case "Name":
                                   if (this.Row["Name"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              return this.Name;
                             case "Notes":
                                   if (this.Row["Notes"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              return this.Notes;
                             case "LastModifiedByUid":
                                              // LastModifiedByUid also skips the DBNull check and
                                              // goes straight to the typed getter.
                                              return this.LastModifiedByUid;
                             case "LastModifiedDate":
                                   if (this.Row["LastModifiedDate"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              // Goes through the property getter, so the caller
                                              // gets local time, not the UTC value held in the
                                              // row.
                                              return this.LastModifiedDate;
                             case "UserDefined":
                                   if (this.Row["UserDefined"] == DBNull.Value)
                                   {
                                           return null;
                                   } 
                                              return this.UserDefined;
                        }
                        // Names not mapped here are resolved by the base class.
                        return base.GetProperty(propName);
                }

        /// <summary>
        /// Implementation of SetProperty
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // Converts the boxed value to the column's type with Convert.ChangeType and assigns it
            // through the typed property, so the property's own rules (such as the UTC conversion)
            // still apply.
            switch(propName)
            {
                             case "EMExaminationDescriptionUid":
                                              // A null for this Guid column is stored as
                                              // Guid.Empty rather than DBNull.
                                              this.EMExaminationDescriptionUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                                   break;
                             case "ExternalID":
                                   if ( value == null )
                                   {
                                          // A null writes DBNull straight into the row under the
                                          // table write lock, bypassing the ExternalID setter and
                                          // SetRowValue.
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["ExternalID"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          // Non-string values are turned into text by
                                          // Convert.ChangeType before the setter runs.
                                          this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                                   }
                                   break;
                             case "Inactive":
                                   if ( value == null )
                                   {
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["Inactive"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          // Convert.ChangeType accepts values such as the string
                                          // "true" or the number 1; a string like "abc" throws
                                          // FormatException.
                                          this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                                   }
                                   break;
                             case "Name":
                                   if ( value == null )
                                   {
                                          // Clearing Name to DBNull makes IsComplete false.
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["Name"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                                   }
                                   break;
                             case "Notes":
                                   if ( value == null )
                                   {
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["Notes"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                                   }
                                   break;
                             case "LastModifiedByUid":
                                              // As with the key, null becomes Guid.Empty, so this
                                              // column cannot be cleared to DBNull through
                                              // SetProperty.
                                              this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(System.Guid));
                                   break;
                             case "LastModifiedDate":
                                   if ( value == null )
                                   {
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["LastModifiedDate"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          // Assigned through the property, so the value is treated
                                          // as local time and stored as UTC.
                                          this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                                   }
                                   break;
                             case "UserDefined":
                                   if ( value == null )
                                   {
                                          // Clearing UserDefined writes DBNull directly and makes
                                          // IsComplete false.
                                          this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => 
                                          { return this.Row["UserDefined"] = DBNull.Value;});
                                   }
                                   else
                                   {
                                          // The conversion to Int16 throws OverflowException for
                                          // numbers outside -32768..32767, such as 40000.
                                          this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                                   }
                                   break;
                             default:
                                   // Any other name is handed to the base class unchanged.
                                   base.SetProperty(propName, value);
                                   break;
                        }
                }
        }
}
