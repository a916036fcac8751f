using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a Record in the ViewSurveyQuestion class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSurveyQuestionBase : EntityObject<ViewSurveyQuestion>
    {
        // Constructor
        public ViewSurveyQuestionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The created check has an empty body, so construction does nothing beyond the base
            // constructor.
            if (this.IsCreated) { }
        }

        /// <summary>
        /// Get or Set for the RelSurveySectionSurveyQuestionUid Property
        /// </summary>
        public virtual System.Guid RelSurveySectionSurveyQuestionUid
        {
            // Reads the primary key. A DBNull here is not turned into null, so callers that need
            // to tell an unset key apart should check IsDBNullValue first.
            get { return GetRowValue<System.Guid>("RelSurveySectionSurveyQuestionUid", false); }
            set { SetRowValue<System.Guid>("RelSurveySectionSurveyQuestionUid", value, true); }
        }

        /// <summary>
        /// Get or Set for the SurveyQuestionUid Property
        /// </summary>
        public virtual System.Guid SurveyQuestionUid
        {
            get { return GetRowValue<System.Guid>("SurveyQuestionUid", false); }
            set { SetRowValue<System.Guid>("SurveyQuestionUid", value, true); }
        }

        /// <summary>
        /// Get or Set for the ExternalId Property
        /// </summary>
        public virtual string ExternalId
        {
            get { return GetRowValue<string>("ExternalId", false); }
            set { SetRowValue<string>("ExternalId", value, false); }
        }

        /// <summary>
        /// Get or Set for the Name Property
        /// </summary>
        public virtual string Name
        {
            get { return GetRowValue<string>("Name", true); }
            set { SetRowValue<string>("Name", value, true); }
        }

        /// <summary>
        /// Get or Set for the DisplayOrder Property
        /// </summary>
        public virtual int DisplayOrder
        {
            get { return GetRowValue<int>("DisplayOrder", true); }
            set { SetRowValue<int>("DisplayOrder", value, true); }
        }

        /// <summary>
        /// Get or Set for the UserDefined Property
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        }

        /// <summary>
        /// Get or Set for the Notes Property
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        /// <summary>
        /// Get or Set for the Inactive Property
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        }

        /// <summary>
        /// Get or Set for the Label Property
        /// </summary>
        public virtual string Label
        {
            get { return GetRowValue<string>("Label", true); }
            set { SetRowValue<string>("Label", value, true); }
        }

        /// <summary>
        /// Get or Set for the HistoryGroupUid Property
        /// </summary>
        public virtual System.Guid HistoryGroupUid
        {
            get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
            set { SetRowValue<System.Guid>("HistoryGroupUid", value, false); }
        }

        /// <summary>
        /// Get or Set for the QuestionUid Property
        /// </summary>
        public virtual System.Guid QuestionUid
        {
            get { return GetRowValue<System.Guid>("QuestionUid", false); }
            set { SetRowValue<System.Guid>("QuestionUid", value, false); }
        }

        /// <summary>
        /// Get or Set for the SurveyAnswerGroupUid Property
        /// </summary>
        public virtual System.Guid SurveyAnswerGroupUid
        {
            get { return GetRowValue<System.Guid>("SurveyAnswerGroupUid", false); }
            set { SetRowValue<System.Guid>("SurveyAnswerGroupUid", value, false); }
        }

        /// <summary>
        /// Get or Set for the SurveyControlTypeUid Property
        /// </summary>
        public virtual System.Guid SurveyControlTypeUid
        {
            get { return GetRowValue<System.Guid>("SurveyControlTypeUid", false); }
            // The setter passes true as its last flag while the getter passes false. The same
            // split appears on SurveySectionUid and on the key columns.
            set { SetRowValue<System.Guid>("SurveyControlTypeUid", value, true); }
        }

        /// <summary>
        /// Get or Set for the ControlProperties Property
        /// </summary>
        public virtual string ControlProperties
        {
            get { return GetRowValue<string>("ControlProperties", false); }
            set { SetRowValue<string>("ControlProperties", value, false); }
        }

        /// <summary>
        /// Get or Set for the SurveySectionUid Property
        /// </summary>
        public virtual System.Guid SurveySectionUid
        {
            get { return GetRowValue<System.Guid>("SurveySectionUid", false); }
            set { SetRowValue<System.Guid>("SurveySectionUid", value, true); }
        }

        /// <summary>
        /// Get or Set for the SurveyAnswerGroupName Property
        /// </summary>
        public virtual string SurveyAnswerGroupName
        {
            get { return GetRowValue<string>("SurveyAnswerGroupName", false); }
            set { SetRowValue<string>("SurveyAnswerGroupName", value, false); }
        }

        /// <summary>
        /// Checks for null values
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The null checks run under the table's read lock so that a row being written by
            // another thread through the same context is not read halfway.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelSurveySectionSurveyQuestionUid": return Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value;
                    case "SurveyQuestionUid": return Row["SurveyQuestionUid"] == DBNull.Value;
                    case "ExternalId": return Row["ExternalId"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "Label": return Row["Label"] == DBNull.Value;
                    case "HistoryGroupUid": return Row["HistoryGroupUid"] == DBNull.Value;
                    case "QuestionUid": return Row["QuestionUid"] == DBNull.Value;
                    case "SurveyAnswerGroupUid": return Row["SurveyAnswerGroupUid"] == DBNull.Value;
                    case "SurveyControlTypeUid": return Row["SurveyControlTypeUid"] == DBNull.Value;
                    case "ControlProperties": return Row["ControlProperties"] == DBNull.Value;
                    case "SurveySectionUid": return Row["SurveySectionUid"] == DBNull.Value;
                    case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == DBNull.Value;
                }
                // An unknown property name reports "not null" rather than throwing.
                return false;
            });
        }

        /// <summary>
        /// Checks to see if all the required attributes have been set
        /// </summary>
        public override bool IsComplete
        {
            // These checks read Row without the entity lock, unlike IsDBNullValue. The list must
            // stay in step with IsRequired and with the columns whose AllowDBNull is left false in
            // WriteBasicSchema.
            get
            {
                if (Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value) return false;
                if (Row["SurveyQuestionUid"] == DBNull.Value) return false;
                if (Row["Name"] == DBNull.Value) return false;
                if (Row["DisplayOrder"] == DBNull.Value) return false;
                if (Row["UserDefined"] == DBNull.Value) return false;
                if (Row["Inactive"] == DBNull.Value) return false;
                if (Row["Label"] == DBNull.Value) return false;
                if (Row["SurveyControlTypeUid"] == DBNull.Value) return false;
                if (Row["SurveySectionUid"] == DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// Retrieves a property by name
        /// </summary>
        /// <param name="propName">The name of the property to retrieve</param>
        /// <returns>An object containing the value of the property</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelSurveySectionSurveyQuestionUid": return this.RelSurveySectionSurveyQuestionUid; //PK
                case "SurveyQuestionUid": return this.SurveyQuestionUid;
                // Nullable string and value columns return a typed null for DBNull, so callers get
                // null rather than the property's default. For example, an unset DisplayOrder
                // yields a null int? instead of 0.
                case "ExternalId": return Row["ExternalId"] == DBNull.Value ? (string)null : this.ExternalId;
                case "Name": return Row["Name"] == DBNull.Value ? (string)null : this.Name;
                // The cast to int? boxes either null or the int, so both branches of the
                // conditional share one type.
                case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? (int?)null : this.DisplayOrder;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? (short?)null : this.UserDefined;
                case "Notes": return Row["Notes"] == DBNull.Value ? (string)null : this.Notes;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? (bool?)null : this.Inactive;
                case "Label": return Row["Label"] == DBNull.Value ? (string)null : this.Label;
                // Guid columns are returned through the typed property even when the row holds
                // DBNull. What comes back for an unset Guid depends on GetRowValue.
                case "HistoryGroupUid": return this.HistoryGroupUid;
                case "QuestionUid": return this.QuestionUid;
                case "SurveyAnswerGroupUid": return this.SurveyAnswerGroupUid;
                case "SurveyControlTypeUid": return this.SurveyControlTypeUid;
                case "ControlProperties": return Row["ControlProperties"] == DBNull.Value ? (string)null : this.ControlProperties;
                case "SurveySectionUid": return this.SurveySectionUid;
                case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == DBNull.Value ? (string)null : this.SurveyAnswerGroupName;
                // Names not listed here fall through to the base class. A misspelled name is not
                // caught at this level.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a property to a new value.
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <param name="value">A value of the correct type for the property being set.</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // Null becomes Guid.Empty rather than DBNull, so clearing a Guid property through
                // SetProperty never leaves the column null. Optional Guid columns such as
                // HistoryGroupUid therefore store Guid.Empty, not a database null.
                case "RelSurveySectionSurveyQuestionUid": this.RelSurveySectionSurveyQuestionUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "SurveyQuestionUid": this.SurveyQuestionUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                // The null branch writes DBNull straight to the row under the table's write lock
                // and skips the typed setter. It needs the lock itself because it does not go
                // through SetRowValue.
                case "ExternalId": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExternalId"] = DBNull.Value;});} else{ExternalId = (string)Convert.ChangeType(value, typeof(string));} break;
                case "Name": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Name"] = DBNull.Value;});} else{Name = (string)Convert.ChangeType(value, typeof(string));} break;
                // Convert.ChangeType throws for a value that cannot convert to int, such as a
                // non-numeric string. A long above int.MaxValue throws OverflowException, and no
                // partial write happens.
                case "DisplayOrder": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DisplayOrder"] = DBNull.Value;});} else{DisplayOrder = (int)Convert.ChangeType(value, typeof(int));} break;
                // Converting to short overflows above 32767, although the column type name is
                // TINYINT. Values between 256 and 32767 convert here and may still be rejected by
                // the database.
                case "UserDefined": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value;});} else{UserDefined = (short)Convert.ChangeType(value, typeof(short));} break;
                case "Notes": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = DBNull.Value;});} else{Notes = (string)Convert.ChangeType(value, typeof(string));} break;
                // Convert.ChangeType to bool accepts "True" or "False" strings and numbers, where
                // nonzero means true. Other strings throw FormatException.
                case "Inactive": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = DBNull.Value;});} else{Inactive = (bool)Convert.ChangeType(value, typeof(bool));} break;
                case "Label": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Label"] = DBNull.Value;});} else{Label = (string)Convert.ChangeType(value, typeof(string));} break;
                // HistoryGroupUid allows DBNull in the schema, but this path writes Guid.Empty for
                // a null value. IsDBNullValue will then report false for it.
                case "HistoryGroupUid": this.HistoryGroupUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "QuestionUid": this.QuestionUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "SurveyAnswerGroupUid": this.SurveyAnswerGroupUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "SurveyControlTypeUid": this.SurveyControlTypeUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "ControlProperties": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ControlProperties"] = DBNull.Value;});} else{ControlProperties = (string)Convert.ChangeType(value, typeof(string));} break;
                case "SurveySectionUid": this.SurveySectionUid = value != null ? (System.Guid)Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty; break;
                case "SurveyAnswerGroupName": if(value == null){Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["SurveyAnswerGroupName"] = DBNull.Value;});} else{SurveyAnswerGroupName = (string)Convert.ChangeType(value, typeof(string));} break;

                // An unknown name is passed to the base implementation, which decides whether to
                // ignore it or throw.
                default: base.SetProperty(propName, value); break;
            }
        }

    }

    /// <summary>
    /// Represents a Query for a ViewSurveyQuestion subclass.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSurveyQuestionRelation : ObjectRelationBase<ViewSurveyQuestion>
    {
        public ViewSurveyQuestionRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        public ViewSurveyQuestionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        public IEntityObjectList<ViewSurveyQuestion> GetReadOnlyList()
        {
            IEntityObjectList<ViewSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyQuestion>();
            // The returned list is a read-only copy. Changing it does not change the relation.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Returns a sorted list of child ViewSurveyQuestion objects
        /// </summary>
        /// <param name="propName">The name of the property to sort by</param>
        /// <param name="dir">The direction of the sort (ascending or descending)</param>
        /// <returns>The sorted list</returns>
        public IEntityObjectList<ViewSurveyQuestion> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyQuestion>();
            // Sorts a copy by a single property. The relation itself keeps its order.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted list of child ViewSurveyQuestion objects
        /// </summary>
        /// <param name="propertyNames">The names of the properties to sort by</param>
        /// <param name="dir">The direction of the sort (ascending or descending)</param>
        /// <returns>The sorted list</returns>
        public IEntityObjectList<ViewSurveyQuestion> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyQuestion>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Returns a sorted list of child ViewSurveyQuestion objects
        /// </summary>
        /// <param name="comparer">The class to use to compare the ViewSurveyQuestion objects</param>
        /// <returns>The sorted list</returns>
        public IEntityObjectList<ViewSurveyQuestion> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyQuestion>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Returns a list of child ViewSurveyQuestion objects filtered by a qualifier.
        /// </summary>
        /// <param name="qualifierFormat">The format string for the qualifier</param>
        /// <param name="parameters">An array of parameters for the qualifier</param>
        /// <returns>The filtered collection</returns>
        /// <remarks>
        /// To filter by child ViewSurveyQuestion properties, first retrieve a list of the child records, 
        /// and then use the GetQualified method.
        /// </remarks>
        public IEntityObjectList<ViewSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            // The result is cast to the typed list. The filter applies only to this relation's
            // children.
            return (IEntityObjectList<ViewSurveyQuestion>)base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Represents a factory for ViewSurveyQuestion subclasses.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSurveyQuestionFactory : ObjectFactoryTable<ViewSurveyQuestion>
    {
        public ViewSurveyQuestionFactory(ObjectContext context)
            : base(context)
        { }

        /// <summary>
        /// Create a new instance of ViewSurveyQuestion subclass
        /// </summary>
        /// <param name="pkvalue">The RelSurveySectionSurveyQuestionUid</param>
        /// <returns>A new ViewSurveyQuestion subclass</returns>
        public ViewSurveyQuestion CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in an object array because the base factory takes composite keys.
            // This entity has exactly one key column.
            return base.CreateObject(new object[] { pkvalue });
        }

        public ViewSurveyQuestion ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this method reloads the object with this key from the store
            // through ReloadObject.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Find a ViewSurveyQuestion using its primary key.
        /// </summary>
        /// <remarks>
        /// This method is convenient, but will not detect subclasses.
        /// </remarks>
        public ViewSurveyQuestion FindObject(System.Guid arg0)
        {
            // Looks the object up by its single Guid key.
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Find a list of ViewSurveyQuestion subclasses.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier's format string</param>
        /// <param name="parameters">An array of parameters for the qualifier</param>
        /// <returns>A list of ViewSurveyQuestion subclasses filtered by the qualifier.</returns>
        /// <remarks>
        /// This method will detect subclasses.
        /// If you want to filter by a subclass property, you must first retrieve a list of 
        /// base ViewSurveyQuestion objects and then use the IList.GetQualified() method.
        /// </remarks>
        public IEntityObjectList<ViewSurveyQuestion> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ViewSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier before the query
            // runs. A mismatch between placeholders and the parameters surfaces here.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Find a list of ViewSurveyQuestion subclasses.
        /// </summary>
        /// <returns>A list of ViewSurveyQuestion subclasses.</returns>
        /// <remarks>
        /// This method will detect subclasses.
        /// </remarks>
        public IEntityObjectList<ViewSurveyQuestion> FetchEntityList(string sSPName,params object[] args)
        {
            // Runs the named stored procedure with the given args in order. The cast assumes the
            // procedure returns rows shaped for this map.
            return (IEntityObjectList<ViewSurveyQuestion>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find a list of ViewSurveyQuestion subclasses.
        /// </summary>
        /// <returns>A list of ViewSurveyQuestion subclasses.</returns>
        /// <remarks>
        /// This method will detect subclasses.
        /// </remarks>
        public IEntityObjectList<ViewSurveyQuestion> FindAllObjects()
        {
            return (IEntityObjectList<ViewSurveyQuestion>)base.FindAllObjects();
        }
        public IEntityObjectList<ViewSurveyQuestion> ReplaceEntityList(string sSPName,params object[] args)
        {
            // Goes through the context rather than the factory and casts the result to this
            // entity's list type.
            return (IEntityObjectList<ViewSurveyQuestion>)base.Context.ReplaceEntityList(sSPName,args);
        }
        /// <summary>
        /// Find a list of ViewSurveyQuestion subclasses with a limit on the number returned
        /// </summary>
        /// <param name="limit">Maximum # of objects to return from the find</param>
        /// <param name="qualifierFormat">The qualifier's format string</param>
        /// <param name="parameters">An array of parameters for the qualifier</param>
        /// <returns>A list of ViewSurveyQuestion entities filtered by the qualifier and limited in size.</returns>
        /// <remarks>
        /// This method will detect subclasses.
        /// If you want to filter by a subclass property, you must first retrieve a list of 
        /// base ViewSurveyQuestion objects and then use the IList.GetQualified() method.
        /// </remarks>
        public IEntityObjectList<ViewSurveyQuestion> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned. Which ones come back depends on the store's row
            // order, because no sort is applied here.
            return (IEntityObjectList<ViewSurveyQuestion>)base.FindWithLimit(limit, q);
        }

    }

    /// <summary>
    /// Class map for the ViewSurveyQuestion table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSurveyQuestionMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewSurveyQuestion> eolist = new EntityObjectList<ViewSurveyQuestion>();
            // A null source gives an empty list rather than an exception.
            if (list != null) eolist.AddRange(list);
            return eolist;
        }
        
        /// <summary>
        /// Gets the type of the ViewSurveyQuestion subclass represented by this EntityMap.
        /// </summary>
        public override Type ObjectType { get { return typeof(ViewSurveyQuestion); } }
        
        /// <summary>
        /// Gets the type of the ViewSurveyQuestion subclass list
        /// </summary>
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSurveyQuestion>); } }
        
        /// <summary>
        /// The database table name.
        /// </summary>
        public override string TableName { get { return "ViewSurveyQuestion"; } }
        
        /// <summary>
        /// The names of the primary key columns.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        
        /// <summary>
        /// The names of the columns for this table.
        /// </summary>
        public override string[] Columns { get { return columns; } }
        
        /// <summary>
        /// The names of the attributes for this table.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// An array of relation names.
        /// </summary>
        public override string[] Relations { get { return relations; } }
        
        // <summary>
        // An array of property names which have large binary content
        // </summary>
        public override string[] LargeProperties { get { return largeProperties; } }
        
        /// <summary>
        /// A collection of class maps, keyed by the discriminator object.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Whether or not this table is actually a database view.
        /// </summary>
        public override bool IsView { get { return false; } }

        /// <summary>
        /// Whether or not this table is actually a user defined function view.
        /// </summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Whether or not to use custom SQL for update commands
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Whether or not to use custom SQL for insert commands
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Whether or not to use custom SQL for delete commands
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// A string appended to the physical table name
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// The name of the class map column.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Names of unique indexes.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Get a list of columns making up a particular unique index.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex){ return null;}

        /// <summary>
        /// Extended properties of this table.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Gets a hashtable of relations associated with this type of object.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // There are no relations, so an empty table with capacity 0 is returned.
            IDictionary ret = new Hashtable(0);
            return ret;
        }

        /// <summary>
        /// Gets an object initializer capable of initializing primary keys for this object.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New objects get a freshly generated Guid as their primary key.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Writes the Basic Schema for a data table.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            // The primary key column is also marked unique. Setting table.PrimaryKey at the end of
            // this method enforces the same rule again.
            col = table.Columns.Add("RelSurveySectionSurveyQuestionUid", typeof(System.Guid));
            col.Unique = true;

            col = table.Columns.Add("SurveyQuestionUid", typeof(System.Guid));


            // Only columns that set AllowDBNull to true here can hold a null. The rest keep the
            // DataColumn default, and IsRequired lists the same split.
            col = table.Columns.Add("ExternalId", typeof(string));
            col.AllowDBNull = true;


            col = table.Columns.Add("Name", typeof(string));

            col = table.Columns.Add("DisplayOrder", typeof(Int32));

            // UserDefined is stored as short here, while GetPropertyTypeName reports TINYINT and
            // precision 3. Values set from code are checked only against the short range.
            col = table.Columns.Add("UserDefined", typeof(short));

            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;


            col = table.Columns.Add("Inactive", typeof(bool));

            col = table.Columns.Add("Label", typeof(string));

            col = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
            col.AllowDBNull = true;


            col = table.Columns.Add("QuestionUid", typeof(System.Guid));
            col.AllowDBNull = true;


            col = table.Columns.Add("SurveyAnswerGroupUid", typeof(System.Guid));
            col.AllowDBNull = true;


            col = table.Columns.Add("SurveyControlTypeUid", typeof(System.Guid));

            col = table.Columns.Add("ControlProperties", typeof(string));
            col.AllowDBNull = true;


            col = table.Columns.Add("SurveySectionUid", typeof(System.Guid));

            col = table.Columns.Add("SurveyAnswerGroupName", typeof(string));
            col.AllowDBNull = true;

            // The key is set after every column exists, because it refers to a column by name.
            // Find by primary key depends on this single-column key.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelSurveySectionSurveyQuestionUid"] };
        }

        /// <summary>
        /// Returns true if a particular property is defined within this EntityMap.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // This is a linear, case-sensitive scan of the 16 column names, so "name" does not
            // match "Name".
            foreach (string colname in columns) if (colname == propName) return true;
            return false;
        }

        /// <summary>
        /// When creating a table, returns true if the property is a required property.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelSurveySectionSurveyQuestionUid": return true;
                case "SurveyQuestionUid": return true;
                case "Name": return true;
                case "DisplayOrder": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                case "Label": return true;
                case "SurveyControlTypeUid": return true;
                case "SurveySectionUid": return true;
            }
            return false;
        }


        /// <summary>
        /// Returns a property hidden status
        /// </summary>
        public override bool IsHidden(string propName)
        {         
            return false;
        }

        /// <summary>
        /// Returns if the property is a large property
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// If a property type is string, gets the maximum size that the string can be.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // These are maximum lengths for string properties in characters. Notes and
                // ControlProperties are TEXT columns and fall back to -1, meaning no limit is
                // given.
                case "ExternalId": return 25;
                case "Name": return 100;
                case "Label": return 1024;
                case "SurveyAnswerGroupName": return 100;
            }
            return -1;
        }

        /// <summary>
        /// If a property type is decimal, gets the scale of the property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// If a property type is decimal, gets the precision of the property.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Precision for integer columns: 10 digits for INTEGER and 3 for TINYINT.
                case "DisplayOrder": return 10;
                case "UserDefined": return 3;
            }
            return -1;
        }

        /// <summary>
        /// If a property type is DateTime, returns the DateTimeBehavior of the property.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gets the provider-specific type as string for a particular column.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelSurveySectionSurveyQuestionUid": return "UNIQUEIDENTIFIER";
                case "SurveyQuestionUid": return "UNIQUEIDENTIFIER";
                case "ExternalId": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "DisplayOrder": return "INTEGER";
                case "UserDefined": return "TINYINT";
                case "Notes": return "TEXT";
                case "Inactive": return "BIT";
                case "Label": return "VARCHAR";
                case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
                case "QuestionUid": return "UNIQUEIDENTIFIER";
                case "SurveyAnswerGroupUid": return "UNIQUEIDENTIFIER";
                case "SurveyControlTypeUid": return "UNIQUEIDENTIFIER";
                case "ControlProperties": return "TEXT";
                case "SurveySectionUid": return "UNIQUEIDENTIFIER";
                case "SurveyAnswerGroupName": return "VARCHAR";
            }

            // Unlike GetPropertyType, this method does not defer to the base class. Any name
            // outside these 16 throws.
            throw new ApplicationException("Unable to find property " + propName);
        }



        /// <summary>
        /// Gets the System.Type for an object with a particular property name.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelSurveySectionSurveyQuestionUid": return typeof(System.Guid);
                case "SurveyQuestionUid": return typeof(System.Guid);
                case "ExternalId": return typeof(string);
                case "Name": return typeof(string);
                case "DisplayOrder": return typeof(int);
                case "UserDefined": return typeof(short);
                case "Notes": return typeof(string);
                case "Inactive": return typeof(bool);
                case "Label": return typeof(string);
                case "HistoryGroupUid": return typeof(System.Guid);
                case "QuestionUid": return typeof(System.Guid);
                case "SurveyAnswerGroupUid": return typeof(System.Guid);
                case "SurveyControlTypeUid": return typeof(System.Guid);
                case "ControlProperties": return typeof(string);
                case "SurveySectionUid": return typeof(System.Guid);
                case "SurveyAnswerGroupName": return typeof(string);
            }
            // Unknown names are passed to the base type lookup instead of throwing.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Gets an object that encapsulates a relation if a property is a relation-dependent property
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Not supported. Only used with TableDiff xml.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { 
                "RelSurveySectionSurveyQuestionUid"

        };

        private static readonly string[] columns = new string[] { 
                "RelSurveySectionSurveyQuestionUid"
                , "SurveyQuestionUid"
                , "ExternalId"
                , "Name"
                , "DisplayOrder"
                , "UserDefined"
                , "Notes"
                , "Inactive"
                , "Label"
                , "HistoryGroupUid"
                , "QuestionUid"
                , "SurveyAnswerGroupUid"
                , "SurveyControlTypeUid"
                , "ControlProperties"
                , "SurveySectionUid"
                , "SurveyAnswerGroupName"

        };

        private static readonly string[] attributes = new string[] { 
                "RelSurveySectionSurveyQuestionUid"
                , "SurveyQuestionUid"
                , "ExternalId"
                , "Name"
                , "DisplayOrder"
                , "UserDefined"
                , "Notes"
                , "Inactive"
                , "Label"
                , "HistoryGroupUid"
                , "QuestionUid"
                , "SurveyAnswerGroupUid"
                , "SurveyControlTypeUid"
                , "ControlProperties"
                , "SurveySectionUid"
                , "SurveyAnswerGroupName"

        };

        private static readonly string[] relations = new string[] { 

        };

        private static readonly string[] uniqueindexes = new string[] { 

        };

        private static readonly string[] largeProperties = new string[] { 

        };


        /// <summary>
        /// Empty and shared by all instances of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
   
        /// <summary>
        /// There is no discriminator column, so ClassMaps is null rather than empty. Callers must
        /// handle null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
   }

}
