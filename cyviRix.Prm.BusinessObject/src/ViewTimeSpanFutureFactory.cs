/*
 * Gives the ORM layer typed access to the ViewTimeSpanFuture view. ViewTimeSpanFutureFactory
 * passes lookups to the generic ObjectFactoryView or the context and casts the results to
 * ViewTimeSpanFuture or its typed list. ViewTimeSpanFutureMap describes the view: its twelve
 * columns, a single Guid key, and each property's required flag, size, precision and SQL type,
 * plus the DataTable schema. The map answers from static arrays and from switch statements keyed
 * by the exact column name, so the arrays, every switch and WriteBasicSchema must name the same
 * columns for lookups to agree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#pragma warning disable CS0169, CS0219, CS0414

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewTimeSpanFutureFactory
	/// <summary>
	/// Each member forwards to the base factory or the context and only narrows the return type; a
	/// null result stays null through the cast.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanFutureFactory : ObjectFactoryView<ViewTimeSpanFuture>
	{
		public ViewTimeSpanFutureFactory(ObjectContext context):base(context)
		{
		}

		/// <summary>
		/// Calls the base ReloadObject with the Guid key and casts the reloaded object; the new
		/// modifier hides any inherited ReplaceObject.
		/// </summary>
		public new ViewTimeSpanFuture ReplaceObject(System.Guid arg0)
		{
			return (ViewTimeSpanFuture)base.ReloadObject(arg0);
		}

		public new ViewTimeSpanFuture FindObject(System.Guid arg0)
		{
			return (ViewTimeSpanFuture)base.FindObject(arg0);
		}

		public new IEntityObjectList<ViewTimeSpanFuture> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then uses the typed
		/// Find(Qualifier) overload, so both overloads take the same query path.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanFuture> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the cast succeeds only if
		/// the base returns a list typed for this view.
		/// </summary>
		public IEntityObjectList<ViewTimeSpanFuture> FetchEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewTimeSpanFuture>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewTimeSpanFuture> FindAllObjects()
		{
			return (IEntityObjectList<ViewTimeSpanFuture>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes to the ObjectContext rather than to the base factory, so the result comes from the
		/// context's ReplaceEntityList for the named procedure.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanFuture> ReplaceEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewTimeSpanFuture>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion

	#region ViewTimeSpanFutureMap
	/// <summary>
	/// Static schema description for the view, read by the mapping layer through these overrides.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanFutureMap : EntityMap
	{
		/// <summary>
		/// Copies any sequence of entity objects into a new typed list; a null input gives an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewTimeSpanFuture> newList = new EntityObjectList<ViewTimeSpanFuture>();

			// add on the list to convert from System.Collections.Generic.List<IEntityObject> above
			if (list != null)
				newList.AddRange(list);

			return newList;
		}

		public override Type ObjectType 
		{ 
			get { return typeof(ViewTimeSpanFuture); }
		}

		public override Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<ViewTimeSpanFuture>); }
		}

		public override String TableName 
		{
			get { return "ViewTimeSpanFuture"; }
		}

		public override String[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		public override String[] Columns 
		{
			get { return columns; }
		}

		public override String[] Attributes 
		{
			get { return attributes; }
		}

		public override String[] Relations 
		{
			get { return relations; }
		}

		public override String[] LargeProperties 
		{
			get { return largeProperties; }
		}

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps 
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the mapped table as a view; the UDF flag and the three Custom*Command flags below
		/// all report false.
		/// </summary>
		public override bool IsView 
		{
			get { return true; }
		}

		public override bool IsUDFView 
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand 
		{
			get { return false; }
		}

		public override bool CustomInsertCommand 
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand 
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return "";}
		}

		public override string ClassMapColumn 
		{
			get { return null; }
		}

		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// No relations are defined, so each call builds and returns a new, empty Hashtable.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary relationInfos = new Hashtable(0);

			return relationInfos;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is created on each call, matching the Guid type of the
		/// TimespanUid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#region Define Schema in Database

		/// <summary>
		///  for use with SchemaGenerator
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// TimespanUid
			DataColumn c = table.Columns.Add("TimespanUid", typeof(Guid));
			// Assigning PrimaryKey at the end also makes TimespanUid unique and non-null in the
			// DataTable under ADO.NET rules.
			c.Unique = true;
			
			// ExternalID
			c = table.Columns.Add("ExternalID", typeof(String));
			// Columns not given AllowDBNull here keep the DataColumn default. Whether a property
			// must be set is answered separately by IsRequired.
			c.AllowDBNull = true;
			

			// Name
			c = table.Columns.Add("Name", typeof(String));
			

			// Notes
			c = table.Columns.Add("Notes", typeof(String));
			c.AllowDBNull = true;
			

			// DataXml
			c = table.Columns.Add("DataXml", typeof(String));
			c.AllowDBNull = true;
			

			// ProcessorAQN
			c = table.Columns.Add("ProcessorAQN", typeof(String));
			

			// DisplayOrder
			c = table.Columns.Add("DisplayOrder", typeof(Int16));
			

			// Inactive
			c = table.Columns.Add("Inactive", typeof(Boolean));
			

			// UserDefined
			c = table.Columns.Add("UserDefined", typeof(Int16));
			

			// LastModifiedDate
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			

			// LastModifiedByUid
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			

			// IsModified
			c = table.Columns.Add("IsModified", typeof(Boolean));
			

			// Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["TimespanUid"] };
		}
		#endregion

		/// <summary>
		/// Linear scan using ordinal, case-sensitive string equality. A name that differs only in
		/// case, or a null name, gives false.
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
		/// Eight of the twelve columns are required, Name among them. Any other name, including a
		/// misspelling, returns false rather than failing.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "TimespanUid": return true;
				case "Name": return true;
				case "ProcessorAQN": return true;
				case "DisplayOrder": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				case "IsModified": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Lengths for the string columns; every other name, Notes included, gives -1. Example:
		/// Name gives 255 here, while the past view's map gives 8000.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 255;
				case "DataXml": return 1000;
				case "ProcessorAQN": return 1000;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) 
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// DisplayOrder reports 5 and UserDefined 3; all other names give -1, as GetPropertyScale
		/// does for every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName)
			{
				case "DisplayOrder": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged Utc; every other name, date or not, gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName) 
			{
				case "TimespanUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "DataXml": return "VARCHAR";
				case "ProcessorAQN": return "VARCHAR";
				case "DisplayOrder": return "SMALLINT";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "IsModified": return "BIT";
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names outside the twelve columns fall through to base.GetPropertyType rather than
		/// throwing.
		/// </summary>
		public override Type GetPropertyType(String propName) 
		{
			switch (propName) 
			{
				case "TimespanUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "DataXml": return typeof(System.String);
				case "ProcessorAQN": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int16);
				case "Inactive": return typeof(System.Boolean);
				case "UserDefined": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "IsModified": return typeof(System.Boolean);
					
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// The switch has no cases, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName) 
			{
			}

			return null;
		}

		/// <summary>
		/// With no cases in the switch, every call throws an ApplicationException that names the
		/// property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			switch (propName) 
			{
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Static, so every map instance shares it; PrimaryKeyColumns returns this same array, not
		/// a copy.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"TimespanUid"};

		/// <summary>
		/// Same order as WriteBasicSchema adds the columns; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { 
"TimespanUid",
"ExternalID",
"Name",
"Notes",
"DataXml",
"ProcessorAQN",
"DisplayOrder",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
"IsModified"};
		/// <summary>
		/// Holds the same twelve names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { 
"TimespanUid",
"ExternalID",
"Name",
"Notes",
"DataXml",
"ProcessorAQN",
"DisplayOrder",
"Inactive",
"UserDefined",
"LastModifiedDate",
"LastModifiedByUid",
"IsModified"};
		/// <summary>
		/// With these three arrays empty, Relations, UniqueIndexes and LargeProperties all report
		/// none.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { }; 
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary(); 
				
		/// <summary>
		/// Null, like ClassMapColumn, so ClassMaps returns null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
