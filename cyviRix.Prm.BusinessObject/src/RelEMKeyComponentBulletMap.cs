/*
 * Describes the RelEMKeyComponentBullet table to the Neo entity layer: its columns, primary key,
 * which columns are required, their SQL and CLR types, and its links to other tables. Static
 * readonly arrays in the Statics region back the column, attribute and relation properties. The
 * per-property switch methods answer lookups by column name. WriteBasicSchema builds the
 * DataTable's columns and key. WriteRelations depends on those columns existing and on the table
 * already belonging to a DataSet, because it adds DataRelations to that DataSet. The four parent
 * links appear in GetRelationInfos, GetPropertyRelationInfo, WriteRelations and the relations
 * array, so changing one link means changing all four places.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	/// <summary>
	/// Entity map for RelEMKeyComponentBullet rows; all of its schema data is fixed in code and
	/// held in static fields that every instance shares.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEMKeyComponentBulletMap : EntityMap
	{
		#region IEntityMap override methods

		/// <summary>
		/// Create an IEntityObjectList.
		/// </summary>
		/// <param name="list">The list</param>
		/// <returns>An IEntityObjectList</returns>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) {
            // Returns an empty typed list when the input is null instead of failing, so callers
            // can pass null for "no items".
            EntityObjectList<RelEMKeyComponentBullet> rval = new EntityObjectList<RelEMKeyComponentBullet>();
			if (list != null) rval.AddRange( list );
			return rval;
		}

		/// <summary>
		/// ObjectType names the entity class this map describes, and ObjectTypeList names the list
		/// type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectType {
			get { return typeof( RelEMKeyComponentBullet ); }
		}

		public override Type ObjectTypeList {
			get { return typeof( EntityObjectList<RelEMKeyComponentBullet> ); }
		}

		/// <summary>
		/// Defines the Data Table Name for the Entity.
		/// </summary>
		public override string TableName { 
			// WriteRelations also uses this name as a literal when it looks up the table's columns
			// in the DataSet, so a rename must change those strings too.
			get { return "RelEMKeyComponentBullet"; }
		}

		/// <summary>
		/// Primary Key Columns
		/// </summary>
		/// <value>Primary Key Columns</value>
		public override string[] PrimaryKeyColumns {
			// A single Guid key column, matching the PrimaryKey that WriteBasicSchema sets and the
			// Guids that GetPkInitializer creates.
			get { return pkcolumns; }
		}

		/// <summary>
		/// Defines the Entity Table Columns
		/// </summary>
		public override string[] Columns {
			// HasColumn scans this same array, so a column missing here is reported as absent.
			get { return columns; }
		}

		/// <summary>
		/// Returns the attributes of the Entity.
		/// </summary>
		public override string[] Attributes {
			// Here the attributes are the same eight names as the columns, in the same order.
			get { return attributes; }
		}

		/// <summary>
		/// Defines the relationship between other Entities.
		/// </summary>
		public override string[] Relations {
			// Each name here is a key of the table that GetRelationInfos builds.
			get { return relations; }
		}

		/// <summary>
		/// Some Models may have potentially large properties such as Objects, Images, or Text
		/// properties.  Entity Maps must specify which properties are deemed large.
		/// </summary>
		/// <value>Names of the large properties.</value>
		public override string[] LargeProperties {
			// Empty, which agrees with IsLargeProperty returning false for every name.
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns collection of sub class maps. key is implementation style and value is fully qualified class name.
		/// </summary>
		/// <value>Sub class maps.</value>
		public override IDictionary<object, Type> ClassMaps {
			// Null because this entity has no subclass maps; ClassMapColumn is null for the same
			// reason.
			get { return classMaps; }
		}

		/// <summary>
		/// A plain table rather than a view or a UDF view.
		/// </summary>
		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

    /// <summary>
    /// No custom insert, update or delete commands are declared for this table.
    /// </summary>
    public override bool CustomUpdateCommand {
      get { return false; }
    }

    public override bool CustomInsertCommand {
      get { return false; }
    }

    public override bool CustomDeleteCommand {
      get { return false; }
    }

    public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(  string uniqueIndex  ) {
			
			return null;
		
		}

		#region Extended Property

		/// <summary>
		/// Gets the extended properties of the entity.
		/// </summary>
		/// <value>The extended properties.</value>
		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}
		#endregion

		/// <summary>
		/// Get the relations for this EntityMap
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos() {
			// The initial capacity of 7 matches the seven entries. The parent links list the
			// parent list type first and this type second. The three child links list this type
			// first and pass Rule.None for both update and delete. Hashtable.Add throws on a
			// duplicate key, so each name may appear only once.
			IDictionary ht = new Hashtable(7);
			ht.Add( "EMBullet", new RelationInfo(Factory, typeof(ListEMBullet), typeof(RelEMKeyComponentBullet), "EMBulletUid", "EMBulletUid") );
			ht.Add( "EMExaminationDescription", new RelationInfo(Factory, typeof(ListEMExaminationDescription), typeof(RelEMKeyComponentBullet), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid") );
			ht.Add( "EMKeyComponent", new RelationInfo(Factory, typeof(ListEMKeyComponent), typeof(RelEMKeyComponentBullet), "EMKeyComponentUid", "EMKeyComponentUid") );
			ht.Add( "EMSystemBodyArea", new RelationInfo(Factory, typeof(ListEMSystemBodyArea), typeof(RelEMKeyComponentBullet), "EMSystemBodyAreaUid", "EMSystemBodyAreaUid") );
			ht.Add( "RelPETemplateDescriptionRelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateDescription), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid", Rule.None, Rule.None) );
			ht.Add( "RelPETemplateSymptomRelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(RelPETemplateSymptom), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid", Rule.None, Rule.None) );
			ht.Add( "VisitPERelEMKeyComponentBullet", new RelationInfo(Factory, typeof(RelEMKeyComponentBullet), typeof(VisitPE), "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid", Rule.None, Rule.None) );
			return ht;
		}

		/// <summary>
		/// Get the Primary Key Initializer for this entity.
		/// </summary>
		/// <returns>Primary Key Initializer</returns>
    public override IPkInitializer GetPkInitializer() {
      // Each new row gets a fresh Guid key from the application side, not a value generated by the
      // database.
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Writes the basic schema.
    /// </summary>
    /// <param name="table">The table.</param>
    protected override void WriteBasicSchema(DataTable table) {
			// RelEMKeyComponentBulletUid
			DataColumn column = table.Columns.Add("RelEMKeyComponentBulletUid", typeof(System.Guid));
			// Only the key column is marked unique; the foreign key columns may repeat across
			// rows.
			column.Unique = true;
			// EMKeyComponentUid
			column = table.Columns.Add("EMKeyComponentUid", typeof(System.Guid));
			// EMExaminationDescriptionUid
			column = table.Columns.Add("EMExaminationDescriptionUid", typeof(System.Guid));
			// The optional links are marked nullable. EMKeyComponentUid is the one foreign key
			// that IsRequired reports as required.
			column.AllowDBNull = true;
			// EMSystemBodyAreaUid
			column = table.Columns.Add("EMSystemBodyAreaUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// EMBulletUid
			column = table.Columns.Add("EMBulletUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// LastModifiedByUid
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// LastModifiedDate
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// UserDefined
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// In ADO.NET, setting PrimaryKey also makes this column unique and non-null in the
			// DataTable.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelEMKeyComponentBulletUid"]};
		}

		/// <summary>
		/// Each block adds a relation only if none with that name exists yet and the other table is
		/// already in the DataSet. This lets the method run for each table in any order without
		/// DataRelationCollection.Add throwing on a duplicate name. Names follow the pattern
		/// Parent*Child.Column. In the first four blocks this table is the child; in the last three
		/// it is the parent. Rule.None on both rules means that changing or deleting a parent row
		/// does not cascade to child rows in the DataSet.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			if( table.DataSet.Relations["ListEMBullet*RelEMKeyComponentBullet.EMBulletUid"] == null &&
				table.DataSet.Tables.Contains( "ListEMBullet" ) ) {
				rel = table.DataSet.Relations.Add("ListEMBullet*RelEMKeyComponentBullet.EMBulletUid", table.DataSet.Tables["ListEMBullet"].Columns["EMBulletUid"], table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMBulletUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListEMExaminationDescription*RelEMKeyComponentBullet.EMExaminationDescriptionUid"] == null &&
				table.DataSet.Tables.Contains( "ListEMExaminationDescription" ) ) {
				rel = table.DataSet.Relations.Add("ListEMExaminationDescription*RelEMKeyComponentBullet.EMExaminationDescriptionUid", table.DataSet.Tables["ListEMExaminationDescription"].Columns["EMExaminationDescriptionUid"], table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMExaminationDescriptionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListEMKeyComponent*RelEMKeyComponentBullet.EMKeyComponentUid"] == null &&
				table.DataSet.Tables.Contains( "ListEMKeyComponent" ) ) {
				rel = table.DataSet.Relations.Add("ListEMKeyComponent*RelEMKeyComponentBullet.EMKeyComponentUid", table.DataSet.Tables["ListEMKeyComponent"].Columns["EMKeyComponentUid"], table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMKeyComponentUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListEMSystemBodyArea*RelEMKeyComponentBullet.EMSystemBodyAreaUid"] == null &&
				table.DataSet.Tables.Contains( "ListEMSystemBodyArea" ) ) {
				rel = table.DataSet.Relations.Add("ListEMSystemBodyArea*RelEMKeyComponentBullet.EMSystemBodyAreaUid", table.DataSet.Tables["ListEMSystemBodyArea"].Columns["EMSystemBodyAreaUid"], table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["EMSystemBodyAreaUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["RelEMKeyComponentBullet*RelPETemplateDescription.RelEMKeyComponentBulletUid"] == null &&
				table.DataSet.Tables.Contains( "RelPETemplateDescription" ) ) {
				rel = table.DataSet.Relations.Add("RelEMKeyComponentBullet*RelPETemplateDescription.RelEMKeyComponentBulletUid", table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"], table.DataSet.Tables["RelPETemplateDescription"].Columns["RelEMKeyComponentBulletUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["RelEMKeyComponentBullet*RelPETemplateSymptom.RelEMKeyComponentBulletUid"] == null &&
				table.DataSet.Tables.Contains( "RelPETemplateSymptom" ) ) {
				rel = table.DataSet.Relations.Add("RelEMKeyComponentBullet*RelPETemplateSymptom.RelEMKeyComponentBulletUid", table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["RelEMKeyComponentBulletUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["RelEMKeyComponentBullet*VisitPE.RelEMKeyComponentBulletUid"] == null &&
				table.DataSet.Tables.Contains( "VisitPE" ) ) {
				rel = table.DataSet.Relations.Add("RelEMKeyComponentBullet*VisitPE.RelEMKeyComponentBulletUid", table.DataSet.Tables["RelEMKeyComponentBullet"].Columns["RelEMKeyComponentBulletUid"], table.DataSet.Tables["VisitPE"].Columns["RelEMKeyComponentBulletUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Checks to see if the property has a corresponding column in the table.
		/// </summary>
		/// <param name="propName">Property Name to check.</param>
		/// <returns>True if the property has a corresponding column in the table.</returns>
		public override bool HasColumn(  string propName  ) {
			// A linear, case-sensitive scan of the columns array; a null or unknown name returns
			// false.
			for( int i = 0; i < columns.Length; i++ ) {
				if( columns[i] == propName ) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Four columns are required. Every other name, known or unknown, returns false.
		/// </summary>
		public override bool IsRequired(  string propName  ) {
			switch( propName ) {
				case "RelEMKeyComponentBulletUid": return true;
				case "EMKeyComponentUid": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		/// <summary>
		/// No column is hidden, whatever name is passed.
		/// </summary>
		public override bool IsHidden(  string propName  ) {
			switch( propName ) {
				default: return false;
			}
		}

		/// <summary>
		/// Determines that the property is deemed to have a potentially large 
		/// value such as an object, or a blob.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>True if the property is deemed large.</returns>
		public override bool IsLargeProperty(  string propName  ) {
			switch( propName ) {
				default: return false;
			}
		}

		/// <summary>
		/// Fetch the property max size.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(  string propName  ) {
			// No size or scale is recorded for any column. The only precision entry is
			// UserDefined's, so every other name gets -1 from these three methods.
			switch( propName ) {
				default: return -1;
			}
		}

		/// <summary>
		/// Fetch the property scale.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(  string propName  ) {
			switch( propName ) {
				default: return -1;
			}
		}

		/// <summary>
		/// Fetch the property precision.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(  string propName  ) {
			switch( propName ) {
				// TINYINT holds values from 0 to 255, which is at most 3 digits; the value is
				// carried as Int16, which covers that whole range.
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Fetch the property date/time behavior.
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>behavior</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) {
			switch( propName ) {
				// Only LastModifiedDate is marked UTC; every other name gets
				// DateTimeBehavior.None.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
    public override string GetPropertyTypeName(  string propName  ) {
			// Returns SQL Server type names. Any other name, including null, reaches the default
			// branch and throws ApplicationException.
			switch( propName ) {
				case "RelEMKeyComponentBulletUid": return "UNIQUEIDENTIFIER";
				case "EMKeyComponentUid": return "UNIQUEIDENTIFIER";
				case "EMExaminationDescriptionUid": return "UNIQUEIDENTIFIER";
				case "EMSystemBodyAreaUid": return "UNIQUEIDENTIFIER";
				case "EMBulletUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
    public override Type GetPropertyType(  string propName  ) {
			// Unlike GetPropertyTypeName, unknown names are passed to the base class instead of
			// throwing.
			switch( propName ) {
				case "RelEMKeyComponentBulletUid": return typeof(System.Guid);
				case "EMKeyComponentUid": return typeof(System.Guid);
				case "EMExaminationDescriptionUid": return typeof(System.Guid);
				case "EMSystemBodyAreaUid": return typeof(System.Guid);
				case "EMBulletUid": return typeof(System.Guid);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType( propName );
			}
		}

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
    public override RelationInfo GetPropertyRelationInfo(string propName) {
			// Only the four parent foreign keys have relation info here, built with the same
			// arguments as in GetRelationInfos. Each call creates a new RelationInfo. The three
			// child links and all other names return null.
			if (propName == "EMBulletUid") {
				return new RelationInfo(Factory, typeof(ListEMBullet), typeof(RelEMKeyComponentBullet), "EMBulletUid", "EMBulletUid");
			}
			if (propName == "EMExaminationDescriptionUid") {
				return new RelationInfo(Factory, typeof(ListEMExaminationDescription), typeof(RelEMKeyComponentBullet), "EMExaminationDescriptionUid", "EMExaminationDescriptionUid");
			}
			if (propName == "EMKeyComponentUid") {
				return new RelationInfo(Factory, typeof(ListEMKeyComponent), typeof(RelEMKeyComponentBullet), "EMKeyComponentUid", "EMKeyComponentUid");
			}
			if (propName == "EMSystemBodyAreaUid") {
				return new RelationInfo(Factory, typeof(ListEMSystemBodyArea), typeof(RelEMKeyComponentBullet), "EMSystemBodyAreaUid", "EMSystemBodyAreaUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName( string propName ) {
                    // Throws for every name, including the real columns, so no property here has
                    // an XML root name.
                    throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#region Statics

		private static readonly string[] pkcolumns = { "RelEMKeyComponentBulletUid" };
		/// <summary>
		/// The order matches the order in which WriteBasicSchema adds the columns.
		/// </summary>
		private static readonly string[] columns = { "RelEMKeyComponentBulletUid", "EMKeyComponentUid", "EMExaminationDescriptionUid", "EMSystemBodyAreaUid", "EMBulletUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		private static readonly string[] attributes = {"RelEMKeyComponentBulletUid", "EMKeyComponentUid", "EMExaminationDescriptionUid", "EMSystemBodyAreaUid", "EMBulletUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		/// <summary>
		/// The order matches the order in which GetRelationInfos adds the entries.
		/// </summary>
		private static readonly string[] relations = { "EMBullet", "EMExaminationDescription", "EMKeyComponent", "EMSystemBodyArea", "RelPETemplateDescriptionRelEMKeyComponentBullet", "RelPETemplateSymptomRelEMKeyComponentBullet", "VisitPERelEMKeyComponentBullet" };
		private static readonly string[] uniqueindexes = { };

		private static readonly string[] largeProperties = {  };

		/// <summary>
		/// Empty, so the entity declares no extended properties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary  {
		}; 
		private static readonly IDictionary<object, Type> classMaps = null ;
		#endregion
	}
}
