using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Schema for table ViewListCacheMachine.
	/// </summary>
	/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
	/*===============================================================*\
	|| Do not change the contents of this file. Any changes made to  ||
	|| this file will be overwritten the next time the Entity Object  ||
	|| code is generated.                                            ||
	\*===============================================================*/
	[ExcludeFromCodeCoverage] 
	public class ViewListCacheMachineMap : EntityMap
	{
		/// <summary>
		///  Creates an Entity List from the given list
		/// </summary>
		/// <param name="list">The list of IEntityObject to be added to the returned IEntityObjectList.</param>
		/// <returns>IEntityObjectList created from the given list</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a new list; a null input gives an empty list instead of throwing.
			IEntityObjectList<ViewListCacheMachine> collection = new EntityObjectList<ViewListCacheMachine>();

			if(list != null)
				collection.AddRange( list );

			return collection;
		}

		/// <summary>
		/// Gets the object type of the corresponding Entity Map.
		/// </summary>
		/// <returns>Type</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override Type ObjectType
		{
			get {
				return typeof(ViewListCacheMachine);
			}
		}

		/// <summary>
		/// Gets the object type of the EntityObjectList of the corresponding Entity Map.
		/// </summary>
		/// <returns>Type</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override Type ObjectTypeList
		{
			get {
				return typeof(EntityObjectList<ViewListCacheMachine>);
			}
		}

		/// <summary>
		/// Gets the name of the physical table in the database.
		/// </summary>
		/// <returns>String</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string TableName
		{
			// The view name is also used as the lock key in the entity's nullable getters through
			// emap.TableName.
			get { return "ViewListCacheMachine"; }
		}

		/// <summary>
		/// Gets the primary key columns of the physical database table.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] PrimaryKeyColumns
		{
			get { return ViewListCacheMachineMap.pkcolumns; }
		}

		/// <summary>
		/// Gets the columns of the physical database table.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] Columns
		{
			get { return ViewListCacheMachineMap.columns; }
		}

		/// <summary>
		/// Gets the attributes of this Object Map.  That is the properties which do not derive from a relation.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] Attributes
		{
			get { return ViewListCacheMachineMap.attributes; }
		}

		/// <summary>
		/// Gets the relations of the entity map.  That is only table relations are included along with CashRelations.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] Relations
		{
			get { return ViewListCacheMachineMap.relations; }
		}

		/// <summary>
		/// Gets the Virtual Properties of the Entity Object which is included in the Attributes.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] LargeProperties
		{
			get { return ViewListCacheMachineMap.largeProperties; }
		}

		/// <summary>
		/// Gets the classMaps of this Object Map used for Virtual Entities.
		/// </summary>
		/// <returns>IDictionary<<string>,<Type></returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override IDictionary<object,Type> ClassMaps
		{
			get { return ViewListCacheMachineMap.classMaps; }
		}

		/// <summary>
		/// Checks if this Entity Map is of a database view.
		/// </summary>
		/// <returns>True or False.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool IsView
		{
			get {
				// Marks this map as a read-only view, which matches the entity exposing getters
				// only.
				return true;
			}
		}

		/// <summary>
		/// Checks if this Entity Map is a user defined database view.
		/// </summary>
		/// <returns>True or False.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Checks if this Entity Map has a custom update command.
		/// </summary>
		/// <returns>True or False.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Checks if this Entity Map has a custom insert command.
		/// </summary>
		/// <returns>True or False.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Checks if this Entity Map has a custom delete command.
		/// </summary>
		/// <returns>True or False.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the Database Suffix of this Entity Map.
		/// </summary>
		/// <returns>The database suffix.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string DatabaseSuffix
		{
			get {
				return "";
			}
		}

		/// <summary>
		/// Gets the Class Map Column to determine the type of EntityObject to map.
		/// </summary>
		/// <returns>The physical field name of the discriminator column.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the unique indexes of this Entity Map.
		/// </summary>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] UniqueIndexes
		{
			get { return ViewListCacheMachineMap.uniqueindexes; }
		}
		
		/// <summary>
		/// Returns the columns under the given unique index name.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name.</param>
		/// <returns>String[]</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		/// <summary>
		/// Gets the extended properties of this Entity Map.
		/// </summary>
		/// <returns>StringDictionary</returns>
		/// <pdmGenerationMT>REMOVE</pdmGenerationMT>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Gets the Relation Infos for this Entity Map used for constructing the Database Table.
		/// </summary>
		/// <returns>IDictionary</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		protected override IDictionary GetRelationInfos()
		{
			// Empty because the view has no relations; this agrees with the empty relations array.
			IDictionary aMap = new Hashtable(0);
	
			return aMap;
		}

		/// <summary>
		/// Returns the primary key initializer for this entity map.
		/// </summary>
		/// <returns>Neo.Core.IPkInitializer</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override IPkInitializer GetPkInitializer()
		{
			// Would give new rows a fresh Guid key, although a view row is read, not inserted.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic columns to the given data table.  This should never be called by application code.
		/// </summary>
		/// <param name="table">The DataTable to be populated.</param>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = null;

			// The key column is unique and, with AllowDBNull left at its default, may still hold
			// DBNull in the DataTable; PrimaryKey set below makes it non-null.
			col = table.Columns.Add( "CacheMachineUid", typeof(System.Guid) );
			col.Unique = true;

			col = table.Columns.Add( "ID", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "ExternalID", typeof(string) );
			col.AllowDBNull = true;

			// Columns without AllowDBNull set keep the DataColumn default, which allows DBNull.
			col = table.Columns.Add( "Name", typeof(string) );

			col = table.Columns.Add( "URL", typeof(string) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "Notes", typeof(string) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "Inactive", typeof(bool) );

			col = table.Columns.Add( "ReplicationAppointmentHours", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "ReplicationAttachmentSizeKB", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "TriggerRemovePatientSeconds", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "ReplicationRemovePatientHours", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "TriggerReplicationSeconds", typeof(int) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "EnableLogging", typeof(bool) );

			col = table.Columns.Add( "Status", typeof(string) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "ReplicateEverything", typeof(bool) );

			col = table.Columns.Add( "ReplicationMode", typeof(short) );

			col = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			col.AllowDBNull = true;

			col = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// Setting the primary key makes CacheMachineUid non-nullable and unique in the
			// DataTable. It must match pkcolumns and the Guid that FindObject takes.
			table.PrimaryKey = new DataColumn[1] { table.Columns["CacheMachineUid"] };
		}

		/// <summary>
		/// Gets whether the given column if part of the defined columns for this object map.
		/// </summary>
		/// <returns>true if the column exists, else returns false.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool HasColumn(string propName)
		{
			// Linear scan with ordinal, case-sensitive comparison; "name" does not match "Name".
			foreach ( string s in columns ) {
				if ( s == propName ) {
					return true;
				}
			}
			
			return false;
		}

		/// <summary>
		/// Gets whether this property is required to have a value in order to be considered complete.
		/// </summary>
		/// <returns>true or false.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool IsRequired(string propName)
		{
			switch(propName){
				case "CacheMachineUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "EnableLogging":
					return true;
				case "ReplicateEverything":
					return true;
				case "ReplicationMode":
					return true;
				// LastModifiedDate counts as required here but is not checked by the entity's
				// IsComplete.
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets whether this property is hidden for UI purposes.
		/// </summary>
		/// <returns>true or false.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gets whether this property is a virtual property.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}


		/// <summary>
		/// Gets the maximum length of a field. -1 if the property does not have a length.  Typically used for strings.
		/// </summary>
		/// <returns>Integer</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName){
				case "ExternalID":
					// String lengths in characters; -1 from the default means no limit is known,
					// which covers the TEXT columns Notes and Status.
					return 25;
				case "Name":
					return 50;
				case "URL":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the scale of a field. -1 if the property does not have a scale value.
		/// </summary>
		/// <returns>Integer</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Gets the precision of a field. -1 if the property does not have a precision value.
		/// </summary>
		/// <returns>Integer</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName){
				case "ID":
					// Precision 10 is the digit count for a 32-bit INTEGER; the 5 for
					// ReplicationMode fits SMALLINT.
					return 10;
				case "ReplicationAppointmentHours":
					return 10;
				case "ReplicationAttachmentSizeKB":
					return 10;
				case "TriggerRemovePatientSeconds":
					return 10;
				case "ReplicationRemovePatientHours":
					return 10;
				case "TriggerReplicationSeconds":
					return 10;
				case "ReplicationMode":
					return 5;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Gets the behavior of a System.DateTime property.  Zero or Default is Time and Date.
		/// </summary>
		/// <returns>DateTimeBehavior Enum</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName){
				case "LastModifiedDate":
					// Only LastModifiedDate keeps both date and time; the entity converts it to
					// local time when it is read.
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets the equivalent primitive type in the database.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>string</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName){
				case "CacheMachineUid":
					return "UNIQUEIDENTIFIER";
				case "ID":
					return "INTEGER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "URL":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "ReplicationAppointmentHours":
					return "INTEGER";
				case "ReplicationAttachmentSizeKB":
					return "INTEGER";
				case "TriggerRemovePatientSeconds":
					return "INTEGER";
				case "ReplicationRemovePatientHours":
					return "INTEGER";
				case "TriggerReplicationSeconds":
					return "INTEGER";
				case "EnableLogging":
					return "BIT";
				case "Status":
					return "TEXT";
				case "ReplicateEverything":
					return "BIT";
				case "ReplicationMode":
					return "SMALLINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unlike GetPropertyType, an unknown name throws here instead of deferring to
					// the base.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gets the System.Type of the given property.
		/// </summary>
		/// <returns>System.Type</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override Type GetPropertyType(string propName)
		{
			switch(propName){
				case "CacheMachineUid":
					return typeof(System.Guid);
				case "ID":
					return typeof(int);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "URL":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "ReplicationAppointmentHours":
					return typeof(int);
				case "ReplicationAttachmentSizeKB":
					return typeof(int);
				case "TriggerRemovePatientSeconds":
					return typeof(int);
				case "ReplicationRemovePatientHours":
					return typeof(int);
				case "TriggerReplicationSeconds":
					return typeof(int);
				case "EnableLogging":
					return typeof(bool);
				case "Status":
					return typeof(string);
				case "ReplicateEverything":
					return typeof(bool);
				case "ReplicationMode":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Gets the relation infos of a property.  If the property is an attribute, null is returned.
		/// </summary>
		/// <returns>Relation Info.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Gets the XML root element that encapsulates the XML structure of the given property.
		/// </summary>
		/// <returns>String.</returns>
		/// <pdmGenerationDT>02/06/2017 11:23:41.493</pdmGenerationDT>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName){
				default:
					// No property has an XML root name, so every call throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	
		private static readonly string[] pkcolumns = new string[]{"CacheMachineUid"};
		/// <summary>
		/// Order and spelling must match WriteBasicSchema and the switch statements, because names
		/// are compared as exact strings.
		/// </summary>
		private static readonly string[] columns = new string[]{"CacheMachineUid", "ID", "ExternalID", "Name", "URL", "Notes", "Inactive", "ReplicationAppointmentHours", "ReplicationAttachmentSizeKB", "TriggerRemovePatientSeconds", "ReplicationRemovePatientHours", "TriggerReplicationSeconds", "EnableLogging", "Status", "ReplicateEverything", "ReplicationMode", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[]{"CacheMachineUid", "ID", "ExternalID", "Name", "URL", "Notes", "Inactive", "ReplicationAppointmentHours", "ReplicationAttachmentSizeKB", "TriggerRemovePatientSeconds", "ReplicationRemovePatientHours", "TriggerReplicationSeconds", "EnableLogging", "Status", "ReplicateEverything", "ReplicationMode", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[]{};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null and no subclass mapping exists.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
