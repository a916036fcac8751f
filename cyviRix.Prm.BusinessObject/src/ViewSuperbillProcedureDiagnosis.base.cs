/*
 * Wraps one data row as a typed entity: a procedure Guid, 24 numbered pairs of a string
 * DiagnosisCodeN and an integer DiagnosisPtN, plus Diagnosis and DiagnosisPointer strings. Every
 * value is read from the row held by the EntityObject base, and no property has a setter. Each
 * DiagnosisPtN also has a DiagnosisPtNNull twin that returns null for a DBNull cell. It takes the
 * context's read lock for this table and then calls the plain getter. IsDBNullValue and
 * GetProperty answer by column-name string for callers that only know names, and IsComplete
 * depends on the Guid column alone.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Typed base entity over a DataRow, with the generic parameter tying it to
    /// ViewSuperbillProcedureDiagnosis. Column names are repeated as string literals in each
    /// getter, in IsDBNullValue and in GetProperty, so renaming or adding a column means editing
    /// all three places consistently.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillProcedureDiagnosisBase : EntityObject<ViewSuperbillProcedureDiagnosis>
    {
        /// <summary>
        /// Passes the row and context straight to the EntityObject base, which holds them as Row
        /// and Context. The IsCreated test has an empty body, so construction adds nothing beyond
        /// the base.
        /// </summary>
        public ViewSuperbillProcedureDiagnosisBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated) { }
        }

        /// <summary>
        /// Key column of the row. IsComplete reports false when this cell is DBNull, and
        /// GetProperty returns it without its own DBNull test.
        /// </summary>
        public virtual System.Guid SuperbillProcedureUid 
        {
            get { return this.GetRowValue<System.Guid>("SuperbillProcedureUid"); }
        }

        /// <summary>
        /// One of 24 numbered code columns, each read the same way through GetRowValue. GetProperty
        /// maps a DBNull cell here to null before this getter is called.
        /// </summary>
        public virtual string DiagnosisCode1 
        {
            get { return this.GetRowValue<string>("DiagnosisCode1"); }
        }

        /// <summary>
        /// Plain int form of the first DiagnosisPt column. Callers that must tell an empty cell
        /// from a number should use DiagnosisPt1Null, IsDBNullValue or GetProperty, which all test
        /// for DBNull first.
        /// </summary>
        public virtual int DiagnosisPt1 
        {
            get { return this.GetRowValue<int>("DiagnosisPt1"); }
        }

        /// <summary>
        /// Nullable form of DiagnosisPt1. It returns null only when the raw cell is DBNull.Value,
        /// and otherwise it returns whatever DiagnosisPt1 gives, so a stored zero stays 0 and is
        /// not confused with an empty cell. The 23 other DiagnosisPtNNull properties repeat this
        /// pattern for their own column.
        /// </summary>
        public virtual int? DiagnosisPt1Null 
        {
            get {
                // Runs the lambda under the context's read lock for this entity's table name and
                // returns the lambda's int? result. The DBNull test and the value read therefore
                // happen inside the same locked call.
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt1"];
                    // The test compares against DBNull.Value, the marker ADO.NET stores in a
                    // DataRow for an empty cell. It reads Row directly, which avoids sending an
                    // empty cell through the int conversion.
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    // Reached only for a non-DBNull cell. The int from DiagnosisPt1 is converted
                    // implicitly to int? with a value, so the lambda has a single return type.
                    return DiagnosisPt1;
                });
            }
        }

        public virtual string DiagnosisCode2 
        {
            get { return this.GetRowValue<string>("DiagnosisCode2"); }
        }

        public virtual int DiagnosisPt2 
        {
            get { return this.GetRowValue<int>("DiagnosisPt2"); }
        }

        /// <summary>
        /// Same DBNull-to-null mapping for column DiagnosisPt2. Only an empty cell yields null, and
        /// any stored number, zero included, comes back through DiagnosisPt2.
        /// </summary>
        public virtual int? DiagnosisPt2Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt2"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt2;
                });
            }
        }

        public virtual string DiagnosisCode3 
        {
            get { return this.GetRowValue<string>("DiagnosisCode3"); }
        }

        public virtual int DiagnosisPt3 
        {
            get { return this.GetRowValue<int>("DiagnosisPt3"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt3, checked under the table read lock and then delegated to
        /// DiagnosisPt3 when the cell holds a value.
        /// </summary>
        public virtual int? DiagnosisPt3Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt3"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt3;
                });
            }
        }

        public virtual string DiagnosisCode4 
        {
            get { return this.GetRowValue<string>("DiagnosisCode4"); }
        }

        public virtual int DiagnosisPt4 
        {
            get { return this.GetRowValue<int>("DiagnosisPt4"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt4. It returns null for DBNull and the DiagnosisPt4 value
        /// otherwise.
        /// </summary>
        public virtual int? DiagnosisPt4Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt4"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt4;
                });
            }
        }

        public virtual string DiagnosisCode5 
        {
            get { return this.GetRowValue<string>("DiagnosisCode5"); }
        }

        public virtual int DiagnosisPt5 
        {
            get { return this.GetRowValue<int>("DiagnosisPt5"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt5, built the same way as DiagnosisPt1Null. The column name
        /// in the indexer must match the one used inside DiagnosisPt5.
        /// </summary>
        public virtual int? DiagnosisPt5Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt5"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt5;
                });
            }
        }

        public virtual string DiagnosisCode6 
        {
            get { return this.GetRowValue<string>("DiagnosisCode6"); }
        }

        public virtual int DiagnosisPt6 
        {
            get { return this.GetRowValue<int>("DiagnosisPt6"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt6. The raw cell is tested first, so an empty cell never
        /// reaches the int getter.
        /// </summary>
        public virtual int? DiagnosisPt6Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt6"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt6;
                });
            }
        }

        public virtual string DiagnosisCode7 
        {
            get { return this.GetRowValue<string>("DiagnosisCode7"); }
        }

        public virtual int DiagnosisPt7 
        {
            get { return this.GetRowValue<int>("DiagnosisPt7"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt7. It returns null for DBNull and the DiagnosisPt7 value
        /// otherwise.
        /// </summary>
        public virtual int? DiagnosisPt7Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt7"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt7;
                });
            }
        }

        public virtual string DiagnosisCode8 
        {
            get { return this.GetRowValue<string>("DiagnosisCode8"); }
        }

        public virtual int DiagnosisPt8 
        {
            get { return this.GetRowValue<int>("DiagnosisPt8"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt8, checked and read inside one PerformUsingReadLock call
        /// keyed by the table name.
        /// </summary>
        public virtual int? DiagnosisPt8Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt8"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt8;
                });
            }
        }

        public virtual string DiagnosisCode9 
        {
            get { return this.GetRowValue<string>("DiagnosisCode9"); }
        }

        public virtual int DiagnosisPt9 
        {
            get { return this.GetRowValue<int>("DiagnosisPt9"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt9. Only DBNull.Value maps to null.
        /// </summary>
        public virtual int? DiagnosisPt9Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt9"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt9;
                });
            }
        }

        public virtual string DiagnosisCode10 
        {
            get { return this.GetRowValue<string>("DiagnosisCode10"); }
        }

        public virtual int DiagnosisPt10 
        {
            get { return this.GetRowValue<int>("DiagnosisPt10"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt10. A stored 0 comes back as 0, not null.
        /// </summary>
        public virtual int? DiagnosisPt10Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt10"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt10;
                });
            }
        }

        public virtual string DiagnosisCode11 
        {
            get { return this.GetRowValue<string>("DiagnosisCode11"); }
        }

        public virtual int DiagnosisPt11 
        {
            get { return this.GetRowValue<int>("DiagnosisPt11"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt11, using the same pattern of read lock, DBNull test, then
        /// the int getter.
        /// </summary>
        public virtual int? DiagnosisPt11Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt11"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt11;
                });
            }
        }

        public virtual string DiagnosisCode12 
        {
            get { return this.GetRowValue<string>("DiagnosisCode12"); }
        }

        public virtual int DiagnosisPt12 
        {
            get { return this.GetRowValue<int>("DiagnosisPt12"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt12. It returns null for an empty cell and the DiagnosisPt12
        /// value otherwise.
        /// </summary>
        public virtual int? DiagnosisPt12Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt12"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt12;
                });
            }
        }

        public virtual string DiagnosisCode13 
        {
            get { return this.GetRowValue<string>("DiagnosisCode13"); }
        }

        public virtual int DiagnosisPt13 
        {
            get { return this.GetRowValue<int>("DiagnosisPt13"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt13. The indexer column and the getter it delegates to both
        /// use the DiagnosisPt13 name.
        /// </summary>
        public virtual int? DiagnosisPt13Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt13"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt13;
                });
            }
        }

        public virtual string DiagnosisCode14 
        {
            get { return this.GetRowValue<string>("DiagnosisCode14"); }
        }

        public virtual int DiagnosisPt14 
        {
            get { return this.GetRowValue<int>("DiagnosisPt14"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt14, which maps DBNull to null under the table read lock.
        /// </summary>
        public virtual int? DiagnosisPt14Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt14"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt14;
                });
            }
        }

        public virtual string DiagnosisCode15 
        {
            get { return this.GetRowValue<string>("DiagnosisCode15"); }
        }

        public virtual int DiagnosisPt15 
        {
            get { return this.GetRowValue<int>("DiagnosisPt15"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt15. Only DBNull.Value yields null.
        /// </summary>
        public virtual int? DiagnosisPt15Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt15"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt15;
                });
            }
        }

        public virtual string DiagnosisCode16 
        {
            get { return this.GetRowValue<string>("DiagnosisCode16"); }
        }

        public virtual int DiagnosisPt16 
        {
            get { return this.GetRowValue<int>("DiagnosisPt16"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt16, using the same read lock, DBNull test and delegation as
        /// the earlier pairs.
        /// </summary>
        public virtual int? DiagnosisPt16Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt16"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt16;
                });
            }
        }

        public virtual string DiagnosisCode17 
        {
            get { return this.GetRowValue<string>("DiagnosisCode17"); }
        }

        public virtual int DiagnosisPt17 
        {
            get { return this.GetRowValue<int>("DiagnosisPt17"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt17. It returns null for an empty cell and the DiagnosisPt17
        /// value otherwise.
        /// </summary>
        public virtual int? DiagnosisPt17Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt17"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt17;
                });
            }
        }

        public virtual string DiagnosisCode18 
        {
            get { return this.GetRowValue<string>("DiagnosisCode18"); }
        }

        public virtual int DiagnosisPt18 
        {
            get { return this.GetRowValue<int>("DiagnosisPt18"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt18. An empty cell never reaches the int getter.
        /// </summary>
        public virtual int? DiagnosisPt18Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt18"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt18;
                });
            }
        }

        public virtual string DiagnosisCode19 
        {
            get { return this.GetRowValue<string>("DiagnosisCode19"); }
        }

        public virtual int DiagnosisPt19 
        {
            get { return this.GetRowValue<int>("DiagnosisPt19"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt19, checked and read inside one locked call.
        /// </summary>
        public virtual int? DiagnosisPt19Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt19"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt19;
                });
            }
        }

        public virtual string DiagnosisCode20 
        {
            get { return this.GetRowValue<string>("DiagnosisCode20"); }
        }

        public virtual int DiagnosisPt20 
        {
            get { return this.GetRowValue<int>("DiagnosisPt20"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt20. A stored zero stays 0, and only DBNull gives null.
        /// </summary>
        public virtual int? DiagnosisPt20Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt20"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt20;
                });
            }
        }

        public virtual string DiagnosisCode21 
        {
            get { return this.GetRowValue<string>("DiagnosisCode21"); }
        }

        public virtual int DiagnosisPt21 
        {
            get { return this.GetRowValue<int>("DiagnosisPt21"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt21, following the DiagnosisPt1Null pattern.
        /// </summary>
        public virtual int? DiagnosisPt21Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt21"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt21;
                });
            }
        }

        public virtual string DiagnosisCode22 
        {
            get { return this.GetRowValue<string>("DiagnosisCode22"); }
        }

        public virtual int DiagnosisPt22 
        {
            get { return this.GetRowValue<int>("DiagnosisPt22"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt22. It returns null for DBNull and the DiagnosisPt22 value
        /// otherwise.
        /// </summary>
        public virtual int? DiagnosisPt22Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt22"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt22;
                });
            }
        }

        public virtual string DiagnosisCode23 
        {
            get { return this.GetRowValue<string>("DiagnosisCode23"); }
        }

        public virtual int DiagnosisPt23 
        {
            get { return this.GetRowValue<int>("DiagnosisPt23"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt23, tested under the table read lock before delegating.
        /// </summary>
        public virtual int? DiagnosisPt23Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt23"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt23;
                });
            }
        }

        public virtual string DiagnosisCode24 
        {
            get { return this.GetRowValue<string>("DiagnosisCode24"); }
        }

        public virtual int DiagnosisPt24 
        {
            get { return this.GetRowValue<int>("DiagnosisPt24"); }
        }

        /// <summary>
        /// Nullable view of DiagnosisPt24, the last numbered pair. Adding a 25th pair would also
        /// need new branches in IsDBNullValue and GetProperty.
        /// </summary>
        public virtual int? DiagnosisPt24Null 
        {
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                    Object v = base.Row["DiagnosisPt24"];
                    if (v == DBNull.Value)
                    {
                        return default(int?);
                    }
                    return DiagnosisPt24;
                });
            }
        }

        /// <summary>
        /// Unnumbered string column, read like the numbered codes. GetProperty returns null for it
        /// when the cell is DBNull.
        /// </summary>
        public virtual string Diagnosis 
        {
            get { return this.GetRowValue<string>("Diagnosis"); }
        }

        /// <summary>
        /// Second unnumbered string column, also reached through IsDBNullValue and GetProperty by
        /// its literal name.
        /// </summary>
        public virtual string DiagnosisPointer 
        {
            get { return this.GetRowValue<string>("DiagnosisPointer"); }
        }

        /// <summary>
        /// Reports whether the named column's cell holds DBNull.Value, under the same table read
        /// lock as the nullable getters. A name that matches none of the 51 listed columns returns
        /// false rather than throwing. Names are compared with string ==, which is ordinal and
        /// case-sensitive, so "diagnosispt3" also returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () =>
                {
                    // Nested conditional chain that tests each property name in declaration order
                    // and compares only the matching column. For example, "DiagnosisPt3" passes
                    // the first six tests as false and then evaluates Row["DiagnosisPt3"] ==
                    // DBNull.Value. The final false covers unknown names and does not call the
                    // base implementation.
                    return propName == "SuperbillProcedureUid" ? base.Row["SuperbillProcedureUid"] == DBNull.Value : propName == "DiagnosisCode1" ? base.Row["DiagnosisCode1"] == DBNull.Value : propName == "DiagnosisPt1" ? base.Row["DiagnosisPt1"] == DBNull.Value : propName == "DiagnosisCode2" ? base.Row["DiagnosisCode2"] == DBNull.Value : propName == "DiagnosisPt2" ? base.Row["DiagnosisPt2"] == DBNull.Value : propName == "DiagnosisCode3" ? base.Row["DiagnosisCode3"] == DBNull.Value : propName == "DiagnosisPt3" ? base.Row["DiagnosisPt3"] == DBNull.Value : propName == "DiagnosisCode4" ? base.Row["DiagnosisCode4"] == DBNull.Value : propName == "DiagnosisPt4" ? base.Row["DiagnosisPt4"] == DBNull.Value : propName == "DiagnosisCode5" ? base.Row["DiagnosisCode5"] == DBNull.Value : propName == "DiagnosisPt5" ? base.Row["DiagnosisPt5"] == DBNull.Value : propName == "DiagnosisCode6" ? base.Row["DiagnosisCode6"] == DBNull.Value : propName == "DiagnosisPt6" ? base.Row["DiagnosisPt6"] == DBNull.Value : propName == "DiagnosisCode7" ? base.Row["DiagnosisCode7"] == DBNull.Value : propName == "DiagnosisPt7" ? base.Row["DiagnosisPt7"] == DBNull.Value : propName == "DiagnosisCode8" ? base.Row["DiagnosisCode8"] == DBNull.Value : propName == "DiagnosisPt8" ? base.Row["DiagnosisPt8"] == DBNull.Value : propName == "DiagnosisCode9" ? base.Row["DiagnosisCode9"] == DBNull.Value : propName == "DiagnosisPt9" ? base.Row["DiagnosisPt9"] == DBNull.Value : propName == "DiagnosisCode10" ? base.Row["DiagnosisCode10"] == DBNull.Value : propName == "DiagnosisPt10" ? base.Row["DiagnosisPt10"] == DBNull.Value : propName == "DiagnosisCode11" ? base.Row["DiagnosisCode11"] == DBNull.Value : propName == "DiagnosisPt11" ? base.Row["DiagnosisPt11"] == DBNull.Value : propName == "DiagnosisCode12" ? base.Row["DiagnosisCode12"] == DBNull.Value : propName == "DiagnosisPt12" ? base.Row["DiagnosisPt12"] == DBNull.Value : propName == "DiagnosisCode13" ? base.Row["DiagnosisCode13"] == DBNull.Value : propName == "DiagnosisPt13" ? base.Row["DiagnosisPt13"] == DBNull.Value : propName == "DiagnosisCode14" ? base.Row["DiagnosisCode14"] == DBNull.Value : propName == "DiagnosisPt14" ? base.Row["DiagnosisPt14"] == DBNull.Value : propName == "DiagnosisCode15" ? base.Row["DiagnosisCode15"] == DBNull.Value : propName == "DiagnosisPt15" ? base.Row["DiagnosisPt15"] == DBNull.Value : propName == "DiagnosisCode16" ? base.Row["DiagnosisCode16"] == DBNull.Value : propName == "DiagnosisPt16" ? base.Row["DiagnosisPt16"] == DBNull.Value : propName == "DiagnosisCode17" ? base.Row["DiagnosisCode17"] == DBNull.Value : propName == "DiagnosisPt17" ? base.Row["DiagnosisPt17"] == DBNull.Value : propName == "DiagnosisCode18" ? base.Row["DiagnosisCode18"] == DBNull.Value : propName == "DiagnosisPt18" ? base.Row["DiagnosisPt18"] == DBNull.Value : propName == "DiagnosisCode19" ? base.Row["DiagnosisCode19"] == DBNull.Value : propName == "DiagnosisPt19" ? base.Row["DiagnosisPt19"] == DBNull.Value : propName == "DiagnosisCode20" ? base.Row["DiagnosisCode20"] == DBNull.Value : propName == "DiagnosisPt20" ? base.Row["DiagnosisPt20"] == DBNull.Value : propName == "DiagnosisCode21" ? base.Row["DiagnosisCode21"] == DBNull.Value : propName == "DiagnosisPt21" ? base.Row["DiagnosisPt21"] == DBNull.Value : propName == "DiagnosisCode22" ? base.Row["DiagnosisCode22"] == DBNull.Value : propName == "DiagnosisPt22" ? base.Row["DiagnosisPt22"] == DBNull.Value : propName == "DiagnosisCode23" ? base.Row["DiagnosisCode23"] == DBNull.Value : propName == "DiagnosisPt23" ? base.Row["DiagnosisPt23"] == DBNull.Value : propName == "DiagnosisCode24" ? base.Row["DiagnosisCode24"] == DBNull.Value : propName == "DiagnosisPt24" ? base.Row["DiagnosisPt24"] == DBNull.Value : propName == "Diagnosis" ? base.Row["Diagnosis"] == DBNull.Value : propName == "DiagnosisPointer" ? base.Row["DiagnosisPointer"] == DBNull.Value : false;
                });
        }

        /// <summary>
        /// The entity counts as complete exactly when SuperbillProcedureUid is not DBNull. The
        /// other 50 columns may all be empty and IsComplete still returns true. This check reads
        /// Row directly, without the read lock.
        /// </summary>
        public override bool IsComplete { get { return base.Row["SuperbillProcedureUid"] == DBNull.Value ? false : true; } }

		/// <summary>
		/// Returns a column value as object by name. For every column except SuperbillProcedureUid
		/// it maps a DBNull cell to null before calling the typed getter. Names not handled here
		/// fall through to the EntityObject base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Returned straight from its getter, with no DBNull test, unlike every other case
				// below.
				case "SuperbillProcedureUid": return SuperbillProcedureUid;
				// String cases need no cast, because null and string already share the type string
				// in the conditional.
				case "DiagnosisCode1": return base.Row["DiagnosisCode1"] == DBNull.Value ? null : DiagnosisCode1;
				// The (object) cast gives both branches a common type, since null and int have
				// none; without it the conditional would not compile. A cell holding 4 returns a
				// boxed 4, and a DBNull cell returns null.
				case "DiagnosisPt1": return base.Row["DiagnosisPt1"] == DBNull.Value ? null : (object) DiagnosisPt1;
				case "DiagnosisCode2": return base.Row["DiagnosisCode2"] == DBNull.Value ? null : DiagnosisCode2;
				case "DiagnosisPt2": return base.Row["DiagnosisPt2"] == DBNull.Value ? null : (object) DiagnosisPt2;
				case "DiagnosisCode3": return base.Row["DiagnosisCode3"] == DBNull.Value ? null : DiagnosisCode3;
				case "DiagnosisPt3": return base.Row["DiagnosisPt3"] == DBNull.Value ? null : (object) DiagnosisPt3;
				case "DiagnosisCode4": return base.Row["DiagnosisCode4"] == DBNull.Value ? null : DiagnosisCode4;
				case "DiagnosisPt4": return base.Row["DiagnosisPt4"] == DBNull.Value ? null : (object) DiagnosisPt4;
				case "DiagnosisCode5": return base.Row["DiagnosisCode5"] == DBNull.Value ? null : DiagnosisCode5;
				case "DiagnosisPt5": return base.Row["DiagnosisPt5"] == DBNull.Value ? null : (object) DiagnosisPt5;
				case "DiagnosisCode6": return base.Row["DiagnosisCode6"] == DBNull.Value ? null : DiagnosisCode6;
				case "DiagnosisPt6": return base.Row["DiagnosisPt6"] == DBNull.Value ? null : (object) DiagnosisPt6;
				case "DiagnosisCode7": return base.Row["DiagnosisCode7"] == DBNull.Value ? null : DiagnosisCode7;
				case "DiagnosisPt7": return base.Row["DiagnosisPt7"] == DBNull.Value ? null : (object) DiagnosisPt7;
				case "DiagnosisCode8": return base.Row["DiagnosisCode8"] == DBNull.Value ? null : DiagnosisCode8;
				case "DiagnosisPt8": return base.Row["DiagnosisPt8"] == DBNull.Value ? null : (object) DiagnosisPt8;
				case "DiagnosisCode9": return base.Row["DiagnosisCode9"] == DBNull.Value ? null : DiagnosisCode9;
				case "DiagnosisPt9": return base.Row["DiagnosisPt9"] == DBNull.Value ? null : (object) DiagnosisPt9;
				case "DiagnosisCode10": return base.Row["DiagnosisCode10"] == DBNull.Value ? null : DiagnosisCode10;
				case "DiagnosisPt10": return base.Row["DiagnosisPt10"] == DBNull.Value ? null : (object) DiagnosisPt10;
				case "DiagnosisCode11": return base.Row["DiagnosisCode11"] == DBNull.Value ? null : DiagnosisCode11;
				case "DiagnosisPt11": return base.Row["DiagnosisPt11"] == DBNull.Value ? null : (object) DiagnosisPt11;
				case "DiagnosisCode12": return base.Row["DiagnosisCode12"] == DBNull.Value ? null : DiagnosisCode12;
				case "DiagnosisPt12": return base.Row["DiagnosisPt12"] == DBNull.Value ? null : (object) DiagnosisPt12;
				case "DiagnosisCode13": return base.Row["DiagnosisCode13"] == DBNull.Value ? null : DiagnosisCode13;
				case "DiagnosisPt13": return base.Row["DiagnosisPt13"] == DBNull.Value ? null : (object) DiagnosisPt13;
				case "DiagnosisCode14": return base.Row["DiagnosisCode14"] == DBNull.Value ? null : DiagnosisCode14;
				case "DiagnosisPt14": return base.Row["DiagnosisPt14"] == DBNull.Value ? null : (object) DiagnosisPt14;
				case "DiagnosisCode15": return base.Row["DiagnosisCode15"] == DBNull.Value ? null : DiagnosisCode15;
				case "DiagnosisPt15": return base.Row["DiagnosisPt15"] == DBNull.Value ? null : (object) DiagnosisPt15;
				case "DiagnosisCode16": return base.Row["DiagnosisCode16"] == DBNull.Value ? null : DiagnosisCode16;
				case "DiagnosisPt16": return base.Row["DiagnosisPt16"] == DBNull.Value ? null : (object) DiagnosisPt16;
				case "DiagnosisCode17": return base.Row["DiagnosisCode17"] == DBNull.Value ? null : DiagnosisCode17;
				case "DiagnosisPt17": return base.Row["DiagnosisPt17"] == DBNull.Value ? null : (object) DiagnosisPt17;
				case "DiagnosisCode18": return base.Row["DiagnosisCode18"] == DBNull.Value ? null : DiagnosisCode18;
				case "DiagnosisPt18": return base.Row["DiagnosisPt18"] == DBNull.Value ? null : (object) DiagnosisPt18;
				case "DiagnosisCode19": return base.Row["DiagnosisCode19"] == DBNull.Value ? null : DiagnosisCode19;
				case "DiagnosisPt19": return base.Row["DiagnosisPt19"] == DBNull.Value ? null : (object) DiagnosisPt19;
				case "DiagnosisCode20": return base.Row["DiagnosisCode20"] == DBNull.Value ? null : DiagnosisCode20;
				case "DiagnosisPt20": return base.Row["DiagnosisPt20"] == DBNull.Value ? null : (object) DiagnosisPt20;
				case "DiagnosisCode21": return base.Row["DiagnosisCode21"] == DBNull.Value ? null : DiagnosisCode21;
				case "DiagnosisPt21": return base.Row["DiagnosisPt21"] == DBNull.Value ? null : (object) DiagnosisPt21;
				case "DiagnosisCode22": return base.Row["DiagnosisCode22"] == DBNull.Value ? null : DiagnosisCode22;
				case "DiagnosisPt22": return base.Row["DiagnosisPt22"] == DBNull.Value ? null : (object) DiagnosisPt22;
				case "DiagnosisCode23": return base.Row["DiagnosisCode23"] == DBNull.Value ? null : DiagnosisCode23;
				case "DiagnosisPt23": return base.Row["DiagnosisPt23"] == DBNull.Value ? null : (object) DiagnosisPt23;
				case "DiagnosisCode24": return base.Row["DiagnosisCode24"] == DBNull.Value ? null : DiagnosisCode24;
				case "DiagnosisPt24": return base.Row["DiagnosisPt24"] == DBNull.Value ? null : (object) DiagnosisPt24;
				case "Diagnosis": return base.Row["Diagnosis"] == DBNull.Value ? null : Diagnosis;
				case "DiagnosisPointer": return base.Row["DiagnosisPointer"] == DBNull.Value ? null : DiagnosisPointer;
				// Any name not listed above, including differently cased column names, is handed
				// to the EntityObject base implementation.
				default: return base.GetProperty(propName);
			}
		}
    }
}
