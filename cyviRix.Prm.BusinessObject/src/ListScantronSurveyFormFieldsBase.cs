/*
 * Wraps one DataRow as a typed survey-form-field entity. For a newly created row, the constructor
 * fills defaults under a write lock on the table name, and it registers five named relations for
 * every row. Scalar properties go through GetRowValue and SetRowValue. Each relation property
 * reads its key column under a read lock and resolves the target object, either through
 * GetRelatedObject or, in the Preferred variants, through Context.GetObjectFromTable with
 * LoadRules.Preferred. GetProperty and SetProperty give access by column name, turning DBNull into
 * null and back, and IsDBNullValue and IsComplete report which columns are empty.
 */
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListScantronSurveyFormFieldsBase : EntityObject<ListScantronSurveyFormFields>
	{
		/// <summary>
		/// Defaults are written only when IsCreated is true; otherwise the row is not touched here.
		/// The relations below are registered in both cases.
		/// </summary>
		public ListScantronSurveyFormFieldsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
			    // One write lock keyed by the table name covers all five checks and writes, so the
			    // defaults are applied as a single locked step.
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			    {
					// Each default fills its column only if it is DBNull, so a value already
					// placed in the new row is kept.
					if (Row["ScantronSurveyFormFieldsUid"] == DBNull.Value)
					{
					    Row["ScantronSurveyFormFieldsUid"] = Guid.NewGuid();
					}
					// With these defaults a new row passes IsComplete as soon as Name is set,
					// because Name is the only required column not filled here.
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = false;
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = (Int32) (-1);
					}
					if (Row["UserDefined"] == DBNull.Value)
					{
						Row["UserDefined"] = (Int16) 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// The timestamp is stored in UTC; the LastModifiedDate getter converts it
						// back to local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					});
			}
			// Each relation name is looked up in EntityMap and matches one of the relation
			// properties below.
			AddRelation("ScantronSurveyForm", EntityMap.GetRelationInfo("ScantronSurveyForm"));
			AddRelation("Survey", EntityMap.GetRelationInfo("Survey"));
			AddRelation("SurveyAnswer", EntityMap.GetRelationInfo("SurveyAnswer"));
			AddRelation("SurveyQuestion", EntityMap.GetRelationInfo("SurveyQuestion"));
			AddRelation("SurveySection", EntityMap.GetRelationInfo("SurveySection"));
		}
		/// <summary>
		/// A new row that has none gets a fresh Guid for this column in the constructor.
		/// </summary>
		public virtual Guid ScantronSurveyFormFieldsUid
		{
			get
			{
			    return GetRowValue<Guid>("ScantronSurveyFormFieldsUid", false);
			}
			set
			{
			    SetRowValue<Guid>("ScantronSurveyFormFieldsUid", value, true);
			}
		}
		public virtual String ExternalID
		{
			get
			{
			    return GetRowValue<String>("ExternalID", false);
			}
			set
			{
			    SetRowValue<String>("ExternalID", value, false);
			}
		}
		public virtual Boolean Inactive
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
		public virtual String Name
		{
			get
			{
			    return GetRowValue<String>("Name", true);
			}
			set
			{
			    SetRowValue<String>("Name", value, true);
			}
		}
		public virtual String Notes
		{
			get
			{
			    return GetRowValue<String>("Notes", false);
			}
			set
			{
			    SetRowValue<String>("Notes", value, false);
			}
		}
		/// <summary>
		/// This and the other Guid key columns are read by the matching relation properties.
		/// GetProperty returns them through these getters without a DBNull check, unlike the
		/// string, number and date columns.
		/// </summary>
		public virtual Guid ScantronSurveyFormUid
		{
			get
			{
			    return GetRowValue<Guid>("ScantronSurveyFormUid", false);
			}
			set
			{
			    SetRowValue<Guid>("ScantronSurveyFormUid", value, false);
			}
		}
		public virtual Guid SurveyAnswerUid
		{
			get
			{
			    return GetRowValue<Guid>("SurveyAnswerUid", false);
			}
			set
			{
			    SetRowValue<Guid>("SurveyAnswerUid", value, false);
			}
		}
		public virtual Guid SurveyQuestionUid
		{
			get
			{
			    return GetRowValue<Guid>("SurveyQuestionUid", false);
			}
			set
			{
			    SetRowValue<Guid>("SurveyQuestionUid", value, false);
			}
		}
		public virtual Guid SurveySectionUid
		{
			get
			{
			    return GetRowValue<Guid>("SurveySectionUid", false);
			}
			set
			{
			    SetRowValue<Guid>("SurveySectionUid", value, false);
			}
		}
		public virtual Guid SurveyUid
		{
			get
			{
			    return GetRowValue<Guid>("SurveyUid", false);
			}
			set
			{
			    SetRowValue<Guid>("SurveyUid", value, false);
			}
		}
		public virtual Int32 DisplayOrder
		{
			get
			{
			    return GetRowValue<Int32>("DisplayOrder", true);
			}
			set
			{
			    SetRowValue<Int32>("DisplayOrder", value, true);
			}
		}
		public virtual Int16 UserDefined
		{
			get
			{
			    return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
			    SetRowValue<Int16>("UserDefined", value, true);
			}
		}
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
		public virtual DateTime LastModifiedDate
		{
			get
			{
                    // Stored as UTC and shown as local time: in a UTC+2 zone, a stored 10:00 reads
                    // as 12:00. DateTime.MinValue is returned unconverted, so it stays exactly
                    // MinValue instead of moving by the zone offset.
                    DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
                    return result == DateTime.MinValue ? result : result.ToLocalTime();
			}
			set
			{
                    // Convert.ChangeType leaves a DateTime as it is; the value is then turned into
                    // UTC before storing. For example, 12:00 local in a UTC+2 zone is stored as
                    // 10:00, and the getter returns 12:00 again. MinValue is stored unconverted,
                    // matching the getter.
                    DateTime tmp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			    SetRowValue<DateTime>("LastModifiedDate", tmp == DateTime.MinValue ? tmp : tmp.ToUniversalTime(), true);
			}
		}
		public virtual ListScantronSurveyForm ScantronSurveyForm
		{
			get
			{
			    // The key is read under the table's read lock, and the object is resolved after
			    // the lock is released. GetRelatedObject is given the target type name, not the
			    // relation name registered in the constructor. A DBNull key yields null without
			    // any lookup.
			    object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ScantronSurveyFormUid"]);
			    if(tmp != DBNull.Value)
			    {
			        return (ListScantronSurveyForm) GetRelatedObject("ListScantronSurveyForm", tmp);
			    }
			    return null;
			}
			set 
			{
				// ScantronSurveyFormPreferred makes the identical call, so both properties write
				// the same ScantronSurveyFormUid column.
				SetRelatedObject(value, "ScantronSurveyFormUid", "ScantronSurveyFormUid");
			}
		}
		public virtual ListScantronSurveyForm ScantronSurveyFormPreferred
		{
			get
			{
			    // Unlike ScantronSurveyForm, both the key read and the lookup run inside the read
			    // lock, and the object comes from Context.GetObjectFromTable with
			    // LoadRules.Preferred. A DBNull key still yields null.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
			            Object tmp = Row["ScantronSurveyFormUid"];
			            if (tmp != DBNull.Value)
			            {
			                return Context.GetObjectFromTable<ListScantronSurveyForm>(tmp, ObjectContext.LoadRules.Preferred);
			            }

			            return null;
			    });
			}
			set 
			{
				SetRelatedObject(value, "ScantronSurveyFormUid", "ScantronSurveyFormUid");
			}
		}
		public virtual ListSurvey Survey
		{
			get
			{
			    // Same pattern as ScantronSurveyForm, keyed by SurveyUid and resolved after the
			    // read lock is released.
			    object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SurveyUid"]);
			    if(tmp != DBNull.Value)
			    {
			        return (ListSurvey) GetRelatedObject("ListSurvey", tmp);
			    }
			    return null;
			}
			set 
			{
				SetRelatedObject(value, "SurveyUid", "SurveyUid");
			}
		}
		public virtual ListSurvey SurveyPreferred
		{
			get
			{
			    // Preferred variant: the lookup by SurveyUid runs inside the read lock.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
			            Object tmp = Row["SurveyUid"];
			            if (tmp != DBNull.Value)
			            {
			                return Context.GetObjectFromTable<ListSurvey>(tmp, ObjectContext.LoadRules.Preferred);
			            }

			            return null;
			    });
			}
			set 
			{
				SetRelatedObject(value, "SurveyUid", "SurveyUid");
			}
		}
		public virtual ListSurveyAnswer SurveyAnswer
		{
			get
			{
			    // Same pattern as ScantronSurveyForm, keyed by SurveyAnswerUid.
			    object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SurveyAnswerUid"]);
			    if(tmp != DBNull.Value)
			    {
			        return (ListSurveyAnswer) GetRelatedObject("ListSurveyAnswer", tmp);
			    }
			    return null;
			}
			set 
			{
				SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid");
			}
		}
		public virtual ListSurveyAnswer SurveyAnswerPreferred
		{
			get
			{
			    // Preferred variant for SurveyAnswerUid, with the lookup inside the read lock.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
			            Object tmp = Row["SurveyAnswerUid"];
			            if (tmp != DBNull.Value)
			            {
			                return Context.GetObjectFromTable<ListSurveyAnswer>(tmp, ObjectContext.LoadRules.Preferred);
			            }

			            return null;
			    });
			}
			set 
			{
				SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid");
			}
		}
		public virtual ListSurveyQuestion SurveyQuestion
		{
			get
			{
			    // Same pattern as ScantronSurveyForm, keyed by SurveyQuestionUid.
			    object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SurveyQuestionUid"]);
			    if(tmp != DBNull.Value)
			    {
			        return (ListSurveyQuestion) GetRelatedObject("ListSurveyQuestion", tmp);
			    }
			    return null;
			}
			set 
			{
				SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid");
			}
		}
		public virtual ListSurveyQuestion SurveyQuestionPreferred
		{
			get
			{
			    // Preferred variant for SurveyQuestionUid, with the lookup inside the read lock.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
			            Object tmp = Row["SurveyQuestionUid"];
			            if (tmp != DBNull.Value)
			            {
			                return Context.GetObjectFromTable<ListSurveyQuestion>(tmp, ObjectContext.LoadRules.Preferred);
			            }

			            return null;
			    });
			}
			set 
			{
				SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid");
			}
		}
		public virtual ListSurveySection SurveySection
		{
			get
			{
			    // Same pattern as ScantronSurveyForm, keyed by SurveySectionUid.
			    object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SurveySectionUid"]);
			    if(tmp != DBNull.Value)
			    {
			        return (ListSurveySection) GetRelatedObject("ListSurveySection", tmp);
			    }
			    return null;
			}
			set 
			{
				SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
			}
		}
		public virtual ListSurveySection SurveySectionPreferred
		{
			get
			{
			    // Preferred variant for SurveySectionUid, with the lookup inside the read lock.
			    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
			            Object tmp = Row["SurveySectionUid"];
			            if (tmp != DBNull.Value)
			            {
			                return Context.GetObjectFromTable<ListSurveySection>(tmp, ObjectContext.LoadRules.Preferred);
			            }

			            return null;
			    });
			}
			set 
			{
				SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid");
			}
		}
		public override Boolean IsDBNullValue(string propName)
		{
		    // Compares the named column against DBNull under the read lock for the fourteen column
		    // names. Relation names and any other name return false instead of reaching the base
		    // class.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		        propName == "ScantronSurveyFormFieldsUid" ? Row["ScantronSurveyFormFieldsUid"] == DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
				propName == "Name" ? Row["Name"] == DBNull.Value :
				propName == "Notes" ? Row["Notes"] == DBNull.Value :
				propName == "ScantronSurveyFormUid" ? Row["ScantronSurveyFormUid"] == DBNull.Value :
				propName == "SurveyAnswerUid" ? Row["SurveyAnswerUid"] == DBNull.Value :
				propName == "SurveyQuestionUid" ? Row["SurveyQuestionUid"] == DBNull.Value :
				propName == "SurveySectionUid" ? Row["SurveySectionUid"] == DBNull.Value :
				propName == "SurveyUid" ? Row["SurveyUid"] == DBNull.Value :
				propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
				false);
		}
		public override Boolean IsComplete
		{
			get
			{
				// The five columns here must be set. ExternalID, Notes, the five relation keys,
				// LastModifiedByUid and LastModifiedDate may stay DBNull.
				return
				Row["ScantronSurveyFormFieldsUid"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["Name"] != DBNull.Value &&
				Row["DisplayOrder"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value;
			}
		}
		public override Object GetProperty(string propName)
		{
			// String, Boolean, number and date columns return null when the column is DBNull, and
			// a boxed value otherwise. Guid columns always go through their typed getters. The
			// five relation names return the non-Preferred related objects, and any other name
			// falls through to base.GetProperty.
			switch (propName)
			{
				case "ScantronSurveyFormFieldsUid": return ScantronSurveyFormFieldsUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : (string) ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (Boolean?) Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? null : (string) Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : (string) Notes;
				case "ScantronSurveyFormUid": return ScantronSurveyFormUid;
				case "SurveyAnswerUid": return SurveyAnswerUid;
				case "SurveyQuestionUid": return SurveyQuestionUid;
				case "SurveySectionUid": return SurveySectionUid;
				case "SurveyUid": return SurveyUid;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (Int32?) DisplayOrder;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (Int16?) UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				// Read through the property, so the result is in local time.
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (DateTime?) LastModifiedDate;
				case "ScantronSurveyForm": return ScantronSurveyForm;
				case "Survey": return Survey;
				case "SurveyAnswer": return SurveyAnswer;
				case "SurveyQuestion": return SurveyQuestion;
				case "SurveySection": return SurveySection;
			}
			return base.GetProperty(propName);
		}
		public override void SetProperty(string propName, Object value)
		{
			switch (propName)
			{
				// For Guid columns, null is replaced by Guid.Empty and written through the setter
				// rather than stored as DBNull. Convert.ChangeType returns a Guid unchanged, but a
				// value of another type, such as a string, throws InvalidCastException.
				case "ScantronSurveyFormFieldsUid": ScantronSurveyFormFieldsUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "ExternalID":
				// For nullable columns, null writes DBNull directly under the write lock,
				// bypassing the typed setter; the value the lambda returns is not used.
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["ExternalID"] = DBNull.Value;
						return Row["ExternalID"];
				    });
				}
				else 
				{ 
					ExternalID = (string) Convert.ChangeType(value, typeof(string)); 
				}
				break;
				case "Inactive":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["Inactive"] = DBNull.Value;
						return Row["Inactive"];
				    });
				}
				else 
				{ 
					// Convert.ChangeType accepts, for example, the string "True", or the integer
					// 0, which gives false.
					Inactive = (Boolean) Convert.ChangeType(value, typeof(Boolean)); 
				}
				break;
				case "Name":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["Name"] = DBNull.Value;
						return Row["Name"];
				    });
				}
				else 
				{ 
					Name = (string) Convert.ChangeType(value, typeof(string)); 
				}
				break;
				case "Notes":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["Notes"] = DBNull.Value;
						return Row["Notes"];
				    });
				}
				else 
				{ 
					Notes = (string) Convert.ChangeType(value, typeof(string)); 
				}
				break;
				case "ScantronSurveyFormUid": ScantronSurveyFormUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "SurveyAnswerUid": SurveyAnswerUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "SurveyQuestionUid": SurveyQuestionUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "SurveySectionUid": SurveySectionUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "SurveyUid": SurveyUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "DisplayOrder":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["DisplayOrder"] = DBNull.Value;
						return Row["DisplayOrder"];
				    });
				}
				else 
				{ 
					// A value outside the Int32 range, such as 3000000000L, makes
					// Convert.ChangeType throw OverflowException.
					DisplayOrder = (Int32) Convert.ChangeType(value, typeof(Int32)); 
				}
				break;
				case "UserDefined":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["UserDefined"] = DBNull.Value;
						return Row["UserDefined"];
				    });
				}
				else 
				{ 
					// Int16 holds -32768 to 32767, so a value of 40000 throws OverflowException.
					UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); 
				}
				break;
				case "LastModifiedByUid": LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid)); break;
				case "LastModifiedDate":
				if(value == null) 
				{
				    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                    {
						Row["LastModifiedDate"] = DBNull.Value;
						return Row["LastModifiedDate"];
				    });
				}
				else 
				{ 
					// Assigned through the property, so a local time is converted to UTC before it
					// is stored.
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); 
				}
				break;
				// Relation names and any unknown name go to base.SetProperty.
				default: base.SetProperty(propName, value);
				break;
			}
		}
	}
}
