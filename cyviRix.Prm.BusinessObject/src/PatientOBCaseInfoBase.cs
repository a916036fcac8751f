/*
 * Wraps one data row of obstetric case details as a typed entity object, with read and write
 * access to each column running through the context's entity lock under the entity map's table
 * name. The constructor fills defaults into a newly created row and registers the PatientCase
 * relation. Each typed property reads or writes its column through GetRowValue/SetRowValue; the
 * paired "Null" properties map a DBNull column to a C# null and back. IsDBNullValue, GetProperty
 * and SetProperty give name-based access to the same columns, so generic code can read, test and
 * write fields by string. Any property name they do not know falls through to the base class.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Generic entity wrapper over a single DataRow, typed by PatientOBCaseInfo through its
    /// EntityObject base. Each column gets a strongly typed property, and nullable columns also get
    /// a Nullable companion. A rename or type change in a column has to be repeated in that
    /// column's property, its Null companion if it has one, and its cases in IsDBNullValue,
    /// GetProperty and SetProperty. The name-based switches are separate from the property bodies,
    /// so nothing links them.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PatientOBCaseInfoBase : EntityObject<PatientOBCaseInfo>
    {
        /// <summary>
        /// Takes the backing row and the object context from the caller and passes both to the
        /// base. Once the base has run, Row, Context, EntityMap and IsCreated can be used. The
        /// default-filling block runs before the relation is registered, so a new row already has
        /// its key when AddRelation is called.
        /// </summary>
        public PatientOBCaseInfoBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows the base reports as newly created get defaults. For a row loaded from
            // storage the values are left exactly as read, including any DBNull. The three writes
            // share one write-lock call, so no reader holding the table lock sees the row
            // part-filled.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(
                    EntityMap.TableName,
                    () => {
                        // A new row with no key is given a fresh random Guid. A key the caller has
                        // already put in the row is kept, so callers can pre-assign the identifier
                        // before constructing the object.
                        if (Row["PatientOBCaseInfoUid"] == DBNull.Value)
                            Row["PatientOBCaseInfoUid"] = Guid.NewGuid();
                        // Inactive is one of the four columns IsComplete requires. Setting it to
                        // false here means a freshly created row meets that part of the check
                        // without the caller setting it.
                        if (Row["Inactive"] == DBNull.Value)
                            Row["Inactive"] = false;
                        // The default timestamp is written as UTC. This matches the
                        // LastModifiedDate setter, which converts to universal time before
                        // storing, and the getter, which converts back to local time on read.
                        if (Row["LastModifiedDate"] == DBNull.Value)
                            Row["LastModifiedDate"] = DateTime.UtcNow;
                    });

            // Registers the PatientCase relation under the name the PatientCase getter later
            // passes to GetRelatedObject. The relation details come from the entity map, so the
            // name here has to match a relation defined there.
            AddRelation("PatientCase", EntityMap.GetRelationInfo("PatientCase"));
        }

        /// <summary>
        /// Key column of the row. Setter and getter use the generic row helpers; like the other
        /// three columns IsComplete checks, and LastModifiedDate, it passes the extra true argument
        /// to them. GetProperty returns this value without a DBNull check, unlike most other
        /// columns.
        /// </summary>
        public virtual System.Guid PatientOBCaseInfoUid
        {
            get
            {
                return GetRowValue<Guid>("PatientOBCaseInfoUid");
            }
            set
            {
                SetRowValue<Guid>("PatientOBCaseInfoUid", value, true);
            }
        }

        /// <summary>
        /// Link column used by both PatientCase properties to find the related case. Setting it
        /// directly changes the uid the relation getters read, because they look up PatientCaseUid
        /// from the row each time they are called.
        /// </summary>
        public virtual System.Guid PatientCaseUid
        {
            get
            {
                return GetRowValue<Guid>("PatientCaseUid");
            }
            set
            {
                SetRowValue<Guid>("PatientCaseUid", value, true);
            }
        }

        /// <summary>
        /// Date columns typed as NeoDate have no Nullable companion. The only way to clear one is
        /// SetProperty with a null value, which writes DBNull directly under the write lock.
        /// IsDBNullValue is the way to test whether one is empty.
        /// </summary>
        public virtual NeoDate DatLMP
        {
            get
            {
                return GetRowValue<NeoDate>("DatLMP");
            }
            set
            {
                // Only the wrapped DateTime of the NeoDate is written to the row. Unlike
                // DatInitUltraSound and LastModifiedDate, no local-to-UTC conversion is done here,
                // so the stored value is whatever DateTime the NeoDate holds.
                SetRowValue<NeoDate>("DatLMP", value.DateTime);
            }
        }

        /// <summary>
        /// Same pattern as DatLMP: a NeoDate read from the row, and only its DateTime part written
        /// back. It has no Null companion.
        /// </summary>
        public virtual NeoDate DatInitExam
        {
            get
            {
                return GetRowValue<NeoDate>("DatInitExam");
            }
            set
            {
                SetRowValue<NeoDate>("DatInitExam", value.DateTime);
            }
        }

        /// <summary>
        /// Plain Int16 accessor for a nullable column. Callers that need to tell an empty column
        /// apart from a stored value use DatInitExamCurWkNull or IsDBNullValue, because this getter
        /// returns whatever GetRowValue produces for DBNull.
        /// </summary>
        public virtual System.Int16 DatInitExamCurWk
        {
            get
            {
                return GetRowValue<Int16>("DatInitExamCurWk");
            }
            set
            {
                SetRowValue<Int16>("DatInitExamCurWk", value);
            }
        }


        /// <summary>
        /// Nullable view of DatInitExamCurWk. It reads and writes the same column as the plain
        /// property, but turns DBNull into null and null back into DBNull. Every other Int16 and
        /// DateTime column with a Null companion in this class follows the same shape.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatInitExamCurWkNull
        {
            get
            {
                // The DBNull test and the call to the typed getter both run inside one read-lock
                // call. No writer holding the table's write lock can clear the column between the
                // check and the read.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatInitExamCurWk"];
                    // A null from the row indexer and DBNull are both treated as "no value". For
                    // example, a column holding 12 returns 12, and a DBNull column returns null
                    // rather than 0.
                    if (v == null || v == DBNull.Value)
                        return null;
                    // Goes through the plain getter rather than reading Row directly. Any
                    // conversion the plain property does is therefore applied to the nullable view
                    // as well.
                    return this.DatInitExamCurWk;
                });
            }
            set
            {
                // The write lock covers both branches. Clearing the column and storing a value
                // both happen under the same lock the getter reads under.
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    // Null writes DBNull straight into the row instead of going through
                    // SetRowValue. A non-null value is unwrapped and passed to the plain setter,
                    // so setting 3 stores the Int16 3 by the usual path.
                    if (value == null)
                        Row["DatInitExamCurWk"] = DBNull.Value;
                    else
                        this.DatInitExamCurWk = value.Value;
                });
            }
        }


        /// <summary>
        /// Plain Int16 accessor. It pairs with DatInitExamCurWk and has its own nullable companion
        /// below.
        /// </summary>
        public virtual System.Int16 DatInitExamCurDay
        {
            get
            {
                return GetRowValue<Int16>("DatInitExamCurDay");
            }
            set
            {
                SetRowValue<Int16>("DatInitExamCurDay", value);
            }
        }


        /// <summary>
        /// Nullable view of DatInitExamCurDay, built the same way as DatInitExamCurWkNull: DBNull
        /// maps to null on read, and null maps to DBNull on write.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatInitExamCurDayNull
        {
            get
            {
                // Read-lock wrapper. The check and the typed read are done as one step with
                // respect to writers on this table.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatInitExamCurDay"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatInitExamCurDay;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    // Clearing this column sets only this column to DBNull. DatInitExamCurWk is
                    // not touched, so the week and day columns can be empty independently.
                    if (value == null)
                        Row["DatInitExamCurDay"] = DBNull.Value;
                    else
                        this.DatInitExamCurDay = value.Value;
                });
            }
        }

        /// <summary>
        /// The only non-audit DateTime column. Values are stored in universal time and handed back
        /// in local time, so callers always work in local time while the row holds UTC.
        /// </summary>
        public virtual System.DateTime DatInitUltraSound
        {
            get
            {
                // Reads the stored value, which the setter placed in the row as UTC.
                System.DateTime tmp = GetRowValue<DateTime>("DatInitUltraSound");
                // DateTime.MinValue is returned unchanged instead of being converted. Any other
                // value is shifted to local time. For example, in a zone at UTC+2, a stored 08:00
                // is returned as 10:00.
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType on a value that is already a DateTime returns it as is. What
                // follows works on the caller's value with its original Kind.
                System.DateTime value_utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime treats a Local or Unspecified Kind as local time and leaves a
                // Utc Kind unchanged. For example, at UTC+2 a local 10:00 is stored as 08:00.
                // MinValue is stored exactly as given, which matches the getter's passthrough.
                SetRowValue<DateTime>("DatInitUltraSound", value_utc == DateTime.MinValue ? value_utc : value_utc.ToUniversalTime());
            }
        }


        /// <summary>
        /// Nullable view of DatInitUltraSound. A non-null result comes from the typed getter, so it
        /// is already converted to local time.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DatInitUltraSoundNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(
                EntityMap.TableName, () => {
                    object v = Row["DatInitUltraSound"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    // Returns the local-time value produced by the DatInitUltraSound getter, not
                    // the raw UTC value held in the row.
                    return this.DatInitUltraSound;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    // A non-null value goes through the DatInitUltraSound setter, so it is
                    // converted to UTC before it is stored, exactly as a direct assignment would
                    // be.
                    if (value == null)
                        Row["DatInitUltraSound"] = DBNull.Value;
                    else
                        this.DatInitUltraSound = value.Value;
                });
            }
        }


        /// <summary>
        /// Week counterpart for the initial ultrasound. It is a plain Int16 column with its own
        /// Null companion.
        /// </summary>
        public virtual System.Int16 DatInitUltraSoundCurWk
        {
            get
            {
                return GetRowValue<Int16>("DatInitUltraSoundCurWk");
            }
            set
            {
                SetRowValue<Int16>("DatInitUltraSoundCurWk", value);
            }
        }


        /// <summary>
        /// Nullable view of DatInitUltraSoundCurWk. It uses the same read-lock and write-lock
        /// pattern as the other Int16 companions.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatInitUltraSoundCurWkNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatInitUltraSoundCurWk"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatInitUltraSoundCurWk;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatInitUltraSoundCurWk"] = DBNull.Value;
                    else
                        this.DatInitUltraSoundCurWk = value.Value;
                });
            }
        }


        /// <summary>
        /// Day counterpart for the initial ultrasound. It is stored as Int16.
        /// </summary>
        public virtual System.Int16 DatInitUltraSoundCurDay
        {
            get
            {
                return GetRowValue<Int16>("DatInitUltraSoundCurDay");
            }
            set
            {
                SetRowValue<Int16>("DatInitUltraSoundCurDay", value);
            }
        }


        /// <summary>
        /// Nullable view of DatInitUltraSoundCurDay. DBNull and null convert into each other here,
        /// and values are handled by the plain accessor.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatInitUltraSoundCurDayNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatInitUltraSoundCurDay"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatInitUltraSoundCurDay;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatInitUltraSoundCurDay"] = DBNull.Value;
                    else
                        this.DatInitUltraSoundCurDay = value.Value;
                });
            }
        }

        /// <summary>
        /// Int16 identifier column with a Nullable companion. The class does no range or lookup
        /// check, so any Int16 value from -32768 to 32767 can be stored.
        /// </summary>
        public virtual System.Int16 InitEDDCalcTypeID
        {
            get
            {
                return GetRowValue<Int16>("InitEDDCalcTypeID");
            }
            set
            {
                SetRowValue<Int16>("InitEDDCalcTypeID", value);
            }
        }


        /// <summary>
        /// Nullable view of InitEDDCalcTypeID. Assigning null clears the column to DBNull instead
        /// of storing 0.
        /// </summary>
        public virtual System.Nullable<System.Int16> InitEDDCalcTypeIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["InitEDDCalcTypeID"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.InitEDDCalcTypeID;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["InitEDDCalcTypeID"] = DBNull.Value;
                    else
                        this.InitEDDCalcTypeID = value.Value;
                });
            }
        }

        /// <summary>
        /// String columns have no Null companion. A null string given to SetProperty is written as
        /// DBNull directly. Assigning through this setter passes the value to SetRowValue, so how a
        /// null is stored on that path depends on that helper.
        /// </summary>
        public virtual System.String InitDeterminedBy
        {
            get
            {
                return GetRowValue<String>("InitDeterminedBy");
            }
            set
            {
                SetRowValue<String>("InitDeterminedBy", value);
            }
        }

        /// <summary>
        /// NeoDate column read and written like DatLMP: only the DateTime part is stored, and no
        /// time-zone conversion is done.
        /// </summary>
        public virtual NeoDate DatQuicking
        {
            get
            {
                return GetRowValue<NeoDate>("DatQuicking");
            }
            set
            {
                SetRowValue<NeoDate>("DatQuicking", value.DateTime);
            }
        }

        /// <summary>
        /// NeoDate column with the same storage rules as DatQuicking.
        /// </summary>
        public virtual NeoDate DatFundal
        {
            get
            {
                return GetRowValue<NeoDate>("DatFundal");
            }
            set
            {
                SetRowValue<NeoDate>("DatFundal", value.DateTime);
            }
        }

        /// <summary>
        /// First of three ultrasound groups. Each group is one NeoDate column plus week and day
        /// Int16 columns with Null companions. The three groups differ only in their column names.
        /// </summary>
        public virtual NeoDate DatLastUltraSound1
        {
            get
            {
                return GetRowValue<NeoDate>("DatLastUltraSound1");
            }
            set
            {
                SetRowValue<NeoDate>("DatLastUltraSound1", value.DateTime);
            }
        }

        /// <summary>
        /// Week value for the first ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound1CurWk
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound1CurWk");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound1CurWk", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound1CurWk, in the same lock-wrapped form as the other
        /// companions.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound1CurWkNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound1CurWk"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound1CurWk;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound1CurWk"] = DBNull.Value;
                    else
                        this.DatLastUltraSound1CurWk = value.Value;
                });
            }
        }


        /// <summary>
        /// Day value for the first ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound1CurDay
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound1CurDay");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound1CurDay", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound1CurDay.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound1CurDayNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound1CurDay"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound1CurDay;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound1CurDay"] = DBNull.Value;
                    else
                        this.DatLastUltraSound1CurDay = value.Value;
                });
            }
        }

        /// <summary>
        /// Date column of the second ultrasound group. It is stored as the NeoDate's DateTime.
        /// </summary>
        public virtual NeoDate DatLastUltraSound2
        {
            get
            {
                return GetRowValue<NeoDate>("DatLastUltraSound2");
            }
            set
            {
                SetRowValue<NeoDate>("DatLastUltraSound2", value.DateTime);
            }
        }

        /// <summary>
        /// Week value for the second ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound2CurWk
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound2CurWk");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound2CurWk", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound2CurWk. Null on read means the column holds DBNull.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound2CurWkNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound2CurWk"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound2CurWk;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound2CurWk"] = DBNull.Value;
                    else
                        this.DatLastUltraSound2CurWk = value.Value;
                });
            }
        }


        /// <summary>
        /// Day value for the second ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound2CurDay
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound2CurDay");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound2CurDay", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound2CurDay.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound2CurDayNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound2CurDay"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound2CurDay;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound2CurDay"] = DBNull.Value;
                    else
                        this.DatLastUltraSound2CurDay = value.Value;
                });
            }
        }

        /// <summary>
        /// Date column of the third ultrasound group, with the same NeoDate handling as the first
        /// two.
        /// </summary>
        public virtual NeoDate DatLastUltraSound3
        {
            get
            {
                return GetRowValue<NeoDate>("DatLastUltraSound3");
            }
            set
            {
                SetRowValue<NeoDate>("DatLastUltraSound3", value.DateTime);
            }
        }

        /// <summary>
        /// Week value for the third ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound3CurWk
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound3CurWk");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound3CurWk", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound3CurWk.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound3CurWkNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound3CurWk"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound3CurWk;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound3CurWk"] = DBNull.Value;
                    else
                        this.DatLastUltraSound3CurWk = value.Value;
                });
            }
        }


        /// <summary>
        /// Day value for the third ultrasound group.
        /// </summary>
        public virtual System.Int16 DatLastUltraSound3CurDay
        {
            get
            {
                return GetRowValue<Int16>("DatLastUltraSound3CurDay");
            }
            set
            {
                SetRowValue<Int16>("DatLastUltraSound3CurDay", value);
            }
        }


        /// <summary>
        /// Nullable view of DatLastUltraSound3CurDay. It is the last of the week and day
        /// companions, all of which share this shape.
        /// </summary>
        public virtual System.Nullable<System.Int16> DatLastUltraSound3CurDayNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["DatLastUltraSound3CurDay"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound3CurDay;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["DatLastUltraSound3CurDay"] = DBNull.Value;
                    else
                        this.DatLastUltraSound3CurDay = value.Value;
                });
            }
        }

        /// <summary>
        /// Int16 identifier column paired with InitEDDCalcTypeID. It is stored and cleared
        /// independently of that column.
        /// </summary>
        public virtual System.Int16 FinalEDDCalcTypeID
        {
            get
            {
                return GetRowValue<Int16>("FinalEDDCalcTypeID");
            }
            set
            {
                SetRowValue<Int16>("FinalEDDCalcTypeID", value);
            }
        }


        /// <summary>
        /// Nullable view of FinalEDDCalcTypeID. Setting null writes DBNull.
        /// </summary>
        public virtual System.Nullable<System.Int16> FinalEDDCalcTypeIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["FinalEDDCalcTypeID"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.FinalEDDCalcTypeID;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["FinalEDDCalcTypeID"] = DBNull.Value;
                    else
                        this.FinalEDDCalcTypeID = value.Value;
                });
            }
        }

        /// <summary>
        /// Free-text column. It has no length or format check in this class.
        /// </summary>
        public virtual System.String FinalDeterminedByInitial
        {
            get
            {
                return GetRowValue<String>("FinalDeterminedByInitial");
            }
            set
            {
                SetRowValue<String>("FinalDeterminedByInitial", value);
            }
        }

        /// <summary>
        /// Int16 identifier column. The class does not check it against any list of allowed values.
        /// </summary>
        public virtual System.Int16 BloodTypeID
        {
            get
            {
                return GetRowValue<Int16>("BloodTypeID");
            }
            set
            {
                SetRowValue<Int16>("BloodTypeID", value);
            }
        }


        /// <summary>
        /// Nullable view of BloodTypeID.
        /// </summary>
        public virtual System.Nullable<System.Int16> BloodTypeIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["BloodTypeID"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.BloodTypeID;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["BloodTypeID"] = DBNull.Value;
                    else
                        this.BloodTypeID = value.Value;
                });
            }
        }

        /// <summary>
        /// Stored as Int16 rather than Boolean, so values other than 0 and 1 can be stored. The
        /// class applies no restriction.
        /// </summary>
        public virtual System.Int16 BloodAcceptable
        {
            get
            {
                return GetRowValue<Int16>("BloodAcceptable");
            }
            set
            {
                SetRowValue<Int16>("BloodAcceptable", value);
            }
        }


        /// <summary>
        /// Nullable view of BloodAcceptable. Null clears the column to DBNull.
        /// </summary>
        public virtual System.Nullable<System.Int16> BloodAcceptableNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["BloodAcceptable"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.BloodAcceptable;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["BloodAcceptable"] = DBNull.Value;
                    else
                        this.BloodAcceptable = value.Value;
                });
            }
        }

        /// <summary>
        /// Start of a run of plain string columns. Each passes its value to SetRowValue unchanged
        /// and reads it back with GetRowValue.
        /// </summary>
        public virtual System.String PartnerName
        {
            get
            {
                return GetRowValue<String>("PartnerName");
            }
            set
            {
                SetRowValue<String>("PartnerName", value);
            }
        }

        public virtual System.String PartnerTel
        {
            get
            {
                return GetRowValue<String>("PartnerTel");
            }
            set
            {
                SetRowValue<String>("PartnerTel", value);
            }
        }

        public virtual System.String FatherName
        {
            get
            {
                return GetRowValue<String>("FatherName");
            }
            set
            {
                SetRowValue<String>("FatherName", value);
            }
        }

        /// <summary>
        /// Int16 identifier column with the same handling as BloodTypeID.
        /// </summary>
        public virtual System.Int16 FatherBloodTypeID
        {
            get
            {
                return GetRowValue<Int16>("FatherBloodTypeID");
            }
            set
            {
                SetRowValue<Int16>("FatherBloodTypeID", value);
            }
        }


        /// <summary>
        /// Nullable view of FatherBloodTypeID.
        /// </summary>
        public virtual System.Nullable<System.Int16> FatherBloodTypeIDNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["FatherBloodTypeID"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.FatherBloodTypeID;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["FatherBloodTypeID"] = DBNull.Value;
                    else
                        this.FatherBloodTypeID = value.Value;
                });
            }
        }

        public virtual System.String FatherTel
        {
            get
            {
                return GetRowValue<String>("FatherTel");
            }
            set
            {
                SetRowValue<String>("FatherTel", value);
            }
        }

        /// <summary>
        /// Two numbered contact slots follow as four separate string columns. Nothing keeps a name
        /// and its telephone value in step; each column is set and cleared on its own.
        /// </summary>
        public virtual System.String ContactName1
        {
            get
            {
                return GetRowValue<String>("ContactName1");
            }
            set
            {
                SetRowValue<String>("ContactName1", value);
            }
        }

        public virtual System.String ContactTel1
        {
            get
            {
                return GetRowValue<String>("ContactTel1");
            }
            set
            {
                SetRowValue<String>("ContactTel1", value);
            }
        }

        public virtual System.String ContactName2
        {
            get
            {
                return GetRowValue<String>("ContactName2");
            }
            set
            {
                SetRowValue<String>("ContactName2", value);
            }
        }

        public virtual System.String ContactTel2
        {
            get
            {
                return GetRowValue<String>("ContactTel2");
            }
            set
            {
                SetRowValue<String>("ContactTel2", value);
            }
        }

        /// <summary>
        /// Int16 flag column with a Nullable companion. As with BloodAcceptable, no range is
        /// enforced.
        /// </summary>
        public virtual System.Int16 AnesthConsultPlanned
        {
            get
            {
                return GetRowValue<Int16>("AnesthConsultPlanned");
            }
            set
            {
                SetRowValue<Int16>("AnesthConsultPlanned", value);
            }
        }


        /// <summary>
        /// Nullable view of AnesthConsultPlanned.
        /// </summary>
        public virtual System.Nullable<System.Int16> AnesthConsultPlannedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["AnesthConsultPlanned"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.AnesthConsultPlanned;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["AnesthConsultPlanned"] = DBNull.Value;
                    else
                        this.AnesthConsultPlanned = value.Value;
                });
            }
        }

        /// <summary>
        /// Int16 flag column.
        /// </summary>
        public virtual System.Int16 CSectionScheduled
        {
            get
            {
                return GetRowValue<Int16>("CSectionScheduled");
            }
            set
            {
                SetRowValue<Int16>("CSectionScheduled", value);
            }
        }


        /// <summary>
        /// Nullable view of CSectionScheduled. It is independent of the other C-section columns, so
        /// clearing it leaves them unchanged.
        /// </summary>
        public virtual System.Nullable<System.Int16> CSectionScheduledNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int16>>(
                EntityMap.TableName, () => {
                    object v = Row["CSectionScheduled"];
                    if (v == null || v == DBNull.Value)
                        return null;
                    return this.CSectionScheduled;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                EntityMap.TableName, () => {
                    if (value == null)
                        Row["CSectionScheduled"] = DBNull.Value;
                    else
                        this.CSectionScheduled = value.Value;
                });
            }
        }

        public virtual System.String CSectionInitial
        {
            get
            {
                return GetRowValue<String>("CSectionInitial");
            }
            set
            {
                SetRowValue<String>("CSectionInitial", value);
            }
        }

        /// <summary>
        /// NeoDate column. Only its DateTime is stored, and no time-zone conversion is done.
        /// </summary>
        public virtual NeoDate CSectionDate
        {
            get
            {
                return GetRowValue<NeoDate>("CSectionDate");
            }
            set
            {
                SetRowValue<NeoDate>("CSectionDate", value.DateTime);
            }
        }

        public virtual System.String CSectionPhysician
        {
            get
            {
                return GetRowValue<String>("CSectionPhysician");
            }
            set
            {
                SetRowValue<String>("CSectionPhysician", value);
            }
        }

        public virtual System.String CSectionAssistant
        {
            get
            {
                return GetRowValue<String>("CSectionAssistant");
            }
            set
            {
                SetRowValue<String>("CSectionAssistant", value);
            }
        }

        /// <summary>
        /// NeoDate column with the same storage as the other NeoDate dates.
        /// </summary>
        public virtual NeoDate SterilizationConsentDate
        {
            get
            {
                return GetRowValue<NeoDate>("SterilizationConsentDate");
            }
            set
            {
                SetRowValue<NeoDate>("SterilizationConsentDate", value.DateTime);
            }
        }

        /// <summary>
        /// String column stored separately from its date. Setting one does not change the other.
        /// </summary>
        public virtual System.String SterilizationConsent
        {
            get
            {
                return GetRowValue<String>("SterilizationConsent");
            }
            set
            {
                SetRowValue<String>("SterilizationConsent", value);
            }
        }

        public virtual System.String Pediatrician
        {
            get
            {
                return GetRowValue<String>("Pediatrician");
            }
            set
            {
                SetRowValue<String>("Pediatrician", value);
            }
        }

        public virtual System.String PediatricianTel
        {
            get
            {
                return GetRowValue<String>("PediatricianTel");
            }
            set
            {
                SetRowValue<String>("PediatricianTel", value);
            }
        }

        public virtual System.String PediatricianReferredBy
        {
            get
            {
                return GetRowValue<String>("PediatricianReferredBy");
            }
            set
            {
                SetRowValue<String>("PediatricianReferredBy", value);
            }
        }

        /// <summary>
        /// One of the four columns IsComplete requires. Its getter and setter pass the extra true
        /// argument to the row helpers, as the other required columns do.
        /// </summary>
        public virtual System.String HospitalDelivered
        {
            get
            {
                return GetRowValue<String>("HospitalDelivered", true);
            }
            set
            {
                SetRowValue<String>("HospitalDelivered", value, true);
            }
        }

        /// <summary>
        /// Free-text string column. No size check is done in this class.
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<String>("Notes");
            }
            set
            {
                SetRowValue<String>("Notes", value);
            }
        }

        /// <summary>
        /// NeoDate column. Only its DateTime is stored, and no time-zone conversion is done.
        /// </summary>
        public virtual NeoDate DatEDD
        {
            get
            {
                return GetRowValue<NeoDate>("DatEDD");
            }
            set
            {
                SetRowValue<NeoDate>("DatEDD", value.DateTime);
            }
        }

        /// <summary>
        /// Filled with false by the constructor for new rows, and required by IsComplete.
        /// SetProperty can still set it to DBNull by passing null, which makes IsComplete return
        /// false.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get
            {
                return GetRowValue<Boolean>("Inactive", true);
            }
            set
            {
                SetRowValue<Boolean>("Inactive", value, true);
            }
        }

        /// <summary>
        /// Audit timestamp with the same UTC storage and local presentation as DatInitUltraSound.
        /// Its new-row default is written as UtcNow by the constructor.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The extra true argument here matches the other columns that carry it.
                DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true);
                // MinValue passes through unconverted. For example, a stored 12:00 UTC is returned
                // as 07:00 in a zone at UTC-5.
                return tmp == DateTime.MinValue ? tmp : tmp.ToLocalTime();
            }
            set
            {
                // Normalises the incoming value to DateTime. For a DateTime argument this is the
                // same value.
                System.DateTime value_utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // A non-MinValue time is converted to UTC before storage, so reading the property
                // back gives the same local wall-clock time that was assigned.
                SetRowValue<DateTime>("LastModifiedDate", value_utc == DateTime.MinValue ? value_utc : value_utc.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Guid column with no Null companion. In SetProperty, a null value for this column becomes
        /// Guid.Empty instead of DBNull, and GetProperty returns it without a DBNull check.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid");
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value);
            }
        }

        /// <summary>
        /// Resolves the related case on each read from the current PatientCaseUid column. Changing
        /// the uid therefore changes what this property returns.
        /// </summary>
        public virtual PatientCase PatientCase
        {
            get
            {
                // Only the raw read of the link column is done inside the read lock. The
                // related-object lookup that follows runs after that lock call has returned.
                var v = Context.EntityObjectLock.PerformUsingReadLock(
                EntityMap.TableName, () => { return Row["PatientCaseUid"]; });
                // A DBNull link gives null. Otherwise the raw column value is handed to
                // GetRelatedObject under the relation name registered in the constructor.
                if (v != DBNull.Value)
                    return (PatientCase)GetRelatedObject("PatientCase", v);
                return null;
            }
            set
            {
                // Both column-name arguments are PatientCaseUid: the link column in this row and
                // the matching key of the related case.
                SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }

        /// <summary>
        /// An alternative getter that loads the case through the context with LoadRules.Preferred
        /// instead of through the registered relation. Its setter is identical to PatientCase's.
        /// </summary>
        public virtual PatientCase PatientCasePreferred
        {
            get
            {
                // Unlike PatientCase, the whole lookup, including the context call, runs inside
                // the read-lock call.
                return Context.EntityObjectLock.PerformUsingReadLock(
                EntityMap.TableName, () => {
                    var v = Row["PatientCaseUid"];
                    // A DBNull link gives null. Otherwise the uid and LoadRules.Preferred are
                    // passed to Context.GetObjectFromTable to fetch the case.
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<PatientCase>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                // Writes the link the same way as the PatientCase setter, so both properties share
                // one column.
                SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
            }
        }

        /// <summary>
        /// Name-based DBNull test for every stored column, done under the read lock. Unlike the
        /// typed getters, it reports emptiness directly and does not depend on what GetRowValue
        /// returns for DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
            EntityMap.TableName, () => {
                // Property names and column names are identical in every case, so each case checks
                // the column of the same name.
                switch (propName)
                {
                    // Key and link columns are listed too. For a new row the key is never DBNull
                    // after construction, because the constructor fills it.
                    case "PatientOBCaseInfoUid":
                        return Row["PatientOBCaseInfoUid"] == DBNull.Value;
                    case "PatientCaseUid":
                        return Row["PatientCaseUid"] == DBNull.Value;
                    case "DatLMP":
                        return Row["DatLMP"] == DBNull.Value;
                    case "DatInitExam":
                        return Row["DatInitExam"] == DBNull.Value;
                    case "DatInitExamCurWk":
                        return Row["DatInitExamCurWk"] == DBNull.Value;
                    case "DatInitExamCurDay":
                        return Row["DatInitExamCurDay"] == DBNull.Value;
                    case "DatInitUltraSound":
                        return Row["DatInitUltraSound"] == DBNull.Value;
                    case "DatInitUltraSoundCurWk":
                        return Row["DatInitUltraSoundCurWk"] == DBNull.Value;
                    case "DatInitUltraSoundCurDay":
                        return Row["DatInitUltraSoundCurDay"] == DBNull.Value;
                    case "InitEDDCalcTypeID":
                        return Row["InitEDDCalcTypeID"] == DBNull.Value;
                    case "InitDeterminedBy":
                        return Row["InitDeterminedBy"] == DBNull.Value;
                    case "DatQuicking":
                        return Row["DatQuicking"] == DBNull.Value;
                    case "DatFundal":
                        return Row["DatFundal"] == DBNull.Value;
                    case "DatLastUltraSound1":
                        return Row["DatLastUltraSound1"] == DBNull.Value;
                    case "DatLastUltraSound1CurWk":
                        return Row["DatLastUltraSound1CurWk"] == DBNull.Value;
                    case "DatLastUltraSound1CurDay":
                        return Row["DatLastUltraSound1CurDay"] == DBNull.Value;
                    case "DatLastUltraSound2":
                        return Row["DatLastUltraSound2"] == DBNull.Value;
                    case "DatLastUltraSound2CurWk":
                        return Row["DatLastUltraSound2CurWk"] == DBNull.Value;
                    case "DatLastUltraSound2CurDay":
                        return Row["DatLastUltraSound2CurDay"] == DBNull.Value;
                    case "DatLastUltraSound3":
                        return Row["DatLastUltraSound3"] == DBNull.Value;
                    case "DatLastUltraSound3CurWk":
                        return Row["DatLastUltraSound3CurWk"] == DBNull.Value;
                    case "DatLastUltraSound3CurDay":
                        return Row["DatLastUltraSound3CurDay"] == DBNull.Value;
                    case "FinalEDDCalcTypeID":
                        return Row["FinalEDDCalcTypeID"] == DBNull.Value;
                    case "FinalDeterminedByInitial":
                        return Row["FinalDeterminedByInitial"] == DBNull.Value;
                    case "BloodTypeID":
                        return Row["BloodTypeID"] == DBNull.Value;
                    case "BloodAcceptable":
                        return Row["BloodAcceptable"] == DBNull.Value;
                    case "PartnerName":
                        return Row["PartnerName"] == DBNull.Value;
                    case "PartnerTel":
                        return Row["PartnerTel"] == DBNull.Value;
                    case "FatherName":
                        return Row["FatherName"] == DBNull.Value;
                    case "FatherBloodTypeID":
                        return Row["FatherBloodTypeID"] == DBNull.Value;
                    case "FatherTel":
                        return Row["FatherTel"] == DBNull.Value;
                    case "ContactName1":
                        return Row["ContactName1"] == DBNull.Value;
                    case "ContactTel1":
                        return Row["ContactTel1"] == DBNull.Value;
                    case "ContactName2":
                        return Row["ContactName2"] == DBNull.Value;
                    case "ContactTel2":
                        return Row["ContactTel2"] == DBNull.Value;
                    case "AnesthConsultPlanned":
                        return Row["AnesthConsultPlanned"] == DBNull.Value;
                    case "CSectionScheduled":
                        return Row["CSectionScheduled"] == DBNull.Value;
                    case "CSectionInitial":
                        return Row["CSectionInitial"] == DBNull.Value;
                    case "CSectionDate":
                        return Row["CSectionDate"] == DBNull.Value;
                    case "CSectionPhysician":
                        return Row["CSectionPhysician"] == DBNull.Value;
                    case "CSectionAssistant":
                        return Row["CSectionAssistant"] == DBNull.Value;
                    case "SterilizationConsentDate":
                        return Row["SterilizationConsentDate"] == DBNull.Value;
                    case "SterilizationConsent":
                        return Row["SterilizationConsent"] == DBNull.Value;
                    case "Pediatrician":
                        return Row["Pediatrician"] == DBNull.Value;
                    case "PediatricianTel":
                        return Row["PediatricianTel"] == DBNull.Value;
                    case "PediatricianReferredBy":
                        return Row["PediatricianReferredBy"] == DBNull.Value;
                    case "HospitalDelivered":
                        return Row["HospitalDelivered"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "DatEDD":
                        return Row["DatEDD"] == DBNull.Value;
                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                }
                // A name that is not a stored column gives false without calling the base class.
                // Relation names such as PatientCase and misspelt names are therefore reported as
                // not null.
                return false;
            });
        }

        /// <summary>
        /// True only when all four required columns hold values. A row whose Inactive or
        /// HospitalDelivered has been set to DBNull through SetProperty fails this check, even
        /// after construction has filled Inactive.
        /// </summary>
        public override bool IsComplete { get { return Row["PatientOBCaseInfoUid"] != DBNull.Value && Row["PatientCaseUid"] != DBNull.Value && Row["HospitalDelivered"] != DBNull.Value && Row["Inactive"] != DBNull.Value; } }

        /// <summary>
        /// Name-based read used by generic callers. Most columns give null for DBNull and the typed
        /// property value otherwise. Value types come back boxed, so callers must cast.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The key and link Guids are returned through their getters with no DBNull test.
                case "PatientOBCaseInfoUid":
                    return this.PatientOBCaseInfoUid;
                case "PatientCaseUid":
                    return this.PatientCaseUid;
                // The DBNull test comes before the typed getter. A cleared NeoDate column yields
                // null rather than a NeoDate built from an empty value.
                case "DatLMP":
                    if (Row["DatLMP"] == DBNull.Value)
                        return null;
                    return this.DatLMP;
                case "DatInitExam":
                    if (Row["DatInitExam"] == DBNull.Value)
                        return null;
                    return this.DatInitExam;
                case "DatInitExamCurWk":
                    if (Row["DatInitExamCurWk"] == DBNull.Value)
                        return null;
                    return this.DatInitExamCurWk;
                case "DatInitExamCurDay":
                    if (Row["DatInitExamCurDay"] == DBNull.Value)
                        return null;
                    return this.DatInitExamCurDay;
                // For this DateTime column, the non-null branch returns the local-time value from
                // the property getter, not the UTC value in the row.
                case "DatInitUltraSound":
                    if (Row["DatInitUltraSound"] == DBNull.Value)
                        return null;
                    return this.DatInitUltraSound;
                case "DatInitUltraSoundCurWk":
                    if (Row["DatInitUltraSoundCurWk"] == DBNull.Value)
                        return null;
                    return this.DatInitUltraSoundCurWk;
                case "DatInitUltraSoundCurDay":
                    if (Row["DatInitUltraSoundCurDay"] == DBNull.Value)
                        return null;
                    return this.DatInitUltraSoundCurDay;
                case "InitEDDCalcTypeID":
                    if (Row["InitEDDCalcTypeID"] == DBNull.Value)
                        return null;
                    return this.InitEDDCalcTypeID;
                // String cases check DBNull the same way, so a cleared text column gives null.
                case "InitDeterminedBy":
                    if (Row["InitDeterminedBy"] == DBNull.Value)
                        return null;
                    return this.InitDeterminedBy;
                case "DatQuicking":
                    if (Row["DatQuicking"] == DBNull.Value)
                        return null;
                    return this.DatQuicking;
                case "DatFundal":
                    if (Row["DatFundal"] == DBNull.Value)
                        return null;
                    return this.DatFundal;
                case "DatLastUltraSound1":
                    if (Row["DatLastUltraSound1"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound1;
                case "DatLastUltraSound1CurWk":
                    if (Row["DatLastUltraSound1CurWk"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound1CurWk;
                case "DatLastUltraSound1CurDay":
                    if (Row["DatLastUltraSound1CurDay"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound1CurDay;
                case "DatLastUltraSound2":
                    if (Row["DatLastUltraSound2"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound2;
                case "DatLastUltraSound2CurWk":
                    if (Row["DatLastUltraSound2CurWk"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound2CurWk;
                case "DatLastUltraSound2CurDay":
                    if (Row["DatLastUltraSound2CurDay"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound2CurDay;
                case "DatLastUltraSound3":
                    if (Row["DatLastUltraSound3"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound3;
                case "DatLastUltraSound3CurWk":
                    if (Row["DatLastUltraSound3CurWk"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound3CurWk;
                case "DatLastUltraSound3CurDay":
                    if (Row["DatLastUltraSound3CurDay"] == DBNull.Value)
                        return null;
                    return this.DatLastUltraSound3CurDay;
                case "FinalEDDCalcTypeID":
                    if (Row["FinalEDDCalcTypeID"] == DBNull.Value)
                        return null;
                    return this.FinalEDDCalcTypeID;
                case "FinalDeterminedByInitial":
                    if (Row["FinalDeterminedByInitial"] == DBNull.Value)
                        return null;
                    return this.FinalDeterminedByInitial;
                case "BloodTypeID":
                    if (Row["BloodTypeID"] == DBNull.Value)
                        return null;
                    return this.BloodTypeID;
                case "BloodAcceptable":
                    if (Row["BloodAcceptable"] == DBNull.Value)
                        return null;
                    return this.BloodAcceptable;
                case "PartnerName":
                    if (Row["PartnerName"] == DBNull.Value)
                        return null;
                    return this.PartnerName;
                case "PartnerTel":
                    if (Row["PartnerTel"] == DBNull.Value)
                        return null;
                    return this.PartnerTel;
                case "FatherName":
                    if (Row["FatherName"] == DBNull.Value)
                        return null;
                    return this.FatherName;
                case "FatherBloodTypeID":
                    if (Row["FatherBloodTypeID"] == DBNull.Value)
                        return null;
                    return this.FatherBloodTypeID;
                case "FatherTel":
                    if (Row["FatherTel"] == DBNull.Value)
                        return null;
                    return this.FatherTel;
                case "ContactName1":
                    if (Row["ContactName1"] == DBNull.Value)
                        return null;
                    return this.ContactName1;
                case "ContactTel1":
                    if (Row["ContactTel1"] == DBNull.Value)
                        return null;
                    return this.ContactTel1;
                case "ContactName2":
                    if (Row["ContactName2"] == DBNull.Value)
                        return null;
                    return this.ContactName2;
                case "ContactTel2":
                    if (Row["ContactTel2"] == DBNull.Value)
                        return null;
                    return this.ContactTel2;
                case "AnesthConsultPlanned":
                    if (Row["AnesthConsultPlanned"] == DBNull.Value)
                        return null;
                    return this.AnesthConsultPlanned;
                case "CSectionScheduled":
                    if (Row["CSectionScheduled"] == DBNull.Value)
                        return null;
                    return this.CSectionScheduled;
                case "CSectionInitial":
                    if (Row["CSectionInitial"] == DBNull.Value)
                        return null;
                    return this.CSectionInitial;
                case "CSectionDate":
                    if (Row["CSectionDate"] == DBNull.Value)
                        return null;
                    return this.CSectionDate;
                case "CSectionPhysician":
                    if (Row["CSectionPhysician"] == DBNull.Value)
                        return null;
                    return this.CSectionPhysician;
                case "CSectionAssistant":
                    if (Row["CSectionAssistant"] == DBNull.Value)
                        return null;
                    return this.CSectionAssistant;
                case "SterilizationConsentDate":
                    if (Row["SterilizationConsentDate"] == DBNull.Value)
                        return null;
                    return this.SterilizationConsentDate;
                case "SterilizationConsent":
                    if (Row["SterilizationConsent"] == DBNull.Value)
                        return null;
                    return this.SterilizationConsent;
                case "Pediatrician":
                    if (Row["Pediatrician"] == DBNull.Value)
                        return null;
                    return this.Pediatrician;
                case "PediatricianTel":
                    if (Row["PediatricianTel"] == DBNull.Value)
                        return null;
                    return this.PediatricianTel;
                case "PediatricianReferredBy":
                    if (Row["PediatricianReferredBy"] == DBNull.Value)
                        return null;
                    return this.PediatricianReferredBy;
                case "HospitalDelivered":
                    if (Row["HospitalDelivered"] == DBNull.Value)
                        return null;
                    return this.HospitalDelivered;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return this.Notes;
                case "DatEDD":
                    if (Row["DatEDD"] == DBNull.Value)
                        return null;
                    return this.DatEDD;
                // Inactive comes back as a boxed Boolean, or null when the column was cleared
                // through SetProperty.
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return this.Inactive;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return this.LastModifiedDate;
                // LastModifiedByUid skips the DBNull test. Its getter decides what a DBNull column
                // returns.
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                // The only relation handled by name. It returns the object resolved by the
                // PatientCase getter, or null when the link column is DBNull.
                case "PatientCase":
                    return this.PatientCase;
                // Names not listed above, including PatientCasePreferred, go to the base
                // implementation.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write used by generic callers. For most columns, null clears the column to
        /// DBNull under the write lock, and any other value is converted and passed to the typed
        /// property setter. Conversion errors from Convert.ChangeType or NeoDate propagate to the
        /// caller.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientOBCaseInfoUid":
                    // Null becomes Guid.Empty instead of DBNull, so the key column can never be
                    // cleared this way. A boxed Guid passes through Convert.ChangeType unchanged.
                    this.PatientOBCaseInfoUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "PatientCaseUid":
                    // The link column follows the same rule as the key. Passing null stores
                    // Guid.Empty, so the PatientCase getter then looks up Guid.Empty instead of
                    // returning null.
                    this.PatientCaseUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                // NeoDate cases build a new NeoDate from the raw value before assigning it. Which
                // input types that constructor accepts is decided by NeoDate, not by this switch.
                case "DatLMP":
                    // The write-lock lambda both assigns DBNull and returns it. Only the
                    // assignment to the row matters here.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLMP"] = DBNull.Value; });
                    else
                        this.DatLMP = new NeoDate(value);
                    // Each case ends with break. The default case is reached only for names not
                    // listed.
                    break;
                case "DatInitExam":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitExam"] = DBNull.Value; });
                    else
                        this.DatInitExam = new NeoDate(value);
                    break;
                // Int16 cases convert with Convert.ChangeType. For example, an int 12 or the
                // string "12" becomes 12, while an int 40000 is outside the Int16 range and raises
                // OverflowException before the column is touched.
                case "DatInitExamCurWk":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitExamCurWk"] = DBNull.Value; });
                    else
                        this.DatInitExamCurWk = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatInitExamCurDay":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitExamCurDay"] = DBNull.Value; });
                    else
                        this.DatInitExamCurDay = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                // The DateTime is converted here and then converted to UTC again by the property
                // setter. A MinValue input is stored unchanged.
                case "DatInitUltraSound":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitUltraSound"] = DBNull.Value; });
                    else
                        this.DatInitUltraSound = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "DatInitUltraSoundCurWk":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitUltraSoundCurWk"] = DBNull.Value; });
                    else
                        this.DatInitUltraSoundCurWk = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatInitUltraSoundCurDay":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatInitUltraSoundCurDay"] = DBNull.Value; });
                    else
                        this.DatInitUltraSoundCurDay = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "InitEDDCalcTypeID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["InitEDDCalcTypeID"] = DBNull.Value; });
                    else
                        this.InitEDDCalcTypeID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                // String cases convert through Convert.ChangeType, so a non-string value such as
                // the int 5 is stored as its string form "5".
                case "InitDeterminedBy":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["InitDeterminedBy"] = DBNull.Value; });
                    else
                        this.InitDeterminedBy = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DatQuicking":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatQuicking"] = DBNull.Value; });
                    else
                        this.DatQuicking = new NeoDate(value);
                    break;
                case "DatFundal":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatFundal"] = DBNull.Value; });
                    else
                        this.DatFundal = new NeoDate(value);
                    break;
                case "DatLastUltraSound1":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound1"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound1 = new NeoDate(value);
                    break;
                case "DatLastUltraSound1CurWk":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound1CurWk"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound1CurWk = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatLastUltraSound1CurDay":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound1CurDay"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound1CurDay = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatLastUltraSound2":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound2"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound2 = new NeoDate(value);
                    break;
                case "DatLastUltraSound2CurWk":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound2CurWk"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound2CurWk = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatLastUltraSound2CurDay":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound2CurDay"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound2CurDay = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatLastUltraSound3":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound3"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound3 = new NeoDate(value);
                    break;
                case "DatLastUltraSound3CurWk":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound3CurWk"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound3CurWk = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "DatLastUltraSound3CurDay":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatLastUltraSound3CurDay"] = DBNull.Value; });
                    else
                        this.DatLastUltraSound3CurDay = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "FinalEDDCalcTypeID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["FinalEDDCalcTypeID"] = DBNull.Value; });
                    else
                        this.FinalEDDCalcTypeID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "FinalDeterminedByInitial":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["FinalDeterminedByInitial"] = DBNull.Value; });
                    else
                        this.FinalDeterminedByInitial = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "BloodTypeID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["BloodTypeID"] = DBNull.Value; });
                    else
                        this.BloodTypeID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "BloodAcceptable":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["BloodAcceptable"] = DBNull.Value; });
                    else
                        this.BloodAcceptable = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "PartnerName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["PartnerName"] = DBNull.Value; });
                    else
                        this.PartnerName = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "PartnerTel":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["PartnerTel"] = DBNull.Value; });
                    else
                        this.PartnerTel = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "FatherName":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["FatherName"] = DBNull.Value; });
                    else
                        this.FatherName = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "FatherBloodTypeID":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["FatherBloodTypeID"] = DBNull.Value; });
                    else
                        this.FatherBloodTypeID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "FatherTel":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["FatherTel"] = DBNull.Value; });
                    else
                        this.FatherTel = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ContactName1":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["ContactName1"] = DBNull.Value; });
                    else
                        this.ContactName1 = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ContactTel1":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["ContactTel1"] = DBNull.Value; });
                    else
                        this.ContactTel1 = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ContactName2":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["ContactName2"] = DBNull.Value; });
                    else
                        this.ContactName2 = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "ContactTel2":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["ContactTel2"] = DBNull.Value; });
                    else
                        this.ContactTel2 = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "AnesthConsultPlanned":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["AnesthConsultPlanned"] = DBNull.Value; });
                    else
                        this.AnesthConsultPlanned = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "CSectionScheduled":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["CSectionScheduled"] = DBNull.Value; });
                    else
                        this.CSectionScheduled = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "CSectionInitial":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["CSectionInitial"] = DBNull.Value; });
                    else
                        this.CSectionInitial = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "CSectionDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["CSectionDate"] = DBNull.Value; });
                    else
                        this.CSectionDate = new NeoDate(value);
                    break;
                case "CSectionPhysician":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["CSectionPhysician"] = DBNull.Value; });
                    else
                        this.CSectionPhysician = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "CSectionAssistant":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["CSectionAssistant"] = DBNull.Value; });
                    else
                        this.CSectionAssistant = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "SterilizationConsentDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["SterilizationConsentDate"] = DBNull.Value; });
                    else
                        this.SterilizationConsentDate = new NeoDate(value);
                    break;
                case "SterilizationConsent":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["SterilizationConsent"] = DBNull.Value; });
                    else
                        this.SterilizationConsent = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Pediatrician":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["Pediatrician"] = DBNull.Value; });
                    else
                        this.Pediatrician = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "PediatricianTel":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["PediatricianTel"] = DBNull.Value; });
                    else
                        this.PediatricianTel = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "PediatricianReferredBy":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["PediatricianReferredBy"] = DBNull.Value; });
                    else
                        this.PediatricianReferredBy = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                // HospitalDelivered accepts null here and writes DBNull. After that, IsComplete
                // returns false until a value is set again.
                case "HospitalDelivered":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["HospitalDelivered"] = DBNull.Value; });
                    else
                        this.HospitalDelivered = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "Notes":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["Notes"] = DBNull.Value; });
                    else
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
                case "DatEDD":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["DatEDD"] = DBNull.Value; });
                    else
                        this.DatEDD = new NeoDate(value);
                    break;
                // Boolean conversion accepts values Convert.ChangeType handles. For example, the
                // string "True" or any non-zero number gives true. A null clears the column
                // instead of storing false.
                case "Inactive":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
                    else
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
                // A non-null value goes through the LastModifiedDate setter and is stored as UTC.
                // A null writes DBNull directly, bypassing the conversion.
                case "LastModifiedDate":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(
                        EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LastModifiedByUid":
                    // Like the other Guid columns, null is stored as Guid.Empty instead of DBNull.
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                // Names not handled above, including the relation names, are handed to the base
                // class unchanged.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
