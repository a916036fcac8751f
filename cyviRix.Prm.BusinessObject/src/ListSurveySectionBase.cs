/*
 * Wraps one DataRow of a survey-section table as an entity object, exposing each column as a typed
 * property and six related-object collections, plus a relation class that hands out new, typed
 * lists of these entities. The constructor fills defaults into a newly created row, then registers
 * the relations by name with the base class. Typed properties read and write through GetRowValue
 * and SetRowValue. GetProperty, SetProperty and IsDBNullValue switch on the column name so generic
 * code can reach the same columns, mapping database null to and from C# null. Direct row writes
 * here run inside the context's per-table write lock.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	#region BusinessObject

	[ExcludeFromCodeCoverage]
	public class ListSurveySectionBase : EntityObject<ListSurveySection>
	{
		/// <summary>
		/// The row and context go to the base constructor first, so Row, Context and emap are
		/// usable in the body; defaults are applied before the relations are registered.
		/// </summary>
		public ListSurveySectionBase(DataRow aRow, ObjectContext aContext)
					: base(aRow, aContext)
		{
			// Defaults apply only to a row this object created; a row loaded from storage keeps
			// its DBNull columns as they are. Each default is written only while its column is
			// still DBNull, so a value already placed in the row is not overwritten.
			if (IsCreated)
			{
				// The writes run inside the context's write lock keyed by the table name, the same
				// lock SetProperty takes when it stores DBNull.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row[@"SurveySectionUid"] == System.DBNull.Value)
					{
						// A new Guid is generated for each created row, so two sections created
						// one after another never share a SurveySectionUid.
						Row[@"SurveySectionUid"] = System.Guid.NewGuid();
					}
					if (Row[@"Inactive"] == System.DBNull.Value)
					{
						Row[@"Inactive"] = false;
					}
					if (Row[@"ContainsPatientHxQuestion"] == System.DBNull.Value)
					{
						Row[@"ContainsPatientHxQuestion"] = false;
					}
					if (Row[@"UserDefined"] == System.DBNull.Value)
					{
						// The default 1 is stored as a short, the type the UserDefined property
						// reads back.
						Row[@"UserDefined"] = (short)1;
					}
					if (Row[@"LastModifiedDate"] == System.DBNull.Value)
					{
						// The timestamp is stored in UTC, the form the LastModifiedDate setter
						// writes and the getter converts back from.
						Row[@"LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}

			// Each relation is built with this entity and its name, then registered under that
			// name with the relation info the entity map holds for it. The same string appears
			// three times per relation, and the copies must stay identical.
			_ListScantronSurveyFormSurveySection = new ListScantronSurveyFormRelation(this, @"ListScantronSurveyFormSurveySection", Rule.None, Rule.None);
			AddRelation(@"ListScantronSurveyFormSurveySection", EntityMap.GetRelationInfo(@"ListScantronSurveyFormSurveySection"), _ListScantronSurveyFormSurveySection);
			_ListScantronSurveyFormFieldsSurveySection = new ListScantronSurveyFormFieldsRelation(this, @"ListScantronSurveyFormFieldsSurveySection", Rule.None, Rule.None);
			AddRelation(@"ListScantronSurveyFormFieldsSurveySection", EntityMap.GetRelationInfo(@"ListScantronSurveyFormFieldsSurveySection"), _ListScantronSurveyFormFieldsSurveySection);
			_RelSurveyAnswerGroupSurveyAnswerRequireSurveySection = new RelSurveyAnswerGroupSurveyAnswerRelation(this, @"RelSurveyAnswerGroupSurveyAnswerRequireSurveySection", Rule.None, Rule.None);
			AddRelation(@"RelSurveyAnswerGroupSurveyAnswerRequireSurveySection", EntityMap.GetRelationInfo(@"RelSurveyAnswerGroupSurveyAnswerRequireSurveySection"), _RelSurveyAnswerGroupSurveyAnswerRequireSurveySection);
			// From here on the fourth argument is Rule.Cascade rather than Rule.None; in
			// ListSurveySectionRelation's own constructor that position is the delete rule.
			_RelSurveySectionSurveyQuestionSurveySection = new RelSurveySectionSurveyQuestionRelation(this, @"RelSurveySectionSurveyQuestionSurveySection", Rule.None, Rule.Cascade);
			AddRelation(@"RelSurveySectionSurveyQuestionSurveySection", EntityMap.GetRelationInfo(@"RelSurveySectionSurveyQuestionSurveySection"), _RelSurveySectionSurveyQuestionSurveySection);
			_RelSurveySurveySectionSurveySection = new RelSurveySurveySectionRelation(this, @"RelSurveySurveySectionSurveySection", Rule.None, Rule.Cascade);
			AddRelation(@"RelSurveySurveySectionSurveySection", EntityMap.GetRelationInfo(@"RelSurveySurveySectionSurveySection"), _RelSurveySurveySectionSurveySection);
			_SurveyResponseSurveySection = new SurveyResponseRelation(this, @"SurveyResponseSurveySection", Rule.None, Rule.Cascade);
			AddRelation(@"SurveyResponseSurveySection", EntityMap.GetRelationInfo(@"SurveyResponseSurveySection"), _SurveyResponseSurveySection);
		}

		/// <summary>
		/// The Boolean passed to SetRowValue is true for exactly the five columns IsComplete
		/// checks, plus LastModifiedDate; the getters pass true for the same set except
		/// SurveySectionUid.
		/// </summary>
		public virtual System.Guid SurveySectionUid
		{
			get { return GetRowValue<System.Guid>(@"SurveySectionUid", false); }
			set { SetRowValue<System.Guid>(@"SurveySectionUid", value, true); }
		}

		/// <summary>
		/// Optional column: GetProperty returns null for it when the row holds DBNull, and
		/// SetProperty stores DBNull for a null value.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>(@"ExternalID", false); }
			set { SetRowValue<string>(@"ExternalID", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>(@"Inactive", true); }
			set { SetRowValue<bool>(@"Inactive", value, true); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>(@"Name", true); }
			set { SetRowValue<string>(@"Name", value, true); }
		}

		public virtual bool ContainsPatientHxQuestion
		{
			get { return GetRowValue<bool>(@"ContainsPatientHxQuestion", true); }
			set { SetRowValue<bool>(@"ContainsPatientHxQuestion", value, true); }
		}

		/// <summary>
		/// This Guid column, the SubFindTable columns below it and LastModifiedByUid get no DBNull
		/// check in GetProperty. SetProperty turns a null value into Guid.Empty rather than DBNull,
		/// so clearing one of them by name stores Guid.Empty.
		/// </summary>
		public virtual System.Guid HistoryGroupUid
		{
			get { return GetRowValue<System.Guid>(@"HistoryGroupUid", false); }
			set { SetRowValue<System.Guid>(@"HistoryGroupUid", value, false); }
		}

		public virtual System.Guid ProblemHxSubFindTableUid
		{
			get { return GetRowValue<System.Guid>(@"ProblemHxSubFindTableUid", false); }
			set { SetRowValue<System.Guid>(@"ProblemHxSubFindTableUid", value, false); }
		}

		public virtual System.Guid FamilyHxProblemSubFindTableUid
		{
			get { return GetRowValue<System.Guid>(@"FamilyHxProblemSubFindTableUid", false); }
			set { SetRowValue<System.Guid>(@"FamilyHxProblemSubFindTableUid", value, false); }
		}

		public virtual System.Guid FamilyHxRelationshipSubFindTableUid
		{
			get { return GetRowValue<System.Guid>(@"FamilyHxRelationshipSubFindTableUid", false); }
			set { SetRowValue<System.Guid>(@"FamilyHxRelationshipSubFindTableUid", value, false); }
		}

		public virtual System.Guid AdultVaccineAdminSubFindTableUid
		{
			get { return GetRowValue<System.Guid>(@"AdultVaccineAdminSubFindTableUid", false); }
			set { SetRowValue<System.Guid>(@"AdultVaccineAdminSubFindTableUid", value, false); }
		}

		public virtual System.Guid PediatricVaccineAdminSubFindTableUid
		{
			get { return GetRowValue<System.Guid>(@"PediatricVaccineAdminSubFindTableUid", false); }
			set { SetRowValue<System.Guid>(@"PediatricVaccineAdminSubFindTableUid", value, false); }
		}

		/// <summary>
		/// New rows default this to 1. SetProperty converts other numeric inputs with
		/// Convert.ChangeType, so an int 70000 throws OverflowException rather than being
		/// truncated.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>(@"UserDefined", true); }
			set { SetRowValue<short>(@"UserDefined", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>(@"Notes", false); }
			set { SetRowValue<string>(@"Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>(@"LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>(@"LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Stored in UTC but exposed as local time: setting 10:00 on a machine at UTC+2 stores
		/// 08:00, and reading converts 08:00 back to 10:00. DateTime.MinValue passes through both
		/// directions unconverted, so it round-trips exactly.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime dtvalue = GetRowValue<System.DateTime>(@"LastModifiedDate", true); return dtvalue == DateTime.MinValue ? dtvalue : dtvalue.ToLocalTime(); }
			set { System.DateTime dtvalue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>(@"LastModifiedDate", dtvalue == DateTime.MinValue ? dtvalue : dtvalue.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Each accessor returns the relation object made in the constructor; the backing fields
		/// are readonly, so every call returns the same instance for the entity's lifetime.
		/// </summary>
		public ListScantronSurveyFormRelation ListScantronSurveyFormSurveySection
		{
			get { return _ListScantronSurveyFormSurveySection; }
		}
		public ListScantronSurveyFormFieldsRelation ListScantronSurveyFormFieldsSurveySection
		{
			get { return _ListScantronSurveyFormFieldsSurveySection; }
		}
		public RelSurveyAnswerGroupSurveyAnswerRelation RelSurveyAnswerGroupSurveyAnswerRequireSurveySection
		{
			get { return _RelSurveyAnswerGroupSurveyAnswerRequireSurveySection; }
		}
		public RelSurveySectionSurveyQuestionRelation RelSurveySectionSurveyQuestionSurveySection
		{
			get { return _RelSurveySectionSurveyQuestionSurveySection; }
		}
		public RelSurveySurveySectionRelation RelSurveySurveySectionSurveySection
		{
			get { return _RelSurveySurveySectionSurveySection; }
		}
		public SurveyResponseRelation SurveyResponseSurveySection
		{
			get { return _SurveyResponseSurveySection; }
		}
		private readonly ListScantronSurveyFormRelation _ListScantronSurveyFormSurveySection;
		private readonly ListScantronSurveyFormFieldsRelation _ListScantronSurveyFormFieldsSurveySection;
		private readonly RelSurveyAnswerGroupSurveyAnswerRelation _RelSurveyAnswerGroupSurveyAnswerRequireSurveySection;
		private readonly RelSurveySectionSurveyQuestionRelation _RelSurveySectionSurveyQuestionSurveySection;
		private readonly RelSurveySurveySectionRelation _RelSurveySurveySectionSurveySection;
		private readonly SurveyResponseRelation _SurveyResponseSurveySection;

		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the table's read lock. A
		/// name not in the list returns false instead of throwing, so a misspelled name looks like
		/// a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case @"SurveySectionUid": return Row[@"SurveySectionUid"] == System.DBNull.Value;
					case @"ExternalID": return Row[@"ExternalID"] == System.DBNull.Value;
					case @"Inactive": return Row[@"Inactive"] == System.DBNull.Value;
					case @"Name": return Row[@"Name"] == System.DBNull.Value;
					case @"ContainsPatientHxQuestion": return Row[@"ContainsPatientHxQuestion"] == System.DBNull.Value;
					case @"HistoryGroupUid": return Row[@"HistoryGroupUid"] == System.DBNull.Value;
					case @"ProblemHxSubFindTableUid": return Row[@"ProblemHxSubFindTableUid"] == System.DBNull.Value;
					case @"FamilyHxProblemSubFindTableUid": return Row[@"FamilyHxProblemSubFindTableUid"] == System.DBNull.Value;
					case @"FamilyHxRelationshipSubFindTableUid": return Row[@"FamilyHxRelationshipSubFindTableUid"] == System.DBNull.Value;
					case @"AdultVaccineAdminSubFindTableUid": return Row[@"AdultVaccineAdminSubFindTableUid"] == System.DBNull.Value;
					case @"PediatricVaccineAdminSubFindTableUid": return Row[@"PediatricVaccineAdminSubFindTableUid"] == System.DBNull.Value;
					case @"UserDefined": return Row[@"UserDefined"] == System.DBNull.Value;
					case @"Notes": return Row[@"Notes"] == System.DBNull.Value;
					case @"LastModifiedByUid": return Row[@"LastModifiedByUid"] == System.DBNull.Value;
					case @"LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// True only when SurveySectionUid, Inactive, Name, ContainsPatientHxQuestion and
		/// UserDefined all hold values. The constructor gives a freshly created row four of them as
		/// defaults, so Name is the one a caller must still set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row[@"SurveySectionUid"] != System.DBNull.Value && Row[@"Inactive"] != System.DBNull.Value && Row[@"Name"] != System.DBNull.Value && Row[@"ContainsPatientHxQuestion"] != System.DBNull.Value && Row[@"UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Returns a column value boxed, by name. Nullable columns check the row first and return
		/// null for DBNull, while the Guid columns go straight to their typed getters; names not
		/// listed fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case @"SurveySectionUid": return SurveySectionUid;
				case @"ExternalID": return Row[@"ExternalID"] == System.DBNull.Value ? null : ExternalID;
				// The (object) cast gives both arms of the conditional a common type, which null
				// and a bare bool lack.
				case @"Inactive": return Row[@"Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case @"Name": return Row[@"Name"] == System.DBNull.Value ? null : Name;
				case @"ContainsPatientHxQuestion": return Row[@"ContainsPatientHxQuestion"] == System.DBNull.Value ? null : (object)ContainsPatientHxQuestion;
				case @"HistoryGroupUid": return HistoryGroupUid;
				case @"ProblemHxSubFindTableUid": return ProblemHxSubFindTableUid;
				case @"FamilyHxProblemSubFindTableUid": return FamilyHxProblemSubFindTableUid;
				case @"FamilyHxRelationshipSubFindTableUid": return FamilyHxRelationshipSubFindTableUid;
				case @"AdultVaccineAdminSubFindTableUid": return AdultVaccineAdminSubFindTableUid;
				case @"PediatricVaccineAdminSubFindTableUid": return PediatricVaccineAdminSubFindTableUid;
				case @"UserDefined": return Row[@"UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case @"Notes": return Row[@"Notes"] == System.DBNull.Value ? null : Notes;
				case @"LastModifiedByUid": return LastModifiedByUid;
				case @"LastModifiedDate": return Row[@"LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name, converting the value with Convert.ChangeType, for example the
		/// string "true" to true for Inactive or an int 2 to short 2 for UserDefined. For nullable
		/// columns a null value skips the typed setter and writes DBNull straight into the row
		/// under the write lock; unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// Null becomes Guid.Empty here, so this method can never reset SurveySectionUid to
				// DBNull.
				case @"SurveySectionUid": SurveySectionUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"ExternalID":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"ExternalID"] = System.DBNull.Value; }); break; }
					ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
				case @"Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"Inactive"] = System.DBNull.Value; }); break; }
					Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case @"Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"Name"] = System.DBNull.Value; }); break; }
					Name = (string)Convert.ChangeType(value, typeof(string)); break;
				case @"ContainsPatientHxQuestion":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"ContainsPatientHxQuestion"] = System.DBNull.Value; }); break; }
					ContainsPatientHxQuestion = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case @"HistoryGroupUid": HistoryGroupUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"ProblemHxSubFindTableUid": ProblemHxSubFindTableUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"FamilyHxProblemSubFindTableUid": FamilyHxProblemSubFindTableUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"FamilyHxRelationshipSubFindTableUid": FamilyHxRelationshipSubFindTableUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"AdultVaccineAdminSubFindTableUid": AdultVaccineAdminSubFindTableUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"PediatricVaccineAdminSubFindTableUid": PediatricVaccineAdminSubFindTableUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"UserDefined":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"UserDefined"] = System.DBNull.Value; }); break; }
					UserDefined = (short)Convert.ChangeType(value, typeof(short)); break;
				case @"Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"Notes"] = System.DBNull.Value; }); break; }
					Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case @"LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case @"LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { Row[@"LastModifiedDate"] = System.DBNull.Value; }); break; }
					// A non-null value goes through the typed setter and is converted to UTC
					// there, while a null stores DBNull with no conversion.
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>
	/// Collection of survey-section entities reached from another entity through a named relation.
	/// Each list method asks the entity map factory for a new empty list and passes it to a base
	/// helper to fill, so every call returns a separate list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListSurveySectionRelation : ObjectRelationBase<ListSurveySection>
	{

		public ListSurveySectionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The two Rule arguments go to the base as the update rule and the delete rule, in that
		/// order.
		/// </summary>
		public ListSurveySectionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The base helper fills the new list and makes it read-only before it is returned.
		/// </summary>
		public IEntityObjectList<ListSurveySection> GetReadOnlyList()
		{
			IEntityObjectList<ListSurveySection> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveySection>();
			CopyToListAndMakeReadOnly(tmp);
			return tmp;
		}

		/// <summary>
		/// The three overloads differ only in how the order is given: one property name, several
		/// property names, or a comparer.
		/// </summary>
		public IEntityObjectList<ListSurveySection> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSurveySection> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveySection>();
			CopyToListAndSort(tmp, propName, dir);
			return tmp;
		}

		public IEntityObjectList<ListSurveySection> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSurveySection> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveySection>();
			CopyToListAndSort(tmp, propertyNames, dir);
			return tmp;
		}

		public IEntityObjectList<ListSurveySection> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListSurveySection> tmp = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveySection>();
			CopyToListAndSort(tmp, comparer);
			return tmp;
		}

		/// <summary>
		/// Casts the base result to the typed list; if the base Find returns any other list type,
		/// the cast throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ListSurveySection> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSurveySection>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion Relations
}
