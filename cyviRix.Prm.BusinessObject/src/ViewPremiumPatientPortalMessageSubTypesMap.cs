/*
 * Describes the message subtypes view to the Neo framework: which columns exist, which one forms
 * the key, their CLR and SQL types, sizes, precisions and required flags, and how to build an
 * empty DataTable for them. All column lists are static arrays shared by every instance. The
 * per-name lookups are switch statements that must be kept in step with those arrays and with
 * WriteBasicSchema. The map declares no relations, unique indexes, large properties or class maps,
 * and it reports itself as a view.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPremiumPatientPortalMessageSubTypesMap: Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key; the factory's FindObject and ReplaceObject build one-element key
		/// arrays to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MessageSubTypeUid" };
		/// <summary>
		/// The columns and attributes arrays hold the same names in the same order. The properties
		/// below return these array instances themselves, so a caller that writes into one changes
		/// it for every map instance.
		/// </summary>
		private static readonly string[] columns = new string[] { "MessageSubTypeUid", "ExternalID", "Name", "IsSystemGeneratedMessage", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "Color", "ConfigurationXML", "MessageTypeUid" };
		private static readonly string[] attributes = new string[] { "MessageSubTypeUid", "ExternalID", "Name", "IsSystemGeneratedMessage", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "Color", "ConfigurationXML", "MessageTypeUid" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		//============================
		//Constructor
		public ViewPremiumPatientPortalMessageSubTypesMap()
		{
		}
        
        //============================
        //common map information
        public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable< Neo.Core.IEntityObject > list )  
		{ 
		    // A fresh typed list is built on each call, and a null input yields an empty list
		    // instead of an exception.
		    Neo.Framework.EntityObjectList< ViewPremiumPatientPortalMessageSubTypes > eoList = new Neo.Framework.EntityObjectList< ViewPremiumPatientPortalMessageSubTypes >();
		    if ( null != list )
		    {
		        eoList.AddRange( list );
		    }
		    return eoList;
		}

		public override System.Type ObjectType { get { return typeof( ViewPremiumPatientPortalMessageSubTypes ); } }
        public override System.Type ObjectTypeList { get { return typeof( Neo.Framework.EntityObjectList<ViewPremiumPatientPortalMessageSubTypes>); } }

		public override string TableName{ get { return "ViewPremiumPatientPortalMessageSubTypes"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView{ get { return true; } }
		public override bool IsUDFView{ get { return false; } }
		public override bool CustomUpdateCommand{ get { return false; } }
		public override bool CustomInsertCommand{ get { return false; } }
		public override bool CustomDeleteCommand{ get { return false; } }
		
		public override string DatabaseSuffix{ get{ return "";  } }
		public override string ClassMapColumn{ get{ return null;  } }

		public override string[] UniqueIndexes	{ get	{ return uniqueindexes;	    } }
		/// <summary>
		/// Returns null for any index name; UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )		{ return null;		}

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        { 
            get
            {
               return extendedProperties;
            }
        }

        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Creates a new empty Hashtable on each call, so callers never share one another's
            // result.
            System.Collections.IDictionary cRelationInfos = new System.Collections.Hashtable(0);
            
            return cRelationInfos;
        }
       
        //============================
        //Either override this to provide new Pk, or
        //override the individual property's InitializeNewProperty method
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        //============================
        //Implement this, whichever the initializer doesn't already initialize        
        protected override void WriteBasicSchema(System.Data.DataTable table )
        {
		    // Adds columns in the same order as the columns array, each with the CLR type
		    // GetPropertyType reports. A DataColumn allows DBNull unless told otherwise, so
		    // columns without an AllowDBNull line still accept nulls in this table. Only the key
		    // loses that, through the PrimaryKey assignment.
		    System.Data.DataColumn column;
		
		    // MessageSubTypeUid
		    column = table.Columns.Add( "MessageSubTypeUid", typeof ( System.Guid ) );
		    // Marks the key column unique; assigning table.PrimaryKey at the end also makes it
		    // unique and non-nullable.
		    column.Unique = true;
        
		    // ExternalID
		    column = table.Columns.Add( "ExternalID", typeof ( System.String ) );
		    // Only ExternalID, LastModifiedByUid, Notes, ConfigurationXML and MessageTypeUid get
		    // AllowDBNull set here, and these are exactly the columns IsRequired reports as not
		    // required.
		    column.AllowDBNull = true;
        
		    // Name
		    column = table.Columns.Add( "Name", typeof ( System.String ) );
		
		    // IsSystemGeneratedMessage
		    column = table.Columns.Add( "IsSystemGeneratedMessage", typeof ( System.Int32 ) );
		
		    // Inactive
		    column = table.Columns.Add( "Inactive", typeof ( System.Boolean ) );
		
		    // UserDefined
		    column = table.Columns.Add( "UserDefined", typeof ( System.Int16 ) );
		
		    // LastModifiedDate
		    column = table.Columns.Add( "LastModifiedDate", typeof ( System.DateTime ) );
		
		    // LastModifiedByUid
		    column = table.Columns.Add( "LastModifiedByUid", typeof ( System.Guid ) );
		    column.AllowDBNull = true;
        
		    // Notes
		    column = table.Columns.Add( "Notes", typeof ( System.String ) );
		    column.AllowDBNull = true;
        
		    // Color
		    column = table.Columns.Add( "Color", typeof ( System.Int32 ) );
		
		    // ConfigurationXML
		    column = table.Columns.Add( "ConfigurationXML", typeof ( System.String ) );
		    column.AllowDBNull = true;
        
		    // MessageTypeUid
		    column = table.Columns.Add( "MessageTypeUid", typeof ( System.Guid ) );
		    column.AllowDBNull = true;
        
		    //PrimaryKey
		    table.PrimaryKey = new System.Data.DataColumn[] { table.Columns[ "MessageSubTypeUid" ] };
        }

        //============================
        //Map interface schema information
		public override bool HasColumn( string propName )
        {
			// Linear, case-sensitive scan of the twelve names: "Name" returns true, while "name"
			// returns false.
			foreach( string col in columns )
			{
				if( col == propName )
					return true;
			}
			
			return false;
		}
		public override bool IsRequired( string propName )
		{
			// Seven names are required: the key plus the columns WriteBasicSchema leaves without
			// AllowDBNull set. Any other or unknown name is not required.
			switch( propName )
			{
				case "MessageSubTypeUid":
					return true;
				case "Name":
					return true;
				case "IsSystemGeneratedMessage":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "Color":
					return true;
                default:
                    return false;
			}		
		}

		public override bool IsHidden( string propName )
		{
			return false;
		}
		
		public override bool IsLargeProperty( string propName )
		{
			// Always false, matching the empty largeProperties array.
			return false;
		}
		
		public override int GetPropertyMaxSize( string propName )
		{				
			// Only the two VARCHAR columns carry a size, 25 for ExternalID and 50 for Name. Every
			// other name gets -1, the TEXT, XML and non-string columns included.
			switch( propName )
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
            }
		}

		public override int GetPropertyScale( string propName )
		{				
			// No column has a scale, so -1 is returned for every name.
			switch( propName )
			{
                default:
                    return -1;
            }
		}

		public override int GetPropertyPrecision( string propName )
		{				
			// Digit precision of the numeric columns: 10 for the two INTEGER columns, since int
			// values reach 2,147,483,647, and 3 for the TINYINT column, whose values reach 255.
			switch( propName )
			{
				case "IsSystemGeneratedMessage":
					return 10;
				case "UserDefined":
					return 3;
				case "Color":
					return 10;
                default:
                    return -1;
            }
        }
        
		
		
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
        {
			// Both branches give None, so every property, LastModifiedDate included, reports None.
			if( propName == "LastModifiedDate" )
				return Neo.Core.DateTimeBehavior.None;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName( string propName )
		{
			// Returns SQL type names. Unlike GetPropertyType, an unknown name throws
			// ApplicationException rather than falling back to the base class.
			switch( propName )
			{
			    case "MessageSubTypeUid":
				    return "UNIQUEIDENTIFIER";
			    case "ExternalID":
				    return "VARCHAR";
			    case "Name":
				    return "VARCHAR";
			    case "IsSystemGeneratedMessage":
				    return "INTEGER";
			    case "Inactive":
				    return "BIT";
			    case "UserDefined":
				    return "TINYINT";
			    case "LastModifiedDate":
				    return "DATETIME";
			    case "LastModifiedByUid":
				    return "UNIQUEIDENTIFIER";
			    case "Notes":
				    return "TEXT";
			    case "Color":
				    return "INTEGER";
			    case "ConfigurationXML":
				    return "XML";
			    case "MessageTypeUid":
				    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Returns CLR types: UserDefined is Int16 for a TINYINT column, and Notes and
		/// ConfigurationXML are String for TEXT and XML.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch( propName )
			{
			    case "MessageSubTypeUid":
				    return typeof(System.Guid);
			    case "ExternalID":
				    return typeof(System.String);
			    case "Name":
				    return typeof(System.String);
			    case "IsSystemGeneratedMessage":
				    return typeof(System.Int32);
			    case "Inactive":
				    return typeof(System.Boolean);
			    case "UserDefined":
				    return typeof(System.Int16);
			    case "LastModifiedDate":
				    return typeof(System.DateTime);
			    case "LastModifiedByUid":
				    return typeof(System.Guid);
			    case "Notes":
				    return typeof(System.String);
			    case "Color":
				    return typeof(System.Int32);
			    case "ConfigurationXML":
				    return typeof(System.String);
			    case "MessageTypeUid":
				    return typeof(System.Guid);
                default:
                    return base.GetPropertyType( propName );
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			 // No column is linked to another entity, matching the empty relations array.
			 return null;
		}

		public override string GetXmlPropertyRootName( string propName )
		{
			// Throws for every name, ConfigurationXML included.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}
	}
}
