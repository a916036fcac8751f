/*
 * Gives the ORM layer typed access to the ViewTimeSpanPast view, following the same pattern as the
 * future view. ViewTimeSpanPastFactory forwards lookups to ObjectFactoryView or the context and
 * casts the results to ViewTimeSpanPast types. ViewTimeSpanPastMap states the column set, Guid
 * key, SQL types, sizes and schema from static arrays and name-keyed switches. Unlike the future
 * map, Name here may be null, is not required and allows 8000 characters.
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
	#region ViewTimeSpanPastFactory
	/// <summary>
	/// Members only narrow the return type of the base or context call; a null result passes
	/// through the cast as null.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanPastFactory : ObjectFactoryView<ViewTimeSpanPast>
	{
		public ViewTimeSpanPastFactory(ObjectContext context):base(context)
		{
		}

		/// <summary>
		/// Calls the base ReloadObject with the Guid key and casts the result; the new modifier
		/// hides any inherited ReplaceObject.
		/// </summary>
		public new ViewTimeSpanPast ReplaceObject(System.Guid arg0)
		{
			return (ViewTimeSpanPast)base.ReloadObject(arg0);
		}

		public new ViewTimeSpanPast FindObject(System.Guid arg0)
		{
			return (ViewTimeSpanPast)base.FindObject(arg0);
		}

		public new IEntityObjectList<ViewTimeSpanPast> Find(Qualifier q) 
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Formats the Qualifier first, then uses the typed Find(Qualifier) overload, so both Find
		/// overloads run the same query.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanPast> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// The named stored procedure runs through FindStoredProcedure; the cast requires its
		/// result to be a list typed for this view.
		/// </summary>
		public IEntityObjectList<ViewTimeSpanPast> FetchEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewTimeSpanPast>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ViewTimeSpanPast> FindAllObjects()
		{
			return (IEntityObjectList<ViewTimeSpanPast>)base.FindAllObjects();
		}

		/// <summary>
		/// Asks the ObjectContext, not the base factory, to replace the list from the named
		/// procedure.
		/// </summary>
		public new IEntityObjectList<ViewTimeSpanPast> ReplaceEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewTimeSpanPast>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion

	#region ViewTimeSpanPastMap
	[ExcludeFromCodeCoverage]
	public class ViewTimeSpanPastMap : EntityMap
	{
		/// <summary>
		/// A null sequence gives an empty typed list; otherwise every element is added to a new
		/// list.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewTimeSpanPast> newList = new EntityObjectList<ViewTimeSpanPast>();

			// add on the list to convert from System.Collections.Generic.List<IEntityObject> above
			if (list != null)
				newList.AddRange(list);

			return newList;
		}

		public override Type ObjectType 
		{ 
			get { return typeof(ViewTimeSpanPast); }
		}

		public override Type ObjectTypeList 
		{ 
			get { return typeof(EntityObjectList<ViewTimeSpanPast>); }
		}

		public override String TableName 
		{
			get { return "ViewTimeSpanPast"; }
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
		/// Reports a view whose inserts, updates and deletes use no custom commands, as the flags
		/// below show.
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
		/// Returns null for any name; uniqueindexes is empty.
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
		/// No relations exist, so each call returns a new, empty Hashtable.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary relationInfos = new Hashtable(0);

			return relationInfos;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is built on each call, matching the Guid TimespanUid key.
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
			// The PrimaryKey assignment at the end also forces TimespanUid to be unique and
			// non-null in the DataTable.
			c.Unique = true;
			
			// ExternalID
			c = table.Columns.Add("ExternalID", typeof(String));
			c.AllowDBNull = true;
			

			// Name
			c = table.Columns.Add("Name", typeof(String));
			// Name is marked nullable here, which agrees with IsRequired and IsDBNullValue
			// treating it as optional.
			c.AllowDBNull = true;
			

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
			// LastModifiedByUid is nullable in the schema, but the entity's GetProperty reads it
			// through its getter without a DBNull check.
			c.AllowDBNull = true;
			

			// IsModified
			c = table.Columns.Add("IsModified", typeof(Boolean));
			

			// Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["TimespanUid"] };
		}
		#endregion

		/// <summary>
		/// Ordinal, case-sensitive scan of columns; a null name or one that differs in case returns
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
		/// Seven columns are required here; Name is not among them, unlike in the future view's
		/// map.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				case "TimespanUid": return true;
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
		/// Name allows 8000 characters here against 255 in the future map; unlisted names, Notes
		/// included, give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 8000;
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
		/// Only DisplayOrder (5) and UserDefined (3) carry a precision; every other name gives -1.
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
		/// LastModifiedDate is the only Utc property; ViewTimeSpanPastBase converts it to local
		/// time when read.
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
		/// An unrecognised name throws ApplicationException, whereas GetPropertyType defers to the
		/// base class.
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
		/// The empty switch means every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName) 
			{
			}

			return null;
		}

		/// <summary>
		/// With no cases listed, every call throws an ApplicationException naming the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			switch (propName) 
			{
			}

			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Shared static key array, returned directly by PrimaryKeyColumns.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"TimespanUid"};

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
		/// Same twelve names in the same order as columns.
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
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] { }; 
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary(); 
				
		/// <summary>
		/// ClassMaps returns this null, and ClassMapColumn is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
