/*
 * Wraps one DataRow of the ViewPatientHistory view as a read-only entity and exposes each column
 * through a typed getter backed by GetRowValue. The nullable companions OriginCreateTimeNull,
 * IsActiveNull and QuestionDisplayOrderNull take the context's read lock on the map's table and
 * test the raw cell for DBNull. Only when the cell holds a value do they defer to the typed
 * getter. IsDBNullValue and GetProperty both dispatch on a column-name string, so their case
 * labels must match the row's column names exactly. Names they do not list give false or go to the
 * base class respectively. IsComplete checks the three key columns directly on the row.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPatientHistoryBase : EntityObject<ViewPatientHistory>
    {
        /// <summary>
        /// Binds the entity to an existing row and its owning context by handing both to the base
        /// class.
        /// </summary>
        public ViewPatientHistoryBase( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
        {
                	if ( this.IsCreated )
			{
			}
        }

        public virtual System.Guid Uid
        {
          get{ return this.GetRowValue<System.Guid>("Uid",false); }
        }
        public virtual System.Guid PatientHistoryUid
        {
          get{ return this.GetRowValue<System.Guid>("PatientHistoryUid",false); }
        }
        public virtual System.Guid HistoryGroupUid
        {
          get{ return this.GetRowValue<System.Guid>("HistoryGroupUid",false); }
        }
        public virtual string HistoryGroup
        {
          get{ return this.GetRowValue<string>("HistoryGroup",false); }
        }
        public virtual System.Guid PatientUid
        {
          get{ return this.GetRowValue<System.Guid>("PatientUid",false); }
        }
        public virtual System.Guid QuestionUid
        {
          get{ return this.GetRowValue<System.Guid>("QuestionUid",false); }
        }
        public virtual string QuestionName
        {
          get{ return this.GetRowValue<string>("QuestionName",false); }
        }
        public virtual string AnswerName
        {
          get{ return this.GetRowValue<string>("AnswerName",false); }
        }
        /// <summary>
        /// Returns DateTime.MinValue unchanged and converts any other stored value with
        /// ToLocalTime. For example, a cell holding MinValue comes back as MinValue, while a real
        /// timestamp comes back in local time.
        /// </summary>
        public virtual System.DateTime OriginCreateTime
        {
          get{ 
						System.DateTime value = this.GetRowValue<System.DateTime>( "OriginCreateTime", false );
						if ( value != System.DateTime.MinValue ) return value.ToLocalTime();
						return value;
					}
        }

        /// <summary>
        /// Returns null when the cell is DBNull and otherwise returns OriginCreateTime, so a
        /// non-null result has already been converted to local time. The check runs under the same
        /// read lock, keyed by emap.TableName, that IsDBNullValue uses.
        /// </summary>
        public virtual DateTime? OriginCreateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, delegate()
                {
                    object val = this.Row["OriginCreateTime"];
                    if (val == DBNull.Value) return null;
                    return OriginCreateTime;
                });
            }
        }
        public virtual Neo.Core.NeoDate ActiveDate
        {
          get{ return this.GetRowValue<Neo.Core.NeoDate>("ActiveDate",false); }
        }
        public virtual Neo.Core.NeoDate InactiveDate
        {
          get{ return this.GetRowValue<Neo.Core.NeoDate>("InactiveDate",false); }
        }
        /// <summary>
        /// Holds the raw integer from the IsActive column rather than a bool. Use IsActiveNull to
        /// tell a DBNull cell apart from whatever GetRowValue yields for it.
        /// </summary>
        public virtual int IsActive
        {
          get{ return this.GetRowValue<int>("IsActive",false); }
        }

        public virtual int? IsActiveNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate()
                {
                    object val = this.Row["IsActive"];
                    if (val == DBNull.Value) return null;
                    return IsActive;
                });
            }
        }
        public virtual string Notes
        {
          get{ return this.GetRowValue<string>("Notes",false); }
        }
        public virtual int QuestionDisplayOrder
        {
          get{ return this.GetRowValue<int>("QuestionDisplayOrder",false); }
        }

        /// <summary>
        /// Same pattern as IsActiveNull: null for a DBNull cell, otherwise the integer from
        /// QuestionDisplayOrder, read under the table's read lock.
        /// </summary>
        public virtual int? QuestionDisplayOrderNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate()
                {
                    object val = this.Row["QuestionDisplayOrder"];
                    if (val == DBNull.Value) return null;
                    return QuestionDisplayOrder;
                });
            }
        }

        /// <summary>
        /// Reports whether the named column's cell is DBNull, under the table's read lock. Any name
        /// not in the switch, including one that differs only in case, yields false rather than an
        /// error, so a misspelt name reads as not-null.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
            {
                switch(propName)
                {
 case "Uid":
                        return (Row["Uid"] == DBNull.Value);
 case "PatientHistoryUid":
                        return (Row["PatientHistoryUid"] == DBNull.Value);
 case "HistoryGroupUid":
                        return (Row["HistoryGroupUid"] == DBNull.Value);
 case "HistoryGroup":
                        return (Row["HistoryGroup"] == DBNull.Value);
 case "PatientUid":
                        return (Row["PatientUid"] == DBNull.Value);
 case "QuestionUid":
                        return (Row["QuestionUid"] == DBNull.Value);
 case "QuestionName":
                        return (Row["QuestionName"] == DBNull.Value);
 case "AnswerName":
                        return (Row["AnswerName"] == DBNull.Value);
 case "OriginCreateTime":
                        return (Row["OriginCreateTime"] == DBNull.Value);
 case "ActiveDate":
                        return (Row["ActiveDate"] == DBNull.Value);
 case "InactiveDate":
                        return (Row["InactiveDate"] == DBNull.Value);
 case "IsActive":
                        return (Row["IsActive"] == DBNull.Value);
 case "Notes":
                        return (Row["Notes"] == DBNull.Value);
 case "QuestionDisplayOrder":
                        return (Row["QuestionDisplayOrder"] == DBNull.Value);
                    default :
                        return false;
                }
            });
		}

		/// <summary>
		/// True only when Uid, PatientHistoryUid and PatientUid all hold non-DBNull values; every
		/// other column may be null. Unlike IsDBNullValue, this reads the row without taking the
		/// read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{ 
                return
					Row["Uid"] != DBNull.Value
 && 					Row["PatientHistoryUid"] != DBNull.Value
 								&& 					Row["PatientUid"] != DBNull.Value
                ;
			}
		}

        #region GetProperty Methods
        
        /// <summary>
        /// Returns a column value by name as object. The Guid columns come straight from their
        /// getters. Every other column is checked for DBNull first and yields a typed null (string,
        /// DateTime?, NeoDate?, int?) instead of whatever the getter would give. Names not matched
        /// here fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch(propName)
            {
 case "Uid":
                return Uid;
 case "PatientHistoryUid":
                return PatientHistoryUid;
 case "HistoryGroupUid":
                return HistoryGroupUid;
 case "HistoryGroup":
                return (Row["HistoryGroup"] != DBNull.Value)?HistoryGroup:(string)null;
 case "PatientUid":
                return PatientUid;
 case "QuestionUid":
                return QuestionUid;
 case "QuestionName":
                return (Row["QuestionName"] != DBNull.Value)?QuestionName:(string)null;
 case "AnswerName":
                return (Row["AnswerName"] != DBNull.Value)?AnswerName:(string)null;
 case "OriginCreateTime":
                // The value goes through the OriginCreateTime getter, so the boxed result is
                // already in local time unless it is MinValue.
                return (Row["OriginCreateTime"] != DBNull.Value)?OriginCreateTime:(System.DateTime?)null;
 case "ActiveDate":
                return (Row["ActiveDate"] != DBNull.Value)?ActiveDate:(Neo.Core.NeoDate?)null;
 case "InactiveDate":
                return (Row["InactiveDate"] != DBNull.Value)?InactiveDate:(Neo.Core.NeoDate?)null;
 case "IsActive":
                return (Row["IsActive"] != DBNull.Value)?IsActive:(int?)null;
 case "Notes":
                return (Row["Notes"] != DBNull.Value)?Notes:(string)null;
 case "QuestionDisplayOrder":
                return (Row["QuestionDisplayOrder"] != DBNull.Value)?QuestionDisplayOrder:(int?)null;
            }
            return base.GetProperty( propName );
		}
		#endregion
    }
}
