using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindPEDescriptionMap Class
	/// <summary>
	/// Defines the schema metadata for the ViewFindPEDescription View
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPEDescriptionMap : EntityMap
	{
		/// <summary>
		/// Creates a new instance of the ViewFindPEDescriptionList Class
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			// Wraps any sequence of entities in a typed list, so the caller always gets a list
			// back. A null input gives an empty list rather than null.
			EntityObjectList<ViewFindPEDescription> newList = new EntityObjectList<ViewFindPEDescription>();
			if ( list != null )
			{
				newList.AddRange( list );
			}
			return newList;
		}

		/// <summary>
		/// Gets the type of the ViewFindPEDescription Entity.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof( ViewFindPEDescription ); }
		}

		/// <summary>
		/// Gets the type for the ViewFindPEDescriptionList Type
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof( EntityObjectList<ViewFindPEDescription> ); }
		}
	
		/// <summary>
		/// Gets the Schema name of the ViewFindPEDescription View.
		/// </summary>
		public override string TableName
		{
			get { return "ViewFindPEDescription"; }
		}
	
		/// <summary>
		/// Gets the Primary Key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// The view has a one-column key, RelPETemplateDescriptionUid, which must stay in step
			// with the primary key set at the end of WriteBasicSchema.
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the list of column names.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the list of attribute(property) names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// Gets the list of relation names.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// LargeObjects *will* require special attention during management because they can get large.
		/// <summary>
		/// Gets the <see cref="string"/> array of large attributes
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// Gets the class maps used to create a ViewFindPEDescription Entity.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps
		{
			get{ return classMaps; }
		}

		/// <summary>
		/// Indicates if the view has a column named ExtraInfo that can hold comma delimited property names
		/// that are not in the view itself, but may be utilized for retrieval and persisiting.
		/// </summary>
		public override bool IsView
		{
			// Being a view, rows come from a query rather than a base table, and the map declares
			// no relations, unique indexes or large properties.
			get { return true; }
		}

        /// <summary>
        /// Indicates if the view is a UDF view.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }


        /// <summary>
        /// Indicates if the object has a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if the object has a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Indicates if the object has a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }
        /// <summary>
        /// Indicates if the table originates from the database or explicity created by the application
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        /// <summary>
        /// Indicates the column that determines the classmap (leave null if polymorphism is not used)
        /// </summary>
        public override string ClassMapColumn
        {
            // Null means every row becomes a ViewFindPEDescription, and classMaps is left null to
            // match.
            get { return null; }
        }
 
		/// <summary>
		/// Returns all unique indexes for the ViewFindPEDescription. 
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

			/// <summary>
		/// Gets the Unique index columns for the specified index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// The view declares no unique indexes, so every index name falls through to null.
			switch ( uniqueIndex )
			{
			default:
				break;
			}
			return null;
		}
		
        /// <summary>
        /// Gets the ExtendedProperties of the ViewFindPEDescription.
        /// </summary>
        public override StringDictionary ExtendedProperties 
		{
            get { return extendedProperties; }
		}

		/// <summary>
		/// Gets all the Relation Infos for the ViewFindPEDescription EntityMap.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// An empty table is returned because the view has no foreign-key relations to report.
			IDictionary relInfos = new Hashtable( 0 );
			return relInfos;
		}

		/// <summary>
		/// Gets a reference to the Primary Key Initializer.
		/// This is used by Insert to generate primary key values.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Inserts get a new Guid key from this initializer.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Add columns to the Tables and creates the primary key
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			// Columns are added in the same order as the columns array. Each AllowDBNull line here
			// should match the IsRequired switch below.
			DataColumn col = null;
		
			col = table.Columns.Add( "RelPETemplateDescriptionUid", typeof(System.Guid) );
			// Marking the key column unique means a second row with the same
			// RelPETemplateDescriptionUid is rejected when it is added to the table.
			col.Unique = true;
		
			col = table.Columns.Add( "RelPETemplateSymptomUid", typeof(System.Guid) );
		
			// RelPETemplateSystemUid may be null in the view even though
			// RelPETemplateParentSystemUid is required. That is why IsRequired does not list it.
			col = table.Columns.Add( "RelPETemplateSystemUid", typeof(System.Guid) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "RelPETemplateParentSystemUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "PETemplateUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "PEParentSystemUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "PESystemUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "PESymptomUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "PEDescriptionUid", typeof(System.Guid) );
		
			col = table.Columns.Add( "DisplayOrder", typeof(System.Int32) );
		
			col = table.Columns.Add( "LifeLong", typeof(System.Boolean) );
		
			col = table.Columns.Add( "SymptomDisplayOrder", typeof(System.Int32) );
		
			col = table.Columns.Add( "SystemDisplayOrder", typeof(System.Int32) );
		
			col = table.Columns.Add( "ParentSystemDisplayOrder", typeof(System.Int32) );
		
			col = table.Columns.Add( "AgeGroupUid", typeof(System.Guid) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "GenderUid", typeof(System.Guid) );
			col.AllowDBNull = true;
		
			// UserDefined is held as Int16 even though the database type is TINYINT. The wider
			// .NET type covers the full 0 to 255 range.
			col = table.Columns.Add( "UserDefined", typeof(System.Int16) );
		
			col = table.Columns.Add( "NormalFlag", typeof(System.Boolean) );
		
			col = table.Columns.Add( "DefaultFlag", typeof(System.Boolean) );
		
			col = table.Columns.Add( "CountAsBullet", typeof(System.Boolean) );
		
			col = table.Columns.Add( "PEParentSystemAllowsBilaterality", typeof(System.Boolean) );
		
			col = table.Columns.Add( "PESystemAllowsBilaterality", typeof(System.Boolean) );
		
			col = table.Columns.Add( "PESymptomAllowsBilaterality", typeof(System.Boolean) );
		
			// The override columns are XML in the database but are typed as strings here.
			// GetPropertyType maps them to override classes.
			col = table.Columns.Add( "DescriptionClinicCenterOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "DescriptionProviderOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "ExternalID", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "Name", typeof(System.String) );
		
			col = table.Columns.Add( "Notes", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "RelEMKeyComponentBulletUid", typeof(System.Guid) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "SymptomName", typeof(System.String) );
		
			col = table.Columns.Add( "SymptomClinicCenterOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "SymptomProviderOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "SystemName", typeof(System.String) );
		
			col = table.Columns.Add( "SystemColorID", typeof(System.Int16) );
		
			col = table.Columns.Add( "SystemClinicCenterOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "SystemProviderOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "ParentSystemName", typeof(System.String) );
		
			col = table.Columns.Add( "ParentSystemClinicCenterOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "ParentSystemProviderOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "PETemplateName", typeof(System.String) );
		
			col = table.Columns.Add( "TemplateClinicCenterOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "TemplateProviderOverride", typeof(System.String) );
			col.AllowDBNull = true;
		
			col = table.Columns.Add( "Inactive", typeof(System.Boolean) );
		
			// AnyInactive is the only nullable flag. The view may give no value for it where
			// Inactive always has one.
			col = table.Columns.Add( "AnyInactive", typeof(System.Boolean) );
			col.AllowDBNull = true;
		
			// write Primary Key metadata
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPETemplateDescriptionUid"] };
		}

		/// <summary>
		/// Checks to see if property is a column.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// This is a linear, case-sensitive scan of about 44 names, so "name" does not match
			// "Name".
			foreach ( string col in columns )
			{
				if ( col == propName )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true if the column cannot be null.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			// These are the columns that cannot be null. Nullable columns such as
			// RelPETemplateSystemUid, AgeGroupUid, GenderUid, ExternalID, Notes and the override
			// columns fall to false.
			switch(propName)
			{
			case "RelPETemplateDescriptionUid":
				return true;
			case "RelPETemplateSymptomUid":
				return true;
			case "RelPETemplateParentSystemUid":
				return true;
			case "PETemplateUid":
				return true;
			case "PEParentSystemUid":
				return true;
			case "PESystemUid":
				return true;
			case "PESymptomUid":
				return true;
			case "PEDescriptionUid":
				return true;
			case "DisplayOrder":
				return true;
			case "LifeLong":
				return true;
			case "SymptomDisplayOrder":
				return true;
			case "SystemDisplayOrder":
				return true;
			case "ParentSystemDisplayOrder":
				return true;
			case "UserDefined":
				return true;
			case "NormalFlag":
				return true;
			case "DefaultFlag":
				return true;
			case "CountAsBullet":
				return true;
			case "PEParentSystemAllowsBilaterality":
				return true;
			case "PESystemAllowsBilaterality":
				return true;
			case "PESymptomAllowsBilaterality":
				return true;
			case "Name":
				return true;
			case "SymptomName":
				return true;
			case "SystemName":
				return true;
			case "SystemColorID":
				return true;
			case "ParentSystemName":
				return true;
			case "PETemplateName":
				return true;
			case "Inactive":
				return true;
			default:
				return false;
			}
		}
		
		/// <summary>
		/// Returns true if the column is hidden.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch(propName)
			{
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns true if the column is a very large(unbounded) object type.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			switch(propName)
			{
			default:
				return false;
			}
		}

		/// <summary>
		/// Returns an Integer representing the maximum length allowed for Size based column types (string).
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			// The limits count characters for VARCHAR columns. -1 means no declared size, and that
			// covers TEXT, XML and all non-string columns.
			switch(propName)
			{
			case "ExternalID":
				return 25;
			case "Name":
				return 100;
			case "SymptomName":
				return 100;
			case "SystemName":
				return 100;
			case "ParentSystemName":
				return 100;
			case "PETemplateName":
				return 100;
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Returns an Integer representing the scale allowed for real number values (float,double).
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch(propName)
			{
			default:
				return -1;
			}
		}
		
		/// <summary>
		/// Returns an Integer representing the precision allowed for real number values (float,double).
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			// These are digit counts for integer columns: INTEGER is 10 digits, SMALLINT is 5 and
			// TINYINT is 3. -1 means no precision applies.
			switch(propName)
			{
			case "DisplayOrder":
				return 10;
			case "SymptomDisplayOrder":
				return 10;
			case "SystemDisplayOrder":
				return 10;
			case "ParentSystemDisplayOrder":
				return 10;
			case "UserDefined":
				return 3;
			case "SystemColorID":
				return 5;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Returns the DateTime behavior for the specifed property name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
			default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns a String representing the underlying database type.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			// An unknown property name throws here, unlike GetPropertyType, which defers to the
			// base class.
			switch( propName )
			{
			case "RelPETemplateDescriptionUid":
				return "UNIQUEIDENTIFIER";
			case "RelPETemplateSymptomUid":
				return "UNIQUEIDENTIFIER";
			case "RelPETemplateSystemUid":
				return "UNIQUEIDENTIFIER";
			case "RelPETemplateParentSystemUid":
				return "UNIQUEIDENTIFIER";
			case "PETemplateUid":
				return "UNIQUEIDENTIFIER";
			case "PEParentSystemUid":
				return "UNIQUEIDENTIFIER";
			case "PESystemUid":
				return "UNIQUEIDENTIFIER";
			case "PESymptomUid":
				return "UNIQUEIDENTIFIER";
			case "PEDescriptionUid":
				return "UNIQUEIDENTIFIER";
			case "DisplayOrder":
				return "INTEGER";
			case "LifeLong":
				return "BIT";
			case "SymptomDisplayOrder":
				return "INTEGER";
			case "SystemDisplayOrder":
				return "INTEGER";
			case "ParentSystemDisplayOrder":
				return "INTEGER";
			case "AgeGroupUid":
				return "UNIQUEIDENTIFIER";
			case "GenderUid":
				return "UNIQUEIDENTIFIER";
			case "UserDefined":
				return "TINYINT";
			case "NormalFlag":
				return "BIT";
			case "DefaultFlag":
				return "BIT";
			case "CountAsBullet":
				return "BIT";
			case "PEParentSystemAllowsBilaterality":
				return "BIT";
			case "PESystemAllowsBilaterality":
				return "BIT";
			case "PESymptomAllowsBilaterality":
				return "BIT";
			// Description overrides use the PE-specific override type and root element, while
			// every other level uses the plain override type.
			case "DescriptionClinicCenterOverride":
				return "XML";
			case "DescriptionProviderOverride":
				return "XML";
			case "ExternalID":
				return "VARCHAR";
			case "Name":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "RelEMKeyComponentBulletUid":
				return "UNIQUEIDENTIFIER";
			case "SymptomName":
				return "VARCHAR";
			case "SymptomClinicCenterOverride":
				return "XML";
			case "SymptomProviderOverride":
				return "XML";
			case "SystemName":
				return "VARCHAR";
			case "SystemColorID":
				return "SMALLINT";
			case "SystemClinicCenterOverride":
				return "XML";
			case "SystemProviderOverride":
				return "XML";
			case "ParentSystemName":
				return "VARCHAR";
			case "ParentSystemClinicCenterOverride":
				return "XML";
			case "ParentSystemProviderOverride":
				return "XML";
			case "PETemplateName":
				return "VARCHAR";
			case "TemplateClinicCenterOverride":
				return "XML";
			case "TemplateProviderOverride":
				return "XML";
			case "Inactive":
				return "BIT";
			case "AnyInactive":
				return "BIT";
			default :
				// A property name missing from this switch, for example one newly added to the
				// columns array, fails at run time with this exception.
				throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Returns a Type representing the property type.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
			case "RelPETemplateDescriptionUid":
				return typeof(System.Guid);
			case "RelPETemplateSymptomUid":
				return typeof(System.Guid);
			case "RelPETemplateSystemUid":
				return typeof(System.Guid);
			case "RelPETemplateParentSystemUid":
				return typeof(System.Guid);
			case "PETemplateUid":
				return typeof(System.Guid);
			case "PEParentSystemUid":
				return typeof(System.Guid);
			case "PESystemUid":
				return typeof(System.Guid);
			case "PESymptomUid":
				return typeof(System.Guid);
			case "PEDescriptionUid":
				return typeof(System.Guid);
			case "DisplayOrder":
				return typeof(System.Int32);
			case "LifeLong":
				return typeof(System.Boolean);
			case "SymptomDisplayOrder":
				return typeof(System.Int32);
			case "SystemDisplayOrder":
				return typeof(System.Int32);
			case "ParentSystemDisplayOrder":
				return typeof(System.Int32);
			case "AgeGroupUid":
				return typeof(System.Guid);
			case "GenderUid":
				return typeof(System.Guid);
			case "UserDefined":
				return typeof(System.Int16);
			case "NormalFlag":
				return typeof(System.Boolean);
			case "DefaultFlag":
				return typeof(System.Boolean);
			case "CountAsBullet":
				return typeof(System.Boolean);
			case "PEParentSystemAllowsBilaterality":
				return typeof(System.Boolean);
			case "PESystemAllowsBilaterality":
				return typeof(System.Boolean);
			case "PESymptomAllowsBilaterality":
				return typeof(System.Boolean);
			case "DescriptionClinicCenterOverride":
				return typeof(KdbOverridePE);
			case "DescriptionProviderOverride":
				return typeof(KdbOverridePE);
			case "ExternalID":
				return typeof(System.String);
			case "Name":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			case "RelEMKeyComponentBulletUid":
				return typeof(System.Guid);
			case "SymptomName":
				return typeof(System.String);
			case "SymptomClinicCenterOverride":
				return typeof(KdbOverride);
			case "SymptomProviderOverride":
				return typeof(KdbOverride);
			case "SystemName":
				return typeof(System.String);
			case "SystemColorID":
				return typeof(System.Int16);
			case "SystemClinicCenterOverride":
				return typeof(KdbOverride);
			case "SystemProviderOverride":
				return typeof(KdbOverride);
			case "ParentSystemName":
				return typeof(System.String);
			case "ParentSystemClinicCenterOverride":
				return typeof(KdbOverride);
			case "ParentSystemProviderOverride":
				return typeof(KdbOverride);
			case "PETemplateName":
				return typeof(System.String);
			case "TemplateClinicCenterOverride":
				return typeof(KdbOverride);
			case "TemplateProviderOverride":
				return typeof(KdbOverride);
			case "Inactive":
				return typeof(System.Boolean);
			case "AnyInactive":
				return typeof(System.Boolean);
			default:
				// An unlisted name is left to the base map to resolve rather than throwing.
				return base.GetPropertyType( propName);
			}
		}

		/// <summary>
		/// Gets the RelationInfo for the Property, Null if the Property is not a foreign key.
		/// Foreign Key's should return a RelationInfo.TOP
        /// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch ( propName )
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Returns the Named Element of Xml or null
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
			// This gives the XML root element name for each override column. It must agree with
			// the GetPropertyType mapping: KdbOverridePE maps to KdbOverridePEBase.RootName, and
			// KdbOverride maps to KdbOverrideBase.RootName.
			case "DescriptionClinicCenterOverride":
				return KdbOverridePEBase.RootName;
			case "DescriptionProviderOverride":
				return KdbOverridePEBase.RootName;
			case "SymptomClinicCenterOverride":
				return KdbOverrideBase.RootName;
			case "SymptomProviderOverride":
				return KdbOverrideBase.RootName;
			case "SystemClinicCenterOverride":
				return KdbOverrideBase.RootName;
			case "SystemProviderOverride":
				return KdbOverrideBase.RootName;
			case "ParentSystemClinicCenterOverride":
				return KdbOverrideBase.RootName;
			case "ParentSystemProviderOverride":
				return KdbOverrideBase.RootName;
			case "TemplateClinicCenterOverride":
				return KdbOverrideBase.RootName;
			case "TemplateProviderOverride":
				return KdbOverrideBase.RootName;
			default :
				// Only the XML override columns are valid here. Any other property name throws.
				throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		// ------ SCHEMA -------
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewFindPEDescriptionMap()
		{
		}
		
		private static readonly string[] pkcolumns = new string[]
		{
			"RelPETemplateDescriptionUid",
		};
		
		/// <summary>
		/// The order follows WriteBasicSchema, and the attributes array must list the same names.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"RelPETemplateDescriptionUid",
			"RelPETemplateSymptomUid",
			"RelPETemplateSystemUid",
			"RelPETemplateParentSystemUid",
			"PETemplateUid",
			"PEParentSystemUid",
			"PESystemUid",
			"PESymptomUid",
			"PEDescriptionUid",
			"DisplayOrder",
			"LifeLong",
			"SymptomDisplayOrder",
			"SystemDisplayOrder",
			"ParentSystemDisplayOrder",
			"AgeGroupUid",
			"GenderUid",
			"UserDefined",
			"NormalFlag",
			"DefaultFlag",
			"CountAsBullet",
			"PEParentSystemAllowsBilaterality",
			"PESystemAllowsBilaterality",
			"PESymptomAllowsBilaterality",
			"DescriptionClinicCenterOverride",
			"DescriptionProviderOverride",
			"ExternalID",
			"Name",
			"Notes",
			"RelEMKeyComponentBulletUid",
			"SymptomName",
			"SymptomClinicCenterOverride",
			"SymptomProviderOverride",
			"SystemName",
			"SystemColorID",
			"SystemClinicCenterOverride",
			"SystemProviderOverride",
			"ParentSystemName",
			"ParentSystemClinicCenterOverride",
			"ParentSystemProviderOverride",
			"PETemplateName",
			"TemplateClinicCenterOverride",
			"TemplateProviderOverride",
			"Inactive",
			"AnyInactive",
		};
		
		private static readonly string[] attributes = new string[]
		{
			 "RelPETemplateDescriptionUid" ,
			 "RelPETemplateSymptomUid" ,
			 "RelPETemplateSystemUid" ,
			 "RelPETemplateParentSystemUid" ,
			 "PETemplateUid" ,
			 "PEParentSystemUid" ,
			 "PESystemUid" ,
			 "PESymptomUid" ,
			 "PEDescriptionUid" ,
			 "DisplayOrder" ,
			 "LifeLong" ,
			 "SymptomDisplayOrder" ,
			 "SystemDisplayOrder" ,
			 "ParentSystemDisplayOrder" ,
			 "AgeGroupUid" ,
			 "GenderUid" ,
			 "UserDefined" ,
			 "NormalFlag" ,
			 "DefaultFlag" ,
			 "CountAsBullet" ,
			 "PEParentSystemAllowsBilaterality" ,
			 "PESystemAllowsBilaterality" ,
			 "PESymptomAllowsBilaterality" ,
			 "DescriptionClinicCenterOverride" ,
			 "DescriptionProviderOverride" ,
			 "ExternalID" ,
			 "Name" ,
			 "Notes" ,
			 "RelEMKeyComponentBulletUid" ,
			 "SymptomName" ,
			 "SymptomClinicCenterOverride" ,
			 "SymptomProviderOverride" ,
			 "SystemName" ,
			 "SystemColorID" ,
			 "SystemClinicCenterOverride" ,
			 "SystemProviderOverride" ,
			 "ParentSystemName" ,
			 "ParentSystemClinicCenterOverride" ,
			 "ParentSystemProviderOverride" ,
			 "PETemplateName" ,
			 "TemplateClinicCenterOverride" ,
			 "TemplateProviderOverride" ,
			 "Inactive" ,
			 "AnyInactive" 
		};

		private static readonly string[] relations = new string[]
		{
			};
		
		private static readonly string[] uniqueindexes = new string[]
		{
			};
		
		private static readonly string[] largeProperties = new string[]
		{ 
			};
		
	    /// <summary>
	    /// This is left empty on purpose, because no columns carry extended metadata.
	    /// </summary>
	    private static readonly StringDictionary extendedProperties = new StringDictionary();
		
	        //We ONLY need the METADATA and none of the attributes are specified so no values need to be set for extended properties
 
		private static readonly IDictionary<object,Type> classMaps = null;
	}
	#endregion
}
