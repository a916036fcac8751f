/*
 * Wraps one data row as a typed entity whose rows link a ListCpp record to a ListFormLayout
 * record, with a name, data, text, display order and last-modified fields. Each member reads or
 * writes the underlying DataRow through the context's per-table EntityObjectLock, keyed by the
 * table name from emap, so concurrent access to the same table is serialized. The typed
 * properties, the string-keyed GetProperty/SetProperty pair and IsDBNullValue all address the same
 * columns by name. New rows get their defaults in the constructor, and the two relations are
 * registered on every construction so the relation properties can resolve their targets.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a <see cref="CppAssessmentForm" /> object.
    /// </summary>
    /// <remarks>
    /// This module is generated code and will be overwritten if the template is applied again.
    /// Use the class methods for extended functionality.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class CppAssessmentFormBase : EntityObject<CppAssessmentForm>
    {
        ///<inheritdoc/>
        public CppAssessmentFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are filled only for rows the framework reports as newly created; rows
            // loaded from storage are left exactly as read.
            if (this.IsCreated)
            {

                // The defaults are written inside the table's write lock so no other reader or
                // writer of this table sees the row half-initialized.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                
                    // Each default is applied only while its column is still DBNull, so a key,
                    // order or date already put on the row before construction is kept.
                    if (base.Row["CppAssessmentFormUid"] == DBNull.Value)
                        base.Row["CppAssessmentFormUid"] = Guid.NewGuid();
                
                    if (base.Row["DisplayOrder"] == DBNull.Value)
                        base.Row["DisplayOrder"] = 0;
                
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        base.Row["LastModifiedDate"] = DateTime.UtcNow;

                });
            
            }
            // Both relations are registered whether the row is new or loaded, using the relation
            // info the entity map holds under the same names.
            AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
            AddRelation("AssessmentForm", base.EntityMap.GetRelationInfo("AssessmentForm"));
        }


        /// <inheritdoc/>
        public virtual Guid CppAssessmentFormUid
        {
            get 
            {
                return GetRowValue<Guid>("CppAssessmentFormUid", false);
            }
            set 
            {
                SetRowValue<Guid>("CppAssessmentFormUid", value, true);
            }
        }

        /// <inheritdoc/>
        public virtual Guid CppUid
        {
            get 
            {
                return GetRowValue<Guid>("CppUid", false);
            }
            set 
            {
                SetRowValue<Guid>("CppUid", value, true);
            }
        }

        /// <inheritdoc/>
        public virtual Guid AssessmentFormUid
        {
            get 
            {
                return GetRowValue<Guid>("AssessmentFormUid", false);
            }
            set 
            {
                SetRowValue<Guid>("AssessmentFormUid", value, true);
            }
        }

        /// <inheritdoc/>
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

        /// <inheritdoc/>
        public virtual string Data
        {
            get 
            {
                return GetRowValue<string>("Data", false);
            }
            set 
            {
                SetRowValue<string>("Data", value, false);
            }
        }

        /// <inheritdoc/>
        public virtual string Text
        {
            get 
            {
                return GetRowValue<string>("Text", false);
            }
            set 
            {
                SetRowValue<string>("Text", value, false);
            }
        }

        /// <inheritdoc/>
        public virtual int DisplayOrder
        {
            get 
            {
                return GetRowValue<int>("DisplayOrder", true);
            }
            set 
            {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }

        /// <inheritdoc/>
        public virtual Guid LastModifiedByUid
        {
            get 
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set 
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <inheritdoc/>
        public virtual DateTime LastModifiedDate
        {
            get 
            {
                // The column holds UTC. The read value goes through ToLocalTime, so 10:00 UTC
                // comes back as 12:00 on a UTC+2 machine. DateTime.MinValue is returned untouched
                // so that sentinel round-trips unchanged.
                DateTime uvalue = GetRowValue<DateTime>("LastModifiedDate", true);
                if (uvalue == DateTime.MinValue)
                    return uvalue;
                else
                    return uvalue.ToLocalTime();
            }
            set 
            {
                // The inverse of the getter: the value is converted to UTC before storage, except
                // DateTime.MinValue, which is stored as is. A local 12:00 on a UTC+2 machine is
                // stored as 10:00.
                DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (aValue == DateTime.MinValue ? aValue : aValue.ToUniversalTime()), true);
            }
        }


        /// <inheritdoc mainforeign="CppUid"/>
        public virtual ListCpp Cpp
        {
            get 
            {
                // Only the foreign key read is done under the read lock. The related object is
                // resolved after the lock is released, and a DBNull key yields null.
                object foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                return Row["CppUid"];
                });
                if (foreignKey != DBNull.Value)
                    return (ListCpp)GetRelatedObject("ListCpp", foreignKey);

                return null;
            }
            // The setter names CppUid twice, once for this row's column and once for the key
            // column on the ListCpp side, since both use the same column name.
            set { SetRelatedObject(value, "CppUid", "CppUid"); }
        }

        /// <inheritdoc mainforeign="CppUid"/>
        public virtual ListCpp CppPreferred
         {
            get 
            {
                // Unlike Cpp, the whole lookup runs inside the read lock and goes through
                // Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                object foreignKey = Row["CppUid"];
                if (foreignKey != DBNull.Value)
                    return Context.GetObjectFromTable<ListCpp>(foreignKey, ObjectContext.LoadRules.Preferred);

                return null;
                });
            }
            set { SetRelatedObject(value, "CppUid", "CppUid"); }
        }

        /// <inheritdoc mainforeign="AssessmentFormUid"/>
        public virtual ListFormLayout AssessmentForm
        {
            get 
            {
                object foreignKey = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                return Row["AssessmentFormUid"];
                });
                if (foreignKey != DBNull.Value)
                    return (ListFormLayout)GetRelatedObject("ListFormLayout", foreignKey);

                return null;
            }
            // Here the two column names differ: this row's AssessmentFormUid is paired with
            // FormLayoutUid on the ListFormLayout side.
            set { SetRelatedObject(value, "AssessmentFormUid", "FormLayoutUid"); }
        }

        /// <inheritdoc mainforeign="AssessmentFormUid"/>
        public virtual ListFormLayout AssessmentFormPreferred
         {
            get 
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                object foreignKey = Row["AssessmentFormUid"];
                if (foreignKey != DBNull.Value)
                    return Context.GetObjectFromTable<ListFormLayout>(foreignKey, ObjectContext.LoadRules.Preferred);

                return null;
                });
            }
            set { SetRelatedObject(value, "AssessmentFormUid", "FormLayoutUid"); }
        }

        /// <inheritdoc/>
        public override bool IsDBNullValue(string propName)
        {
            // Checks the raw column for DBNull under the read lock. The typed getters cannot do
            // this, because value-type getters return a value even for an empty column.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                switch (propName)
                {
                    case "CppAssessmentFormUid":
                        return base.Row["CppAssessmentFormUid"] == DBNull.Value;
                
                    case "CppUid":
                        return base.Row["CppUid"] == DBNull.Value;
                
                    case "AssessmentFormUid":
                        return base.Row["AssessmentFormUid"] == DBNull.Value;
                
                    case "Name":
                        return base.Row["Name"] == DBNull.Value;
                
                    case "Data":
                        return base.Row["Data"] == DBNull.Value;
                
                    case "Text":
                        return base.Row["Text"] == DBNull.Value;
                
                    case "DisplayOrder":
                        return base.Row["DisplayOrder"] == DBNull.Value;
                
                    case "LastModifiedByUid":
                        return base.Row["LastModifiedByUid"] == DBNull.Value;
                
                    case "LastModifiedDate":
                        return base.Row["LastModifiedDate"] == DBNull.Value;
                
                }
                // A name that is not one of these columns, such as a relation name like Cpp, is
                // reported as not null rather than raising an error.
                return false;
            });
        }

        /// <inheritdoc />
        public override bool IsComplete
        {
            get
            {
                // These five columns must all be non-null for the row to count as complete. Data,
                // Text, LastModifiedByUid and LastModifiedDate may stay DBNull.
                return ! (base.Row["CppAssessmentFormUid"] == DBNull.Value 
                    || base.Row["CppUid"] == DBNull.Value 
                    || base.Row["AssessmentFormUid"] == DBNull.Value 
                    || base.Row["Name"] == DBNull.Value 
                    || base.Row["DisplayOrder"] == DBNull.Value 
                );
            }
        }

        /// <inheritdoc/>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "CppAssessmentFormUid":
                    // The three Guid keys and LastModifiedByUid are returned through their typed
                    // getters with no DBNull check, so an empty column yields whatever GetRowValue
                    // produces, not null.
                    return CppAssessmentFormUid;
                
                case "CppUid":
                    return CppUid;
                
                case "AssessmentFormUid":
                    return AssessmentFormUid;
                
                case "Name":
                    // For these columns a DBNull is reported as null before the typed getter is
                    // reached. DisplayOrder and LastModifiedDate are then boxed, and
                    // LastModifiedDate comes back in local time.
                    if (base.Row["Name"] == DBNull.Value)
                        return null;

                    return Name;
                
                case "Data":
                    if (base.Row["Data"] == DBNull.Value)
                        return null;

                    return Data;
                
                case "Text":
                    if (base.Row["Text"] == DBNull.Value)
                        return null;

                    return Text;
                
                case "DisplayOrder":
                    if (base.Row["DisplayOrder"] == DBNull.Value)
                        return null;

                    return DisplayOrder;
                
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                
                case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == DBNull.Value)
                        return null;

                    return LastModifiedDate;
                
                // Relation names return the related object via the non-preferred lookup, or null
                // when the key column is DBNull.
                case "Cpp":
                    return Cpp;

                case "AssessmentForm":
                    return AssessmentForm;
            }
            // Names not handled here fall through to the base implementation.
            return base.GetProperty(propName);
        }

        /// <inheritdoc/>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "CppAssessmentFormUid":
                    // A null value becomes Guid.Empty rather than DBNull. Convert.ChangeType only
                    // passes through a value that is already a Guid; a Guid given as a string
                    // makes it throw InvalidCastException.
                    CppAssessmentFormUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    return;
                
                case "CppUid":
                    CppUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    return;
                
                case "AssessmentFormUid":
                    AssessmentFormUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    return;
                
                case "Name":
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // typed setter. Any other value is converted to string and goes through Name's
                    // setter.
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return base.Row["Name"] = DBNull.Value;
                        });
                    }
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    return;

                case "Data":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return base.Row["Data"] = DBNull.Value;
                        });
                    }
                    else
                        Data = (string)Convert.ChangeType(value, typeof(string));
                    return;

                case "Text":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return base.Row["Text"] = DBNull.Value;
                        });
                    }
                    else
                        Text = (string)Convert.ChangeType(value, typeof(string));
                    return;

                // Non-null values go through Convert.ChangeType to int: "5" or 5L become 5, while
                // "abc" throws FormatException. Null clears the column to DBNull.
                case "DisplayOrder":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return base.Row["DisplayOrder"] = DBNull.Value;
                        });
                    }
                    else
                        DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
                    return;

                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
                    return;
                
                // Non-null values go through the LastModifiedDate setter, so they are converted to
                // UTC before storage. Null clears the column directly.
                case "LastModifiedDate":
                    if (value == null)
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                            return base.Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    return;
                
            }
            // Relation names such as Cpp and AssessmentForm, and any unknown name, are handed to
            // the base implementation.
            base.SetProperty(propName, value);
        }
    }
}
