using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
		/// <summary>
		/// Excluded from coverage because the class only declares the view's mapping and holds no
		/// logic.
		/// </summary>
		[ExcludeFromCodeCoverage()]
		public class ViewResultStatusMap : EntityMap
		{
				/// <summary>
				/// Builds a typed list so callers get ViewResultStatus items rather than plain
				/// entity objects.
				/// </summary>
				public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
				{
						EntityObjectList<ViewResultStatus> entityList = new EntityObjectList<ViewResultStatus >();
						// A null input gives an empty list rather than null.
						if(list != null)
						{
	 							entityList.AddRange(list);
						}
						return entityList;
				}
		
				/// <summary>
				/// Gets the type of entity that is mapped.
				/// </summary>
				public override System.Type ObjectType { get { return  typeof(ViewResultStatus); } }
				public override System.Type ObjectTypeList { get { return  typeof(EntityObjectList<ViewResultStatus>); } }
				
				/// <summary>
				/// MiscUid is the single key column and also gets the table's primary key in
				/// WriteBasicSchema.
				/// </summary>
				private static readonly string[] pkcolumns = new string[] { "MiscUid" };
				/// <summary>
				/// Columns and attributes list the same names in the same order; each entry must
				/// also be handled in WriteBasicSchema, IsRequired, GetPropertyTypeName and
				/// GetPropertyType.
				/// </summary>
				private static readonly string[] columns = new string[]{"MiscUid","Name","ResultStatusID","DisplayOrder"};
				private static readonly string[] attributes = new string[]{"MiscUid","Name","ResultStatusID","DisplayOrder"};
				/// <summary>
				/// The view has no relations, so GetRelationInfos returns an empty table and
				/// GetPropertyRelationInfo returns null.
				/// </summary>
				private static readonly string[] relations = new string[] {};
				/// <summary>
				/// Gets the name of the database table that the objects are mapped to.
				/// </summary>
				public override string TableName { get { return  "ViewResultStatus"; } }
				public override string[] PrimaryKeyColumns { get { return  pkcolumns; } }
				public override string[] Columns { get { return  columns; } }
				public override string[] Attributes { get { return  attributes; } }
				public override string[] Relations { get { return  relations;} }
				
				private static readonly string[] uniqueindexes = new string[] {};
				private static readonly string[] largeProperties = new string[]{};
				/// <summary>
				/// Gets a collection of class maps if this mapping has subclasses, or null if it does not.  If the mapping type itself can be instantiated, it should be included in the returned collection.
				/// </summary>
				private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null; 
				/// <summary>
				/// Gets additional properties that may tailor how the entity is managed and persisted.
				/// </summary>
				private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();
				
				public override string[] LargeProperties { get { return largeProperties; } }
				public override IDictionary<object, Type> ClassMaps { get { return  classMaps; } }
				
				/// <summary>
				/// Gets a value indicating whether this mapping is on an object that cannot be directly mapped to a table, but is instead a view.
				/// </summary>
				public override bool IsView { get { return  true; } }
				/// <summary>
				/// This is a plain view rather than one backed by a user-defined function.
				/// </summary>
				public override bool IsUDFView { get { return  false ; } }
				
				/// <summary>
				/// Causes the updates to the object to occur with a custom statement contained in an XML file instead of using the default logic.
				/// </summary>
				public override bool CustomUpdateCommand { get { return  false ; } }
	
				/// <summary>
				/// Causes the inserts to the object to occur with a custom statement contained in an XML file instead of using the default logic.
				/// </summary>
				public override bool CustomInsertCommand { get { return  false ; } }
	
				/// <summary>
				/// Causes the deletion of the object to occur with a custom statement contained in an XML file instead of using the default logic.
				/// </summary>
				public override bool CustomDeleteCommand { get { return  false ; } }
				
				/// <summary>
				/// Gets the suffix to append to the database column when used in a temporal database that stores history. Example: _History
				/// </summary>
				public override string DatabaseSuffix { get { return  ""; } }
				
				/// <summary>
				/// Gets the name of the column that designates the specific ClassMap that should be used for the current data.
				/// </summary>
				public override string ClassMapColumn { get { return null ; } }
				
				/// <summary>
				/// Gets the array of unique index names, or an empty array if no unique indexes exist.
				/// </summary>
				public override string[] UniqueIndexes { get { return  uniqueindexes; } }
				
				/// <summary>
				/// Gets a collection of columns on the specifically named unique index.
				/// </summary>
				/// <param name="uniqueIndex"></param>
				/// <returns></returns>
				public override string[] GetUniqueIndexColumns(string uniqueIndex)
				{
						// There are no unique indexes, so no name has columns to return.
						return null;
				}
				
				/// <summary>
				/// Gets additional properties that may tailor how the entity is managed and persisted.
				/// </summary>
				public override System.Collections.Specialized.StringDictionary ExtendedProperties { 
					get { 
						return extendedProperties; 
					} 
				}
				
				/// <summary>
				/// Gets a mapping of each relationship property to a RelationInfo object, or an empty dictionary if none exist.
				/// </summary>
				/// <returns></returns>
			  protected override System.Collections.IDictionary GetRelationInfos()
				{
						// An empty table with zero capacity, since this view defines no relations.
						Hashtable infos = new Hashtable(0);
						return infos;
				}
				
				public override IPkInitializer GetPkInitializer()
				{
						// New keys are generated as GUIDs, matching the Guid type of MiscUid.
						return  new NewGuidPkInitializer();
				}
				
				protected override void WriteBasicSchema(DataTable table)
				{
						DataColumn col;
						// Column names and CLR types must match Columns and GetPropertyType, so
						// the loaded table lines up with the entity's properties.
						col = table.Columns.Add("MiscUid", typeof(System.Guid));
						col.Unique = true;
						col = table.Columns.Add("Name", typeof(System.String));
						col = table.Columns.Add("ResultStatusID",  typeof(System.Int16));
						// ResultStatusID is the only column that IsRequired treats as optional, so
						// it alone is marked nullable here.
						col.AllowDBNull = true;
						col = table.Columns.Add("DisplayOrder",  typeof(System.Int16));
	
				 		// The key is set only after all columns are added, because the lookup by
				 		// name needs MiscUid to exist already; it must name the same column as
				 		// pkcolumns.
				 		table.PrimaryKey = new DataColumn[] { table.Columns["MiscUid"] };
				}
				
				/// <summary>
				/// Gets a value indicating whether the specified column name exists on the object.
				/// </summary>
				/// <returns></returns>
				public override bool HasColumn(string propName)
				{
						// ReSharper disable once LoopCanBeConvertedToQuery
						foreach (string colName in columns)
						{
								// The match is an exact, case-sensitive string comparison against
								// the mapped column names.
								if (colName == propName)
								{
										return true;
								}
						}
						// Any name not in columns, including null or empty, is reported as absent.
						return false;
				}
				
				/// <summary>
				/// Gets a value indicating whether the specified property is required.
				/// </summary>
				/// <returns></returns>
				public override bool IsRequired(string propName)
				{
						// MiscUid, Name and DisplayOrder are required; ResultStatusID and any
						// unknown name are not.
						switch (propName)
						{
								case "MiscUid":
										return true;
								case "Name":
										return true;
								case "DisplayOrder":
										return true;
								default:
										return false;
						}
				}
				
				/// <summary>
				/// Gets a value indicating whether the specified property is hidden.
				/// </summary>
				/// <returns></returns>
				public override bool IsHidden(string propName)
				{
						// No property is hidden, whatever name is passed.
						switch (propName)
						{
								default:
										return false;
						}
				}
				
				/// <summary>
				/// Gets a value indicating whether the specified property is a Large Property
				/// </summary>
				/// <returns></returns>
				public override bool IsLargeProperty(string propName)
				{
						// No property is a large property, which agrees with the empty
						// largeProperties array.
						switch (propName)
						{
								default:
										return false;
						}
				}
				
				/// <summary>
				/// Gets the maximum size (in characters) of the specified property.
				/// </summary>
				/// <returns></returns>
				public override int GetPropertyMaxSize(string propName)
				{
						if (propName == "Name")
						{
								// Name holds at most 50 characters; every other property returns
								// -1.
								return 50;
						}
						return -1;
				}
				
				/// <summary>
				/// Gets the scale of the specified property if applicable.
				/// </summary>
				/// <returns></returns>
				public override int GetPropertyScale(string propName)
				{
						// No column has a scale; every name gives -1.
						switch (propName)
						{
								default:
										return -1;
						}
				}
				
				/// <summary>
				/// Gets the precision of the specified property if applicable.
				/// </summary>
				/// <returns></returns>
				public override int GetPropertyPrecision(string propName)
				{
						switch (propName)
						{
		            case "ResultStatusID":
									  // SMALLINT is an Int16, whose largest value, 32767, has five
									  // digits, hence a precision of 5.
									  return 5;
								case "DisplayOrder":
									  return 5;
								default:
										return -1;
						}
				}
				
				/// <summary>
				/// Gets a value that determines the behavior of a property of type DateTime when it is initialized.
				/// </summary>
				/// <returns></returns>
				public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
				{
						// No property is a DateTime, so every name gets the default behavior.
						switch (propName)
						{
								default:
										return default(DateTimeBehavior);
						}
				}
				
				/// <summary>
				/// Gets the database type of the specified property.
				/// </summary>
				/// <returns></returns>
				public override System.String GetPropertyTypeName(string propName)
				{
						switch (propName)
						{
		            case "MiscUid":
									 return "UNIQUEIDENTIFIER";
								case "Name":
									 return "VARCHAR";
								case "ResultStatusID":
									 return "SMALLINT";
								case "DisplayOrder":
									 return "SMALLINT";
								default:
									 // Unknown names throw here, while GetPropertyType falls back
									 // to the base class, so callers must pass only the four
									 // mapped columns.
									 throw new System.ApplicationException("Unable to find property " + propName);
						}
				}
				
				/// <summary>
				/// Gets the .Net type of the specified property.
				/// </summary>
				/// <returns></returns>
				public override Type GetPropertyType(string propName)
				{
						switch (propName)
						{
		            case "MiscUid":
									return typeof(System.Guid);
								case "Name":
									return typeof(System.String);
								case "ResultStatusID":
									 	return typeof(System.Int16);
								case "DisplayOrder":
									 	return typeof(System.Int16);
								default:
									 	return base.GetPropertyType(propName);
						}
				}
				
				/// <summary>
				/// Gets the RelationInfo object for the specifically named relation.
				/// </summary>
				/// <param name="propName"></param>
				/// <returns></returns>
				public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
				{
						return null;
				}
				
				public override string GetXmlPropertyRootName(string propName)
				{
						switch (propName)
						{
						   	default:
						 	  	// No property has an XML root name, so every call throws, even for
						 	  	// mapped columns.
						 	  	throw new System.ApplicationException("Unable to find property " + propName);
						}
				}
    }
}
