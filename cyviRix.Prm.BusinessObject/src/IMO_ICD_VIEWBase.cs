/*
 * Presents one DataRow as a typed entity deriving from EntityObject<IMO_ICD_VIEW>, with one
 * property per column plus name-based access for generic callers. Typed properties read and write
 * through the base GetRowValue and SetRowValue helpers, while each companion property ending in
 * Null tests the raw cell for DBNull under a lock and otherwise defers to its typed property.
 * GetProperty, SetProperty and IsDBNullValue map column-name strings onto the same properties; the
 * first two pass unknown names to the base class, while IsDBNullValue answers false for them. The
 * lock used throughout is the context's EntityObjectLock keyed by emap.TableName, shared with any
 * other code that locks the same name. The constructor stamps LASTMODIFIEDDATE on created rows,
 * filling one of the two cells IsComplete requires.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Data;

    /// <summary>
    /// IMO_ICD_VIEW EntityObject Base Class
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class IMO_ICD_VIEWBase : EntityObject<IMO_ICD_VIEW>
    {
        #region Constructors
    
        /// <summary>
        /// IMO_ICD_VIEWBase Constructor (Row, Context).
        /// </summary>
        /// <param name="aRow">The data row.</param>
        /// <param name="aContext">The context.</param>
        public IMO_ICD_VIEWBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // IsCreated is supplied by the base class; when it is false the constructor does
            // nothing beyond the base initialisation and the row is left exactly as passed in.
            if (this.IsCreated)
            {
                // The test and the write happen as one step inside the write lock for
                // emap.TableName, so no other holder of that lock can fill or change the cell
                // between the DBNull check and the assignment.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // Only an empty cell is filled; a created row that already carries a
                    // LASTMODIFIEDDATE keeps its value.
                    if(this.Row["LASTMODIFIEDDATE"] == DBNull.Value)
                    {
                        // The current UTC time is written as a raw DateTime straight into the row,
                        // bypassing the LASTMODIFIEDDATE setter and its NeoDate type. This fills
                        // one of the two cells IsComplete checks, so for a created row only
                        // ICD_UID remains for completeness.
                        this.Row["LASTMODIFIEDDATE"] = DateTime.UtcNow;
                    }
                });
            }
        }

        #endregion

        #region Properties
                

        /// <summary> 
        /// Gets or sets the ICD_UID. 
        /// </summary> 
        /// <value>The ICD_UID.</value> 
        public virtual System.Guid ICD_UID
        {    
            // ICD_UID has no Null companion, and GetProperty returns it without a DBNull test, so
            // IsDBNullValue("ICD_UID") is the way to learn whether the cell is empty.
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ICD_UID", false);
            }
            set
            {
                // This setter and the LASTMODIFIEDDATE setter are the only ones passing true as
                // the last SetRowValue argument; every other column passes false, and what that
                // flag does is decided in the base class.
                this.SetRowValue<System.Guid>("ICD_UID", value, true);
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_LEXICALS_TEXT_IMO_CODE. 
        /// </summary> 
        /// <value>The ICD_LEXICALS_TEXT_IMO_CODE.</value> 
        public virtual int ICD_LEXICALS_TEXT_IMO_CODE
        {    
            // A plain int cannot express an empty cell; read ICD_LEXICALS_TEXT_IMO_CODENull or
            // GetProperty when the column may be DBNull.
            get
            {
                return (int)this.GetRowValue<int>("ICD_LEXICALS_TEXT_IMO_CODE", false);
            }
            set
            {
                // Assigning here stores an int; the column can be emptied only through the Null
                // companion or through SetProperty with null.
                this.SetRowValue<int>("ICD_LEXICALS_TEXT_IMO_CODE", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the ICD_LEXICALS_TEXT_IMO_CODENull. 
        /// </summary> 
        /// <value>The ICD_LEXICALS_TEXT_IMO_CODENull</value> 
        public virtual int? ICD_LEXICALS_TEXT_IMO_CODENull
        {    
            get
            {
                // The raw cell is checked under the read lock for emap.TableName, and the typed
                // getter then runs inside that same lock. A cell holding 1234 yields 1234; a
                // DBNull cell yields null without calling the typed getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["ICD_LEXICALS_TEXT_IMO_CODE"];
                     // Casting null to int? gives both branches of the conditional the same type,
                     // so the int from the typed getter is lifted to int?.
                     return rowValue == DBNull.Value ? (int? )null : this.ICD_LEXICALS_TEXT_IMO_CODE;
                });
            }
            set
            {
                // Both branches run under the write lock, so deciding between clearing and storing
                // happens within one locked section.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     // Null is written as DBNull directly into the row, because the int setter
                     // cannot accept null.
                     if (value == null) 
                     {
                         this.Row["ICD_LEXICALS_TEXT_IMO_CODE"] = DBNull.Value; 
                     }
                     else 
                     {
                         // A real value goes through the typed setter, so it is stored by
                         // SetRowValue exactly as a direct assignment would be, while the write
                         // lock is already held.
                         this.ICD_LEXICALS_TEXT_IMO_CODE = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_IMO_CODE. 
        /// </summary> 
        /// <value>The ICD_IMO_CODE.</value> 
        public virtual int ICD_IMO_CODE
        {    
            get
            {
                // Same shape as ICD_LEXICALS_TEXT_IMO_CODE: a non-nullable int view of a column
                // that may be DBNull.
                return (int)this.GetRowValue<int>("ICD_IMO_CODE", false);
            }
            set
            {
                this.SetRowValue<int>("ICD_IMO_CODE", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the ICD_IMO_CODENull. 
        /// </summary> 
        /// <value>The ICD_IMO_CODENull</value> 
        public virtual int? ICD_IMO_CODENull
        {    
            get
            {
                // DBNull is tested on the raw cell first because the typed int getter has no way
                // to return an empty value; a stored 0 returns 0, not null.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["ICD_IMO_CODE"];
                     return rowValue == DBNull.Value ? (int? )null : this.ICD_IMO_CODE;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         // After this, IsDBNullValue("ICD_IMO_CODE") returns true and
                         // GetProperty("ICD_IMO_CODE") returns null.
                         this.Row["ICD_IMO_CODE"] = DBNull.Value; 
                     }
                     else 
                     {
                         // Non-null values reuse the ICD_IMO_CODE setter instead of writing the
                         // row, keeping a single path for stored ints.
                         this.ICD_IMO_CODE = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_BASE_TEXT_CODE. 
        /// </summary> 
        /// <value>The ICD_BASE_TEXT_CODE.</value> 
        public virtual string ICD_BASE_TEXT_CODE
        {    
            get
            {
                // ICD_BASE_TEXT_CODE is a string and has no Null companion, since string can
                // already hold null; GetProperty is where an empty cell is turned into null
                // explicitly.
                return (string)this.GetRowValue<string>("ICD_BASE_TEXT_CODE", false);
            }
            set
            {
                // SetProperty writes DBNull itself for a null value instead of calling this
                // setter, so what this setter does with a null string is left to SetRowValue.
                this.SetRowValue<string>("ICD_BASE_TEXT_CODE", value, false);
            }
        }


        /// <summary> 
        /// Gets or sets the PREF_BASE_FLAG. 
        /// </summary> 
        /// <value>The PREF_BASE_FLAG.</value> 
        public virtual short PREF_BASE_FLAG
        {    
            get
            {
                // The column is exposed as short; values arriving through SetProperty are
                // range-checked when converted to short.
                return (short)this.GetRowValue<short>("PREF_BASE_FLAG", false);
            }
            set
            {
                this.SetRowValue<short>("PREF_BASE_FLAG", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the PREF_BASE_FLAGNull. 
        /// </summary> 
        /// <value>The PREF_BASE_FLAGNull</value> 
        public virtual short? PREF_BASE_FLAGNull
        {    
            get
            {
                // Same read pattern as the int companions, lifted to short? instead.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["PREF_BASE_FLAG"];
                     return rowValue == DBNull.Value ? (short? )null : this.PREF_BASE_FLAG;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         // Clearing writes DBNull, so the flag reads as null here and through
                         // GetProperty rather than as 0.
                         this.Row["PREF_BASE_FLAG"] = DBNull.Value; 
                     }
                     else 
                     {
                         // A value such as 2 is stored through the PREF_BASE_FLAG setter as a
                         // short.
                         this.PREF_BASE_FLAG = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the PREF_LEXICALS_TEXT_IMO_FLAG. 
        /// </summary> 
        /// <value>The PREF_LEXICALS_TEXT_IMO_FLAG.</value> 
        public virtual bool PREF_LEXICALS_TEXT_IMO_FLAG
        {    
            get
            {
                // A plain bool view; an empty cell can be seen only through the Null companion,
                // IsDBNullValue or GetProperty.
                return (bool)this.GetRowValue<bool>("PREF_LEXICALS_TEXT_IMO_FLAG", false);
            }
            set
            {
                this.SetRowValue<bool>("PREF_LEXICALS_TEXT_IMO_FLAG", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the PREF_LEXICALS_TEXT_IMO_FLAGNull. 
        /// </summary> 
        /// <value>The PREF_LEXICALS_TEXT_IMO_FLAGNull</value> 
        public virtual bool? PREF_LEXICALS_TEXT_IMO_FLAGNull
        {    
            get
            {
                // Three states are distinguished here: true, false, and null for a DBNull cell,
                // which the plain bool property cannot show.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["PREF_LEXICALS_TEXT_IMO_FLAG"];
                     return rowValue == DBNull.Value ? (bool? )null : this.PREF_LEXICALS_TEXT_IMO_FLAG;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         // Null clears the flag to DBNull rather than to false, so a cleared flag
                         // stays distinguishable from one set to false.
                         this.Row["PREF_LEXICALS_TEXT_IMO_FLAG"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.PREF_LEXICALS_TEXT_IMO_FLAG = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_LONG_FORM. 
        /// </summary> 
        /// <value>The ICD_LONG_FORM.</value> 
        public virtual bool ICD_LONG_FORM
        {    
            get
            {
                return (bool)this.GetRowValue<bool>("ICD_LONG_FORM", false);
            }
            set
            {
                this.SetRowValue<bool>("ICD_LONG_FORM", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the ICD_LONG_FORMNull. 
        /// </summary> 
        /// <value>The ICD_LONG_FORMNull</value> 
        public virtual bool? ICD_LONG_FORMNull
        {    
            get
            {
                // Returns null for a DBNull cell, otherwise the stored bool from the ICD_LONG_FORM
                // getter.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["ICD_LONG_FORM"];
                     return rowValue == DBNull.Value ? (bool? )null : this.ICD_LONG_FORM;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         this.Row["ICD_LONG_FORM"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.ICD_LONG_FORM = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_SHORT_FORM. 
        /// </summary> 
        /// <value>The ICD_SHORT_FORM.</value> 
        public virtual bool ICD_SHORT_FORM
        {    
            get
            {
                return (bool)this.GetRowValue<bool>("ICD_SHORT_FORM", false);
            }
            set
            {
                this.SetRowValue<bool>("ICD_SHORT_FORM", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the ICD_SHORT_FORMNull. 
        /// </summary> 
        /// <value>The ICD_SHORT_FORMNull</value> 
        public virtual bool? ICD_SHORT_FORMNull
        {    
            get
            {
                // Same three-state read as ICD_LONG_FORMNull, applied to the ICD_SHORT_FORM cell.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["ICD_SHORT_FORM"];
                     return rowValue == DBNull.Value ? (bool? )null : this.ICD_SHORT_FORM;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         this.Row["ICD_SHORT_FORM"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.ICD_SHORT_FORM = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the PATIENT_TRANSLATION_FLAG. 
        /// </summary> 
        /// <value>The PATIENT_TRANSLATION_FLAG.</value> 
        public virtual bool PATIENT_TRANSLATION_FLAG
        {    
            get
            {
                return (bool)this.GetRowValue<bool>("PATIENT_TRANSLATION_FLAG", false);
            }
            set
            {
                this.SetRowValue<bool>("PATIENT_TRANSLATION_FLAG", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the PATIENT_TRANSLATION_FLAGNull. 
        /// </summary> 
        /// <value>The PATIENT_TRANSLATION_FLAGNull</value> 
        public virtual bool? PATIENT_TRANSLATION_FLAGNull
        {    
            get
            {
                // As in the other bool? companions, the raw DBNull test and the typed read share
                // one read-lock section.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["PATIENT_TRANSLATION_FLAG"];
                     return rowValue == DBNull.Value ? (bool? )null : this.PATIENT_TRANSLATION_FLAG;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         // DBNull here is what GetProperty later reports as null for this flag.
                         this.Row["PATIENT_TRANSLATION_FLAG"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.PATIENT_TRANSLATION_FLAG = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the CLINICIAN_TRANSLATION_FLAG. 
        /// </summary> 
        /// <value>The CLINICIAN_TRANSLATION_FLAG.</value> 
        public virtual bool CLINICIAN_TRANSLATION_FLAG
        {    
            get
            {
                return (bool)this.GetRowValue<bool>("CLINICIAN_TRANSLATION_FLAG", false);
            }
            set
            {
                this.SetRowValue<bool>("CLINICIAN_TRANSLATION_FLAG", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the CLINICIAN_TRANSLATION_FLAGNull. 
        /// </summary> 
        /// <value>The CLINICIAN_TRANSLATION_FLAGNull</value> 
        public virtual bool? CLINICIAN_TRANSLATION_FLAGNull
        {    
            get
            {
                // A stored false returns false; only an empty cell returns null.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["CLINICIAN_TRANSLATION_FLAG"];
                     return rowValue == DBNull.Value ? (bool? )null : this.CLINICIAN_TRANSLATION_FLAG;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         this.Row["CLINICIAN_TRANSLATION_FLAG"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.CLINICIAN_TRANSLATION_FLAG = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the ICD_GLOBAL_CODE. 
        /// </summary> 
        /// <value>The ICD_GLOBAL_CODE.</value> 
        public virtual int ICD_GLOBAL_CODE
        {    
            get
            {
                // Another int column; its Null companion and its SetProperty case follow the same
                // null-to-DBNull rule as ICD_IMO_CODE.
                return (int)this.GetRowValue<int>("ICD_GLOBAL_CODE", false);
            }
            set
            {
                this.SetRowValue<int>("ICD_GLOBAL_CODE", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the ICD_GLOBAL_CODENull. 
        /// </summary> 
        /// <value>The ICD_GLOBAL_CODENull</value> 
        public virtual int? ICD_GLOBAL_CODENull
        {    
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["ICD_GLOBAL_CODE"];
                     // For example, a stored 0 returns 0; only DBNull returns null.
                     return rowValue == DBNull.Value ? (int? )null : this.ICD_GLOBAL_CODE;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         this.Row["ICD_GLOBAL_CODE"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.ICD_GLOBAL_CODE = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the POST_COORD_MAP_FLAG. 
        /// </summary> 
        /// <value>The POST_COORD_MAP_FLAG.</value> 
        public virtual short POST_COORD_MAP_FLAG
        {    
            get
            {
                // Stored as short like PREF_BASE_FLAG, so SetProperty rejects values outside
                // -32768 to 32767 with an OverflowException.
                return (short)this.GetRowValue<short>("POST_COORD_MAP_FLAG", false);
            }
            set
            {
                this.SetRowValue<short>("POST_COORD_MAP_FLAG", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the POST_COORD_MAP_FLAGNull. 
        /// </summary> 
        /// <value>The POST_COORD_MAP_FLAGNull</value> 
        public virtual short? POST_COORD_MAP_FLAGNull
        {    
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["POST_COORD_MAP_FLAG"];
                     return rowValue == DBNull.Value ? (short? )null : this.POST_COORD_MAP_FLAG;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         // Clearing writes DBNull directly under the write lock, without the short
                         // setter.
                         this.Row["POST_COORD_MAP_FLAG"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.POST_COORD_MAP_FLAG = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the POST_COORD_LEX_TEXT_IMO_CODE. 
        /// </summary> 
        /// <value>The POST_COORD_LEX_TEXT_IMO_CODE.</value> 
        public virtual int POST_COORD_LEX_TEXT_IMO_CODE
        {    
            get
            {
                return (int)this.GetRowValue<int>("POST_COORD_LEX_TEXT_IMO_CODE", false);
            }
            set
            {
                this.SetRowValue<int>("POST_COORD_LEX_TEXT_IMO_CODE", value, false);
            }
        }

        /// <summary> 
        /// Gets or sets the POST_COORD_LEX_TEXT_IMO_CODENull. 
        /// </summary> 
        /// <value>The POST_COORD_LEX_TEXT_IMO_CODENull</value> 
        public virtual int? POST_COORD_LEX_TEXT_IMO_CODENull
        {    
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                     var rowValue = this.Row["POST_COORD_LEX_TEXT_IMO_CODE"];
                     // Returns the stored int, or null when the cell is DBNull.
                     return rowValue == DBNull.Value ? (int? )null : this.POST_COORD_LEX_TEXT_IMO_CODE;
                });
            }
            set
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                     if (value == null) 
                     {
                         this.Row["POST_COORD_LEX_TEXT_IMO_CODE"] = DBNull.Value; 
                     }
                     else 
                     {
                         this.POST_COORD_LEX_TEXT_IMO_CODE = value.Value;
                     }
                });
            }
        }


        /// <summary> 
        /// Gets or sets the LASTMODIFIEDBYUID. 
        /// </summary> 
        /// <value>The LASTMODIFIEDBYUID.</value> 
        public virtual System.Guid LASTMODIFIEDBYUID
        {    
            get
            {
                // Like ICD_UID, this Guid has no Null companion and GetProperty returns it without
                // a DBNull test; SetProperty with null stores Guid.Empty instead of clearing it.
                return (System.Guid)this.GetRowValue<System.Guid>("LASTMODIFIEDBYUID", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LASTMODIFIEDBYUID", value, false);
            }
        }


        /// <summary> 
        /// Gets or sets the LASTMODIFIEDDATE. 
        /// </summary> 
        /// <value>The LASTMODIFIEDDATE.</value> 
        public virtual NeoDate LASTMODIFIEDDATE
        {    
            get
            {
                // The cell may hold a raw DateTime written by the constructor or by this
                // property's setter; producing a NeoDate from it is left to GetRowValue.
                return (NeoDate)this.GetRowValue<NeoDate>("LASTMODIFIEDDATE", false);
            }
            set
            {
                // The NeoDate is unwrapped to its DateTime before storing, matching the raw
                // DateTime the constructor writes; the last argument is true, as for ICD_UID.
                this.SetRowValue<NeoDate>("LASTMODIFIEDDATE", value.DateTime, true);
            }
        }

        #endregion

        #region Base methods

        /// <summary>
        /// Determines whether the specified property has DBNull value.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override bool IsDBNullValue(string propName)
        {
            // The whole test runs under the read lock. Each clause compares the name first, so &&
            // short-circuits and only the named column's cell is read. For example,
            // "PREF_BASE_FLAG" with an empty cell gives true, while a name not listed, such as
            // "FOO", matches no clause and returns false without consulting the base class.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                // Names must match exactly, case included, because plain string == is used;
                // "icd_uid" returns false even when the ICD_UID cell is DBNull.
                return (
            
                    (propName == "ICD_UID" && this.Row["ICD_UID"] == DBNull.Value) || 
            
                        (propName == "ICD_LEXICALS_TEXT_IMO_CODE" && this.Row["ICD_LEXICALS_TEXT_IMO_CODE"] == DBNull.Value) || 
            
                        (propName == "ICD_IMO_CODE" && this.Row["ICD_IMO_CODE"] == DBNull.Value) || 
            
                        (propName == "ICD_BASE_TEXT_CODE" && this.Row["ICD_BASE_TEXT_CODE"] == DBNull.Value) || 
            
                        (propName == "PREF_BASE_FLAG" && this.Row["PREF_BASE_FLAG"] == DBNull.Value) || 
            
                        (propName == "PREF_LEXICALS_TEXT_IMO_FLAG" && this.Row["PREF_LEXICALS_TEXT_IMO_FLAG"] == DBNull.Value) || 
            
                        (propName == "ICD_LONG_FORM" && this.Row["ICD_LONG_FORM"] == DBNull.Value) || 
            
                        (propName == "ICD_SHORT_FORM" && this.Row["ICD_SHORT_FORM"] == DBNull.Value) || 
            
                        (propName == "PATIENT_TRANSLATION_FLAG" && this.Row["PATIENT_TRANSLATION_FLAG"] == DBNull.Value) || 
            
                        (propName == "CLINICIAN_TRANSLATION_FLAG" && this.Row["CLINICIAN_TRANSLATION_FLAG"] == DBNull.Value) || 
            
                        (propName == "ICD_GLOBAL_CODE" && this.Row["ICD_GLOBAL_CODE"] == DBNull.Value) || 
            
                        (propName == "POST_COORD_MAP_FLAG" && this.Row["POST_COORD_MAP_FLAG"] == DBNull.Value) || 
            
                        (propName == "POST_COORD_LEX_TEXT_IMO_CODE" && this.Row["POST_COORD_LEX_TEXT_IMO_CODE"] == DBNull.Value) || 
            
                        (propName == "LASTMODIFIEDBYUID" && this.Row["LASTMODIFIEDBYUID"] == DBNull.Value) || 
            
                        (propName == "LASTMODIFIEDDATE" && this.Row["LASTMODIFIEDDATE"] == DBNull.Value)     );

            });
        }
        
        /// <summary>
        /// Returns whether this 'IMO_ICD_VIEWBase' is complete. 
        /// </summary>
        /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
        public override bool IsComplete
        {
            get 
            {
                // Completeness means exactly two cells are non-DBNull, ICD_UID and
                // LASTMODIFIEDDATE; every other column may be empty. A created row gets its date
                // from the constructor, leaving ICD_UID as the remaining condition.
                return (this.Row["ICD_UID"] != DBNull.Value && this.Row["LASTMODIFIEDDATE"] != DBNull.Value);
            }
        }

        
    
        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        public override object GetProperty(string propName)
        {
            // Boxes the typed property value as object. For most columns the raw cell is tested
            // first, so an empty cell comes back as null instead of going through the typed
            // getter. Names outside this switch fall through to base.GetProperty.
            switch (propName)
            {
            
                case "ICD_UID" :

                    // ICD_UID is returned without a DBNull test, so an empty cell is handled
                    // however GetRowValue handles it rather than mapped to null here.
                    return this.ICD_UID;

            
                case "ICD_LEXICALS_TEXT_IMO_CODE" :

                    // The DBNull test reads the row directly, before the typed getter is called.
                    if (this.Row["ICD_LEXICALS_TEXT_IMO_CODE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    // The caller gets either null or a boxed int, never a boxed 0 standing in for
                    // an empty cell.
                    return this.ICD_LEXICALS_TEXT_IMO_CODE;

            
                case "ICD_IMO_CODE" :

                    if (this.Row["ICD_IMO_CODE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.ICD_IMO_CODE;

            
                case "ICD_BASE_TEXT_CODE" :

                    // An empty cell returns null here, so callers need not know how GetRowValue
                    // treats DBNull for strings.
                    if (this.Row["ICD_BASE_TEXT_CODE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.ICD_BASE_TEXT_CODE;

            
                case "PREF_BASE_FLAG" :

                    if (this.Row["PREF_BASE_FLAG"] == DBNull.Value) 
                    {
                        return null;
                    }

                    // The boxed value is a short, so a caller unboxing it must use (short);
                    // unboxing it as (int) throws InvalidCastException.
                    return this.PREF_BASE_FLAG;

            
                case "PREF_LEXICALS_TEXT_IMO_FLAG" :

                    if (this.Row["PREF_LEXICALS_TEXT_IMO_FLAG"] == DBNull.Value) 
                    {
                        return null;
                    }

                    // Boxed bool, or null when the cell is empty.
                    return this.PREF_LEXICALS_TEXT_IMO_FLAG;

            
                case "ICD_LONG_FORM" :

                    if (this.Row["ICD_LONG_FORM"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.ICD_LONG_FORM;

            
                case "ICD_SHORT_FORM" :

                    if (this.Row["ICD_SHORT_FORM"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.ICD_SHORT_FORM;

            
                case "PATIENT_TRANSLATION_FLAG" :

                    if (this.Row["PATIENT_TRANSLATION_FLAG"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.PATIENT_TRANSLATION_FLAG;

            
                case "CLINICIAN_TRANSLATION_FLAG" :

                    if (this.Row["CLINICIAN_TRANSLATION_FLAG"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.CLINICIAN_TRANSLATION_FLAG;

            
                case "ICD_GLOBAL_CODE" :

                    if (this.Row["ICD_GLOBAL_CODE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.ICD_GLOBAL_CODE;

            
                case "POST_COORD_MAP_FLAG" :

                    if (this.Row["POST_COORD_MAP_FLAG"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.POST_COORD_MAP_FLAG;

            
                case "POST_COORD_LEX_TEXT_IMO_CODE" :

                    if (this.Row["POST_COORD_LEX_TEXT_IMO_CODE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    return this.POST_COORD_LEX_TEXT_IMO_CODE;

            
                case "LASTMODIFIEDBYUID" :

                    // Returned without a DBNull test, like ICD_UID.
                    return this.LASTMODIFIEDBYUID;

            
                case "LASTMODIFIEDDATE" :

                    if (this.Row["LASTMODIFIEDDATE"] == DBNull.Value) 
                    {
                        return null;
                    }

                    // Returns the NeoDate as object; LASTMODIFIEDDATE is DBNull-checked here,
                    // unlike the two Guid columns.
                    return this.LASTMODIFIEDDATE;

            
                default :
                
                    // Names not listed here are answered by the base class.
                    return base.GetProperty(propName);

            }
        }

        
        
        /// <summary>
        /// Sets the value of the specified property on this entity.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <param name="value">The value.</param>
        public override void SetProperty(string propName, object value)
        {
            // Converts an untyped value with Convert.ChangeType and routes it through the typed
            // setter; a C# null instead writes DBNull for every column except the two Guids. Only
            // null triggers clearing: DBNull.Value is not null and goes on to the conversion.
            switch (propName)
            {
            
                case "ICD_UID" : 
                
                    // Null becomes Guid.Empty before conversion, so this method never clears
                    // ICD_UID to DBNull. Guid is not IConvertible, so Convert.ChangeType passes
                    // through a value that is already a Guid and throws InvalidCastException for
                    // others, such as a Guid written as a string.
                    this.ICD_UID = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));

                    break;

            
                case "ICD_LEXICALS_TEXT_IMO_CODE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            // The lambda returns the assigned DBNull only because an assignment is
                            // an expression; that result is not used.
                            return this.Row["ICD_LEXICALS_TEXT_IMO_CODE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Convert.ChangeType accepts any IConvertible input: 12L or "12" both store
                    // 12, while "12.5" throws FormatException and 3000000000L throws
                    // OverflowException, leaving the cell unchanged.
                    this.ICD_LEXICALS_TEXT_IMO_CODE = (int)Convert.ChangeType(value, typeof(int));

                    break;

            
                case "ICD_IMO_CODE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["ICD_IMO_CODE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // A double is rounded rather than truncated: 12.6 stores 13, and 12.5 stores
                    // 12 because halves round to even.
                    this.ICD_IMO_CODE = (int)Convert.ChangeType(value, typeof(int));

                    break;

            
                case "ICD_BASE_TEXT_CODE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["ICD_BASE_TEXT_CODE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Any IConvertible value is turned into its string form, so 42 stores "42".
                    this.ICD_BASE_TEXT_CODE = (string)Convert.ChangeType(value, typeof(string));

                    break;

            
                case "PREF_BASE_FLAG" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["PREF_BASE_FLAG"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Conversion to short checks range: 300 stores 300, while 40000 throws
                    // OverflowException before the setter runs.
                    this.PREF_BASE_FLAG = (short)Convert.ChangeType(value, typeof(short));

                    break;

            
                case "PREF_LEXICALS_TEXT_IMO_FLAG" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["PREF_LEXICALS_TEXT_IMO_FLAG"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Numbers convert by a zero test, so 0 stores false and 1 or 5 store true; the
                    // strings "True" and "false" parse, but "1" throws FormatException.
                    this.PREF_LEXICALS_TEXT_IMO_FLAG = (bool)Convert.ChangeType(value, typeof(bool));

                    break;

            
                case "ICD_LONG_FORM" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["ICD_LONG_FORM"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Same conversion as PREF_LEXICALS_TEXT_IMO_FLAG: 0 gives false and any other
                    // number gives true.
                    this.ICD_LONG_FORM = (bool)Convert.ChangeType(value, typeof(bool));

                    break;

            
                case "ICD_SHORT_FORM" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["ICD_SHORT_FORM"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    this.ICD_SHORT_FORM = (bool)Convert.ChangeType(value, typeof(bool));

                    break;

            
                case "PATIENT_TRANSLATION_FLAG" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["PATIENT_TRANSLATION_FLAG"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Converted to bool by the same zero-or-parse rules as the other flag columns.
                    this.PATIENT_TRANSLATION_FLAG = (bool)Convert.ChangeType(value, typeof(bool));

                    break;

            
                case "CLINICIAN_TRANSLATION_FLAG" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["CLINICIAN_TRANSLATION_FLAG"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    this.CLINICIAN_TRANSLATION_FLAG = (bool)Convert.ChangeType(value, typeof(bool));

                    break;

            
                case "ICD_GLOBAL_CODE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["ICD_GLOBAL_CODE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // An Int64 such as 7L converts to 7; one outside the int range throws before
                    // the setter is reached, so the stored code stays as it was.
                    this.ICD_GLOBAL_CODE = (int)Convert.ChangeType(value, typeof(int));

                    break;

            
                case "POST_COORD_MAP_FLAG" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["POST_COORD_MAP_FLAG"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Range-checked conversion to short, as for PREF_BASE_FLAG.
                    this.POST_COORD_MAP_FLAG = (short)Convert.ChangeType(value, typeof(short));

                    break;

            
                case "POST_COORD_LEX_TEXT_IMO_CODE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["POST_COORD_LEX_TEXT_IMO_CODE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // Converted to int with the same rounding and range rules as the other int
                    // columns.
                    this.POST_COORD_LEX_TEXT_IMO_CODE = (int)Convert.ChangeType(value, typeof(int));

                    break;

            
                case "LASTMODIFIEDBYUID" : 
                
                    // As with ICD_UID, null becomes Guid.Empty and only a value that is already a
                    // Guid converts.
                    this.LASTMODIFIEDBYUID = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));

                    break;

            
                case "LASTMODIFIEDDATE" : 
                
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                        {
                            return this.Row["LASTMODIFIEDDATE"] = DBNull.Value;
                        });

                        break;
                    }
                    
                    // The object is handed to a NeoDate constructor rather than
                    // Convert.ChangeType, then stored through the LASTMODIFIEDDATE setter, which
                    // unwraps it again to a DateTime.
                    this.LASTMODIFIEDDATE = new NeoDate(value);

                    break;

            
                default : 

                    // Names not handled here go to the base class unchanged.
                    base.SetProperty(propName, value);

                    break;

            }
        }
        #endregion
    }
}
