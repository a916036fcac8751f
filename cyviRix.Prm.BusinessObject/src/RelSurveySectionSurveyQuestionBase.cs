/*
 * Wraps one DataRow of the RelSurveySectionSurveyQuestion table, which links a survey section to a
 * survey question. Typed properties go through GetRowValue and SetRowValue. Direct Row reads and
 * writes are wrapped in the context's EntityObjectLock, taken as a read or write lock and keyed by
 * emap.TableName. GetProperty and SetProperty give access by name: DBNull becomes null on the way
 * out, and null becomes DBNull or Guid.Empty on the way in. The constructor fills defaults for new
 * rows and registers the SurveyQuestion and SurveySection relations.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelSurveySectionSurveyQuestionBase : EntityObject<RelSurveySectionSurveyQuestion>
	{
		/// <summary>
		/// Defaults are filled only for a newly created row, and only in columns still holding
		/// DBNull, so values already set are kept. The relations are registered for every instance,
		/// whether created or loaded.
		/// </summary>
		public RelSurveySectionSurveyQuestionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if(IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
				() =>
				{
					if(Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value)
						Row["RelSurveySectionSurveyQuestionUid"] = Guid.NewGuid();
					if(Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0;
					if(Row["QuestionOptional"] == DBNull.Value)
						Row["QuestionOptional"] = false;
					if(Row["RequireAnswer"] == DBNull.Value)
						Row["RequireAnswer"] = false;
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					// Stored in UTC, the same form the LastModifiedDate setter writes, so the
					// getter shows it in local time.
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("SurveyQuestion", base.EntityMap.GetRelationInfo("SurveyQuestion"));
			AddRelation("SurveySection", base.EntityMap.GetRelationInfo("SurveySection"));
		}

		public virtual Guid RelSurveySectionSurveyQuestionUid
		{
			get { return GetRowValue<Guid>("RelSurveySectionSurveyQuestionUid", false); }
			set { SetRowValue<Guid>("RelSurveySectionSurveyQuestionUid", value, true); }
		}		
		public virtual Guid SurveySectionUid
		{
			get { return GetRowValue<Guid>("SurveySectionUid", false); }
			set { SetRowValue<Guid>("SurveySectionUid", value, true); }
		}		
		public virtual Guid SurveyQuestionUid
		{
			get { return GetRowValue<Guid>("SurveyQuestionUid", false); }
			set { SetRowValue<Guid>("SurveyQuestionUid", value, true); }
		}		
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}		
		public virtual bool QuestionOptional
		{
			get { return GetRowValue<bool>("QuestionOptional", true); }
			set { SetRowValue<bool>("QuestionOptional", value, true); }
		}		
		public virtual bool RequireAnswer
		{
			get { return GetRowValue<bool>("RequireAnswer", true); }
			set { SetRowValue<bool>("RequireAnswer", value, true); }
		}		
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}		
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// The row holds UTC and the property shows local time. DateTime.MinValue passes through
		/// unchanged both ways, so an unset value is never shifted by the offset. For example, at
		/// UTC+2 a stored 10:00 reads as 12:00, and setting 12:00 local stores 10:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				if (dt == DateTime.MinValue) return dt;
				return dt.ToLocalTime(); 
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}  
		}
		/// <summary>
		/// The foreign key is read under the read lock, and the lock is released before
		/// GetRelatedObject runs. A DBNull key returns null.
		/// </summary>
		public virtual ListSurveyQuestion SurveyQuestion
		{
			get
			{
				object fkValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() => 
					{
						return Row["SurveyQuestionUid"];
					});
				if (fkValue != DBNull.Value)
				{
					return (ListSurveyQuestion)GetRelatedObject("ListSurveyQuestion", fkValue);
				}
				return null;
			}
			set { SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid"); }
		}
		/// <summary>
		/// Unlike SurveyQuestion, the read lock stays held while Context.GetObjectFromTable looks
		/// up the question. The setter is the same as SurveyQuestion's.
		/// </summary>
		public virtual ListSurveyQuestion SurveyQuestionPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() => 
					{
						object fkValue = Row["SurveyQuestionUid"];
						if (fkValue != DBNull.Value)
						{
							return Context.GetObjectFromTable<ListSurveyQuestion>(fkValue);
						}
						return null;
					});
			}
			set { SetRelatedObject(value, "SurveyQuestionUid", "SurveyQuestionUid"); }
		}
		/// <summary>
		/// Follows the same pattern as SurveyQuestion: the key is read under the lock, and the
		/// related section is fetched after the lock is released.
		/// </summary>
		public virtual ListSurveySection SurveySection
		{
			get
			{
				object fkValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() => 
					{
						return Row["SurveySectionUid"];
					});
				if (fkValue != DBNull.Value)
				{
					return (ListSurveySection)GetRelatedObject("ListSurveySection", fkValue);
				}
				return null;
			}
			set { SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid"); }
		}
		/// <summary>
		/// Keeps the read lock held during Context.GetObjectFromTable, like
		/// SurveyQuestionPreferred.
		/// </summary>
		public virtual ListSurveySection SurveySectionPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() => 
					{
						object fkValue = Row["SurveySectionUid"];
						if (fkValue != DBNull.Value)
						{
							return Context.GetObjectFromTable<ListSurveySection>(fkValue);
						}
						return null;
					});
			}
			set { SetRelatedObject(value, "SurveySectionUid", "SurveySectionUid"); }
		}
		/// <summary>
		/// Checks the named column under the read lock. Unknown names, including the relation names
		/// SurveyQuestion and SurveySection, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName,
					() => 
					{
						switch (propName)
						{
							case "RelSurveySectionSurveyQuestionUid":
								return Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value;
							case "SurveySectionUid":
								return Row["SurveySectionUid"] == DBNull.Value;
							case "SurveyQuestionUid":
								return Row["SurveyQuestionUid"] == DBNull.Value;
							case "DisplayOrder":
								return Row["DisplayOrder"] == DBNull.Value;
							case "QuestionOptional":
								return Row["QuestionOptional"] == DBNull.Value;
							case "RequireAnswer":
								return Row["RequireAnswer"] == DBNull.Value;
							case "UserDefined":
								return Row["UserDefined"] == DBNull.Value;
							case "LastModifiedByUid":
								return Row["LastModifiedByUid"] == DBNull.Value;
							case "LastModifiedDate":
								return Row["LastModifiedDate"] == DBNull.Value;
							default:
								return false;
						}
					});
		}
		/// <summary>
		/// Checks seven columns; LastModifiedByUid and LastModifiedDate do not count. On a created
		/// row the constructor's defaults already fill five of the seven, so only SurveySectionUid
		/// and SurveyQuestionUid must be set before this becomes true.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["RelSurveySectionSurveyQuestionUid"] != DBNull.Value &&
					Row["SurveySectionUid"] != DBNull.Value &&
					Row["SurveyQuestionUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["QuestionOptional"] != DBNull.Value &&
					Row["RequireAnswer"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value;
			}
		}		

		

		/// <summary>
		/// The defaulted value-type columns check for DBNull first and return null, because their
		/// typed getters cannot show "no value". LastModifiedDate comes back in local time.
		/// Relation names return the related object through the non-Preferred getters. Any other
		/// name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelSurveySectionSurveyQuestionUid":
					return RelSurveySectionSurveyQuestionUid;
				case "SurveySectionUid":
					return SurveySectionUid;
				case "SurveyQuestionUid":
					return SurveyQuestionUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "QuestionOptional":
					if (Row["QuestionOptional"] == DBNull.Value) return null;
					return QuestionOptional;
				case "RequireAnswer":
					if (Row["RequireAnswer"] == DBNull.Value) return null;
					return RequireAnswer;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "SurveyQuestion":
					return SurveyQuestion;
				case "SurveySection":
					return SurveySection;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the Guid columns, null is written as Guid.Empty, not DBNull. For the other columns,
		/// null writes DBNull under the write lock and bypasses the typed setter. Values that are
		/// not null go through Convert.ChangeType, which throws when a value cannot be converted.
		/// For example, a long 3 becomes DisplayOrder 3, while 70000 for UserDefined overflows
		/// Int16 and throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelSurveySectionSurveyQuestionUid":
					RelSurveySectionSurveyQuestionUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "SurveySectionUid":
					SurveySectionUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "SurveyQuestionUid":
					SurveyQuestionUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				case "DisplayOrder":
					if (value == null)
           				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
						() => { return Row["DisplayOrder"] = DBNull.Value; });
					else
						DisplayOrder = (int)Convert.ChangeType(value, typeof(Int32));
					break;
				case "QuestionOptional":
					if (value == null)
           				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
						() => { return Row["QuestionOptional"] = DBNull.Value; });
					else
						QuestionOptional = (bool)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "RequireAnswer":
					if (value == null)
           				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
						() => { return Row["RequireAnswer"] = DBNull.Value; });
					else
						RequireAnswer = (bool)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "UserDefined":
					if (value == null)
           				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
						() => { return Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (short)Convert.ChangeType(value, typeof(Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null) ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid));
					break;
				// A value that is not null goes through the LastModifiedDate property, so it is
				// converted to UTC before it is stored.
				case "LastModifiedDate":
					if (value == null)
           				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
						() => { return Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
