using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;




namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides class mapping and metadata for the <see cref="ERAServiceAdjustmentError"/> class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAdjustmentErrorMap : EntityMap
	{
	
		/// <summary>
		/// Create a strongly-typed list.
		/// </summary>
		/// <param name="list">The list of entities to create.</param>
		/// <returns>A list of entities.</returns>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			// A fresh typed list is returned every time, so callers never share storage with the
			// map.
			EntityObjectList<ERAServiceAdjustmentError> aList = new EntityObjectList<ERAServiceAdjustmentError>();
			
			// A null input yields an empty list rather than null, so callers can enumerate the
			// result without a check.
			if (list != null)
			{
				aList.AddRange(list);
			}

			return aList;
		}
	
		/// <summary>
		/// Returns the base .NET type that this map represents.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ERAServiceAdjustmentError); }
		}
		
		/// <summary>
		/// Returns the base .NET list type that this map represents.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ERAServiceAdjustmentError>); }
		}
	
		/// <summary>
		/// Returns the name of the database table represented by this business type.
		/// </summary>
		public override string TableName
		{
			get { return "ERAServiceAdjustmentError"; }
		}
		
		/// <summary>
		/// Returns the primary key(s) of the table that this map represents.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Returns the list of database columns that this map represents.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// Returns the list of .NET properties that this map represents.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		
		/// <summary>
		/// Returns the list of relations this entity provides.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		
		
		/// <summary>
		/// Returns the list of attributes that this map represents that are considered "large".
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the list of class maps to extend this class map.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps
		{
			get { return classMaps; }
		}
	
		/// <summary>
		/// Returns whether the map represents a database view or not.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether the map represents a User Defined database view or not.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Whether it has a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		
		
		/// <summary>
		/// Whether it has a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Whether it has a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// The database suffix to use.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// The name of the column that represents the class map column.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// Other unique indexes that the table provides.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Gets the columns of the unique index.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			// No unique indexes are declared, so every name falls through and the result is null
			// rather than an empty array.
			return null;
		}
		
		/// <summary>
		/// Extended properties defined on the table.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Deferred build of the relations info.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Only the single parent relation is built, so the table is sized for one entry.
			IDictionary lRelations = new System.Collections.Hashtable(1);
			// Child and parent both join on ERAServiceAdjustmentUid; the key here must match the
			// name listed in the relations array.
			lRelations.Add("ERAServiceAdjustment",new RelationInfo(this.Factory,typeof(ERAServiceAdjustment),typeof(ERAServiceAdjustmentError),"ERAServiceAdjustmentUid","ERAServiceAdjustmentUid"));
			return lRelations;
		}

		/// <summary>
		/// Obtain the pk initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows receive a fresh GUID key on the client, so no database round trip is needed
			// before insert.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Build the basic schema (columns and keys)
		/// </summary>
		/// <param name="table">The table to build schema in.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			
			//Write the columns for the table.
			DataColumn col;
			col = table.Columns.Add("ERAServiceAdjustmentErrorUid" , typeof(Guid));
			// The key column is also flagged unique so duplicate keys are rejected in the
			// DataTable before they reach the database.
			col.Unique = true;
			col = table.Columns.Add("ERAServiceAdjustmentUid" , typeof(Guid));
			col = table.Columns.Add("ErrorText" , typeof(string));
			col = table.Columns.Add("LastModifiedDate" , typeof(DateTime));
			// Sequence is the only column that is not required, which is why only it is explicitly
			// allowed to hold DBNull.
			col = table.Columns.Add("Sequence" , typeof(Int64));
			col.AllowDBNull = true;
					
			// Add keys
			table.PrimaryKey = new DataColumn[]{table.Columns["ERAServiceAdjustmentErrorUid"],
			};
		}
		
		/// <summary>
		/// Attempts to set up the relations in the datatable passed in.
		/// </summary>
		/// <param name="table">The table to construct relations in.</param>
		protected override void WriteRelations(DataTable table)
		{
			// The relation is added once and only when the parent table is already in the DataSet;
			// a second call or a missing parent table leaves the DataSet unchanged.
			if (table.DataSet.Relations["ERAServiceAdjustment*ERAServiceAdjustmentError.ERAServiceAdjustmentUid"] == null && table.DataSet.Tables.Contains("ERAServiceAdjustment"))
			{
				DataRelation lRel = table.DataSet.Relations.Add("ERAServiceAdjustment*ERAServiceAdjustmentError.ERAServiceAdjustmentUid",
					table.DataSet.Tables["ERAServiceAdjustment"].Columns["ERAServiceAdjustmentUid"],
					table.DataSet.Tables["ERAServiceAdjustmentError"].Columns["ERAServiceAdjustmentUid"]);
				
				// Parent key changes are not pushed to children, but deleting an adjustment row
				// removes its error rows from the DataSet as well.
				lRel.ChildKeyConstraint.UpdateRule = Rule.None;
				lRel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}


		/// <summary>
		/// Returns whether there is a property defined for a given column name.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		public override bool HasColumn( string propName )
		{
			// A linear scan with ordinal, case-sensitive comparison; a name differing only in case
			// returns false.
			foreach( string lColumn in columns )
			{
				if( lColumn == propName )
					return true;
			}
			return false;
		}
	
	
		/// <summary>
		/// required attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Is required for metadata purposes? True or false.</returns>
		public override bool IsRequired(string propName)
		{
			// These four match the columns that must hold a value; Sequence and any unknown name
			// report not required.
			switch (propName)
			{
				case "ERAServiceAdjustmentErrorUid" :
				case "ERAServiceAdjustmentUid" :
				case "ErrorText" :
				case "LastModifiedDate" :
				{
					return true;
				}
				default :
				{
					return false;
				}
			}
		}
	
		/// <summary>
		/// hidden attributes (protected attributes intended to never be exposed to the UI)
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Is hidden for metadata purposes? True or false.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default :
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// large attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Is large for metadata purposes? True or false.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default :
				{
					return false;
				}
			}
		}
	
		/// <summary>
		/// Max Size for attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Max size for metadata purposes.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				default :
				{
					// Minus one means no size limit is recorded for any property, including
					// ErrorText.
					return -1;
				}
			}
		}

		/// <summary>
		/// Scale for attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Scale for metadata purposes.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch( propName )
			{
				default :
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Precision for attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Precision for metadata purposes.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch( propName )
			{
				default :
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// DateTimeBehavior for attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>DateTimeBehavior for metadata purposes.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
				// LastModifiedDate is stored in UTC; every other property, including unknown
				// names, is left as given.
				return DateTimeBehavior.Utc;
				default:
				return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Server-specific ype name
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Type name for metadata purposes.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown property names fall out of the switch and throw, unlike GetPropertyType
			// which defers to the base map.
			switch(propName)
			{
				case "ERAServiceAdjustmentErrorUid" :
				return "UNIQUEIDENTIFIER";
				case "ERAServiceAdjustmentUid" :
				return "UNIQUEIDENTIFIER";
				case "ErrorText" :
				return "TEXT";
				case "LastModifiedDate" :
				return "DATETIME";
				case "Sequence" :
				return "BIGINT";
	
			}
			// For any property not found above, throw an exception.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Type for attributes
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Type for metadata purposes.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "ERAServiceAdjustmentErrorUid" :
				return typeof(System.Guid);
				case "ERAServiceAdjustmentUid" :
				return typeof(System.Guid);
				case "ErrorText" :
				return typeof(string);
				case "LastModifiedDate" :
				return typeof(System.DateTime);
				case "Sequence" :
				return typeof(Int64);
	
				default :
				// Names not listed here are resolved by the base map instead of raising an error.
				return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns metadata for Parent Relation
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Parent Relation</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column has a parent relation; every other name returns null.
			if(propName=="ERAServiceAdjustmentUid")
			{
				return new RelationInfo(this.Factory,typeof(ERAServiceAdjustment),typeof(ERAServiceAdjustmentError),"ERAServiceAdjustmentUid","ERAServiceAdjustmentUid");
			}
			return null;
		}

		/// <summary>
		/// Returns the XML root name for the property
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	
		private static readonly string[] pkcolumns = new string[] { "ERAServiceAdjustmentErrorUid" };
	
		/// <summary>
		/// Columns and attributes list the same names in the same order, so they must be edited
		/// together.
		/// </summary>
		private static readonly string[] columns = new string[] { "ERAServiceAdjustmentErrorUid", "ERAServiceAdjustmentUid", "ErrorText", "LastModifiedDate", "Sequence" };
			
		private static readonly string[] attributes = new string[] { "ERAServiceAdjustmentErrorUid", "ERAServiceAdjustmentUid", "ErrorText", "LastModifiedDate", "Sequence" };
	
		
		private static readonly string[] relations = new string[] { "ERAServiceAdjustment" };
		
		
		private static readonly string[] uniqueindexes = new string[]{};
		
		
		
		private static readonly string[] largeProperties = new string[]{};
		
		public ERAServiceAdjustmentErrorMap()
		{
		}
			
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		
		/// <summary>
		/// List of class maps.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
	}
	
}
