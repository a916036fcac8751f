/*
 * Exposes the columns of one row from the ViewRelSurveyAnswerGroupSurveyQuestion view as read-only
 * typed properties over the DataRow held by the context. Each getter reads through GetRowValue.
 * GetProperty returns the same values boxed by name and maps DBNull to null for most columns.
 * IsDBNullValue checks one column for DBNull under the context's read lock for this map's table.
 * IsComplete reports whether eight columns hold values.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
    #region Object Base

    [ExcludeFromCodeCoverage]
    public class ViewRelSurveyAnswerGroupSurveyQuestionBase
        : EntityObject<ViewRelSurveyAnswerGroupSurveyQuestion>
    {
        public ViewRelSurveyAnswerGroupSurveyQuestionBase(DataRow aRow, ObjectContext aContext)
            : base( aRow, aContext )
        {
            bool x = this.IsCreated;
        }

        public virtual System.Guid RelSurveyAnswerGroupSurveyQuestionUid
        {
            get { return this.GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyQuestionUid", false); }
        }

        public virtual System.Guid RelSurveyAnswerGroupSurveyAnswerUid
        {
            get { return this.GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", false); }
        }

        public virtual System.Guid SurveyQuestionUid
        {
            get { return this.GetRowValue<System.Guid>("SurveyQuestionUid", false); }
        }

        public virtual short UserDefined
        {
            get { return this.GetRowValue<short>("UserDefined", true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
        }

        /// <summary>
        /// Gets the value of the attribute as a System.DateTime value.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get 
            {
                DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is passed back as it is. Any other value is converted to local
                // time, so stored values are treated as UTC or unspecified.
                return dt == DateTime.MinValue ? dt : dt.ToLocalTime();;
            }
        }

        public virtual string ExternalID
        {
            get { return this.GetRowValue<string>("ExternalID", false); }
        }

        public virtual System.Boolean Inactive
        {
            get { return this.GetRowValue<System.Boolean>("Inactive", true); }
        }

        public virtual string Name
        {
            get { return this.GetRowValue<string>("Name", true); }
        }

        public virtual string Notes
        {
            get { return this.GetRowValue<string>("Notes", false); }
        }

        public virtual string Label
        {
            get { return this.GetRowValue<string>("Label", true); }
        }

        public virtual string SurveyAnswerGroupName
        {
            get { return this.GetRowValue<string>("SurveyAnswerGroupName", true); }
        }

        
        public override bool IsDBNullValue( string propName )
        {
            // The switch runs under the context's entity read lock, keyed by emap.TableName. Its
            // boolean result is returned directly.
            return this.Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, ()=>
            {
                switch ( propName )
                {
                    case "RelSurveyAnswerGroupSurveyQuestionUid": return Row["RelSurveyAnswerGroupSurveyQuestionUid"] == DBNull.Value;
                    case "RelSurveyAnswerGroupSurveyAnswerUid": return Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value;
                    case "SurveyQuestionUid": return Row["SurveyQuestionUid"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "Label": return Row["Label"] == DBNull.Value;
                    case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == DBNull.Value;
                    // A name that is not one of the 12 columns gives false, not an exception.
                    default:
                        return false;
                }
            } );
        }

        public override bool IsComplete
        {
            get
            {
                // Eight columns must hold a value. LastModifiedByUid, LastModifiedDate, ExternalID
                // and Notes are not checked, so a row with them all DBNull still counts as
                // complete. Unlike IsDBNullValue, the row is read here without taking the lock.
                return ( Row["RelSurveyAnswerGroupSurveyQuestionUid"] != DBNull.Value
               && Row["RelSurveyAnswerGroupSurveyAnswerUid"] != DBNull.Value
               && Row["SurveyQuestionUid"] != DBNull.Value
               && Row["UserDefined"] != DBNull.Value
               && Row["Inactive"] != DBNull.Value
               && Row["Name"] != DBNull.Value
               && Row["Label"] != DBNull.Value
               && Row["SurveyAnswerGroupName"] != DBNull.Value
            );
            }
        }

        public override object GetProperty(string propName)
        {
            switch ( propName )
            {
                // These three Guid columns, and LastModifiedByUid below, return the typed getter's
                // result directly, with no DBNull check.
                case "RelSurveyAnswerGroupSurveyQuestionUid": return this.RelSurveyAnswerGroupSurveyQuestionUid;
                case "RelSurveyAnswerGroupSurveyAnswerUid": return this.RelSurveyAnswerGroupSurveyAnswerUid;
                case "SurveyQuestionUid": return this.SurveyQuestionUid;
                // A DBNull column gives null. Otherwise the typed getter's value is boxed, so
                // LastModifiedDate comes back already converted to local time.
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)(this.UserDefined);
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)(this.LastModifiedDate);
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (object)(this.ExternalID);
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)(this.Inactive);
                case "Name": return Row["Name"] == DBNull.Value ? null : (object)(this.Name);
                case "Notes": return Row["Notes"] == DBNull.Value ? null : (object)(this.Notes);
                case "Label": return Row["Label"] == DBNull.Value ? null : (object)(this.Label);
                case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == DBNull.Value ? null : (object)(this.SurveyAnswerGroupName);
                // Names that are not columns of this view are resolved by the base EntityObject.
                default: return base.GetProperty(propName);
            }
        }

	}
    #endregion
}
