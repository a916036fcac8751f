/*
 * Describes how ViewOutsideProvider objects map onto the ViewOutsideProvider view: its twenty
 * columns, their SQL and CLR types, size and precision limits, which columns are required, and one
 * relation to PatientOutsideProvider. The static arrays at the bottom back the Columns,
 * Attributes, Relations and similar properties. The per-name methods answer lookups with chains of
 * string comparisons. WriteBasicSchema builds the in-memory DataTable shape keyed on
 * PatientOutsideProviderUid. WriteRelations then links that table to a PatientOutsideProvider
 * table when one is in the same DataSet, and GetRelationInfos describes the same link at object
 * level.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	[ExcludeFromCodeCoverage]
	public class ViewOutsideProviderMap : EntityMap
	{
	
		/// <summary>
		/// Wraps any sequence of entities in a typed EntityObjectList; a null argument yields an
		/// empty list rather than null, so the result can be enumerated without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewOutsideProvider> eol = new EntityObjectList<ViewOutsideProvider>();

			if (list != null)
				eol.AddRange( list );

			return eol;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewOutsideProvider); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewOutsideProvider>); }
		}

		public override string TableName
		{
			get { return "ViewOutsideProvider"; }
		}

		/// <summary>
		/// The one key column named here is the column WriteBasicSchema makes the DataTable primary
		/// key and the column both relation definitions join on.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Attributes returns the same twenty names, in the same order, as Columns.
		/// </summary>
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// No class-map column is named, and the ClassMaps dictionary is null as well.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}


		//UNique Mapping
        public override string[] UniqueIndexes
        {
            // The unique index list is empty and GetUniqueIndexColumns returns null for any name,
            // so no unique index beyond the primary key is described.
            get { return uniqueindexes; }
        }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// extendedProperties is a static StringDictionary that starts empty; because it is static,
		/// anything added to it is shared by every instance of this map.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds the object-level relation table with one entry, keyed by the name listed in the
		/// relations array. It joins PatientOutsideProviderUid on both sides with Rule.None for
		/// update and delete. A new Hashtable sized for that single entry is built on each call.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{

			IDictionary relationMap = new Hashtable(1);

			relationMap.Add("PatientOutsideProvider", new RelationInfo(Factory, typeof(ViewOutsideProvider), typeof( PatientOutsideProvider ), "PatientOutsideProviderUid", "PatientOutsideProviderUid", System.Data.Rule.None, System.Data.Rule.None));
			return relationMap;
		}

		/// <summary>
		/// Hands out a new-Guid initializer, matching the Guid type of the
		/// PatientOutsideProviderUid key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the twenty columns in the same order as the columns array. The three Guid columns
		/// and DisplayOrder get no explicit AllowDBNull setting, the same four that IsRequired
		/// reports. Address, Phone1 and Phone2 are plain string columns here, while GetPropertyType
		/// reports Address or Phone and GetPropertyTypeName reports XML for them.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn dataColumn;

			dataColumn = table.Columns.Add("PatientOutsideProviderUid", typeof(System.Guid)); dataColumn.Unique = true;
			dataColumn = table.Columns.Add("PatientUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("ProviderName", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Specialty", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Address", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Address1", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Address2", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("City", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("State", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Zip", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Phone1", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PhoneNumber1", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PhoneType1", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Phone2", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PhoneNumber2", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PhoneType2", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DefaultUPIN", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DefaultNPI", typeof(string)); dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DisplayOrder", typeof(int));
			
			// Making PatientOutsideProviderUid the DataTable primary key also makes that column
			// non-nullable, in addition to the Unique flag already set on it.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["PatientOutsideProviderUid"]}; 

		}

		/// <summary>
		/// Adds the DataSet relation only once, and only when a PatientOutsideProvider table is
		/// already in the same DataSet. The name lookup returns null when the relation is absent,
		/// so a repeat call, or a DataSet without that table, does nothing. The parent column is
		/// taken from the DataSet table named ViewOutsideProvider, not from the table argument.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			if (table.DataSet.Relations["ViewOutsideProvider*PatientOutsideProvider.PatientOutsideProviderUid"] == null && table.DataSet.Tables.Contains("PatientOutsideProvider"))
			{
				// Relations.Add with two columns also creates a foreign key constraint on the
				// child table. Its update and delete rules are then set to None, so changes to
				// view rows are not pushed to PatientOutsideProvider rows.
				System.Data.DataRelation relation = table.DataSet.Relations.Add("ViewOutsideProvider*PatientOutsideProvider.PatientOutsideProviderUid", table.DataSet.Tables["ViewOutsideProvider"].Columns["PatientOutsideProviderUid"], table.DataSet.Tables["PatientOutsideProvider"].Columns["PatientOutsideProviderUid"]); relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; 
			}
		}

		/// <summary>
		/// Scans the twenty names with an ordinal, case-sensitive comparison, so "providername"
		/// returns false; a null propName matches nothing and also returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// optimization, we would need some lookup table such as a Hashtable
			foreach( string colname in columns )
			{
				if( colname == propName )
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Reports exactly four columns as required, the ones WriteBasicSchema leaves without an
		/// AllowDBNull setting; any other or unknown name is not required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "PatientOutsideProviderUid")
			return true;
			if (propName == "PatientUid")
			return true;
			if (propName == "ProviderUid")
			return true;
			if (propName == "DisplayOrder")
			return true;
			return false;
		}
		
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		

		/// <summary>
		/// Gives the length limit for the thirteen VARCHAR columns, for example 100 for
		/// ProviderName and 255 for DefaultNPI. Every other name yields -1, including the Guid,
		/// XML-typed and integer columns and names not in the map.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ProviderName")
			return 100;
			if (propName == "Specialty")
			return 50;
			if (propName == "Address1")
			return 100;
			if (propName == "Address2")
			return 100;
			if (propName == "City")
			return 100;
			if (propName == "State")
			return 100;
			if (propName == "Zip")
			return 100;
			if (propName == "PhoneNumber1")
			return 50;
			if (propName == "PhoneType1")
			return 50;
			if (propName == "PhoneNumber2")
			return 50;
			if (propName == "PhoneType2")
			return 50;
			if (propName == "DefaultUPIN")
			return 255;
			if (propName == "DefaultNPI")
			return 255;
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only DisplayOrder has a precision, 10; every other name returns -1, as GetPropertyScale
		/// does for all names.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "DisplayOrder")
			return 10;
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name of each mapped column. Unlike GetPropertyType it has no
		/// fallback, so a name outside the twenty columns throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "PatientOutsideProviderUid")
			return "UNIQUEIDENTIFIER";
			if (propName == "PatientUid")
			return "UNIQUEIDENTIFIER";
			if (propName == "ProviderUid")
			return "UNIQUEIDENTIFIER";
			if (propName == "ProviderName")
			return "VARCHAR";
			if (propName == "Specialty")
			return "VARCHAR";
			if (propName == "Address")
			return "XML";
			if (propName == "Address1")
			return "VARCHAR";
			if (propName == "Address2")
			return "VARCHAR";
			if (propName == "City")
			return "VARCHAR";
			if (propName == "State")
			return "VARCHAR";
			if (propName == "Zip")
			return "VARCHAR";
			if (propName == "Phone1")
			return "XML";
			if (propName == "PhoneNumber1")
			return "VARCHAR";
			if (propName == "PhoneType1")
			return "VARCHAR";
			if (propName == "Phone2")
			return "XML";
			if (propName == "PhoneNumber2")
			return "VARCHAR";
			if (propName == "PhoneType2")
			return "VARCHAR";
			if (propName == "DefaultUPIN")
			return "VARCHAR";
			if (propName == "DefaultNPI")
			return "VARCHAR";
			if (propName == "DisplayOrder")
			return "INTEGER";
			
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Maps each column to its CLR type. Address, Phone1 and Phone2 map to the Address and
		/// Phone types rather than to string, and any other name is passed to the base map instead
		/// of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			if (propName == "PatientOutsideProviderUid")
			return typeof(System.Guid);
			if (propName == "PatientUid")
			return typeof(System.Guid);
			if (propName == "ProviderUid")
			return typeof(System.Guid);
			if (propName == "ProviderName")
			return typeof(System.String);
			if (propName == "Specialty")
			return typeof(System.String);
			if (propName == "Address")
			return typeof(Address);
			if (propName == "Address1")
			return typeof(System.String);
			if (propName == "Address2")
			return typeof(System.String);
			if (propName == "City")
			return typeof(System.String);
			if (propName == "State")
			return typeof(System.String);
			if (propName == "Zip")
			return typeof(System.String);
			if (propName == "Phone1")
			return typeof(Phone);
			if (propName == "PhoneNumber1")
			return typeof(System.String);
			if (propName == "PhoneType1")
			return typeof(System.String);
			if (propName == "Phone2")
			return typeof(Phone);
			if (propName == "PhoneNumber2")
			return typeof(System.String);
			if (propName == "PhoneType2")
			return typeof(System.String);
			if (propName == "DefaultUPIN")
			return typeof(System.String);
			if (propName == "DefaultNPI")
			return typeof(System.String);
			if (propName == "DisplayOrder")
			return typeof(System.Int32);
			
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}
		
		/// <summary>
		/// Gives the XML root element name for the three XML-typed properties: AddressBase.RootName
		/// for Address and PhoneBase.RootName for both phones. Any other name throws
		/// ApplicationException, including ordinary string columns, so this applies only to
		/// XML-typed properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			if (propName == "Address")
			return AddressBase.RootName;
			if (propName == "Phone1")
			return PhoneBase.RootName;
			if (propName == "Phone2")
			return PhoneBase.RootName;
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	
	
		#region Constructors
		public ViewOutsideProviderMap()
		{
		}
		#endregion


		//PK COlumns
		static readonly string[] pkcolumns = new string[] {"PatientOutsideProviderUid"};

		//All columns here.  Do not remove columns from here.
		static readonly string[] columns = new string[] { "PatientOutsideProviderUid", "PatientUid", "ProviderUid", "ProviderName", "Specialty", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber1", "PhoneType1", "Phone2", "PhoneNumber2", "PhoneType2", "DefaultUPIN", "DefaultNPI", "DisplayOrder"};
		
		//All columns here.  Do not remove universal attributes from here (those that start with this.).
		static readonly string[] attributes = new string[] { "PatientOutsideProviderUid", "PatientUid", "ProviderUid", "ProviderName", "Specialty", "Address", "Address1", "Address2", "City", "State", "Zip", "Phone1", "PhoneNumber1", "PhoneType1", "Phone2", "PhoneNumber2", "PhoneType2", "DefaultUPIN", "DefaultNPI", "DisplayOrder"};

		/// <summary>
		/// Holds the one relation name, the same key GetRelationInfos uses for its entry.
		/// </summary>
		static readonly string[] relations = new string[] { "PatientOutsideProvider" };

		static readonly string[] uniqueindexes = new string[] { };

		static readonly string[] largeProperties	= new string[] {};

		static readonly StringDictionary extendedProperties = new StringDictionary();

		static readonly IDictionary<object, Type> classMaps = null;
	}
}
