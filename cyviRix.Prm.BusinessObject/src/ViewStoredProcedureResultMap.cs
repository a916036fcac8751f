/*
 * Describes to the Neo framework how the four-column ViewStoredProcedureResult view maps onto its
 * entity and list types. Static arrays back the column, attribute, key, relation, index and
 * large-property getters. The per-name switches in IsRequired, GetPropertyTypeName and
 * GetPropertyType, the HasColumn scan and the DataTable built by WriteBasicSchema all repeat the
 * same four names, so a column added in one place must be added in the others. The map reports
 * itself as a view with no relations, unique indexes, large properties, class maps or custom
 * insert, update and delete commands, and NewGuidPkInitializer supplies new keys.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every override returns fixed metadata, and the only state is the static readonly fields at
    /// the end of the class, so all instances describe the same four columns.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStoredProcedureResultMap : EntityMap
    {
		
        
//---------------------------------------------------------------------
// CreateEntityList
//---------------------------------------------------------------------
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // The list is always created, so a null input yields an empty list rather than null.
            EntityObjectList<ViewStoredProcedureResult> myNewList = new EntityObjectList<ViewStoredProcedureResult>();
            if (list != null)
            {
                // Elements are added only when a sequence was supplied; the returned list holds
                // the same entities the caller passed in.
                myNewList.AddRange(list);
            }
            return myNewList;
        }
			
//---------------------------------------------------------------------
// ObjectType
//---------------------------------------------------------------------
        public override System.Type ObjectType
        {
            get
            {
                // This type, the list type in ObjectTypeList and the list built in
                // CreateEntityList all name ViewStoredProcedureResult and have to change together.
                return typeof(ViewStoredProcedureResult);
            }
        }	

//---------------------------------------------------------------------
// ObjectTypeList
//---------------------------------------------------------------------		
        public override System.Type ObjectTypeList 
        {
            get 
            {
                return typeof(EntityObjectList<ViewStoredProcedureResult>);
            }		
        }		

//---------------------------------------------------------------------
// TableName
//---------------------------------------------------------------------		
        public override String TableName 
        {
            get 
            { 
                // The reported table name is the same text as the entity type name.
                return "ViewStoredProcedureResult"; 
            }
        }		
	
//---------------------------------------------------------------------
// PrimaryKeyColumns
//---------------------------------------------------------------------
        public override String[] PrimaryKeyColumns
        {
            get
            {
				// The getter hands out the static array itself rather than a copy, so writing into
				// the result changes the key metadata for every instance of this map.
				return pkcolumns;
            }
        }	
		
//---------------------------------------------------------------------
// Columns
//---------------------------------------------------------------------
        public override String[] Columns
        {
            get
            {
                // The order here is StoredProcedureResultUid, Succeeded, ResultText, Uid, the same
                // order in which WriteBasicSchema adds the DataTable columns.
                return columns;
            }
        }	
		
//---------------------------------------------------------------------
// Attributes
//---------------------------------------------------------------------
        public override String[] Attributes
        {
            get
            {
                return attributes;
            }
        }		

//---------------------------------------------------------------------
// Relations
//---------------------------------------------------------------------
        public override String[] Relations
        {
            get
            {
				return relations;
            }			
        }	
	

		
//---------------------------------------------------------------------
// LargeProperties
//---------------------------------------------------------------------
        public override string[] LargeProperties
        {
            get 
            {
                return largeProperties;
            }
        }		
		
//---------------------------------------------------------------------
// ClassMaps
//---------------------------------------------------------------------
        public override IDictionary<object, Type> ClassMaps
        {
            get 
            {
                return classMaps;
            }
        }
		
//---------------------------------------------------------------------
// IsView 
//---------------------------------------------------------------------
		public override bool IsView
		{
			get
			{
				// This flag and IsUDFView agree with the "IsUDFView" entry of false in
				// extendedProperties.
				return true;
			}
		}

//---------------------------------------------------------------------
// IsUDFView 
//---------------------------------------------------------------------		
		public override bool IsUDFView
		{
			get { return false; }
		}	
		
//---------------------------------------------------------------------
// CustomUpdateCommand 
//---------------------------------------------------------------------
		public override bool CustomUpdateCommand
		{
			get 
			{ 
				// All three custom-command flags are false, so the framework's own update, insert
				// and delete handling applies to this entity.
				return false; 
			}
		}

//---------------------------------------------------------------------
// CustomInsertCommand 
//---------------------------------------------------------------------
		public override bool CustomInsertCommand
		{
			get 
			{ 
				return false; 
			}
		}

//---------------------------------------------------------------------
// CustomDeleteCommand 
//---------------------------------------------------------------------
		public override bool CustomDeleteCommand
		{
			get 
			{ 
				return false; 
			}
		}
		
//---------------------------------------------------------------------
// DatabaseSuffix 
//---------------------------------------------------------------------
		public override string DatabaseSuffix
		{
			get 
				
				{ 
					return "";
				}
		}		
		
//---------------------------------------------------------------------
// ClassMapColumn
//---------------------------------------------------------------------
        public override string ClassMapColumn
        {
            get
            {
                // A null class-map column goes with the null classMaps field: no column selects a
                // subclass for a row.
                return null;
            }
        }   			
		
//---------------------------------------------------------------------
// uniqueindexes

//---------------------------------------------------------------------  	
        public override String[] UniqueIndexes
        {
            get
            {
                // The array is empty, and GetUniqueIndexColumns below returns null for any index
                // name, including names that do not exist.
                return uniqueindexes;
            }
        }
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
	
//---------------------------------------------------------------------
// ExtendedProperties
//---------------------------------------------------------------------
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }	
		
//---------------------------------------------------------------------
// GetRelationInfos
//---------------------------------------------------------------------
        protected override IDictionary GetRelationInfos()
        {
            // An empty Hashtable with capacity 0 matches the empty relations array and
            // GetPropertyRelationInfo, which returns null for every name.
            IDictionary relations = new Hashtable(0);
            return relations;
        }

//---------------------------------------------------------------------
// GetPkInitializer
//---------------------------------------------------------------------
        public override IPkInitializer GetPkInitializer()
        {
            // Each new entity gets a generated Guid key, which fits the single UNIQUEIDENTIFIER
            // key column StoredProcedureResultUid.
            return new NewGuidPkInitializer();
        }		


//---------------------------------------------------------------------
// WriteBasicSchema
//---------------------------------------------------------------------

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // The key column is marked unique as it is added; the later PrimaryKey assignment
            // relies on this column being present in the table.
            column = table.Columns.Add("StoredProcedureResultUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("Succeeded", typeof(Boolean));
            // Only ResultText and Uid are explicitly allowed to hold DBNull; Succeeded keeps
            // whatever default DataColumn gives it.
            column = table.Columns.Add("ResultText", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Uid", typeof(Guid));
            column.AllowDBNull = true;

            // Assigning DataTable.PrimaryKey also makes the column unique and disallows DBNull in
            // it, so a row without StoredProcedureResultUid is rejected by the table.
            table.PrimaryKey = new DataColumn[1] {table.Columns["StoredProcedureResultUid"]};
        }

		
//---------------------------------------------------------------------
// HasColumn
//---------------------------------------------------------------------
        public override bool HasColumn(string propName)
        {
            // The scan uses ordinal, case-sensitive string equality over the four names:
            // "ResultText" returns true, while "resulttext" or a null name returns false.
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }		

//---------------------------------------------------------------------
// IsRequired
//---------------------------------------------------------------------
        public override bool IsRequired(string propName)
        {	
            // Only the key and Succeeded are required; any other name, including one that is not a
            // column, gives false rather than an exception.
            switch (propName)
            {
                case "StoredProcedureResultUid":
                    return true;			
                case "Succeeded":
                    return true;			
                default:
                    return false;
            }
            
        }		
		
//---------------------------------------------------------------------
// IsHidden
//---------------------------------------------------------------------
        public override bool IsHidden(string propName)
        {			
                    // No property of this entity is hidden, whatever name is passed.
                    return false;	
        }		

//---------------------------------------------------------------------
// IsLargeProperty
//---------------------------------------------------------------------
        public override bool IsLargeProperty(string propName)
        {

					// This agrees with the empty largeProperties array: no property is treated as
					// large.
					return false;
		}
		
//---------------------------------------------------------------------
// GetPropertyMaxSize
//---------------------------------------------------------------------
        public override int GetPropertyMaxSize(string propName)
        {
            // The value -1 is returned for every name, known or unknown; the same holds for scale
            // and precision below.
            return -1;
        }	

//---------------------------------------------------------------------
// GetPropertyScale
//---------------------------------------------------------------------
        public override int GetPropertyScale(string propName)
        {
            return -1;		
        }


//---------------------------------------------------------------------
// GetPropertyPrecision
//---------------------------------------------------------------------
        public override int GetPropertyPrecision(string propName)
        {
            return -1;		
        }

//---------------------------------------------------------------------
// GetPropertyDateTimeBehavior
//---------------------------------------------------------------------
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            // Every name gets Utc, although none of the four columns holds a date.
            return DateTimeBehavior.Utc;
		}
        

//---------------------------------------------------------------------
// GetPropertiyTypeName
//---------------------------------------------------------------------
        public override string GetPropertyTypeName(string propName)
        {
            // Unknown names throw here, while GetPropertyType hands them to the base class; for
            // example "Foo" raises an ApplicationException with the message "Unable to find
            // property Foo".
            switch (propName)
            {
                case "StoredProcedureResultUid": // basic pk
                    return "UNIQUEIDENTIFIER";
                case "Succeeded": // required
                    return "BIT";
                case "ResultText":
                    return "TEXT";
                case "Uid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }	
		
		
//---------------------------------------------------------------------
// GetPropertiyType
//---------------------------------------------------------------------
        public override System.Type GetPropertyType(string propName)
        {
            // The CLR types here match the types given to the DataTable columns in
            // WriteBasicSchema: Guid, Boolean, String and Guid.
            switch (propName)
            {
                case "StoredProcedureResultUid": // basic pk
                    return typeof(Guid);
                case "Succeeded": // required
                    return typeof(Boolean);
                case "ResultText":
                    return typeof(String);
                case "Uid":
                    return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }	
        }
		
//---------------------------------------------------------------------
// GetPropertiyRelationInfo
//---------------------------------------------------------------------		
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
                // The switch has only a default branch, so every name, including the four columns,
                // yields null.
                switch (propName)
                {
					default:
						return null;
				}
        }
		
//---------------------------------------------------------------------
// GetXmlPropertyRootName
//---------------------------------------------------------------------
        public override string GetXmlPropertyRootName(string propName)
        {
			// With no case labels, every call throws an ApplicationException naming the property.
			switch (propName)
                {
					default:
						throw new ApplicationException("Unable to find property " + propName);
						
				}
        }

		
		
		// Distinct, PrimaryKey, etc
		private static readonly String[] pkcolumns = new string[]
							{"StoredProcedureResultUid"}; 
		
										
		// Distinct, columns, selects, etc.
		private static readonly String[] columns = new string[]
							{"StoredProcedureResultUid", "Succeeded", "ResultText",  "Uid"}; 
										
                	
								/// <summary>
								/// The attributes list names the same four properties in the same
								/// order as the columns array.
								/// </summary>
								private static readonly String[] attributes = new string[]
							{"StoredProcedureResultUid", "Succeeded", "ResultText", "Uid"}; 	
		
		/// <summary>
		/// An empty relations array keeps Relations consistent with GetRelationInfos and
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly String[] relations = new string[]
							{}; 				

		/// <summary>
		/// No unique indexes are declared, which agrees with GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly String[] uniqueindexes = new string[]
							{};				

		


		
        // LargeProperties
        private static readonly String[] largeProperties = new string[]
							{}; 	
								
									
		
		
		/////////////////////////////////////////////////////////////////
		// extendedProperties
		/////////////////////////////////////////////////////////////////
		private static readonly StringDictionary extendedProperties = new StringDictionary
                        {
                            {"IsUDFView", "false"},
                            {"javaName", "ViewStoredProcedureResult"},
                        };
									
		/////////////////////////////////////////////////////////////////
		// classmaps
		/////////////////////////////////////////////////////////////////
		private static readonly IDictionary<Object, Type> classMaps = null;

	}
}
