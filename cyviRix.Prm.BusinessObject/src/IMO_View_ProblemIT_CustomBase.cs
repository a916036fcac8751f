/*
 * Wraps one DataRow as an IMO_View_ProblemIT_Custom entity and exposes each column as a typed
 * property that reads and writes through the base GetRowValue and SetRowValue. IsDBNullValue,
 * GetProperty and SetProperty offer the same columns by name, so generic code can work without the
 * typed properties. On the name-based paths a DBNull column appears as null, and a null value is
 * written back as DBNull, except for the two Guid columns. LastModifiedDate is the one column
 * whose value is changed on the way in and out: it is stored in UTC and shown in local time.
 * IsComplete tells whether the four required columns hold values.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Coverage tools skip this whole class, so none of the name-dispatch branches below are
    /// measured by tests.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IMO_View_ProblemIT_CustomBase : EntityObject<IMO_View_ProblemIT_Custom>
    {
        /// <summary>
        /// The DataRow and the context go to the base class unchanged; every property below reads
        /// and writes this Row.
        /// </summary>
        public IMO_View_ProblemIT_CustomBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // This creation branch is empty; any defaults for new rows are set by the subclass
            // constructor.
            if (IsCreated)
            {
                ;
            }
        }
        
        /// <summary>
        /// Primary key column of the row.
        /// </summary>
        public virtual System.Guid IMO_ProblemIT_Custom_Uid
        {
            get
            {
                // The last GetRowValue and SetRowValue argument differs per column (true for key,
                // Billable, CustomLexCode, UserDefined and LastModifiedDate). Keep it matched to
                // the column when adding properties.
                return this.GetRowValue<System.Guid>("IMO_ProblemIT_Custom_Uid", false);
            }
            // The setter passes true while the getter passes false, so the flag is not the same in
            // both directions for this column.
            set
            {
                this.SetRowValue<System.Guid>("IMO_ProblemIT_Custom_Uid", (System.Guid)(value), true);
            }
        }
        
        public virtual string Code09
        {
            get
            {
                return this.GetRowValue<string>("Code09", false);
            }
            set
            {
                this.SetRowValue<string>("Code09", (string)(value), false);
            }
        }
        
        public virtual string Code10
        {
            get
            {
                return this.GetRowValue<string>("Code10", false);
            }
            set
            {
                this.SetRowValue<string>("Code10", (string)(value), false);
            }
        }
        
        public virtual string CodeDescription
        {
            get
            {
                return this.GetRowValue<string>("CodeDescription", false);
            }
            set
            {
                this.SetRowValue<string>("CodeDescription", (string)(value), false);
            }
        }
        
        /// <summary>
        /// The whole list is held as one string column, and nothing in this class splits or parses
        /// it.
        /// </summary>
        public virtual string SnoMedCodeList
        {
            get
            {
                return this.GetRowValue<string>("SnoMedCodeList", false);
            }
            set
            {
                this.SetRowValue<string>("SnoMedCodeList", (string)(value), false);
            }
        }
        
        /// <summary>
        /// This is one of the four columns that IsComplete requires.
        /// </summary>
        public virtual int CustomLexCode
        {
            get
            {
                return this.GetRowValue<int>("CustomLexCode", true);
            }
            set
            {
                this.SetRowValue<int>("CustomLexCode", (int)(value), true);
            }
        }

        /// <summary>
        /// This column is required by IsComplete. It is declared as short, so values given through
        /// SetProperty must fit in -32768..32767.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set
            {
                this.SetRowValue<short>("UserDefined", (short)(value), true);
            }
        }

        /// <summary>
        /// This column is required by IsComplete. Through GetProperty it has three states: null for
        /// DBNull, true and false.
        /// </summary>
        public virtual bool Billable
        {
            get
            {
                return this.GetRowValue<bool>("Billable", true);
            }
            set
            {
                this.SetRowValue<bool>("Billable", (bool)(value), true);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return this.GetRowValue<string>("Notes", false);
            }
            set
            {
                this.SetRowValue<string>("Notes", (string)(value), false);
            }
        }
        
        /// <summary>
        /// This column is not required by IsComplete, and GetProperty returns it without first
        /// checking for DBNull.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                this.SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)(value), false);
            }
        }
        
        /// <summary>
        /// The date is stored in UTC and returned in local time. DateTime.MinValue is passed
        /// through unconverted both ways, so an unset value is not shifted by the zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // A stored value with Unspecified kind is treated as UTC by ToLocalTime. For example,
            // 12:00 stored and read on a machine at UTC+2 returns 14:00.
            get
            {
                System.DateTime d = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // This compares against DateTime.MinValue, not DBNull; the raw DBNull case is
                // handled by IsDBNullValue and GetProperty.
                if ((d != DateTime.MinValue))
                {
                    return d.ToLocalTime();
                }
                return d;
            }
            // The reverse of the getter: ToUniversalTime treats an Unspecified value as local
            // time, so 14:00 set at UTC+2 is stored as 12:00. The getter then gives back 14:00.
            set
            {
                // MinValue stays as is, so it can still mean "unset" after a round trip.
                System.DateTime d = ((DateTime)(System.Convert.ChangeType(value, typeof(DateTime))));
                this.SetRowValue<System.DateTime>("LastModifiedDate", ((d == DateTime.MinValue) 
                                    ? d
                                    : d.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Names are matched with case-sensitive ==, so "notes" returns false even when the Notes
        /// column is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The DBNull test runs under the table's read lock. Names not listed return false, not
            // the base result.
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Boolean>(emap.TableName, delegate {
                        // Each column name must match the row exactly; a misspelled name falls
                        // through to false.
                        return (propName == "IMO_ProblemIT_Custom_Uid" ? (Row["IMO_ProblemIT_Custom_Uid"] == DBNull.Value)
                            : (propName == "Code09" ? (Row["Code09"] == DBNull.Value)
                            : (propName == "Code10" ? (Row["Code10"] == DBNull.Value)
                            : (propName == "CodeDescription" ? (Row["CodeDescription"] == DBNull.Value)
                            : (propName == "SnoMedCodeList" ? (Row["SnoMedCodeList"] == DBNull.Value)
                            : (propName == "CustomLexCode" ? (Row["CustomLexCode"] == DBNull.Value)
                            : (propName == "UserDefined" ? (Row["UserDefined"] == DBNull.Value)
                            : (propName == "Billable" ? (Row["Billable"] == DBNull.Value)
                            : (propName == "Notes" ? (Row["Notes"] == DBNull.Value)
                            : (propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == DBNull.Value)
                            : (propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value)
                            : false)))))))))));
                    });
        }
        
        /// <summary>
        /// The row is read directly here, without the read lock that IsDBNullValue takes. Example:
        /// a row with the key, Billable and CustomLexCode set but UserDefined DBNull gives false.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // All four non-null columns must be filled before the row counts as complete.
                return ((Row["IMO_ProblemIT_Custom_Uid"] != DBNull.Value) 
                            && ((Row["Billable"] != DBNull.Value) 
                            && ((Row["CustomLexCode"] != DBNull.Value) 
                            && (Row["UserDefined"] != DBNull.Value))));
            }
        }
        
        /// <summary>
        /// Values come back boxed, so value columns arrive as object (int, short, bool, Guid,
        /// DateTime). The name checks run in column order and stop at the first match.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // The key and LastModifiedByUid have no DBNull check, so they are returned through the
            // typed getter.
            if ((propName == "IMO_ProblemIT_Custom_Uid"))
            {
                // The key is not checked for DBNull, so whatever the typed getter returns for an
                // unset key is passed on.
                return this.IMO_ProblemIT_Custom_Uid;
            }
            if ((propName == "Code09"))
            {
                // A DBNull column comes back as null here instead of the typed getter's default,
                // so callers can tell "unset" from an empty or zero value.
                if ((Row["Code09"] == DBNull.Value))
                {
                    return null;
                }
                return this.Code09;
            }
            if ((propName == "Code10"))
            {
                if ((Row["Code10"] == DBNull.Value))
                {
                    return null;
                }
                return this.Code10;
            }
            if ((propName == "CodeDescription"))
            {
                if ((Row["CodeDescription"] == DBNull.Value))
                {
                    return null;
                }
                return this.CodeDescription;
            }
            if ((propName == "SnoMedCodeList"))
            {
                if ((Row["SnoMedCodeList"] == DBNull.Value))
                {
                    return null;
                }
                return this.SnoMedCodeList;
            }
            // Callers get either null or a boxed int, never a default 0 standing in for DBNull.
            if ((propName == "CustomLexCode"))
            {
                if ((Row["CustomLexCode"] == DBNull.Value))
                {
                    return null;
                }
                return this.CustomLexCode;
            }
            if ((propName == "UserDefined"))
            {
                if ((Row["UserDefined"] == DBNull.Value))
                {
                    return null;
                }
                return this.UserDefined;
            }
            if ((propName == "Billable"))
            {
                if ((Row["Billable"] == DBNull.Value))
                {
                    return null;
                }
                // Returning null here keeps "not set" apart from false.
                return this.Billable;
            }
            if ((propName == "Notes"))
            {
                if ((Row["Notes"] == DBNull.Value))
                {
                    return null;
                }
                return this.Notes;
            }
            if ((propName == "LastModifiedByUid"))
            {
                // No DBNull check here, unlike most of the other columns.
                return this.LastModifiedByUid;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((Row["LastModifiedDate"] == DBNull.Value))
                {
                    return null;
                }
                // The DBNull check reads the raw row, but the value goes through the property and
                // is returned in local time, not as stored.
                return this.LastModifiedDate;
            }
            // Names not matched here go to the base implementation.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Each branch writes null as DBNull under the write lock. Any other value is converted
        /// with Convert.ChangeType and then goes through the typed setter with that column's flag.
        /// Example: SetProperty("CustomLexCode", "42") converts to 42 and calls the CustomLexCode
        /// setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // For the Guid columns, a Guid value passes through ChangeType unchanged. A string
            // form of a Guid is not parsed by ChangeType and throws InvalidCastException.
            if ((propName == "IMO_ProblemIT_Custom_Uid"))
            {
                // Null becomes Guid.Empty for the Guid columns instead of DBNull; every other
                // column stores DBNull for null.
                this.IMO_ProblemIT_Custom_Uid = ((System.Guid)(System.Convert.ChangeType(((value == null) 
                                    ? Guid.Empty
                                    : value), typeof(Guid))));
            }
            else
            {
                if ((propName == "Code09"))
                {
                    if ((value == null))
                    {
                        // The null write goes straight to the row under the table's write lock and
                        // does not pass through the typed setter.
                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                    // The delegate must return a value because the lock helper is
                                    // generic; the null it returns is discarded.
                                    Row["Code09"] = DBNull.Value;
                                    return null;
                                });
                    }
                    else
                    {
                        // Convert.ChangeType throws if the value cannot become the column type,
                        // for example text given for CustomLexCode.
                        this.Code09 = ((string)(System.Convert.ChangeType(value, typeof(string))));
                    }
                }
                else
                {
                    if ((propName == "Code10"))
                    {
                        if ((value == null))
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                        Row["Code10"] = DBNull.Value;
                                        return null;
                                    });
                        }
                        else
                        {
                            // A non-string value is turned into text by ChangeType using the
                            // current culture, for example 12 becomes "12".
                            this.Code10 = ((string)(System.Convert.ChangeType(value, typeof(string))));
                        }
                    }
                    else
                    {
                        if ((propName == "CodeDescription"))
                        {
                            if ((value == null))
                            {
                                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                            Row["CodeDescription"] = DBNull.Value;
                                            return null;
                                        });
                            }
                            else
                            {
                                // Same null and convert pattern as Code09: null becomes DBNull,
                                // anything else is converted to string.
                                this.CodeDescription = ((string)(System.Convert.ChangeType(value, typeof(string))));
                            }
                        }
                        else
                        {
                            if ((propName == "SnoMedCodeList"))
                            {
                                if ((value == null))
                                {
                                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                Row["SnoMedCodeList"] = DBNull.Value;
                                                return null;
                                            });
                                }
                                else
                                {
                                    // Any value is stored as the one string it converts to; no
                                    // list handling happens here.
                                    this.SnoMedCodeList = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                }
                            }
                            else
                            {
                                if ((propName == "CustomLexCode"))
                                {
                                    if ((value == null))
                                    {
                                        this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                    Row["CustomLexCode"] = DBNull.Value;
                                                    return null;
                                                });
                                    }
                                    else
                                    {
                                        // ChangeType rounds fractional numbers, so 42.7 is stored
                                        // as 43 and 42.5 as 42 (rounding to the nearest even
                                        // number). Text such as "abc" throws FormatException.
                                        this.CustomLexCode = ((int)(System.Convert.ChangeType(value, typeof(int))));
                                    }
                                }
                                else
                                {
                                    if ((propName == "UserDefined"))
                                    {
                                        if ((value == null))
                                        {
                                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                        Row["UserDefined"] = DBNull.Value;
                                                        return null;
                                                    });
                                        }
                                        else
                                        {
                                            // Values outside the short range throw
                                            // OverflowException, for example 40000. Fractions are
                                            // rounded as for CustomLexCode.
                                            this.UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                                        }
                                    }
                                    else
                                    {
                                        if ((propName == "Billable"))
                                        {
                                            if ((value == null))
                                            {
                                                this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                            Row["Billable"] = DBNull.Value;
                                                            return null;
                                                        });
                                            }
                                            else
                                            {
                                                // Strings "True" and "false" are parsed regardless
                                                // of case, numbers convert as zero to false and
                                                // anything else to true, and "yes" throws
                                                // FormatException.
                                                this.Billable = ((bool)(System.Convert.ChangeType(value, typeof(bool))));
                                            }
                                        }
                                        else
                                        {
                                            if ((propName == "Notes"))
                                            {
                                                if ((value == null))
                                                {
                                                    this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                                Row["Notes"] = DBNull.Value;
                                                                return null;
                                                            });
                                                }
                                                else
                                                {
                                                    // Null clears the column to DBNull, and any other
                                                    // value is stored as its string form.
                                                    this.Notes = ((string)(System.Convert.ChangeType(value, typeof(string))));
                                                }
                                            }
                                            else
                                            {
                                                if ((propName == "LastModifiedByUid"))
                                                {
                                                    // Null gives Guid.Empty, not DBNull, so GetProperty
                                                    // later returns Guid.Empty instead of null for this
                                                    // column.
                                                    this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType(((value == null) 
                                                                        ? Guid.Empty
                                                                        : value), typeof(Guid))));
                                                }
                                                else
                                                {
                                                    if ((propName == "LastModifiedDate"))
                                                    {
                                                        if ((value == null))
                                                        {
                                                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate {
                                                                        Row["LastModifiedDate"] = DBNull.Value;
                                                                        return null;
                                                                    });
                                                        }
                                                        else
                                                        {
                                                            // A string is parsed by ChangeType using the current
                                                            // culture. The property setter then converts the
                                                            // result to UTC unless it equals DateTime.MinValue.
                                                            this.LastModifiedDate = (DateTime)(System.Convert.ChangeType(value, typeof(DateTime)));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Unknown names go to the base, which handles or
                                                        // rejects them.
                                                        base.SetProperty(propName, value);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
