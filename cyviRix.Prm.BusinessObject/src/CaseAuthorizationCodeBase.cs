/*
 * Maps one row of the CaseAuthorizationCode table onto a typed entity object. Each typed property
 * reads and writes its column through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue give name-based access to the same columns, and they translate DBNull to and from
 * C# null. The constructor fills defaults into a newly created row and registers the one child
 * relation, whose name must match the relation info that CaseAuthorizationCodeMap supplies. The
 * row-touching work in the constructor, NumVisitsNull and the null branches of SetProperty runs
 * inside the context's read or write lock for this table.
 */
using System;
using System.Data;
using System.Resources;
using System.ComponentModel.Design.Serialization;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a <c>CaseAuthorizationCode</c> object.
    /// </summary>

    [ExcludeFromCodeCoverage]
    public class CaseAuthorizationCodeBase : EntityObject<CaseAuthorizationCode>
    {

        // ----------------------------
        // private instance variables
        // ----------------------------

        private readonly RelCaseAuthorizationProcRangeRelation _RelCaseAuthorizationProcRangeCaseAuthorizationCode;

        // ----------------------------
        // constructors
        // ----------------------------

        /// <summary>
        /// You should never have a need to use this constructor directly.
        /// </summary>
        public CaseAuthorizationCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // if this is a new entity, set default values
            if (IsCreated)
            {
                // Defaults are written only for a row that the context has just created, and only
                // into columns that are still DBNull, so any value already placed in the row is
                // kept. Rows loaded from the data source skip this block entirely.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // The key column gets a fresh Guid here, so a new entity has a primary key
                    // before it is ever saved.
                    if (Row["CaseAuthorizationCodeUid"] == DBNull.Value)
                    {
                        Row["CaseAuthorizationCodeUid"] = Guid.NewGuid();
                    }
                    // Type, Type2 and Type3 start at 0. This means IsComplete, which requires all
                    // three, is not held back by them on a new row.
                    if (Row["Type"] == DBNull.Value)
                    {
                        Row["Type"] = 0;
                    }
                    if (Row["Type2"] == DBNull.Value)
                    {
                        Row["Type2"] = 0;
                    }
                    if (Row["Type3"] == DBNull.Value)
                    {
                        Row["Type3"] = 0;
                    }
                    // The stamp is written in UTC, which is the form the LastModifiedDate setter
                    // stores and the getter converts back to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // The update rule None and delete rule Cascade given here are the same rules used in
            // CaseAuthorizationCodeMap.GetRelationInfos and WriteRelations. If you change one,
            // keep all three in step.
            _RelCaseAuthorizationProcRangeCaseAuthorizationCode = new RelCaseAuthorizationProcRangeRelation(this, "RelCaseAuthorizationProcRangeCaseAuthorizationCode", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The string key must equal the key added in
            // CaseAuthorizationCodeMap.GetRelationInfos, because EntityMap.GetRelationInfo looks
            // it up by that exact name.
            this.AddRelation <RelCaseAuthorizationProcRange>("RelCaseAuthorizationProcRangeCaseAuthorizationCode", EntityMap.GetRelationInfo("RelCaseAuthorizationProcRangeCaseAuthorizationCode"), _RelCaseAuthorizationProcRangeCaseAuthorizationCode);
        }

        // ----------------------------
        // public instance methods
        // ----------------------------

        public virtual System.Guid CaseAuthorizationCodeUid
        {
            get
            {
                return GetRowValue<System.Guid>("CaseAuthorizationCodeUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("CaseAuthorizationCodeUid", value, true);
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

        public virtual NeoDate TerminationDate
        {
            get
            {
                return GetRowValue<NeoDate>("TerminationDate", false);
            }
            set
            {
                // Only the DateTime held inside the NeoDate is stored in the row; the column
                // itself is typed System.DateTime in WriteBasicSchema.
                SetRowValue<NeoDate>("TerminationDate", value.DateTime, false);
            }
        }

        public virtual int NumVisits
        {
            get
            {
                return GetRowValue<int>("NumVisits", false);
            }
            set
            {
                SetRowValue<int>("NumVisits", value, false);
            }
        }

        /// <summary>
        /// Nullable view of NumVisits: a DBNull column reads as null, and assigning null writes
        /// DBNull. NumVisits itself is a plain int and cannot express a missing value.
        /// </summary>
        public virtual int? NumVisitsNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName,
                    delegate()
                    {
                        // The raw column is checked first, so the int getter is never asked to
                        // read a DBNull value.
                        object value = Row["NumVisits"];
                        if (value == DBNull.Value)
                        {
                            return null;
                        }
                        else
                        {
                            // Non-null values go through the NumVisits getter, so both properties
                            // return the same number for the same row.
                            return NumVisits;
                        }
                    }
                );
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    delegate()
                    {
                        if (!value.HasValue)
                        {
                            // Null is written straight into the row, because the int setter has no
                            // way to take a missing value.
                            Row["NumVisits"] = System.DBNull.Value;
                        }
                        else
                        {
                            // A value such as 4 is passed to the NumVisits setter, so it is stored
                            // in the same way as a direct assignment.
                            NumVisits = value.Value;
                        }
                    }
               );
            }
        }

        public virtual int Type
        {
            get
            {
                return GetRowValue<int>("Type", true);
            }
            set
            {
                SetRowValue<int>("Type", value, true);
            }
        }

        public virtual string Code
        {
            get
            {
                return GetRowValue<string>("Code", false);
            }
            set
            {
                SetRowValue<string>("Code", value, false);
            }
        }

        public virtual int Type2
        {
            get
            {
                return GetRowValue<int>("Type2", true);
            }
            set
            {
                SetRowValue<int>("Type2", value, true);
            }
        }

        public virtual string Code2
        {
            get
            {
                return GetRowValue<string>("Code2", false);
            }
            set
            {
                SetRowValue<string>("Code2", value, false);
            }
        }

        public virtual int Type3
        {
            get
            {
                return GetRowValue<int>("Type3", true);
            }
            set
            {
                SetRowValue<int>("Type3", value, true);
            }
        }

        public virtual string Code3
        {
            get
            {
                return GetRowValue<string>("Code3", false);
            }
            set
            {
                SetRowValue<string>("Code3", value, false);
            }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The column holds UTC. The getter converts it to local time, except for
                // DateTime.MinValue, which is returned unchanged so the sentinel is not shifted.
                // For example, with a local offset of +02:00, a stored 08:00 UTC reads as 10:00.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);

                if (dt != DateTime.MinValue)
                {
                    return dt.ToLocalTime();
                }
                else
                {
                    return dt;
                }
            }
            set
            {
                // The setter mirrors the getter. MinValue is stored as given, and any other value
                // goes through ToUniversalTime. So 10:00 local at +02:00 is stored as 08:00, while
                // a value whose Kind is already Utc is stored unchanged.
                DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()), true);
            }
        }

        /// <summary>
        /// Returns a <c>RelCaseAuthorizationProcRangeRelation</c> object that can be used to access related <c>RelCaseAuthorizationProcRange</c> objects.
        /// </summary>

        public RelCaseAuthorizationProcRangeRelation RelCaseAuthorizationProcRangeCaseAuthorizationCode
        {
            get
            {
                return _RelCaseAuthorizationProcRangeCaseAuthorizationCode;
            }
        }

        /// <summary>
        /// Returns true if the specified property is DBNull
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The check runs under the table's read lock. It returns true only when propName names
            // one of the eleven columns and that column is DBNull. Any other name returns false
            // without consulting the base class.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                delegate()
                {
                    // Because of short-circuit evaluation, only the column whose name matches
                    // propName is read from the row.
                    return (propName == "CaseAuthorizationCodeUid" && Row["CaseAuthorizationCodeUid"] == DBNull.Value || propName == "Name" && Row["Name"] == DBNull.Value || propName == "TerminationDate" && Row["TerminationDate"] == DBNull.Value || propName == "NumVisits" && Row["NumVisits"] == DBNull.Value || propName == "Type" && Row["Type"] == DBNull.Value || propName == "Code" && Row["Code"] == DBNull.Value || propName == "Type2" && Row["Type2"] == DBNull.Value || propName == "Code2" && Row["Code2"] == DBNull.Value || propName == "Type3" && Row["Type3"] == DBNull.Value || propName == "Code3" && Row["Code3"] == DBNull.Value || propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value);
                }
            );
        }

        public override bool IsComplete
        {
            get
            {
                // Only the key, Name, Type, Type2 and Type3 are checked. A row with those set
                // counts as complete even when the other columns, LastModifiedDate among them, are
                // DBNull.
                return Row["CaseAuthorizationCodeUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Type"] != DBNull.Value && Row["Type2"] != DBNull.Value && Row["Type3"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns the value of the specified property
        /// </summary>
        public override Object GetProperty(string propName)
        {
            // Each known column is returned boxed through its typed property, or as null when the
            // column is DBNull. Names not listed are passed to the base class.
            switch (propName)
            {
                case "CaseAuthorizationCodeUid":
                    // The key is returned without a DBNull check, unlike the other columns, so it
                    // always goes through the typed getter.
                    return CaseAuthorizationCodeUid;
                case "Name":
                    if (Row["Name"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Name;
                    }
                case "TerminationDate":
                    if (Row["TerminationDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return TerminationDate;
                    }
                case "NumVisits":
                    if (Row["NumVisits"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return NumVisits;
                    }
                case "Type":
                    if (Row["Type"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Type;
                    }
                case "Code":
                    if (Row["Code"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Code;
                    }
                case "Type2":
                    if (Row["Type2"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Type2;
                    }
                case "Code2":
                    if (Row["Code2"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Code2;
                    }
                case "Type3":
                    if (Row["Type3"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Type3;
                    }
                case "Code3":
                    if (Row["Code3"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return Code3;
                    }
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    else
                    {
                        return LastModifiedDate;
                    }
                default:
                    // Unknown property names fall through to the base implementation rather than
                    // failing here.
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the specified property to the specified value
        /// </summary>
        public override void SetProperty(string propName, Object value)
        {
            // For each listed column, a null value writes DBNull directly under the table's write
            // lock and bypasses the typed setter. Any other value is converted with
            // Convert.ChangeType and then assigned through the typed property. Unknown names go to
            // the base class.
            switch (propName)
            {
                case "CaseAuthorizationCodeUid":
                    // The key never becomes DBNull through this path: null is stored as
                    // Guid.Empty, and a Guid value passes through the conversion unchanged.
                    CaseAuthorizationCodeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid));
                    break;
                case "Name":
                    if (value == null)
                    {
                        // The lambda's return value is discarded; the delegate form exists only to
                        // run the assignment inside the write lock.
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Name"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "TerminationDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["TerminationDate"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // The raw value is wrapped in a NeoDate rather than converted with
                        // Convert.ChangeType, and the TerminationDate setter then stores its
                        // DateTime.
                        TerminationDate = new NeoDate(value);
                    }
                    break;
                case "NumVisits":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["NumVisits"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // The conversion follows Convert.ChangeType. For example, the string "5"
                        // becomes 5, while "5x" throws a FormatException before anything is
                        // written.
                        NumVisits = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "Type":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Type"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Type = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "Code":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Code"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Code = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Type2":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Type2"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Type2 = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "Code2":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Code2"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Code2 = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "Type3":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Type3"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Type3 = (int)Convert.ChangeType(value, typeof(int));
                    }
                    break;
                case "Code3":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["Code3"] = System.DBNull.Value; });
                    }
                    else
                    {
                        Code3 = (string)Convert.ChangeType(value, typeof(string));
                    }
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["LastModifiedDate"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // Assigning through the property means the value is converted to UTC
                        // before it is stored, unless it is MinValue.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                default:
                    // Unknown names are not ignored; they are handed to the base implementation.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
