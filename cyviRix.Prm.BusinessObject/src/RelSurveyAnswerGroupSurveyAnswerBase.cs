/*
 * Maps one row of a link table between a survey answer group and a survey answer onto a typed
 * entity, with columns for display order, required explanation, a user-defined flag, an optional
 * next question and an optional required section. The entity class reads and writes its DataRow
 * through GetRowValue and SetRowValue, and takes the context's table lock around direct Row
 * access. The string-keyed GetProperty, SetProperty and IsDBNullValue methods dispatch to the same
 * columns by name. The relation class returns lists of these entities as copies, and the factory
 * class loads, creates and queries them through the ObjectContext.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity for one link row. The constructor must run before any property is used, because it
    /// fills defaults on new rows and registers the relations that the related-object getters
    /// resolve by name.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelSurveyAnswerGroupSurveyAnswerBase : EntityObject<RelSurveyAnswerGroupSurveyAnswer>
    {
        /// <summary>
        /// Child relation that the constructor builds with update rule None and delete rule
        /// Cascade; it is exposed read-only through the matching property in the Relationships
        /// region.
        /// </summary>
        private readonly RelSurveyAnswerGroupSurveyQuestionRelation _RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer;

        /// <summary>
        /// Defaults are written only when IsCreated is true, and only into columns still holding
        /// DBNull. A caller that filled DisplayOrder = 3 before construction keeps 3, while an
        /// empty UserDefined becomes 1. A row loaded from storage is never changed here.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                // All defaults are filled under one write lock on this table, so no reader sees
                // the row with only some of them set.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    //call set rule for all the default that've been specify in entity
                    if (Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value)
                    {
                        // A fresh key is generated only when none was supplied, so a caller that
                        // sets its own key keeps it.
                        Row["RelSurveyAnswerGroupSurveyAnswerUid"] = Guid.NewGuid();
                    }
                    if (Row["DisplayOrder"] == DBNull.Value)
                    {
                        Row["DisplayOrder"] = 0;
                    }
                    if (Row["RequireExplanation"] == DBNull.Value)
                    {
                        Row["RequireExplanation"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        Row["UserDefined"] = 1;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The default is stored as UTC, which matches the LastModifiedDate setter
                        // that converts to UTC before writing.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // The relation object is created before AddRelation so that the same instance is
            // registered and later returned by the property.
            _RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer = new RelSurveyAnswerGroupSurveyQuestionRelation(this, "RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer", Rule.None, Rule.Cascade);
            AddRelation("RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer", emap.GetRelationInfo("RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer"), _RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer);
            // These four relations are registered by name only; the related-object getters below
            // resolve them by the related entity's type name and key.
            AddRelation("SurveyAnswer", emap.GetRelationInfo("SurveyAnswer"));
            AddRelation("SurveyAnswerGroup", emap.GetRelationInfo("SurveyAnswerGroup"));
            AddRelation("NextSurveyQuestion", emap.GetRelationInfo("NextSurveyQuestion"));
            AddRelation("RequireSurveySection", emap.GetRelationInfo("RequireSurveySection"));
        }

        #region Attributes
        
        /// <summary>
        /// Primary key column; IsComplete requires it.
        /// </summary>
        public virtual System.Guid RelSurveyAnswerGroupSurveyAnswerUid 
		{
			get { 
				return GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", value, true); 
			}
        }

		public virtual System.Guid SurveyAnswerGroupUid 
		{
			get { 
				return GetRowValue<System.Guid>("SurveyAnswerGroupUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("SurveyAnswerGroupUid", value, true); 
			}
        }

		public virtual System.Guid SurveyAnswerUid 
		{
			get { 
				return GetRowValue<System.Guid>("SurveyAnswerUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("SurveyAnswerUid", value, true); 
			}
        }

		/// <summary>
		/// Optional foreign key to a survey section; IsComplete does not require it, and
		/// SetProperty with null stores Guid.Empty here instead of DBNull.
		/// </summary>
		public virtual System.Guid RequireSurveySectionUid 
		{
			get { 
				return GetRowValue<System.Guid>("RequireSurveySectionUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("RequireSurveySectionUid", value, false); 
			}
        }

		/// <summary>
		/// Optional foreign key to the next survey question, stored in NextSurveyQuestionUid but
		/// matched against the question's SurveyQuestionUid by the relation setters below.
		/// </summary>
		public virtual System.Guid NextSurveyQuestionUid 
		{
			get { 
				return GetRowValue<System.Guid>("NextSurveyQuestionUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("NextSurveyQuestionUid", value, false); 
			}
        }

		public virtual int DisplayOrder 
		{
			get { 
				return GetRowValue<int>("DisplayOrder"); 
			}
			set { 
				SetRowValue<int>("DisplayOrder", value); 
			}
        }

		public virtual bool RequireExplanation 
		{
			get { 
				return GetRowValue<bool>("RequireExplanation"); 
			}
			set { 
				SetRowValue<bool>("RequireExplanation", value); 
			}
        }

		/// <summary>
		/// Stored as a short. The constructor's default of 1 and any value passed through
		/// SetProperty must fit the Int16 range.
		/// </summary>
		public virtual short UserDefined 
		{
			get { 
				return GetRowValue<short>("UserDefined"); 
			}
			set { 
				SetRowValue<short>("UserDefined", value); 
			}
        }

		public virtual System.Guid LastModifiedByUid 
		{
			get { 
				return GetRowValue<System.Guid>("LastModifiedByUid", false); 
			}
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", value, false); 
			}
        }

		public virtual System.DateTime LastModifiedDate 
		{
			// The column holds UTC and the getter returns local time. DateTime.MinValue is passed
			// through unchanged as the "no date" marker, so it is not shifted by the local offset.
			get {
			    DateTime result = GetRowValue<DateTime>("LastModifiedDate");
			    return result == DateTime.MinValue ? result : result.ToLocalTime();
			} 
			set {
				// A value whose Kind is Unspecified is treated as local by ToUniversalTime. Under
				// a UTC+2 zone, 10:00 is stored as 08:00 and read back as 10:00.
				DateTime newValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime()); 
			}
        }

		public virtual ListSurveyAnswer SurveyAnswer 
		{
			get {
				// Only the key read is done under the read lock. The lookup by type name runs
				// after the lock is released, and a DBNull key yields null without any lookup.
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["SurveyAnswerUid"]; });
				return value != DBNull.Value ? (ListSurveyAnswer) GetRelatedObject("ListSurveyAnswer", value) : null;
			}
			set { 
				// Passes the local foreign-key column and the related entity's key column, which
				// share the name SurveyAnswerUid here.
				SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid"); 
			}
		}
		public virtual ListSurveyAnswer SurveyAnswerPreferred 
		{
			get {
                // Unlike SurveyAnswer, the key read and the lookup both run inside the read lock,
                // and the lookup uses the Preferred load rule of the context.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    var relatedKey = Row["SurveyAnswerUid"];
                    return relatedKey != DBNull.Value ? Context.GetObjectFromTable<ListSurveyAnswer>(relatedKey, ObjectContext.LoadRules.Preferred) : null;
                });
			}
			set { 
				SetRelatedObject(value, "SurveyAnswerUid", "SurveyAnswerUid"); 
			}
		}

		public virtual ListSurveyAnswerGroup SurveyAnswerGroup 
		{
			get {
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["SurveyAnswerGroupUid"]; });
				return value != DBNull.Value ? (ListSurveyAnswerGroup) GetRelatedObject("ListSurveyAnswerGroup", value) : null;
			}
			set { 
				SetRelatedObject(value, "SurveyAnswerGroupUid", "SurveyAnswerGroupUid"); 
			}
		}
		public virtual ListSurveyAnswerGroup SurveyAnswerGroupPreferred 
		{
			get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    var relatedKey = Row["SurveyAnswerGroupUid"];
                    return relatedKey != DBNull.Value ? Context.GetObjectFromTable<ListSurveyAnswerGroup>(relatedKey, ObjectContext.LoadRules.Preferred) : null;
                });
			}
			set { 
				SetRelatedObject(value, "SurveyAnswerGroupUid", "SurveyAnswerGroupUid"); 
			}
		}

		public virtual ListSurveyQuestion NextSurveyQuestion 
		{
			get {
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["NextSurveyQuestionUid"]; });
				return value != DBNull.Value ? (ListSurveyQuestion) GetRelatedObject("ListSurveyQuestion", value) : null;
			}
			set { 
				// The local column NextSurveyQuestionUid is paired with the question's key column
				// SurveyQuestionUid, so the two names differ on this relation.
				SetRelatedObject(value, "NextSurveyQuestionUid", "SurveyQuestionUid"); 
			}
		}
		public virtual ListSurveyQuestion NextSurveyQuestionPreferred 
		{
			get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    var relatedKey = Row["NextSurveyQuestionUid"];
                    return relatedKey != DBNull.Value ? Context.GetObjectFromTable<ListSurveyQuestion>(relatedKey, ObjectContext.LoadRules.Preferred) : null;
                });
			}
			set { 
				SetRelatedObject(value, "NextSurveyQuestionUid", "SurveyQuestionUid"); 
			}
		}

		public virtual ListSurveySection RequireSurveySection 
		{
			get {
				object value = EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["RequireSurveySectionUid"]; });
				return value != DBNull.Value ? (ListSurveySection) GetRelatedObject("ListSurveySection", value) : null;
			}
			set { 
				// The local column RequireSurveySectionUid is paired with the section's key column
				// SurveySectionUid.
				SetRelatedObject(value, "RequireSurveySectionUid", "SurveySectionUid"); 
			}
		}
		public virtual ListSurveySection RequireSurveySectionPreferred 
		{
			get {
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                    var relatedKey = Row["RequireSurveySectionUid"];
                    return relatedKey != DBNull.Value ? Context.GetObjectFromTable<ListSurveySection>(relatedKey, ObjectContext.LoadRules.Preferred) : null;
                });
			}
			set { 
				SetRelatedObject(value, "RequireSurveySectionUid", "SurveySectionUid"); 
			}
		}
        #endregion

        #region Relationships

		/// <summary>
		/// Returns the same instance that was registered in the constructor; it is never null once
		/// construction has finished.
		/// </summary>
		public RelSurveyAnswerGroupSurveyQuestionRelation RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer 
		{
			get { 
				return _RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer; 
			}
		}
        #endregion

        #region Object overrides
        /// <summary>
        /// Checks the stored column for DBNull under a read lock. Any name that is not one of the
        /// ten column properties, including the relation names such as SurveyAnswer, returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
                return (propName == "RelSurveyAnswerGroupSurveyAnswerUid"
                ? Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value
                : (propName == "SurveyAnswerGroupUid"
                ? Row["SurveyAnswerGroupUid"] == DBNull.Value
                : (propName == "SurveyAnswerUid"
                ? Row["SurveyAnswerUid"] == DBNull.Value
                : (propName == "RequireSurveySectionUid"
                ? Row["RequireSurveySectionUid"] == DBNull.Value
                : (propName == "NextSurveyQuestionUid"
                ? Row["NextSurveyQuestionUid"] == DBNull.Value
                : (propName == "DisplayOrder"
                ? Row["DisplayOrder"] == DBNull.Value
                : (propName == "RequireExplanation"
                ? Row["RequireExplanation"] == DBNull.Value
                : (propName == "UserDefined"
                ? Row["UserDefined"] == DBNull.Value
                : (propName == "LastModifiedByUid"
                ? Row["LastModifiedByUid"] == DBNull.Value
                : (propName == "LastModifiedDate"
                ? Row["LastModifiedDate"] == DBNull.Value
                : false))))))))));
            });
        }

        /// <summary>
        /// The row counts as complete only when the key, both group and answer foreign keys,
        /// DisplayOrder, RequireExplanation and UserDefined are all set. RequireSurveySectionUid,
        /// NextSurveyQuestionUid, LastModifiedByUid and LastModifiedDate may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get {
                return !(
                (Row["RelSurveyAnswerGroupSurveyAnswerUid"] == DBNull.Value)
                || (Row["SurveyAnswerGroupUid"] == DBNull.Value)
                || (Row["SurveyAnswerUid"] == DBNull.Value)
                || (Row["DisplayOrder"] == DBNull.Value)
                || (Row["RequireExplanation"] == DBNull.Value)
                || (Row["UserDefined"] == DBNull.Value)
                );
            }
        }

        /// <summary>
        /// Resolves a property by name. Guid columns go straight through their typed getters, while
        /// the int, bool, short and date columns check for DBNull first and return null rather than
        /// a default value. Names that match nothing here fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "RelSurveyAnswerGroupSurveyAnswerUid")
                    return RelSurveyAnswerGroupSurveyAnswerUid;
            if (propName == "SurveyAnswerGroupUid")
                    return SurveyAnswerGroupUid;
            if (propName == "SurveyAnswerUid")
                    return SurveyAnswerUid;
            if (propName == "RequireSurveySectionUid")
                    return RequireSurveySectionUid;
            if (propName == "NextSurveyQuestionUid")
                    return NextSurveyQuestionUid;
            if (propName == "DisplayOrder")
            {
                // Returning null here keeps an unset DisplayOrder apart from a stored 0, which the
                // typed int getter could not do.
                if(Row["DisplayOrder"] == DBNull.Value)
                	return null;
                else
                	return DisplayOrder;
            }
            if (propName == "RequireExplanation")
            {
                if(Row["RequireExplanation"] == DBNull.Value)
                	return null;
                else
                	return RequireExplanation;
            }
            if (propName == "UserDefined")
            {
                if(Row["UserDefined"] == DBNull.Value)
                	return null;
                else
                	return UserDefined;
            }
            if (propName == "LastModifiedByUid")
                    return LastModifiedByUid;
            // A set date comes back through the property getter, so it is converted to local time,
            // and MinValue is left unconverted.
            if (propName == "LastModifiedDate")
            {
                if(Row["LastModifiedDate"] == DBNull.Value)
                	return null;
                else
                	return LastModifiedDate;
            }
            // The relation names return the same objects as the non-Preferred getters, so a DBNull
            // key yields null.
            if (propName == "SurveyAnswer")
                return SurveyAnswer;
            if (propName == "SurveyAnswerGroup")
                return SurveyAnswerGroup;
            if (propName == "NextSurveyQuestion")
                return NextSurveyQuestion;
            if (propName == "RequireSurveySection")
                return RequireSurveySection;
            // Any name not matched above, including the Preferred variants and the child relation,
            // is handled by the base class.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Assigns a property by name and converts the incoming value to the column type first. On
        /// the Guid branches, null becomes Guid.Empty rather than DBNull. On the other branches,
        /// null writes DBNull directly under the write lock and bypasses the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "RelSurveyAnswerGroupSurveyAnswerUid")
            {
                    // Convert.ChangeType returns a boxed Guid unchanged. Guid does not implement
                    // IConvertible, so callers should pass a Guid value here.
                    RelSurveyAnswerGroupSurveyAnswerUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "SurveyAnswerGroupUid")
            {
                    SurveyAnswerGroupUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "SurveyAnswerUid")
            {
                    SurveyAnswerUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "RequireSurveySectionUid")
            {
                    RequireSurveySectionUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "NextSurveyQuestionUid")
            {
                    NextSurveyQuestionUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "DisplayOrder")
            {
                if (value == null)
                {
                    // The column is cleared directly on the row, so the cleared value later reads
                    // back as null through GetProperty and true through IsDBNullValue.
                    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; });
                    return;
                }
                // Convert.ChangeType accepts convertible inputs such as the string "5" or the long
                // 5L, both of which store 5.
                DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
                return;
            }
            if (propName == "RequireExplanation")
            {
                if (value == null)
                {
                    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["RequireExplanation"] = DBNull.Value; });
                    return;
                }
                RequireExplanation = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
                return;
            }
            if (propName == "UserDefined")
            {
                if (value == null)
                {
                    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
                    return;
                }
                // Convert.ChangeType to Int16 raises an OverflowException for values outside
                // -32768 to 32767, so passing 70000 fails before the row is touched.
                UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
                return;
            }
            if (propName == "LastModifiedByUid")
            {
                    LastModifiedByUid = (System.Guid) (value == null ? Guid.Empty : Convert.ChangeType(value, typeof(System.Guid)));
                    return;
            }
            if (propName == "LastModifiedDate")
            {
                if (value == null)
                {
                    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    return;
                }
                // The value still passes through the LastModifiedDate setter, so it is stored as
                // UTC unless it equals MinValue.
                LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                return;
            }
            // Names not handled above, including the relation names, are passed to the base class.
            base.SetProperty(propName, value);
        }
        #endregion
    }

    /// <summary>
    /// Typed collection for a relation that holds these link entities. Each list method builds a
    /// new list from the entity map factory and fills it from the relation, so the list the caller
    /// gets is separate from the relation's own list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelSurveyAnswerGroupSurveyAnswerRelation : ObjectRelationBase<RelSurveyAnswerGroupSurveyAnswer>
    {
        public RelSurveyAnswerGroupSurveyAnswerRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
        public RelSurveyAnswerGroupSurveyAnswerRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// Returns a new list filled with the relation's current members and marked read-only by
        /// the base helper.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> GetReadOnlyList()
        {
            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> fList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyAnswer>();
            CopyToListAndMakeReadOnly(fList);
            return fList;
        }

        /// <summary>
        /// Sorts by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> fList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyAnswer>();
            CopyToListAndSort(fList, propName, dir);
            return fList;
        }

        /// <summary>
        /// Sorts by several property names that share one direction.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> fList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyAnswer>();
            CopyToListAndSort(fList, propertyNames, dir);
            return fList;
        }

        /// <summary>
        /// Sorts with a caller-supplied comparer instead of property names.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> fList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyAnswer>();
            CopyToListAndSort(fList, comparer);
            return fList;
        }

        /// <summary>
        /// Hides the base Find so that callers get the typed list interface. The cast assumes the
        /// base returns a list of this entity type.
        /// </summary>
        public new IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Factory for loading, creating and querying these link entities within one ObjectContext.
    /// Every method delegates to ObjectFactoryTable and casts the result to the typed entity or
    /// list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelSurveyAnswerGroupSurveyAnswerFactory : ObjectFactoryTable<RelSurveyAnswerGroupSurveyAnswer>
    {
        public RelSurveyAnswerGroupSurveyAnswerFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Creates a new entity with the given key. Its constructor then fills the remaining
        /// defaults, because the new row's IsCreated is true.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswer CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Delegates to ReloadObject for the given key, despite the method's name.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswer ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject((object) (arg0));
        }

        /// <summary>
        /// The key is boxed to object for the untyped base lookup, and the result is cast back to
        /// the entity type.
        /// </summary>
        public RelSurveyAnswerGroupSurveyAnswer FindObject(System.Guid arg0)
        {
            return (RelSurveyAnswerGroupSurveyAnswer) base.FindObject((object) (arg0));
        }

        public new IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> Find(Qualifier q)
        {
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then runs the same query
        /// as Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts its result to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)(base.FindStoredProcedure(sSPName, args));
        }

        public new IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> FindAllObjects()
        {
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context rather than the factory base, passing the stored procedure name
        /// and arguments unchanged.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Builds a Qualifier from the format and parameters, then asks the base for at most the
        /// given number of matches.
        /// </summary>
        public IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer>)base.FindWithLimit(limit, q);
        }
    }

}
