using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using System.Xml.Serialization;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for PatientNoteMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientNoteMap : EntityMap
	{
		/// <summary>
		/// Creates an DataSetList of type PatientNote. This is used internally by the VO to return strong types instead of only generic 
		/// EntityObjects.
		/// </summary>
		/// <param name="list">Can be null</param>
		/// <returns>List of specific entity objects.</returns>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			// Null is allowed and gives an empty list.
			IEntityObjectList olist = new EntityObjectList<PatientNote>();
			if( list != null ) olist.AddRange( list );
			return olist;
		}
		/// <summary>
		/// The Type that this EntityMap contains.
		/// </summary>
		public override Type ObjectType
		{
			get
			{
				return( typeof(PatientNote) );
			}
		}

		/// <summary>
		/// Type of the EntityObjectList
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return( typeof(EntityObjectList<PatientNote>) );
			}
		}

		/// <summary>
		/// The associated Database table or view name.
		/// </summary>
		public override string TableName
		{
			get
			{
				return( "PatientNote" );
			}
		}

		/// <summary>
		/// The single key column is also marked Unique and set as the DataTable primary key in
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "PatientNoteUid" };
		/// <summary>
		/// The primary key columns in the dataset.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return( pkcolumns );
			}
		}

		/// <summary>
		/// These names must match the switch cases in PatientNoteBase and the columns added in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] { "PatientNoteUid", "PatientUid", "Note", "CreatedByUid", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The list of Columns in the dataset.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return( columns );
			}
		}

		static readonly string[] attributes = new string[] { "PatientNoteUid", "PatientUid", "Note", "CreatedByUid", "CreatedDateTime", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The list of Attributes of this entity.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return( attributes );
			}
		}

		static readonly string[] relations = new string[] { "CreatedBy", "Patient" };
		/// <summary>
		/// The EntityObject releations defined for this entity
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return( relations );
			}
		}

		static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// The list of unique indexes in the dataset.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Gets the columns from a UniqueIndex
		/// </summary>
		/// <param name="uniqueIndex">A unique index like 'Profile_IX_ProfName'</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Empty, so Note, although TEXT, is loaded together with the rest of the row.
		/// </summary>
		static readonly string[] largeProperties = new string[] {  };
		/// <summary>
		/// The list of large properties in this entity. These properties will not be load by the ContextCache or retrieved during a load.
		/// They will not be retrieved with a row.ItemArray type load. They must be directly accessed with a property or object call.
		/// </summary>
		public override string[] LargeProperties
		{
			get
			{
				return ( largeProperties );
			}
		}

		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Additional meta data associated with this table.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Gets/Sets a class to use based on a discriminator column
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// The keys must match the names passed to AddRelation in the PatientNoteBase constructor.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(2);
			list.Add( 
				"CreatedBy",
				new RelationInfo(
					Factory,
					typeof(cyviRix.Prm.BusinessObject.Person),
					typeof(PatientNote),
					"PersonUid",
					"CreatedByUid"
				)
			);
			list.Add( 
				"Patient",
				new RelationInfo(
					Factory,
					typeof(cyviRix.Prm.BusinessObject.Patient),
					typeof(PatientNote),
					"PersonUid",
					"PatientUid"
				)
			);
			return list;
		}

		/// <summary>
		/// Gets the primary key initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Primary keys are new Guids, consistent with the constructor's Guid.NewGuid()
			// default.
			return new NewGuidPkInitializer(); 
		}

		/// <summary>
		/// Gets whether this is a View or Table.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether this is a UDFView (UniqueIdentifier Primary Key that is recognized as an Application Object) or Table.
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Getas whether a custom update procedure is defined for this TABLE.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether a custom insert procedure is defined for this TABLE.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets whether a custom delete procedure is defined for this TABLE.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// Gets the database suffix when direct db access is used.
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }

		/// <summary>
		/// Gets the name of the column to use for the ClassMaps key
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;
			col = table.Columns.Add("PatientNoteUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col = table.Columns.Add("Note", typeof(string));
			col = table.Columns.Add("CreatedByUid", typeof(Guid));
			col = table.Columns.Add("CreatedDateTime", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			// Only LastModifiedByUid is explicitly set to allow null. DataColumn allows DBNull by
			// default, so this line does not change the other columns.
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["PatientNoteUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only once per DataSet, and only when the parent table is
			// already loaded. Without the Contains check the parent column lookup would fail.
			if ( table.DataSet.Relations["Person*PatientNote.CreatedByUid"] == null && 
				table.DataSet.Tables.Contains("Person") )
			{
				rel = table.DataSet.Relations.Add("Person*PatientNote.CreatedByUid", table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["PatientNote"].Columns["CreatedByUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["Patient*PatientNote.PatientUid"] == null && 
				table.DataSet.Tables.Contains("Patient") )
			{
				rel = table.DataSet.Relations.Add("Patient*PatientNote.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatientNote"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Patient row in the DataSet cascades to its notes. Deleting a Person
				// leaves the notes in place.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach( string S  in columns )
			{
				if( S == propName ) return true;
			}
			return false;
		}

		/// <summary>
		/// Is property Required.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>True or False</returns>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "PatientNoteUid" :
					return true;

				case "PatientUid" :
					return true;

				case "Note" :
					return true;

				case "CreatedByUid" :
					return true;

				case "CreatedDateTime" :
					return true;

				// Marked required here, yet IsComplete does not check it; the constructor always
				// stamps it for new rows.
				case "LastModifiedDate" :
					return true;

			}
			return false;
		}

	
		/// <summary>
		/// Is property hidden.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>True or False</returns>
		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
			}
			return false;
		}


		/// <summary>
		/// Is this property a large object.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>True or False</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
			}
			return false;
		}


		/// <summary>
		/// Maximum length in bytes of property value.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>Maximum length of the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
			}
			return -1; //NotFound
		}


		/// <summary>
		/// Returns property scale
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>An integer value indicating the scale.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
			}
			return -1; //NotFound
		}

	
		/// <summary>
		/// Returns property precision
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>An integer value indicating the precision.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
			}
			return -1; //NotFound
		}

		/// <summary>
		/// DateTime/Date compatability ctnrol
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{

			switch( propName )
			{
				case "CreatedDateTime" :
                    // The map declares local storage for both stamps, whereas the entity's own
                    // accessors convert to UTC before writing to the row.
                    return DateTimeBehavior.Local;

				case "LastModifiedDate" :
                    return DateTimeBehavior.Local;

			}
            return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Returns property type name.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>The database type name of the property.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "PatientNoteUid" :
					return "UNIQUEIDENTIFIER";

				case "PatientUid" :
					return "UNIQUEIDENTIFIER";

				case "Note" :
					return "TEXT";

				case "CreatedByUid" :
					return "UNIQUEIDENTIFIER";

				case "CreatedDateTime" :
					return "DATETIME";

				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate" :
					return "DATETIME";

			}
			// Unknown names throw here, unlike GetPropertyType, which defers to the base.
			throw new ApplicationException("Unable to find property " + propName );
		}

		/// <summary>
		/// Maps between DbType and .Net Types.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "PatientNoteUid" :
					return typeof(System.Guid);

				case "PatientUid" :
					return typeof(System.Guid);

				case "Note" :
					return typeof(System.String);

				case "CreatedByUid" :
					return typeof(System.Guid);

				case "CreatedDateTime" :
					return typeof(System.DateTime);

				case "LastModifiedByUid" :
					return typeof(System.Guid);

				case "LastModifiedDate" :
					return typeof(System.DateTime);

			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the relation information for a foreign key property.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>The relation information, or null if the property is not a foreign key.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch( propName )
			{

				// Returns a new RelationInfo on every call, equal to the matching entry in
				// GetRelationInfos.
				case "CreatedByUid" :
					return new RelationInfo(
						Factory,
						typeof(cyviRix.Prm.BusinessObject.Person),
						typeof(PatientNote),
						"PersonUid",
						"CreatedByUid"
					);

				case "PatientUid" :
					return new RelationInfo(
						Factory,
						typeof(cyviRix.Prm.BusinessObject.Patient),
						typeof(PatientNote),
						"PersonUid",
						"PatientUid"
					);

			}
			return null;
		}

		/// <summary>
		/// Gets xml properties column root name.
		/// </summary>
		/// <param name="propName">property name</param>
		/// <returns>FieldName</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch( propName )
			{
			}
			// The switch is empty, so every name throws.
			throw new ApplicationException("Unable to find property " + propName );
		}
	}
}
