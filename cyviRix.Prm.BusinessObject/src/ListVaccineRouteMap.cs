/*
 * Describes how ListVaccineRoute entities map to the "ListVaccineRoute" table: eight columns keyed
 * by the Guid column VaccineRouteUid, and two to-many links to ImmunizationHistory and
 * TypeofVaccineDefault through that same column. The column lists are static arrays shared by
 * every instance and handed out by the properties as they are. The per-property methods answer
 * with switches that must stay in step with those arrays. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then reads those columns back from the DataSet to link child
 * tables, so the schema must already exist when it runs.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Specialized;
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVaccineRouteMap : EntityMap
	{		
		/// <summary>
		/// Wraps the given entities in a list typed for ListVaccineRoute; a null input yields an
		/// empty list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<global::cyviRix.Prm.BusinessObject.ListVaccineRoute> objectList = new EntityObjectList<global::cyviRix.Prm.BusinessObject.ListVaccineRoute>();
			
			if (list != null)
			{
				objectList.AddRange(list);
			}

			return objectList;
		}	
		
		public override Type ObjectType
		{
			get{ return typeof(global::cyviRix.Prm.BusinessObject.ListVaccineRoute); }
		}
		
		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<global::cyviRix.Prm.BusinessObject.ListVaccineRoute>); }
		}				

		public override string TableName
		{
			get{ return "ListVaccineRoute"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		public override string[] Columns
		{
			get { return columns; }
		}
		
		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		public override string[] Relations
		{
			get { return relations; }
		}
	
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Null, like ClassMapColumn, so no subclass is chosen by a discriminator column.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			get{ return false; }
		}
		
		public override bool IsUDFView
		{
			get{ return false; }
		}
		
		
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

		public override string DatabaseSuffix
		{
			get{ return ""; }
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
		/// Returns null for any name, which fits the empty UniqueIndexes array.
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
		/// Keys match the names in the relations array. Each entry joins VaccineRouteUid on this
		/// type to the same-named column on the child type, with Rule.None for both update and
		/// delete, so key changes and deletes are not carried to child objects.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationships = new Hashtable(2);
			
			relationships.Add("ImmunizationHistoryVaccineRoute", new RelationInfo(
				Factory, typeof(ListVaccineRoute), typeof(ImmunizationHistory), "VaccineRouteUid", "VaccineRouteUid",
				Rule.None,
				Rule.None));

			relationships.Add("TypeofVaccineDefaultVaccineRoute", new RelationInfo(
				Factory, typeof(ListVaccineRoute), typeof(TypeofVaccineDefault), "VaccineRouteUid", "VaccineRouteUid",
				Rule.None,
				Rule.None));

			return relationships;
		}

		/// <summary>
		/// Each new object gets a fresh Guid as its key, which matches the single Guid primary key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
			

		/// <summary>
		/// Columns are added in the same order as the columns array. Only ExternalID, Notes and
		/// LastModifiedByUid are explicitly marked nullable; required-ness is reported separately
		/// by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("VaccineRouteUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
		
			column = table.Columns.Add("Name", typeof(System.String));
		
			// Held as Int16 although the database type is TINYINT with precision 3.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
		
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
		
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
		
			// GetPropertyDateTimeBehavior marks this value as UTC.
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		
			// Set after all columns exist; making VaccineRouteUid the key also makes it unique and
			// non-null.
			table.PrimaryKey = new DataColumn[] { table.Columns["VaccineRouteUid"]};
		}
		
		/// <summary>
		/// Needs the table to belong to a DataSet that also holds it under the name
		/// "ListVaccineRoute". The name check stops a second call from adding a duplicate relation,
		/// which DataRelationCollection rejects. The Tables.Contains check skips a link whose child
		/// table is not loaded, so a DataSet holding only this table gets no relations.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;

			if (table.DataSet.Relations["ListVaccineRoute*ImmunizationHistory.VaccineRouteUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				rel = table.DataSet.Relations.Add("ListVaccineRoute*ImmunizationHistory.VaccineRouteUid", 
					table.DataSet.Tables["ListVaccineRoute"].Columns["VaccineRouteUid"],
					table.DataSet.Tables["ImmunizationHistory"].Columns["VaccineRouteUid"]);
				// Rule.None means changing or deleting a parent key takes no action on the
				// matching child rows.
				rel.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListVaccineRoute*TypeofVaccineDefault.VaccineRouteUid"] == null && table.DataSet.Tables.Contains("TypeofVaccineDefault"))
			{
				rel = table.DataSet.Relations.Add("ListVaccineRoute*TypeofVaccineDefault.VaccineRouteUid", 
					table.DataSet.Tables["ListVaccineRoute"].Columns["VaccineRouteUid"],
					table.DataSet.Tables["TypeofVaccineDefault"].Columns["VaccineRouteUid"]);
				rel.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

		}

		#region Property methods

		/// <summary>
		/// Linear, case-sensitive search of the columns array; a null or unknown name returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( String x in columns ) 
			{
				if ( x == propName ) 
				{
					return true;
				}
			}

			return false;		
		}	
	
		/// <summary>
		/// Five of the eight columns are required. ExternalID, Notes and LastModifiedByUid, the
		/// three nullable ones in WriteBasicSchema, fall to the default and return false, as do
		/// unknown names.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VaccineRouteUid" : //VaccineRouteUid
				{
					return true;
				}
				case "Name" : //Name
				{
					return true;
				}
				case "UserDefined" : //UserDefined
				{
					return true;
				}
				case "Inactive" : //Inactive
				{
					return true;
				}
				case "LastModifiedDate" : //LastModifiedDate
				{
					return true;
				}
				default:
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// Every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch ( propName ) 
			{
				default: 
				{
					return false;
				}
			}		
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch ( propName ) 
			{
				default: 
				{
					return false;
				}
			}		
		}
		
		/// <summary>
		/// -1 means no size is given. For example, Name returns 255, while Notes, a TEXT column,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{ 
				case "ExternalID" : //ExternalID
				{
					return 25; 
				}
				case "Name" : //Name
				{
					return 255; 
				}
				default:
				{
					return -1;
				}
			} 
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{ 
				default:
				{
					return -1;
				}
			} 
		}
		
		/// <summary>
		/// Only UserDefined has a precision: 3 digits, which fits TINYINT values up to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				case "UserDefined": //UserDefined 
				{
					return 3;
				}
				default:
				{
					return -1;
				}
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch ( propName ) 
			{
				case "LastModifiedDate" : //LastModifiedDate
				{
					return global::Neo.Core.DateTimeBehavior.Utc;
				}
				default:
				{
					return global::Neo.Core.DateTimeBehavior.None;
				}
			}
		}
		
		/// <summary>
		/// Throws ApplicationException for an unknown name, whereas GetPropertyType falls back to
		/// the base class. Adding a column therefore means updating both switches.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "VaccineRouteUid" : //VaccineRouteUid
				{
					return "UNIQUEIDENTIFIER";
				}
				case "ExternalID" : //ExternalID
				{
					return "VARCHAR";
				}
				case "Name" : //Name
				{
					return "VARCHAR";
				}
				case "UserDefined" : //UserDefined
				{
					return "TINYINT";
				}
				case "Inactive" : //Inactive
				{
					return "BIT";
				}
				case "Notes" : //Notes
				{
					return "TEXT";
				}
				case "LastModifiedByUid" : //LastModifiedByUid
				{
					return "UNIQUEIDENTIFIER";
				}
				case "LastModifiedDate" : //LastModifiedDate
				{
					return "DATETIME";
				}
				default :
				{
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "VaccineRouteUid" : //VaccineRouteUid
				{
					return typeof(System.Guid);
				}
				case "ExternalID" : //ExternalID
				{
					return typeof(System.String);
				}
				case "Name" : //Name
				{
					return typeof(System.String);
				}
				case "UserDefined" : //UserDefined
				{
					return typeof(System.Int16);
				}
				case "Inactive" : //Inactive
				{
					return typeof(System.Boolean);
				}
				case "Notes" : //Notes
				{
					return typeof(System.String);
				}
				case "LastModifiedByUid" : //LastModifiedByUid
				{
					return typeof(System.Guid);
				}
				case "LastModifiedDate" : //LastModifiedDate
				{
					return typeof(System.DateTime);
				}
				default:
				{
					return base.GetPropertyType(propName);
				}
			}
		}
		
		/// <summary>
		/// Returns null for every name, so no single property is itself treated as a relation.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				default:
				{
					return null;
				}
			}		
		}

		/// <summary>
		/// Throws for every name, including the eight known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Static metadata

		/// <summary>
		/// These readonly fields fix the references, not the contents. The arrays are returned
		/// directly, so a caller that writes into one changes it for every map instance.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "VaccineRouteUid" };
		private static readonly string[] columns = new string[] { "VaccineRouteUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Same names and order as columns; HasColumn consults only columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { "VaccineRouteUid", "ExternalID", "Name", "UserDefined", "Inactive", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "ImmunizationHistoryVaccineRoute", "TypeofVaccineDefaultVaccineRoute" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

	  	#endregion
	}
}
