/*
 * Describes the ViewOrderAction view to the data layer: its name, its Guid primary key, its eleven
 * columns, and for each column the database type, CLR type, size, precision and whether it is
 * required. The static arrays are built once and returned as they are by the property getters, and
 * WriteBasicSchema turns the same column list into DataTable columns. The map marks the entity as
 * a view with no relations, unique indexes, large properties, class maps or custom insert, update
 * or delete commands. Lookups by property name return a default such as false, -1 or null for
 * unknown names; GetPropertyType defers to the base class instead, and GetPropertyTypeName and
 * GetXmlPropertyRootName throw.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;

	using Neo.Core.Util;

	using Neo.Framework;


	using System;

	using System.Collections;

	using System.Collections.Generic;

	using System.Collections.Specialized;

	using System.Data;

	using System.Diagnostics.CodeAnalysis;




	///<summary>

	///Entity map for the ViewOrderAction entity class and related ViewOrderActionRelation, and ViewOrderActionFactory.

	///</summary>

    [ExcludeFromCodeCoverage]

	public class ViewOrderActionMap : EntityMap

	{
	    #region membervariables

        
        // ========================================

        // Primary Key Definition

        private static readonly String[] pkcolumns = 

        {
		"Uid",
        };

        // ========================================

        // Columns, attributes, relations, and large property definitions
        private static readonly String[] columns = 
        {
		"Uid",
		"OrderActionTable",
		"OrderActionTableName",
		"ExternalID",
		"Name",
		"HL7MessageType",
		"HL7MessageEvent",
		"Inactive",
		"UserDefined",
		"Notes",
		"OrderActionTemplateXml",
        };

        /// <summary>
        /// Holds the same eleven names in the same order as columns. Keep both arrays in step with
        /// the switches below and with WriteBasicSchema whenever a column is added or removed.
        /// </summary>
        private static readonly String[] attributes = 
        {
		"Uid",
		"OrderActionTable",
		"OrderActionTableName",
		"ExternalID",
		"Name",
		"HL7MessageType",
		"HL7MessageEvent",
		"Inactive",
		"UserDefined",
		"Notes",
		"OrderActionTemplateXml",
        };
        
        /// <summary>
        /// These are empty arrays rather than null, so callers can enumerate them directly.
        /// </summary>
        private static readonly String[] relations =
        {
        };

        private static readonly String[] uniqueindexes =
        {
        };

        private static readonly String[] largeProperties =
        {
        };

        // ========================================

        // Setup Extended Properties

        private static readonly StringDictionary extendedProperties = new StringDictionary();    

        // ========================================
        // class maps
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion
    

        #region EntityMap Properties

        /// <summary>
        /// Wraps any sequence of entity objects in a typed list; a null argument gives an empty
        /// list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
        {
            EntityObjectList<ViewOrderAction> newList = new EntityObjectList<ViewOrderAction>();
            if( list != null )
            {
                newList.AddRange( list );
            }
            return newList;
        }


        public override Type ObjectType
        {
            get{ return typeof( ViewOrderAction ); }
        }


        public override Type ObjectTypeList
        {
            get{ return typeof( EntityObjectList<ViewOrderAction> ); }
        }


        /// <summary>
        /// This is the name of the database view that this map describes.
        /// </summary>
        public override String TableName
        {
            get{ return "ViewOrderAction"; }
        }


        /// <summary>
        /// Uid alone forms the key, and GetPkInitializer supplies new Guids for it.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get{ return pkcolumns; }
        }


        public override String[] Columns
        {
            get{ return columns; }
        }


        public override String[] Attributes
        {
            get{ return attributes; }
        }


        public override String[] Relations
        {
            get{ return relations; }
        }


        public override String[] LargeProperties
        {
            get{ return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }


        /// <summary>
        /// Reports the entity as a view rather than a table, and not as a UDF view.
        /// </summary>
        public override bool IsView
        {
            get{ return true; }
        }


        public override bool IsUDFView
        {
            get{ return false; }
        }


        /// <summary>
        /// None of insert, update or delete uses a custom command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get{ return false; }
        }


        public override bool CustomInsertCommand
        {
            get{ return false; }
        }


        public override bool CustomDeleteCommand
        {
            get{ return false; }
        }
		
		
        public override String DatabaseSuffix
        {
            get{ return String.Empty; }
        }

        public override String ClassMapColumn
        {
            get { return null; }
        }

        public override String[] UniqueIndexes
        {
            get{ return uniqueindexes; }
        }
		
        /// <summary>
        /// Returns null for every name, which agrees with the empty uniqueindexes list.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// The same static dictionary, empty as built, is returned on every call, so any entry
        /// added through it is seen by every user of this map.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get{ return extendedProperties; }
        }

        #endregion

        #region IEntityMap Methods

        /// <summary>
        /// Builds a new, empty Hashtable on each call because the entity declares no relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(0);



            return relations;
        }

        /// <summary>
        /// Returns the primary key initializer for this database map.
        /// </summary>
        /// <returns>An <see cref="Neo.Core.IPkInitializer"/> object.</returns>
        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new initializer on each call. The entity constructor also assigns
            // Guid.NewGuid to a created row whose Uid is DBNull.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the eleven columns in the same order as the columns array, using the CLR types that
        /// GetPropertyType reports, and then makes Uid the primary key.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			

			// New column: <Uid>

			DataColumn column;

			column = table.Columns.Add("Uid", typeof(Guid));

			// Unique is set on Uid here, and making it the primary key below also makes ADO.NET
			// disallow DBNull in that column.
			column.Unique = true;



			// New column: <OrderActionTable>

			column = table.Columns.Add("OrderActionTable", typeof(short));

			// AllowDBNull is set on each optional column. Inactive and UserDefined, the required
			// ones, are left without this call.
			column.AllowDBNull = true;



			// New column: <OrderActionTableName>

			column = table.Columns.Add("OrderActionTableName", typeof(string));

			column.AllowDBNull = true;



			// New column: <ExternalID>

			column = table.Columns.Add("ExternalID", typeof(string));

			column.AllowDBNull = true;



			// New column: <Name>

			column = table.Columns.Add("Name", typeof(string));

			column.AllowDBNull = true;



			// New column: <HL7MessageType>

			column = table.Columns.Add("HL7MessageType", typeof(string));

			column.AllowDBNull = true;



			// New column: <HL7MessageEvent>

			column = table.Columns.Add("HL7MessageEvent", typeof(string));

			column.AllowDBNull = true;



			// New column: <Inactive>

			column = table.Columns.Add("Inactive", typeof(bool));



			// New column: <UserDefined>

			column = table.Columns.Add("UserDefined", typeof(short));



			// New column: <Notes>

			column = table.Columns.Add("Notes", typeof(string));

			column.AllowDBNull = true;



			// New column: <OrderActionTemplateXml>

			column = table.Columns.Add("OrderActionTemplateXml", typeof(string));

			column.AllowDBNull = true;



			// Setting PrimaryKey makes the in-memory table enforce uniqueness on Uid, so adding a
			// second row with the same Guid throws.
			table.PrimaryKey = new DataColumn[] {  table.Columns["Uid"] };
			



        }

        #endregion
        #region EntityMap Methods
        /// <summary>
        /// Performs a linear, case-sensitive scan of the eleven column names; for example, "Name"
        /// returns true but "name" returns false.
        /// </summary>
        public override bool HasColumn( String propName )
        {
            foreach(String column in columns)
            {
                if( column == propName )
                    return true;
            }
            return false;
        }


        /// <summary>
        /// These are the same three columns that IsComplete checks on the entity, and any other
        /// name counts as optional.
        /// </summary>
        public override bool IsRequired( String propName )
        {
            switch ( propName )
            {
				case "Uid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
            }
        }


        /// <summary>
        /// No property is hidden, so every name gives false; the same holds for IsLargeProperty
        /// below.
        /// </summary>
        public override bool IsHidden( String propName )
        {
            switch ( propName )
			{
				default:
					return false;
            }
        }


        public override bool IsLargeProperty( String propName )
        {
            switch ( propName )
            {
                default:
                    return false;
            }
        }


        /// <summary>
        /// Only the three VARCHAR columns report a size, 25 for ExternalID and 50 for each HL7
        /// column. Every other name, including the TEXT columns, gives -1.
        /// </summary>
        public override int GetPropertyMaxSize( String propName )
        {
            switch ( propName )
            {
				case "ExternalID":
					return 25;
				case "HL7MessageType":
					return 50;
				case "HL7MessageEvent":
					return 50;
				default:
					return -1;
            }
        }


        /// <summary>
        /// No property has a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale( String propName)
        {
            switch ( propName )
            {
				default:
					return -1;
            }
		}


        /// <summary>
        /// Precision counts the decimal digits of the integer columns: 5 for the SMALLINT
        /// OrderActionTable, whose largest value is 32767, and 3 for the TINYINT UserDefined, whose
        /// largest value is 255.
        /// </summary>
        public override int GetPropertyPrecision( String propName)
        {
            switch ( propName )
            {
				case "OrderActionTable":
					return 5;
				case "UserDefined":
					return 3;
				default:
					return -1;
            }
		}


        /// <summary>
        /// No column holds a DateTime, so every name gets the enum's default value.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior( String propName )
        {
            switch ( propName )
            {
                default:
                    return default(DateTimeBehavior);
            }
        }


        /// <summary>
        /// Gives the database type of each column. An unknown name throws ApplicationException
        /// instead of falling back to the base class as GetPropertyType does.
        /// </summary>
        public override String GetPropertyTypeName(String propName)
        {
            switch ( propName )
            {
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "OrderActionTable":
					return "SMALLINT";
				case "OrderActionTableName":
					return "TEXT";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "TEXT";
				case "HL7MessageType":
					return "VARCHAR";
				case "HL7MessageEvent":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				// UserDefined is TINYINT in the database, but GetPropertyType and WriteBasicSchema
				// carry it as short.
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				// The XML column is carried as a string in GetPropertyType and in the schema.
				case "OrderActionTemplateXml":
					return "XML";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
        }


        /// <summary>
        /// These types must agree with the ones WriteBasicSchema gives the DataTable columns.
        /// OrderActionTable is short here even though the entity exposes it as an enum.
        /// </summary>
        public override Type GetPropertyType(String propName)
        {
            switch ( propName )
            {
				case "Uid":
					return typeof(Guid);
				case "OrderActionTable":
					return typeof(short);
				case "OrderActionTableName":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "HL7MessageType":
					return typeof(string);
				case "HL7MessageEvent":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "OrderActionTemplateXml":
					return typeof(string);
				// Unknown names defer to the base class.
				default:
					return base.GetPropertyType(propName);
           }
       }


        /// <summary>
        /// There are no relations, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(String propName)
        {
            switch ( propName )
            {
            	default:
                	return null;
            }
        }

        /// <summary>
        /// Throws ApplicationException for every name, including OrderActionTemplateXml.
        /// </summary>
        public override String GetXmlPropertyRootName(String propName)
        {
			throw new ApplicationException("Unable to find property " + propName);
        }
		#endregion
	}
}
