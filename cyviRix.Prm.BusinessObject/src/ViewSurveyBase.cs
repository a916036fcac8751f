/*
 * Wraps one row of the ViewSurvey view as a read-only entity with seven properties read from the
 * DataRow by column name. IsDBNullValue checks a single column under the context's read lock,
 * which is keyed by the map's table name. IsComplete requires the five columns that
 * ViewSurveyMap.IsRequired marks as required. GetProperty returns null in place of DBNull for
 * every column except SurveyUid, so callers get either a boxed value or null.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSurveyBase : EntityObject<ViewSurvey>
	{
		public ViewSurveyBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated so that its getter runs during construction; the result is thrown
			// away.
			bool init = this.IsCreated;
		}


		public virtual Guid SurveyUid
		{
			get { return GetRowValue<System.Guid>("SurveyUid", false); }
		}

		public virtual string ExternalId
		{
			get { return GetRowValue<string>("ExternalId", false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Evaluated while the table's read lock is held. Any name outside the seven columns
			// returns false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { switch (propName) {
				case "SurveyUid": return Row["SurveyUid"] == System.DBNull.Value;
				case "ExternalId": return Row["ExternalId"] == System.DBNull.Value;
				case "Name": return Row["Name"] == System.DBNull.Value;
				case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
				case "Notes": return Row["Notes"] == System.DBNull.Value;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value;

				default: return false;
			}});
		}

        public override bool IsComplete
        {
            get { 
                // True only when SurveyUid, Name, DisplayOrder, UserDefined and Inactive are all
                // non-DBNull. A row whose Name is DBNull makes this false, even if every other
                // column is filled. ExternalId and Notes are not checked.
                return Row["SurveyUid"] != System.DBNull.Value &&
                    Row["Name"] != System.DBNull.Value &&
                    Row["DisplayOrder"] != System.DBNull.Value &&
                    Row["UserDefined"] != System.DBNull.Value &&
                    Row["Inactive"] != System.DBNull.Value; }
        }

		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "SurveyUid": return SurveyUid;
				// Checks for DBNull before calling the getter and returns null in that case, so a
				// missing ExternalId appears as null rather than as a value read from the row.
				// SurveyUid above has no such check.
				case "ExternalId": return Row["ExternalId"] == System.DBNull.Value ? null : (object) ExternalId;
				case "Name": return Row["Name"] == System.DBNull.Value ? null : (object) Name;
				case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object) DisplayOrder;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;

				default: return base.GetProperty(propName);
			}
		}
	}
}
