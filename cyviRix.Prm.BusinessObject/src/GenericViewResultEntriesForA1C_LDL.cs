/*
 * Maps the ViewResultEntriesForA1C_LDL view onto the Neo entity framework with four cooperating
 * classes: an entity base reading typed values from its DataRow, a relation wrapper building
 * lists, a factory loading objects by Guid key, qualifier or stored procedure, and a map
 * describing the schema and column metadata. Its two DateTime columns are converted to local time
 * in the entity getters, while the map reports DateTimeBehavior.None for them. Pk is the sole
 * primary key and the only required column, and IsComplete reports every row as complete. Column
 * names are repeated across the switches and arrays, so they must be changed together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// ViewResultEntriesForA1C_LDLBase Entity Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultEntriesForA1C_LDLBase : Neo.Framework.EntityObject<ViewResultEntriesForA1C_LDL>
	{
		/// <summary>
		/// ViewResultEntriesForA1C_LDLBase Default (Internal) Constructor
		/// Constructs a new ViewResultEntriesForA1C_LDLBase object using the provided row and context
		/// </summary>
		/// <param name="aRow">Data row</param>
		/// <param name="aContext">Object context</param>
		public ViewResultEntriesForA1C_LDLBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// The local is never used; the line exists only for the read of IsCreated itself, so
			// it should not be deleted as dead code.
			var created = this.IsCreated; //force evaluation
		}

	
		/// <summary>
		/// ViewResultEntriesForA1C_LDL.Pk Property
		/// </summary>
		public virtual System.Guid Pk
		{
			// Pk is the single primary key column, and its Guid type matches the parameter the
			// factory's FindObject and ReplaceObject take; GetProperty returns it without a DBNull
			// check.
			get { return this.GetRowValue<System.Guid>("Pk", false);}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.ObservationItemUid Property
		/// </summary>
		public virtual System.Guid ObservationItemUid
		{
			// ObservationItemUid is neither required nor part of the key, yet it is read as a
			// non-nullable Guid; a DBNull here is only visible through IsDBNullValue, since
			// GetProperty returns this getter's result without a DBNull check.
			get { return this.GetRowValue<System.Guid>("ObservationItemUid", false);}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.PerformDate Property
		/// </summary>
		public virtual System.DateTime PerformDate
		{
			// Converts the stored value to local time except for DateTime.MinValue, which is
			// returned unchanged so comparisons against MinValue still match after the call. For
			// example, a stored 10:00 with Kind Utc read on a machine at UTC+2 comes back as 12:00
			// local; ToLocalTime also treats a value of Unspecified Kind as UTC.
			get { System.DateTime value = this.GetRowValue<System.DateTime>("PerformDate", false); return value == System.DateTime.MinValue ? value : value.ToLocalTime(); }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.PerformDateNull Property
		/// There is no corresponding attribute for PerformDateNull, hence this property should not be normally accessed from presentation layer
		/// </summary>
		public virtual System.Nullable<System.DateTime> PerformDateNull
		{
			// Lets callers see DBNull as null instead of whatever the non-nullable getter returns;
			// the check and the read of PerformDate both run under the table's read lock. A
			// non-null result is the local-time value from PerformDate, so MinValue stays
			// MinValue.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object obj = this.Row["PerformDate"];
					return obj == DBNull.Value ? (System.Nullable<System.DateTime>)null : this.PerformDate;
				});
			}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.ResultDate Property
		/// </summary>
		public virtual System.DateTime ResultDate
		{
			// Same local-time conversion as PerformDate, including passing DateTime.MinValue
			// through unconverted.
			get { System.DateTime value = this.GetRowValue<System.DateTime>("ResultDate", false); return value == System.DateTime.MinValue ? value : value.ToLocalTime(); }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.ResultDateNull Property
		/// There is no corresponding attribute for ResultDateNull, hence this property should not be normally accessed from presentation layer
		/// </summary>
		public virtual System.Nullable<System.DateTime> ResultDateNull
		{
			// Nullable counterpart of ResultDate, checked under the read lock: DBNull gives null,
			// anything else the converted ResultDate.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object obj = this.Row["ResultDate"];
					return obj == DBNull.Value ? (System.Nullable<System.DateTime>)null : this.ResultDate;
				});
			}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.ObservationValue Property
		/// </summary>
		public virtual string ObservationValue
		{
			// ObservationValue, StringValue and LoincCode are plain strings with no declared
			// length limit, since GetPropertyMaxSize returns -1 for every column.
			get { return this.GetRowValue<string>("ObservationValue", false);}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.StringValue Property
		/// </summary>
		public virtual string StringValue
		{
			get { return this.GetRowValue<string>("StringValue", false);}
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.LoincCode Property
		/// </summary>
		public virtual string LoincCode
		{
			get { return this.GetRowValue<string>("LoincCode", false);}
		}

		#region Referencing Objects

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.IsDBNullValue Method
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Tests the raw row value for DBNull while holding the context's read lock for this
			// table name. A name outside the seven mapped columns falls through and returns false,
			// so a misspelled name reads as not null.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "Pk":
						return this.Row["Pk"] == DBNull.Value;
					case "ObservationItemUid":
						return this.Row["ObservationItemUid"] == DBNull.Value;
					case "PerformDate":
						return this.Row["PerformDate"] == DBNull.Value;
					case "ResultDate":
						return this.Row["ResultDate"] == DBNull.Value;
					case "ObservationValue":
						return this.Row["ObservationValue"] == DBNull.Value;
					case "StringValue":
						return this.Row["StringValue"] == DBNull.Value;
					case "LoincCode":
						return this.Row["LoincCode"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.IsComplete Property
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Every row counts as complete whatever its DBNull values; Pk, the only required
				// column, is already kept non-null by the DataTable primary key.
				return true;
			}
		}
		#endregion
		#region Object Access

		/// <summary>
		/// ViewResultEntriesForA1C_LDL.GetProperty Method
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Returns each column boxed as object. The two Guid columns skip the DBNull check; the
			// others return null for DBNull, and the dates return the local-time values from their
			// getters.
			switch (propName)
			{
				case "Pk":
					return Pk;
				case "ObservationItemUid":
					return ObservationItemUid;
				case "PerformDate":
					if (this.Row["PerformDate"] == DBNull.Value) return null;
					return PerformDate;
				case "ResultDate":
					if (this.Row["ResultDate"] == DBNull.Value) return null;
					return ResultDate;
				case "ObservationValue":
					if (this.Row["ObservationValue"] == DBNull.Value) return null;
					return ObservationValue;
				case "StringValue":
					if (this.Row["StringValue"] == DBNull.Value) return null;
					return StringValue;
				case "LoincCode":
					if (this.Row["LoincCode"] == DBNull.Value) return null;
					return LoincCode;
			}
			// Names outside the seven columns, including PerformDateNull and ResultDateNull, which
			// are not attributes, go to the base implementation.
			return base.GetProperty(propName);
		}
		#endregion
	}

	/// <summary>
	/// ViewResultEntriesForA1C_LDLRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultEntriesForA1C_LDLRelation : Neo.Framework.ObjectRelationBase<ViewResultEntriesForA1C_LDL>
	{

		#region Constructor
		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.ViewResultEntriesForA1C_LDLRelation Constructor
		/// </summary>
		public ViewResultEntriesForA1C_LDLRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.ViewResultEntriesForA1C_LDLRelation Constructor
		/// </summary>
		public ViewResultEntriesForA1C_LDLRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion
		#region Methods
		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.GetReadOnlyList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> GetReadOnlyList()
		{
			// Each call creates a new list through the map factory and has the base relation fill
			// it and make it read-only.
			Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewResultEntriesForA1C_LDL>() ;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> GetSortedList(string propName, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewResultEntriesForA1C_LDL>() ;
			// A fresh list per call, filled and sorted by one property, for example PerformDate in
			// the given SortDirection.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewResultEntriesForA1C_LDL>() ;
			// Several property names as sort keys, such as an array holding LoincCode and
			// ResultDate.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.GetSortedList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewResultEntriesForA1C_LDL>() ;
			// Takes a custom IComparer for orderings that property names cannot express.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLRelation.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list; the explicit cast throws
			// InvalidCastException if the base returns a different list type.
			return (Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	/// <summary>
	/// ViewResultEntriesForA1C_LDLFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultEntriesForA1C_LDLFactory : Neo.Framework.ObjectFactoryView<ViewResultEntriesForA1C_LDL>
	{
		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.ViewResultEntriesForA1C_LDLFactory Constructor
		/// </summary>
		public ViewResultEntriesForA1C_LDLFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.ReplaceObject Method
		/// </summary>
		public ViewResultEntriesForA1C_LDL ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base ReloadObject with the Pk value, whatever the method's name
			// suggests.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.FindObject Method
		/// </summary>
		public ViewResultEntriesForA1C_LDL FindObject(System.Guid arg0)
		{
			// Looks up a row by its Pk Guid through the generic base.
			return base.FindObject(arg0);
		}

        /// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.Find Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> Find(string qualifierFormat, params object[] parameters)
		{
			// Formats a Qualifier from the string and arguments, then follows the same path as
			// Find(Qualifier).
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.FetchEntityList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> FetchEntityList(string sSPName,params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure and casts the result to
			// the typed list.
			return (Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.FindAllObjects Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL>) base.FindAllObjects();
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLFactory.ReplaceEntityList Method
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL> ReplaceEntityList(string sSPName,params object[] args)
		{
			// Goes through the shared ObjectContext rather than this factory, unlike
			// FetchEntityList.
			return (Neo.Core.IEntityObjectList<ViewResultEntriesForA1C_LDL>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	/// <summary>
	/// ViewResultEntriesForA1C_LDLMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewResultEntriesForA1C_LDLMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.CreateEntityList Method
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input yields an empty typed list, never null.
			var result = new EntityObjectList<ViewResultEntriesForA1C_LDL>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}


		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.ObjectType Property
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(ViewResultEntriesForA1C_LDL); }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.ObjectTypeList Property
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewResultEntriesForA1C_LDL>); }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.TableName Property
		/// </summary>
		public override string TableName
		{
			get { return "ViewResultEntriesForA1C_LDL"; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.PrimaryKeyColumns Property
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Only Pk, matching the DataTable primary key set in WriteBasicSchema.
			get { return pkcolumns; }
		}	
	
		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.Columns Property
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.Attributes Property
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.Relations Property
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.LargeProperties Property
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

        /// <summary>
        /// ViewResultEntriesForA1C_LDLMap.ClassMaps Property
        /// </summary>
		public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.IsView Property
		/// </summary>
		public override bool IsView
		{
			// Declared as a view; the three Custom command properties below all return false.
			get { return true; }	
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.IsUDFView Property
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }	
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.CustomUpdateCommand Property
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.CustomInsertCommand Property
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.CustomDeleteCommand Property
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.DatabaseSuffix Property
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.ClassMapColumn Property
		/// </summary>
		public override string ClassMapColumn
		{
			// No class-map column and a null ClassMaps dictionary, so rows are not split into
			// subclasses.
			get { return null; }
		}

        /// <summary>
		/// ViewResultEntriesForA1C_LDLMap.UniqueIndexes Property
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetUniqueIndexColumns Method
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            // Null for every index name, as UniqueIndexes is empty.
            return null;
		}
		
		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.ExtendedProperties Property
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPKInitializer Method
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new GUID initializer is returned on each call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.WriteBasicSchema Method
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Adds the seven columns in the order of the columns array; Pk is marked unique here
			// and made the primary key below. No column here is given an explicit AllowDBNull
			// setting.
			DataColumn column = table.Columns.Add(@"Pk", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"ObservationItemUid", typeof(System.Guid));
			column = table.Columns.Add(@"PerformDate", typeof(System.DateTime));
			column = table.Columns.Add(@"ResultDate", typeof(System.DateTime));
			column = table.Columns.Add(@"ObservationValue", typeof(System.String));
			column = table.Columns.Add(@"StringValue", typeof(System.String));
			column = table.Columns.Add(@"LoincCode", typeof(System.String));

		// Setting Pk as the DataTable primary key makes it unique and non-nullable, consistent
		// with Pk being the only required column.
		table.PrimaryKey = new System.Data.DataColumn[] { 
			table.Columns["Pk"]
		};
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetRelationInfos Method
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Empty: this view declares no relations, matching the empty relations array.
			var relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.HasColumn Method
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Ordinal, case-sensitive match against the columns array; PerformDateNull and
			// ResultDateNull are not columns and return false.
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.IsRequired Method
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Only Pk is required; every other column, and any unknown name, returns false.
			switch (propName)
			{
				case "Pk":
					return true;
			}
			return false;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.IsHidden Method
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.IsLargeProperty Method
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyMaxSize Method
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// No length limit is declared for any column.
			return -1;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyScale Method
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyPrecision Method
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyDateTimeBehavior Method
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// None for every property, including PerformDate and ResultDate; the local-time
			// conversion those columns get happens in the entity getters, not through this
			// setting.
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyTypeName Method
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// DATETIME for both dates and UNIQUEIDENTIFIER for Pk and ObservationItemUid; unknown
			// names throw.
			switch (propName)
			{
				case "Pk":
					return "UNIQUEIDENTIFIER";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "PerformDate":
					return "DATETIME";
				case "ResultDate":
					return "DATETIME";
				case "ObservationValue":
					return "VARCHAR";
				case "StringValue":
					return "VARCHAR";
				case "LoincCode":
					return "VARCHAR";
			}
			// Unlike GetPropertyType, which falls back to the base class for unknown names, this
			// throws ApplicationException.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyType Method
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			// The CLR types line up with GetPropertyTypeName; unknown names go to the base class.
			switch (propName)
			{
				case "Pk":
					return typeof(System.Guid);
				case "ObservationItemUid":
					return typeof(System.Guid);
				case "PerformDate":
					return typeof(System.DateTime);
				case "ResultDate":
					return typeof(System.DateTime);
				case "ObservationValue":
					return typeof(string);
				case "StringValue":
					return typeof(string);
				case "LoincCode":
					return typeof(string);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetPropertyRelationInfo Method
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No column of this view links to another table, so every name gets null.
			return null;
		}

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.GetXmlPropertyRootName Method
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, mapped or not.
			throw new System.ApplicationException(@"Unable to find property " + propName); 
		}
		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.ViewResultEntriesForA1C_LDLMap Constructor
		/// </summary>
		public ViewResultEntriesForA1C_LDLMap() : base ()
		{
		}

        /// <summary>
		/// ViewResultEntriesForA1C_LDLMap.pkcolumns field
		/// </summary>
		static readonly string[] pkcolumns = new string[] { 
			"Pk" };

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.columns field
		/// </summary>
		static readonly string[] columns = new string[] { 
			"Pk",
			"ObservationItemUid",
			"PerformDate",
			"ResultDate",
			"ObservationValue",
			"StringValue",
			"LoincCode" };

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.attributes field
		/// </summary>
		static readonly string[] attributes = new string[] { 
			"Pk",
			"ObservationItemUid",
			"PerformDate",
			"ResultDate",
			"ObservationValue",
			"StringValue",
			"LoincCode" };

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.relations field
		/// </summary>
		static readonly string[] relations = new string[0];

        /// <summary>
		/// ViewResultEntriesForA1C_LDLMap.uniqueindexes field
		/// </summary>
		static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.largeProperties field
		/// </summary>
		static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// ViewResultEntriesForA1C_LDLMap.extendedProperties field
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Left null, so ClassMaps returns null instead of an empty dictionary.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	}
}
