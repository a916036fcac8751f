/*
 * Exposes one row of the ViewRelSurveySectionSurveyQuestion view, which links a survey section to
 * a survey question and carries display order, audit fields and names, as an entity with getters
 * only. The entity base class reads typed values out of its DataRow by column name. The relation
 * and factory classes hand out typed lists of these entities and look them up by Guid key, by
 * qualifier or by stored procedure name. The map class supplies the column list, DataTable schema,
 * primary key and per-column metadata. Every string key used by the getters, IsDBNullValue,
 * IsComplete and GetProperty must match a column added in WriteBasicSchema.
 */
#region Using Directives
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region doc
		/// <summary>
		/// Purpose: Represents the ViewRelSurveySectionSurveyQuestion.
		/// </summary>
	#endregion

	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySectionSurveyQuestionBase : EntityObject<ViewRelSurveySectionSurveyQuestion>
	{
		#region constructor

		/// <summary>
		/// Reading IsCreated is done only for its side effect; the bool is discarded, so removing
		/// the read would also remove that step.
		/// </summary>
		public ViewRelSurveySectionSurveyQuestionBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Eager load the primary key.
			bool load = this.IsCreated;
		}
		#endregion
		#region Properties

		#region RelSurveySectionSurveyQuestionUid
		/// <summary>
		/// GetRowValue is passed true for the required non-key columns (DisplayOrder,
		/// LastModifiedDate, Inactive, Name, Label, HistoryGroupName, SectionName) and false for
		/// the three Guid keys and the optional columns; keep that pattern when adding a column.
		/// </summary>
		public virtual System.Guid RelSurveySectionSurveyQuestionUid 
		{ 
			get { return this.GetRowValue<System.Guid>("RelSurveySectionSurveyQuestionUid", false); }
		}
		#endregion

		#region SurveySectionUid
		public virtual System.Guid SurveySectionUid 
		{ 
			get { return this.GetRowValue<System.Guid>("SurveySectionUid", false); }
		}
		#endregion

		#region SurveyQuestionUid
		public virtual System.Guid SurveyQuestionUid 
		{ 
			get { return this.GetRowValue<System.Guid>("SurveyQuestionUid", false); }
		}
		#endregion

		#region DisplayOrder
		public virtual int DisplayOrder 
		{ 
			get { return this.GetRowValue<int>("DisplayOrder", true); }
		}
		#endregion

		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid 
		{ 
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
		#endregion

		#region LastModifiedDate
		public virtual System.DateTime LastModifiedDate 
		{ 
			get 
			{ 
				// Read with the flag set to true, like the other required non-key columns.
				DateTime value = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				// A value equal to DateTime.MinValue is handed back unconverted; any other value
				// goes through ToLocalTime, which treats an Unspecified or Utc kind as UTC, so a
				// stored 10:00 UTC reads as 12:00 in a UTC+2 zone.
				if ( value != DateTime.MinValue )
					return value.ToLocalTime();
				return value;
			}
		}
		#endregion

		#region IsModified
		public virtual System.Boolean IsModified 
		{ 
			get { return this.GetRowValue<System.Boolean>("IsModified", false); }
		}

		/// <summary>
		/// Gives null when the IsModified cell holds DBNull, and otherwise the same bool that
		/// IsModified returns.
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsModifiedNull
		{
			get 
			{
                object value;
				// The check runs inside the entity object read lock keyed by emap.TableName; value
				// is a local captured by the lambda.
				return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (emap.TableName), () =>
				{
					value = Row["IsModified"];
					// IsModified is only called on the non-null path, so the plain getter never
					// sees the DBNull cell here.
					return value == DBNull.Value ? default(System.Nullable<System.Boolean>) : (System.Nullable<System.Boolean>) IsModified;
				});
			}
		}
		#endregion

		#region ExternalID
		public virtual System.String ExternalID 
		{ 
			get { return this.GetRowValue<System.String>("ExternalID", false); }
		}
		#endregion

		#region Inactive
		public virtual System.Boolean Inactive 
		{ 
			get { return this.GetRowValue<System.Boolean>("Inactive", true); }
		}
		#endregion

		#region Name
		public virtual System.String Name 
		{ 
			get { return this.GetRowValue<System.String>("Name", true); }
		}
		#endregion

		#region Label
		public virtual System.String Label 
		{ 
			get { return this.GetRowValue<System.String>("Label", true); }
		}
		#endregion

		#region HistoryGroupName
		public virtual System.String HistoryGroupName 
		{ 
			get { return this.GetRowValue<System.String>("HistoryGroupName", true); }
		}
		#endregion

		#region Notes
		public virtual System.String Notes 
		{ 
			get { return this.GetRowValue<System.String>("Notes", false); }
		}
		#endregion

		#region SectionName
		public virtual System.String SectionName 
		{ 
			get { return this.GetRowValue<System.String>("SectionName", true); }
		}
		#endregion

		#endregion

		#region public Methods
		#region IsDBNull
		/// <summary>
		/// Answers, under the same read lock, whether the named column currently holds DBNull;
		/// names are matched exactly and case-sensitively by the switch.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (emap.TableName), () =>
            {
                switch (propName)
                {
                    case "RelSurveySectionSurveyQuestionUid":
                        return (Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value);
                    case "SurveySectionUid":
                        return (Row["SurveySectionUid"] == DBNull.Value);
                    case "SurveyQuestionUid":
                        return (Row["SurveyQuestionUid"] == DBNull.Value);
                    case "DisplayOrder":
                        return (Row["DisplayOrder"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (Row["LastModifiedDate"] == DBNull.Value);
                    case "IsModified":
                        return (Row["IsModified"] == DBNull.Value);
                    case "ExternalID":
                        return (Row["ExternalID"] == DBNull.Value);
                    case "Inactive":
                        return (Row["Inactive"] == DBNull.Value);
                    case "Name":
                        return (Row["Name"] == DBNull.Value);
                    case "Label":
                        return (Row["Label"] == DBNull.Value);
                    case "HistoryGroupName":
                        return (Row["HistoryGroupName"] == DBNull.Value);
                    case "Notes":
                        return (Row["Notes"] == DBNull.Value);
                    case "SectionName":
                        return (Row["SectionName"] == DBNull.Value);
                }
                // Any name outside the fourteen columns, including null, yields false rather than
                // an exception.
                return false;
            });
		}
		#endregion
		#region IsComplete
		/// <summary>
		/// True only when none of the nine checked columns is DBNull; the first DBNull found
		/// returns false at once. LastModifiedByUid, LastModifiedDate, IsModified, ExternalID and
		/// Notes are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["RelSurveySectionSurveyQuestionUid"] == DBNull.Value) return false;
				if (Row["SurveySectionUid"] == DBNull.Value) return false;
				if (Row["SurveyQuestionUid"] == DBNull.Value) return false;
				if (Row["DisplayOrder"] == DBNull.Value) return false;
				if (Row["Inactive"] == DBNull.Value) return false;
				if (Row["Name"] == DBNull.Value) return false;
				if (Row["Label"] == DBNull.Value) return false;
				if (Row["HistoryGroupName"] == DBNull.Value) return false;
				if (Row["SectionName"] == DBNull.Value) return false;

				return true;
			}
		}
		#endregion
		#region GetProperty
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The three Guid keys and LastModifiedByUid are returned through their getters
				// without a DBNull check, unlike the other columns.
				case "RelSurveySectionSurveyQuestionUid":
					return RelSurveySectionSurveyQuestionUid;
				case "SurveySectionUid":
					return SurveySectionUid;
				case "SurveyQuestionUid":
					return SurveyQuestionUid;
				case "DisplayOrder":
					// Nullable columns give null for DBNull, otherwise a boxed value; for example,
					// a DisplayOrder of 3 comes back as a boxed int 3.
					if (Row["DisplayOrder"] == DBNull.Value) return null;
					return DisplayOrder;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "IsModified":
					if (Row["IsModified"] == DBNull.Value) return null;
					return IsModified;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				case "Label":
					if (Row["Label"] == DBNull.Value) return null;
					return Label;
				case "HistoryGroupName":
					if (Row["HistoryGroupName"] == DBNull.Value) return null;
					return HistoryGroupName;
				case "Notes":
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "SectionName":
					if (Row["SectionName"] == DBNull.Value) return null;
					return SectionName;
				default:
					// Names not listed here are passed to the base class, which decides what to
					// return or throw.
					return base.GetProperty(propName);
			}
		}
		#endregion
		#endregion
	}

	#region FactoryObjectRelation
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for the related set of
	/// ViewRelSurveySectionSurveyQuestion entities; each list method returns a fresh list instead
	/// of the relation itself.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySectionSurveyQuestionRelation : ObjectRelationBase<ViewRelSurveySectionSurveyQuestion>
	{
		public ViewRelSurveySectionSurveyQuestionRelation(Neo.Core.IEntityObject eo, String aRelation)
		: base(eo, aRelation)
		{ }


		public ViewRelSurveySectionSurveyQuestionRelation(Neo.Core.IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{ }


		/// <summary>
		/// Creates an empty typed list through the EntityMapFactory, copies the related entities
		/// into it and marks it read-only, so later changes to the relation do not reach the
		/// returned list.
		/// </summary>
		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> GetReadOnlyList() {
			var readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySectionSurveyQuestion>();
			this.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Declared with new to hide the base method and give a typed result; the sort happens on
		/// the copy, not on the relation.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> GetSortedList(string propName, SortDirection dir) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySectionSurveyQuestion>();
			this.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts on several property names in the given
		/// direction.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> GetSortedList(string[] propertyNames, SortDirection dir) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySectionSurveyQuestion>();
			this.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Uses a caller-supplied IComparer on the copied list.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> GetSortedList(System.Collections.IComparer comparer) {
			var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveySectionSurveyQuestion>();
			this.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list interface; the cast throws if
		/// the base returns any other list type.
		/// </summary>
		new public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ViewRelSurveySectionSurveyQuestion>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory
	/// <summary>
	/// Typed factory over ObjectFactoryView; each method forwards to the base or to the context and
	/// casts the result to this entity or its list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class ViewRelSurveySectionSurveyQuestionFactory : ObjectFactoryView<ViewRelSurveySectionSurveyQuestion> 
	{
		public ViewRelSurveySectionSurveyQuestionFactory(Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// Looks the object up again by its Guid key through ReloadObject instead of returning a
		/// cached copy through FindObject.
		/// </summary>
		public ViewRelSurveySectionSurveyQuestion ReplaceObject(System.Guid arg0) 
		{
			return ReloadObject(arg0);
		}

		public ViewRelSurveySectionSurveyQuestion FindObject(System.Guid arg0) 
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> Find(Neo.Core.Qualifier q) 
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format string and its parameters are turned into a Qualifier first, then passed
			// to the same base Find as the Qualifier overload.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> FetchEntityList(string sSPName, params object[] args) 
		{
			// Runs the named stored procedure with args and casts the result; a procedure
			// returning rows of another entity type makes the cast fail.
			return (IEntityObjectList<ViewRelSurveySectionSurveyQuestion>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> FindAllObjects() 
		{
			return (IEntityObjectList<ViewRelSurveySectionSurveyQuestion>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewRelSurveySectionSurveyQuestion> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// Goes through Context.ReplaceEntityList rather than the factory base, then casts the
			// result to the typed list.
			return (IEntityObjectList<ViewRelSurveySectionSurveyQuestion>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	#endregion

	#region EntityMap
	/// <summary>
	/// Metadata for the view: reports IsView true, no custom insert, update or delete commands, no
	/// relations, no unique indexes and no class maps, and builds the DataTable schema used by the
	/// entity rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Generated code.")]
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification="Generated code.")]
	public class ViewRelSurveySectionSurveyQuestionMap: EntityMap
	{
		#region EntityMap Implementation
        /// <summary>
        /// Method to create List of EntityObject Type or UT Object.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var retList = new EntityObjectList<ViewRelSurveySectionSurveyQuestion>();
            // A null input gives an empty list instead of an exception.
            if(null != list)
                retList.AddRange(list);
            return retList;
        }

        public override Type ObjectType
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return typeof(ViewRelSurveySectionSurveyQuestion); }
        }

        public override Type ObjectTypeList
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return typeof(EntityObjectList<ViewRelSurveySectionSurveyQuestion>); }
        }
        public override string TableName
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "ViewRelSurveySectionSurveyQuestion"; }
        }
        /// <summary>
        /// Single-column key; it must name the same column that WriteBasicSchema sets as
        /// table.PrimaryKey.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            [ExcludeFromCodeCoverage]
            get { return pkcolumns; }
        }
        public override string[] Columns
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return columns; }
        }
        public override string[] Attributes
       {
           [MethodImpl(MethodImplOptions.NoInlining)]
            get { return attributes; } 
       }
        public override string[] Relations
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return relations; } 
        }
        public override string[] LargeProperties
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return largeProperties; }
        }
        public override IDictionary<object, Type> ClassMaps
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return classMaps; }
        }
        public override bool IsView
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return true; }
        }
        public override bool IsUDFView
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return false; }
        }
        public override bool CustomUpdateCommand
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return false; }
        }
        public override bool CustomInsertCommand
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return false; }
        }
        public override bool CustomDeleteCommand
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return false; }
        }
        public override string DatabaseSuffix
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return ""; }
        }
		public override string ClassMapColumn
		{
			[ExcludeFromCodeCoverage]
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get { return null; }
		}
		public override string[] UniqueIndexes
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return uniqueindexes; }
        }
        /// <summary>
        /// Returns null for any index name, matching the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties
        {
            [ExcludeFromCodeCoverage]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return extendedProperties; }
        }

		/// <summary>
		/// Empty table with capacity zero, in step with the empty relations array and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable(0);
			return map;
		}

        [ExcludeFromCodeCoverage]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public override IPkInitializer GetPkInitializer()
        { 
            // A new initializer object is created on every call.
            return new NewGuidPkInitializer();
        }

