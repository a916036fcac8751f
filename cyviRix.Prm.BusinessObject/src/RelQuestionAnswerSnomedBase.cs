/*
 * Wraps one DataRow as a typed link between a question, an answer, an optional SNOMED description
 * and an optional LOINC entry, together with a typed relation collection and a typed factory.
 * Scalar properties read and write row columns through GetRowValue and SetRowValue. Navigation
 * properties read the foreign-key column under the context's read lock for this table, then
 * resolve the related entity. GetProperty and SetProperty route string property names to the typed
 * members, turning null into DBNull for the string, short and DateTime columns. The factory
 * creates, finds and reloads instances by Guid key, qualifier or stored procedure, and casts the
 * base results to typed lists.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelQuestionAnswerSnomedBase : EntityObject<RelQuestionAnswerSnomed>
	{

	#region Constructor

		/// <summary>
		/// For a newly created row, the key, UserDefined and LastModifiedDate get defaults only
		/// where the column is still DBNull, so values already placed in the row are kept. These
		/// writes run under the table's write lock, the same lock the getters below read under.
		/// LastModifiedDate is seeded in UTC, matching how its setter stores values.
		/// </summary>
		public RelQuestionAnswerSnomedBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() =>
					{
						if (Row["RelQuestionAnswerSnomedUid"] == DBNull.Value)
							Row["RelQuestionAnswerSnomedUid"] = Guid.NewGuid();
						if (Row["UserDefined"] == DBNull.Value)
							Row["UserDefined"] = 1;
						if (Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				);
			}
			// Each relation name must have relation info in the entity map; these four names are
			// the navigation cases GetProperty also handles.
			AddRelation("Answer", EntityMap.GetRelationInfo("Answer"));
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("Question", EntityMap.GetRelationInfo("Question"));
			AddRelation("AnswerSnomedDescription", EntityMap.GetRelationInfo("AnswerSnomedDescription"));
		}

	#endregion

	#region Properties

		public virtual Guid RelQuestionAnswerSnomedUid
		{ 
			get { return GetRowValue<Guid>("RelQuestionAnswerSnomedUid", false); } 
			set { SetRowValue<Guid>("RelQuestionAnswerSnomedUid", value, true); }
		}

		public virtual Guid QuestionUid
		{ 
			get { return GetRowValue<Guid>("QuestionUid", false); } 
			set { SetRowValue<Guid>("QuestionUid", value, true); }
		}

		public virtual Guid AnswerUid
		{ 
			get { return GetRowValue<Guid>("AnswerUid", false); } 
			set { SetRowValue<Guid>("AnswerUid", value, true); }
		}

		public virtual Guid AnswerSnomedDescriptionUid
		{ 
			get { return GetRowValue<Guid>("AnswerSnomedDescriptionUid", false); } 
			set { SetRowValue<Guid>("AnswerSnomedDescriptionUid", value, false); }
		}

		public virtual string AnswerSnomedConceptID
		{ 
			get { return GetRowValue<string>("AnswerSnomedConceptID", false); } 
			set { SetRowValue<string>("AnswerSnomedConceptID", value, false); }
		}

		public virtual Guid LOINCUid
		{ 
			get { return GetRowValue<Guid>("LOINCUid", false); } 
			set { SetRowValue<Guid>("LOINCUid", value, false); }
		}

		/// <summary>
		/// UserDefined and LastModifiedDate are the only columns read with true as the second
		/// GetRowValue argument. The constructor also defaults both when they are DBNull.
		/// </summary>
		public virtual short UserDefined
		{ 
			get { return GetRowValue<short>("UserDefined", true); } 
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// The column holds UTC and the getter returns local time. In a UTC+2 zone, setting 10:00
		/// local stores 08:00, and reading it back gives 10:00. DateTime.MinValue is passed through
		/// unconverted in both directions, so that value is never shifted by the zone offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{ 
			get 
			{
				DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			} 
			set 
			{
				DateTime dtVal = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", dtVal == DateTime.MinValue ? dtVal : dtVal.ToUniversalTime(), true); 
			}
		}

		public virtual Guid LastModifiedByUid
		{ 
			get { return GetRowValue<Guid>("LastModifiedByUid", false); } 
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The key is read under the read lock, but GetRelatedObject runs after the lock is
		/// released. A DBNull key yields null rather than a lookup.
		/// </summary>
		public virtual ListAnswer Answer
		{
			get
			{
				object fkid = Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["AnswerUid"]);
				// GetRelatedObject is given the related type name, not the relation name
				// registered in the constructor.
				return fkid == DBNull.Value ? null : (ListAnswer)(IEntityObject)GetRelatedObject("ListAnswer", fkid);
			}
			set
			{
				SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}

		// Returned object may be a copy - do not modify
		public virtual ListAnswer AnswerPreferred
		{
			// Unlike Answer, this getter performs the lookup inside the read lock, through
			// GetObjectFromTable with LoadRules.Preferred. The setter is the same as Answer's.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object fkid = Row["AnswerUid"];
						return fkid == DBNull.Value ? null : Context.GetObjectFromTable<ListAnswer>(fkid, ObjectContext.LoadRules.Preferred);
					}
				);
			}
			set
			{
				SetRelatedObject(value, "AnswerUid", "AnswerUid");
			}
		}

		public virtual ListLOINC LOINC
		{
			get
			{
				object fkid = Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["LOINCUid"]);
				return fkid == DBNull.Value ? null : (ListLOINC)(IEntityObject)GetRelatedObject("ListLOINC", fkid);
			}
			set
			{
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}

		// Returned object may be a copy - do not modify
		public virtual ListLOINC LOINCPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object fkid = Row["LOINCUid"];
						return fkid == DBNull.Value ? null : Context.GetObjectFromTable<ListLOINC>(fkid, ObjectContext.LoadRules.Preferred);
					}
				);
			}
			set
			{
				SetRelatedObject(value, "LOINCUid", "LOINCUid");
			}
		}

		public virtual ListQuestion Question
		{
			get
			{
				object fkid = Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["QuestionUid"]);
				return fkid == DBNull.Value ? null : (ListQuestion)(IEntityObject)GetRelatedObject("ListQuestion", fkid);
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}

		// Returned object may be a copy - do not modify
		public virtual ListQuestion QuestionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object fkid = Row["QuestionUid"];
						return fkid == DBNull.Value ? null : Context.GetObjectFromTable<ListQuestion>(fkid, ObjectContext.LoadRules.Preferred);
					}
				);
			}
			set
			{
				SetRelatedObject(value, "QuestionUid", "QuestionUid");
			}
		}

		public virtual MasterSnomedDescription AnswerSnomedDescription
		{
			get
			{
				object fkid = Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () => Row["AnswerSnomedDescriptionUid"]);
				return fkid == DBNull.Value ? null : (MasterSnomedDescription)(IEntityObject)GetRelatedObject("MasterSnomedDescription", fkid);
			}
			set
			{
				// The related entity's key column is DescriptionUid, not
				// AnswerSnomedDescriptionUid as in the other three relations, where the local and
				// related column names match.
				SetRelatedObject(value, "AnswerSnomedDescriptionUid", "DescriptionUid");
			}
		}

		// Returned object may be a copy - do not modify
		public virtual MasterSnomedDescription AnswerSnomedDescriptionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(
					emap.TableName, () =>
					{
						object fkid = Row["AnswerSnomedDescriptionUid"];
						return fkid == DBNull.Value ? null : Context.GetObjectFromTable<MasterSnomedDescription>(fkid, ObjectContext.LoadRules.Preferred);
					}
				);
			}
			set
			{
				SetRelatedObject(value, "AnswerSnomedDescriptionUid", "DescriptionUid");
			}
		}

	#endregion

	#region Methods

		/// <summary>
		/// Only the nine column names are recognised. Navigation names such as Answer, and any
		/// unknown name, return false instead of reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, () =>
				{
					return propName switch
					{
						"RelQuestionAnswerSnomedUid" => Row["RelQuestionAnswerSnomedUid"] == DBNull.Value,
						"QuestionUid" => Row["QuestionUid"] == DBNull.Value,
						"AnswerUid" => Row["AnswerUid"] == DBNull.Value,
						"AnswerSnomedDescriptionUid" => Row["AnswerSnomedDescriptionUid"] == DBNull.Value,
						"AnswerSnomedConceptID" => Row["AnswerSnomedConceptID"] == DBNull.Value,
						"LOINCUid" => Row["LOINCUid"] == DBNull.Value,
						"UserDefined" => Row["UserDefined"] == DBNull.Value,
						"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
						"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
						_ => false,
					};
				});
		}

		/// <summary>
		/// Only the key, QuestionUid, AnswerUid and UserDefined must be non-null. The description,
		/// concept ID, LOINC, date and modifier columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelQuestionAnswerSnomedUid"] != DBNull.Value
					&& Row["QuestionUid"] != DBNull.Value
					&& Row["AnswerUid"] != DBNull.Value
					&& Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Unknown names fall through to the base implementation. Navigation names return the
		/// non-Preferred related objects.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelQuestionAnswerSnomedUid":
					return RelQuestionAnswerSnomedUid;
				case "QuestionUid":
					return QuestionUid;
				case "AnswerUid":
					return AnswerUid;
				case "AnswerSnomedDescriptionUid":
					return AnswerSnomedDescriptionUid;
				case "AnswerSnomedConceptID":
					// The string, short and DateTime cases return null for DBNull instead of the
					// typed getter's result. The Guid cases return the getter result directly.
					return Row["AnswerSnomedConceptID"] == DBNull.Value ? null : AnswerSnomedConceptID;
				case "LOINCUid":
					return LOINCUid;
				case "UserDefined":
					// The cast to object is needed so the conditional has a common type with null;
					// the value is a boxed short.
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Answer":
					return Answer;
				case "LOINC":
					return LOINC;
				case "Question":
					return Question;
				case "AnswerSnomedDescription":
					return AnswerSnomedDescription;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Guid properties turn a null value into Guid.Empty rather than DBNull. The string, short
		/// and DateTime properties write DBNull directly under the write lock, which bypasses their
		/// typed setters.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelQuestionAnswerSnomedUid":
					// Convert.ChangeType returns a Guid value unchanged, but cannot convert other
					// types such as a string to Guid and throws InvalidCastException for them.
					// Callers must therefore pass a Guid or null.
					RelQuestionAnswerSnomedUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "QuestionUid":
					QuestionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "AnswerUid":
					AnswerUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "AnswerSnomedDescriptionUid":
					AnswerSnomedDescriptionUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "AnswerSnomedConceptID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AnswerSnomedConceptID"] = DBNull.Value);
					else AnswerSnomedConceptID = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LOINCUid":
					LOINCUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	#endregion

	}

	/// <summary>
	/// Typed view over the entity's related RelQuestionAnswerSnomed rows. Each list method creates
	/// an empty typed list from EntityMapFactory and has the base class copy the relation's members
	/// into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelQuestionAnswerSnomedRelation : ObjectRelationBase<RelQuestionAnswerSnomed>
	{

	#region Constructors

		public RelQuestionAnswerSnomedRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public RelQuestionAnswerSnomedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

	#endregion

		/// <summary>
		/// The returned list is a read-only copy made by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<RelQuestionAnswerSnomed> GetReadOnlyList()
		{
			IEntityObjectList<RelQuestionAnswerSnomed> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelQuestionAnswerSnomed>();
			CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}

		public IEntityObjectList<RelQuestionAnswerSnomed> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelQuestionAnswerSnomed> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelQuestionAnswerSnomed>();
			CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}

		public IEntityObjectList<RelQuestionAnswerSnomed> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelQuestionAnswerSnomed> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelQuestionAnswerSnomed>();
			CopyToListAndSort(returnList, propertyNames, dir);
			return returnList;
		}

		public IEntityObjectList<RelQuestionAnswerSnomed> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelQuestionAnswerSnomed> returnList = ObjectContext.EntityMapFactory.CreateEntityList<RelQuestionAnswerSnomed>();
			CopyToListAndSort(returnList, comparer);
			return returnList;
		}

		/// <summary>
		/// This hides the base Find and only retypes its result. The double cast through object
		/// lets the compiler accept the conversion to the typed list.
		/// </summary>
		public new IEntityObjectList<RelQuestionAnswerSnomed> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelQuestionAnswerSnomed>)(object)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front end over ObjectFactoryTable: each method delegates to a base or context call and
	/// casts the result to RelQuestionAnswerSnomed or its list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelQuestionAnswerSnomedFactory : ObjectFactoryTable<RelQuestionAnswerSnomed>
	{

	#region Constructors

		public RelQuestionAnswerSnomedFactory(ObjectContext context) : base(context)
		{
		}

	#endregion

		public RelQuestionAnswerSnomed CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Delegates to ReloadObject with the given key.
		/// </summary>
		public RelQuestionAnswerSnomed ReplaceObject(Guid arg0)
		{
			return ReloadObject(arg0);
		}

		public RelQuestionAnswerSnomed FindObject(Guid arg0)
		{
			return (RelQuestionAnswerSnomed)base.FindObject(arg0);
		}

		public IEntityObjectList<RelQuestionAnswerSnomed> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then reuses the typed
		/// Find(Qualifier) overload.
		/// </summary>
		public new IEntityObjectList<RelQuestionAnswerSnomed> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the rows it
		/// returns to the typed list.
		/// </summary>
		public IEntityObjectList<RelQuestionAnswerSnomed> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelQuestionAnswerSnomed>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelQuestionAnswerSnomed> FindAllObjects()
		{
			return (IEntityObjectList<RelQuestionAnswerSnomed>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other list methods, this goes through Context.ReplaceEntityList rather than a
		/// factory base method.
		/// </summary>
		public IEntityObjectList<RelQuestionAnswerSnomed> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelQuestionAnswerSnomed>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes it with the limit to the base
		/// FindWithLimit overload.
		/// </summary>
		public IEntityObjectList<RelQuestionAnswerSnomed> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelQuestionAnswerSnomed>)FindWithLimit(limit, q);
		}
	}
}
