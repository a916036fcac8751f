/*
 * Describes the eRxWSPARDetailAggregate table to the entity framework. It gives the column,
 * attribute and relation name lists, per-property metadata such as required flags, sizes, SQL type
 * names and CLR types, and how to build the matching ADO.NET DataTable. The static arrays are
 * shared by every map instance and returned directly by the overridden properties.
 * WriteBasicSchema builds the columns and primary key. WriteRelations then links this table to
 * eRxWSPARDetail only once both tables are in the same DataSet. GetRelationInfos describes that
 * same parent/child link on eRxWSPARDetailAggregateUid to the framework.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	
	[ExcludeFromCodeCoverage]
	public class eRxWSPARDetailAggregateMap : EntityMap
	{
		/// <summary>
		/// The single key column, returned by PrimaryKeyColumns; GetPkInitializer supplies its
		/// value for new rows.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"eRxWSPARDetailAggregateUid"};
		/// <summary>
		/// Column names in schema order. HasColumn scans only this array, so a name absent here is
		/// reported as no column even where other lookups know it.
		/// </summary>
		private static readonly string[] columns = new string[]{"eRxWSPARDetailAggregateUid","DestinationParticipantID","PrescriberDEA","PrescriberNPI","PrescriberStateLicenseNumber","PrescriberState","PrescriberZipCode","PrescriberConfidentialID","PrescriptionDate","ElectronicPrescriptionCount","FaxPrescriptionCount","PrintedPrescriptionCount","RountedPrescriptionCount","Processed","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// Same entries in the same order as columns, so each property maps to a column of
		/// identical name.
		/// </summary>
		private static readonly string[] attributes = new string[]{"eRxWSPARDetailAggregateUid","DestinationParticipantID","PrescriberDEA","PrescriberNPI","PrescriberStateLicenseNumber","PrescriberState","PrescriberZipCode","PrescriberConfidentialID","PrescriptionDate","ElectronicPrescriptionCount","FaxPrescriptionCount","PrintedPrescriptionCount","RountedPrescriptionCount","Processed","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// The one relation name; GetRelationInfos registers its details under this same key.
		/// </summary>
		private static readonly string[] relations = new string[]{"eRxWSPARDetaileRxWSPARDetailAggregate"};
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, consistent with ClassMapColumn returning null, so no discriminator column is
		/// declared.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
			
		public eRxWSPARDetailAggregateMap() : base() {}

		/// <summary>
		/// Wraps the given entities in a typed list; a null input gives an empty list instead of an
		/// exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<eRxWSPARDetailAggregate> elist = new EntityObjectList<eRxWSPARDetailAggregate>();
			if(list != null)
			{
				elist.AddRange(list);
			}
			return elist;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(eRxWSPARDetailAggregate);
			}
		}

		public override Type ObjectTypeList 
		{
			get
			{
				return typeof(EntityObjectList<eRxWSPARDetailAggregate>);
			}
		}

		public override String TableName
		{
			get
			{
				return "eRxWSPARDetailAggregate";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{				
				return pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
			
		public override IDictionary<object,Type> ClassMaps
		{
			get
			{
				return classMaps; 
			}
		}
	
		public override bool IsView
		{
			get
			{
				return false; 
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false; 
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false; 
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false; 
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false; 
			}
		}
		public override string DatabaseSuffix
		{
			get
			{
				return ""; 
			}
		}
		public override string ClassMapColumn
		{
			get
			{
				return null; 
			}
		}
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// No unique indexes are declared, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
        /// <summary>
        /// Builds a one-entry table keyed by the name in relations.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
			Hashtable hashtable = new Hashtable(1);
			// The aggregate is the parent and eRxWSPARDetail the child, joined on
			// eRxWSPARDetailAggregateUid on both sides. Both rules are Rule.None, so no cascade
			// rule is declared here.
			hashtable.Add("eRxWSPARDetaileRxWSPARDetailAggregate", new RelationInfo(Factory, typeof(eRxWSPARDetailAggregate), typeof(eRxWSPARDetail), "eRxWSPARDetailAggregateUid", "eRxWSPARDetailAggregateUid", Rule.None, Rule.None));
			return hashtable;
        }

		/// <summary>
		/// Supplies a NewGuidPkInitializer for the single Guid key of each new object.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// ADO.NET columns allow DBNull by default, so columns not marked here are still
			// nullable in the DataTable. The nine mandatory properties are listed in IsRequired
			// instead.
			table.Columns.Add("eRxWSPARDetailAggregateUid",typeof(System.Guid)).Unique = true;
			table.Columns.Add("DestinationParticipantID",typeof(string));
			table.Columns.Add("PrescriberDEA",typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrescriberNPI",typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrescriberStateLicenseNumber",typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrescriberState",typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrescriberZipCode",typeof(string)).AllowDBNull = true;
			table.Columns.Add("PrescriberConfidentialID",typeof(string)).AllowDBNull = true;
			// The table column is a plain DateTime, while GetPropertyType reports PrmDateTime for
			// this property.
			table.Columns.Add("PrescriptionDate",typeof(System.DateTime));
			table.Columns.Add("ElectronicPrescriptionCount",typeof(int));
			table.Columns.Add("FaxPrescriptionCount",typeof(int));
			table.Columns.Add("PrintedPrescriptionCount",typeof(int));
			table.Columns.Add("RountedPrescriptionCount",typeof(int));
			table.Columns.Add("Processed",typeof(bool));
			table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid",typeof(System.Guid)).AllowDBNull = true;			
			// The key is set last, after every column it refers to exists.
			table.PrimaryKey = new DataColumn[] {	table.Columns["eRxWSPARDetailAggregateUid"]};
		}

        protected override void WriteRelations(DataTable table)
        {			
			// Skips the work if the relation is already in the DataSet, so repeated calls add it
			// only once. It also does nothing until the eRxWSPARDetail table has been loaded into
			// the same DataSet. The name follows the pattern parent*child.column.
			if (table.DataSet.Relations["eRxWSPARDetailAggregate*eRxWSPARDetail.eRxWSPARDetailAggregateUid"] == null && table.DataSet.Tables.Contains("eRxWSPARDetail"))
			{
				// Relations.Add with two columns also creates a foreign-key constraint on the
				// child, which the next lines configure.
				DataRelation relation = table.DataSet.Relations.Add("eRxWSPARDetailAggregate*eRxWSPARDetail.eRxWSPARDetailAggregateUid",
				table.DataSet.Tables["eRxWSPARDetailAggregate"].Columns["eRxWSPARDetailAggregateUid"],
				table.DataSet.Tables["eRxWSPARDetail"].Columns["eRxWSPARDetailAggregateUid"]);
				// With Rule.None, changing or deleting a parent key leaves child rows untouched,
				// matching the rules in GetRelationInfos.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Exact, case-sensitive match, so "processed" returns false while "Processed" returns
		/// true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The key, DestinationParticipantID, PrescriptionDate, the four counts, Processed and
		/// LastModifiedDate are mandatory. The six nullable columns and any unknown name give
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSPARDetailAggregateUid" : return true;
				case "DestinationParticipantID" : return true;
				case "PrescriptionDate" : return true;
				case "ElectronicPrescriptionCount" : return true;
				case "FaxPrescriptionCount" : return true;
				case "PrintedPrescriptionCount" : return true;
				case "RountedPrescriptionCount" : return true;
				case "Processed" : return true;
				case "LastModifiedDate" : return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Maximum length of each VARCHAR column, for example 2 for PrescriberState and 5 for
		/// PrescriberZipCode. Non-string and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "DestinationParticipantID" : return 30;
				case "PrescriberDEA" : return 35;
				case "PrescriberNPI" : return 35;
				case "PrescriberStateLicenseNumber" : return 35;
				case "PrescriberState" : return 2;
				case "PrescriberZipCode" : return 5;
				case "PrescriberConfidentialID" : return 35;
				default : return -1;	//none found
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;	//none found
			}
		}

		/// <summary>
		/// The four INTEGER counts report precision 10; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "ElectronicPrescriptionCount" : return 10;
				case "FaxPrescriptionCount" : return 10;
				case "PrintedPrescriptionCount" : return 10;
				case "RountedPrescriptionCount" : return 10;
				default : return -1;	//none found
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;	//none found
			}
		}

		/// <summary>
		/// Database type name per property. Unlike most lookups here, an unknown name throws
		/// ApplicationException instead of returning a default, so pass names taken from
		/// attributes.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "eRxWSPARDetailAggregateUid" : return "UNIQUEIDENTIFIER";
				case "DestinationParticipantID" : return "VARCHAR";
				case "PrescriberDEA" : return "VARCHAR";
				case "PrescriberNPI" : return "VARCHAR";
				case "PrescriberStateLicenseNumber" : return "VARCHAR";
				case "PrescriberState" : return "VARCHAR";
				case "PrescriberZipCode" : return "VARCHAR";
				case "PrescriberConfidentialID" : return "VARCHAR";
				case "PrescriptionDate" : return "PRMDATETIMEUNCONVERTED";
				case "ElectronicPrescriptionCount" : return "INTEGER";
				case "FaxPrescriptionCount" : return "INTEGER";
				case "PrintedPrescriptionCount" : return "INTEGER";
				case "RountedPrescriptionCount" : return "INTEGER";
				case "Processed" : return "BIT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// CLR type per property; PrescriptionDate is reported as PrmDateTime even though its table
		/// column is DateTime. Unknown names fall through to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "eRxWSPARDetailAggregateUid" : return typeof(System.Guid);
				case "DestinationParticipantID" : return typeof(string);
				case "PrescriberDEA" : return typeof(string);
				case "PrescriberNPI" : return typeof(string);
				case "PrescriberStateLicenseNumber" : return typeof(string);
				case "PrescriberState" : return typeof(string);
				case "PrescriberZipCode" : return typeof(string);
				case "PrescriberConfidentialID" : return typeof(string);
				case "PrescriptionDate" : return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "ElectronicPrescriptionCount" : return typeof(int);
				case "FaxPrescriptionCount" : return typeof(int);
				case "PrintedPrescriptionCount" : return typeof(int);
				case "RountedPrescriptionCount" : return typeof(int);
				case "Processed" : return typeof(bool);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default : return base.GetPropertyType(propName);
			}

		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;	//none found
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