#region Schema Information
		/// <summary>
		/// Adds the fourteen columns in the same order as the columns array and with the same CLR
		/// types as GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn col = table.Columns.Add("RelSurveySectionSurveyQuestionUid", typeof(System.Guid));
            // The key column gets a uniqueness constraint before the primary key is set.
            col.Unique = true;
            col = table.Columns.Add("SurveySectionUid", typeof(System.Guid));
            col = table.Columns.Add("SurveyQuestionUid", typeof(System.Guid));
            col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // AllowDBNull is set only on the optional columns LastModifiedByUid, IsModified,
            // ExternalID and Notes, the same columns GetRowValue reads with false apart from the
            // keys.
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("IsModified", typeof(System.Boolean));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Label", typeof(System.String));
            col = table.Columns.Add("HistoryGroupName", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("SectionName", typeof(System.String));
            // Making this column the primary key also makes the DataTable reject null and
            // duplicate values in it.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelSurveySectionSurveyQuestionUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns; for example "Name" gives true and "name" gives
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The ten required columns are the three Guid keys plus the seven columns checked by
		/// IsComplete apart from them, plus LastModifiedDate; every other name, known or not, gives
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid":
					return true;
				case "SurveySectionUid":
					return true;
				case "SurveyQuestionUid":
					return true;
				case "DisplayOrder":
					return true;
				case "LastModifiedDate":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "Label":
					return true;
				case "HistoryGroupName":
					return true;
				case "SectionName":
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Only the string columns with a fixed length are listed, for example Label gives 1024;
		/// Notes, the non-string columns and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "Label":
					return 1024;
				case "HistoryGroupName":
					return 100;
				case "SectionName":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only DisplayOrder has a precision, 10; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Marks LastModifiedDate as local time, in line with its getter converting through
		/// ToLocalTime; all other names give None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each column; unlike GetPropertyType, an unknown name
		/// throws ApplicationException here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid":
					return "UNIQUEIDENTIFIER";
				case "SurveySectionUid":
					return "UNIQUEIDENTIFIER";
				case "SurveyQuestionUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "IsModified":
					return "BIT";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Label":
					return "VARCHAR";
				case "HistoryGroupName":
					return "VARCHAR";
				case "Notes":
					// Notes is the only TEXT column and has no entry in GetPropertyMaxSize.
					return "TEXT";
				case "SectionName":
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelSurveySectionSurveyQuestionUid":
					return typeof(System.Guid);
				case "SurveySectionUid":
					return typeof(System.Guid);
				case "SurveyQuestionUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "IsModified":
					return typeof(System.Boolean);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Name":
					return typeof(System.String);
				case "Label":
					return typeof(System.String);
				case "HistoryGroupName":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "SectionName":
					return typeof(System.String);
				default:
					// Unknown names fall through to the base implementation.
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// There are no XML root names for this view, so every call throws, whatever the name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Private definitions
        private static readonly string[] pkcolumns = new string[] { "RelSurveySectionSurveyQuestionUid" };
        /// <summary>
        /// Same fourteen names, in the same order, as attributes and as the columns added in
        /// WriteBasicSchema; HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelSurveySectionSurveyQuestionUid", "SurveySectionUid", "SurveyQuestionUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "IsModified", "ExternalID", "Inactive", "Name", "Label", "HistoryGroupName", "Notes", "SectionName" };
        private static readonly string[] attributes = new string[] { "RelSurveySectionSurveyQuestionUid", "SurveySectionUid", "SurveyQuestionUid", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate", "IsModified", "ExternalID", "Inactive", "Name", "Label", "HistoryGroupName", "Notes", "SectionName" };
        private static readonly string[] relations = new string[] {  };
        private static readonly string[] uniqueindexes = new string[] {  };
        private static readonly string[] largeProperties = new string[] {  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, like ClassMapColumn, so the view has no class map column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
		#endregion
	}
	#endregion
}
