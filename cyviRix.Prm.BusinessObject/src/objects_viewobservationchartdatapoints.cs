/*
 * Describes a read-only database view of observation chart data points to the Neo entity layer.
 * The map gives the view's name, its single Guid key, its thirteen column names, an ADO.NET
 * DataTable schema, and, per property, the SQL type name, CLR type and maximum size. The factory
 * loads rows of the view by key, by qualifier, by stored procedure or all at once, and returns
 * them as typed lists. The relation class copies related objects into new lists made by the entity
 * map factory, either read-only or sorted. The p_ constants, the columns array, the schema columns
 * and the type switches all use the same thirteen names, so any rename has to be made in every one
 * of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

//----------CODE-GENERATED-----------

namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationChartDataPointsMap : EntityMap
	{

		// property id constants
		public static readonly string p_ObservationValueUid 	= "ObservationValueUid";
		public static readonly string p_ObservationOrderUid 	= "ObservationOrderUid";
		public static readonly string p_PerformDate 	= "PerformDate";
		public static readonly string p_PerformDateTime 	= "PerformDateTime";
		public static readonly string p_Value1 	= "Value1";
		public static readonly string p_Value2 	= "Value2";
		public static readonly string p_ObservationValue 	= "ObservationValue";
		public static readonly string p_AbnormalFlagCode 	= "AbnormalFlagCode";
		public static readonly string p_Modifier1Name 	= "Modifier1Name";
		public static readonly string p_Modifier2Name 	= "Modifier2Name";
		public static readonly string p_StringMin 	= "StringMin";
		public static readonly string p_StringMax 	= "StringMax";
		public static readonly string p_ObservationItemUid 	= "ObservationItemUid";

		/// <summary>
		/// Wraps any sequence of entity objects in a list typed for this view. A null sequence
		/// gives an empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewObservationChartDataPoints> newList = new EntityObjectList<ViewObservationChartDataPoints>();
			if (list != null)
				newList.AddRange(list);
			return newList;
		}

		public override Type ObjectType { get { return typeof(ViewObservationChartDataPoints); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewObservationChartDataPoints>); } }
	
		public override string TableName { get { return "ViewObservationChartDataPoints"; } }
		/// <summary>
		/// Each call returns the same static array, so its contents are shared by every caller and
		/// every instance of the map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary> Attributes are all Columns + Udfs </summary>
		public override string[] Attributes { get { return attributes; } }
		/// <summary> Relations are not available on views </summary>
		public override string[] Relations { get { return relations; } }
		/// <summary> Large Properties (MEMO, IMAGE, etc.) </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// The key is the single column ObservationValueUid. This matches table.PrimaryKey in
		/// WriteBasicSchema and the one-element key arrays that the factory's FindObject and
		/// ReplaceObject build.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"ObservationValueUid"};

		/// <summary>
		/// The names are in the same order as the Add calls in WriteBasicSchema. HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns
			= new string[] { "ObservationValueUid", "ObservationOrderUid", "PerformDate", "PerformDateTime", "Value1", "Value2", "ObservationValue", "AbnormalFlagCode", "Modifier1Name", "Modifier2Name", "StringMin", "StringMax", "ObservationItemUid" };

		/// <summary>
		/// Holds the same thirteen names as columns, so no attribute here goes beyond the view's
		/// own columns.
		/// </summary>
		private static readonly string[] attributes
			= new string[] { "ObservationValueUid", "ObservationOrderUid", "PerformDate", "PerformDateTime", "Value1", "Value2", "ObservationValue", "AbnormalFlagCode", "Modifier1Name", "Modifier2Name", "StringMin", "StringMax", "ObservationItemUid" };

		/// <summary>
		/// These empty arrays agree with the switches below: GetUniqueIndexColumns returns null for
		/// any name, and IsLargeProperty returns false for any name.
		/// </summary>
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// The single entry holds the text "false", which matches the IsUDFView property.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties
			= new System.Collections.Specialized.StringDictionary() {{ "IsUDFView", "false" }};
	
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
			{ 
				get { return extendedProperties; } 
			}

		/// <summary>
		/// Builds a new, empty Hashtable on every call, so the view exposes no relation infos.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(0);

			return relations;
		}

		/// <summary>
		/// Stays null, and ClassMapColumn also returns null, so this view has no class-map column.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return true; } }

		public override bool IsUDFView {  get { return false; } }

		public override bool CustomUpdateCommand {  get { return false; } }
		public override bool CustomInsertCommand {  get { return false; } }
		public override bool CustomDeleteCommand {  get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns a new initializer object on every call; no instance is shared.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Adds the thirteen columns in the order of the columns array. Both date properties are
		/// stored as DateTime here, even though GetPropertyType reports NeoDate and PrmDateTime for
		/// them.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add(  p_ObservationValueUid, typeof(System.Guid));
			// Marks the key column unique before it becomes the primary key.
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_ObservationOrderUid, typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_PerformDate, typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_PerformDateTime, typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_Value1, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_Value2, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_ObservationValue, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_AbnormalFlagCode, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_Modifier1Name, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_Modifier2Name, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_StringMin, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_StringMax, typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(  p_ObservationItemUid, typeof(System.Guid));
			column.AllowDBNull = true;

			// In ADO.NET, assigning PrimaryKey sets AllowDBNull to false on the key column. The
			// next line sets it back to true, so a row with a null key is still accepted. Removing
			// that line would make such rows fail.
			table.PrimaryKey = new DataColumn[] { table.Columns[p_ObservationValueUid] };
			table.Columns[p_ObservationValueUid].AllowDBNull = true;

		}

		// property attributes
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool HasColumn(string propName) 
		{
			// Compares names by ordinal and case-sensitive equality. For example, "value1" or a
			// null name returns false, while "Value1" returns true.
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsRequired(string propName) 
		{
			// No property of this view is required; every name, known or not, gives false.
			switch (propName)
			{
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsHidden(string propName) 
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override bool IsLargeProperty(string propName) 
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override int GetPropertyMaxSize(string propName) 
		{
			// Only string columns have a size. AbnormalFlagCode is 1 to match its CHAR type, and
			// ObservationValue (LONGVARCHAR) uses Int32.MaxValue as its bound. Guid and date
			// columns, and any unknown name, return -1.
			switch (propName)
			{
				case "Value1":
					return 200;
				case "Value2":
					return 200;
				case "ObservationValue":
					return System.Int32.MaxValue;
				case "AbnormalFlagCode":
					return 1;
				case "Modifier1Name":
					return 50;
				case "Modifier2Name":
					return 50;
				case "StringMin":
					return 50;
				case "StringMax":
					return 50;
				default:
					return -1;
			}
		}
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

		public override int GetPropertyScale(string propName) 
		{
			// Scale and precision are -1 for every name, since no column of this view is numeric.
			switch (propName)
			{
				default:
					return -1;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override string GetPropertyTypeName(string propName) 
		{
			// Returns the database type name of each column. An unknown name throws
			// ApplicationException here, whereas GetPropertyType hands unknown names to the base
			// class.
			switch (propName)
			{
				case "ObservationValueUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "PerformDate":
					return "DATE";
				case "PerformDateTime":
					// PerformDateTime has its own type name, separate from the DATE type used for
					// PerformDate.
					return "PRMDATETIMEUNCONVERTED";
				case "Value1":
					return "VARCHAR";
				case "Value2":
					return "VARCHAR";
				case "ObservationValue":
					return "LONGVARCHAR";
				case "AbnormalFlagCode":
					return "CHAR";
				case "Modifier1Name":
					return "VARCHAR";
				case "Modifier2Name":
					return "VARCHAR";
				case "StringMin":
					return "VARCHAR";
				case "StringMax":
					return "VARCHAR";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}		

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public override Type GetPropertyType(string propName)
		{
			// Returns the CLR types that properties expose. These can differ from the DataTable
			// schema: PerformDate is NeoDate here but a DateTime column in the schema.
			switch (propName)
			{
				case "ObservationValueUid":
					return typeof(System.Guid);
				case "ObservationOrderUid":
					return typeof(System.Guid);
				case "PerformDate":
					return typeof(Neo.Core.NeoDate);
				case "PerformDateTime":
					return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "Value1":
					return typeof(System.String);
				case "Value2":
					return typeof(System.String);
				case "ObservationValue":
					return typeof(System.String);
				case "AbnormalFlagCode":
					return typeof(System.String);
				case "Modifier1Name":
					return typeof(System.String);
				case "Modifier2Name":
					return typeof(System.String);
				case "StringMin":
					return typeof(System.String);
				case "StringMax":
					return typeof(System.String);
				case "ObservationItemUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public override string GetXmlPropertyRootName(string propName)
		{
            // Throws for every propName, including the thirteen known properties.
            throw new ApplicationException("Unable to find property " + propName);
		}


	}

	/// <summary>
	/// Typed wrapper over ObjectFactoryView. Each method passes its work to the base class or the
	/// context and casts the result to this view's list type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationChartDataPointsFactory : ObjectFactoryView<ViewObservationChartDataPoints>
    {
		public ViewObservationChartDataPointsFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Wraps the single Guid in a one-element key array, matching the one key column, and
		/// reloads that object through ReloadObject.
		/// </summary>
		public ViewObservationChartDataPoints ReplaceObject( System.Guid arg0 )
		{
			return ReloadObject( new object[] { arg0 } );
		}
		public ViewObservationChartDataPoints FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}
		public IEntityObjectList<ViewObservationChartDataPoints> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then calls the
		/// Find(Qualifier) overload.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> Find( string qualifierFormat,  params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return Find( q );
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts its result to the
		/// typed list. The cast throws InvalidCastException if a different list type comes back.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationChartDataPoints>)(FindStoredProcedure( sSPName, args ));
		}
		public IEntityObjectList<ViewObservationChartDataPoints> FindAllObjects()
		{
			return (IEntityObjectList<ViewObservationChartDataPoints>)(base.FindAllObjects());
		}
		public IEntityObjectList<ViewObservationChartDataPoints> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through Context.ReplaceEntityList instead of the factory base class, and casts
			// the result the same way as FetchEntityList.
			return (IEntityObjectList<ViewObservationChartDataPoints>)(Context.ReplaceEntityList(sSPName, args));
		}
	}
	
	/// <summary>
	/// Each list method asks the entity map factory for a new, empty typed list for this view,
	/// fills it through the base relation, and returns it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationChartDataPointsRelation : ObjectRelationBase<ViewObservationChartDataPoints>
    {
		public ViewObservationChartDataPointsRelation( IEntityObject eo, string aRelation ) : base(eo, aRelation) {}
		public ViewObservationChartDataPointsRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule )
			: base(eo, aRelation, updateRule, deleteRule) { }


		/// <summary>
		/// The base class copies the related objects into the new list and makes it read-only.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> GetReadOnlyList()
		{
			IEntityObjectList<ViewObservationChartDataPoints> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationChartDataPoints>();

			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewObservationChartDataPoints> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationChartDataPoints>();

			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy by several property names in one shared direction.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewObservationChartDataPoints> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationChartDataPoints>();

			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts the copy with the caller's comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewObservationChartDataPoints> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewObservationChartDataPoints>();

			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Passes the format and parameters to the base relation's Find and casts the result to
		/// this view's list type.
		/// </summary>
		public IEntityObjectList<ViewObservationChartDataPoints> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationChartDataPoints>)(base.Find(qualifierFormat, parameters));
		}
	}

}
