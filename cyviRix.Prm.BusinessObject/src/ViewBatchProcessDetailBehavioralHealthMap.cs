/*
 * Describes the schema of a read-only view of batch process detail rows to the entity framework:
 * the table name, the key and column lists, a DataTable layout, and answers to per-property
 * questions such as type, SQL type name, maximum size and whether a value is required. All of
 * these answers come from the static arrays at the bottom of the class and from hard-coded switch
 * statements, so one map instance holds no state of its own. BatchProcessDetailUid is the single
 * primary key, and the view declares no relations, unique indexes or large properties. Adding or
 * renaming a column means changing the arrays, WriteBasicSchema and every switch together, keeping
 * them in the same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailBehavioralHealthMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed to this view. A null input gives an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailBehavioralHealth> toList = new EntityObjectList<ViewBatchProcessDetailBehavioralHealth> ();
			if (list != null)
				toList.AddRange(list);
			return toList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewBatchProcessDetailBehavioralHealth); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewBatchProcessDetailBehavioralHealth>); }
		}

		public override string TableName
		{
			get { return @"ViewBatchProcessDetailBehavioralHealth"; }
		}

		/// <summary>
		/// This returns the shared static array itself. A change a caller makes to it is seen by
		/// every instance of this map.
		/// </summary>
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
			get { return largeProperties;  }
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

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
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
		/// Returns an empty Hashtable with capacity 0, which agrees with the empty relations array
		/// and with GetPropertyRelationInfo returning null.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable (0);

			return relationInfos;
		}

		/// <summary>
		/// Each call returns a new initializer instance; none is cached.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return 	new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 18 columns in the same order as the columns array, with CLR types that match
		/// GetPropertyType. The date-like fields (LastVisit, ReferralDate, IntakeDate,
		/// LastDemoSubmit) are String here and VARCHAR in GetPropertyTypeName, so this map does no
		/// date conversion.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add(@"BatchProcessDetailUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add(@"BatchProcessUid", typeof(Guid));

			column = table.Columns.Add(@"PersonUid", typeof(Guid));

			column = table.Columns.Add(@"Selected", typeof(Boolean));

			column = table.Columns.Add(@"IsSelectable", typeof(Boolean));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"InsuranceName", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"LastVisit", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"AhcccsID", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"ProviderID", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"Reason", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"ReferralDate", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"IntakeDate", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"LastDemoSubmit", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"EOCStatus", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"DemographicData", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"LastName", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"FirstName", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add(@"PatientName", typeof(String));
			column.AllowDBNull = true;
			// Assigning PrimaryKey makes System.Data treat this column as unique and reject
			// DBNull. This must come after the column is added, or the indexer lookup returns
			// null.
			table.PrimaryKey =  new System.Data.DataColumn[] { table.Columns[@"BatchProcessDetailUid"] };
		}

		/// <summary>
		/// Does a linear, case-sensitive search of the columns array. For example, "PatientName"
		/// returns true but "patientname" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
			if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Only the three Guid keys and Selected are required. Any other name, including an unknown
		/// one, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "BatchProcessDetailUid": return true;
			case "BatchProcessUid": return true;
			case "PersonUid": return true;
			case "Selected": return true;
			default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}
		
		/// <summary>
		/// Reason and PatientName allow 250 characters and the other string columns allow 100. Guid
		/// and Boolean columns, and any unknown name, return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "InsuranceName": return 100;
			case "LastVisit": return 100;
			case "AhcccsID": return 100;
			case "ProviderID": return 100;
			case "Reason": return 250;
			case "ReferralDate": return 100;
			case "IntakeDate": return 100;
			case "LastDemoSubmit": return 100;
			case "EOCStatus": return 100;
			case "DemographicData": return 100;
			case "LastName": return 100;
			case "FirstName": return 100;
			case "PatientName": return 250;
			default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}
		
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "BatchProcessDetailUid" : return @"UNIQUEIDENTIFIER";
			case "BatchProcessUid" : return @"UNIQUEIDENTIFIER";
			case "PersonUid" : return @"UNIQUEIDENTIFIER";
			case "Selected" : return @"BIT";
			case "IsSelectable" : return @"BIT";
			case "InsuranceName" : return @"VARCHAR";
			case "LastVisit" : return @"VARCHAR";
			case "AhcccsID" : return @"VARCHAR";
			case "ProviderID" : return @"VARCHAR";
			case "Reason" : return @"VARCHAR";
			case "ReferralDate" : return @"VARCHAR";
			case "IntakeDate" : return @"VARCHAR";
			case "LastDemoSubmit" : return @"VARCHAR";
			case "EOCStatus" : return @"VARCHAR";
			case "DemographicData" : return @"VARCHAR";
			case "LastName" : return @"VARCHAR";
			case "FirstName" : return @"VARCHAR";
			case "PatientName" : return @"VARCHAR";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "BatchProcessDetailUid" : return typeof(Guid);
			case "BatchProcessUid" : return typeof(Guid);
			case "PersonUid" : return typeof(Guid);
			case "Selected" : return typeof(Boolean);
			case "IsSelectable" : return typeof(Boolean);
			case "InsuranceName" : return typeof(String);
			case "LastVisit" : return typeof(String);
			case "AhcccsID" : return typeof(String);
			case "ProviderID" : return typeof(String);
			case "Reason" : return typeof(String);
			case "ReferralDate" : return typeof(String);
			case "IntakeDate" : return typeof(String);
			case "LastDemoSubmit" : return typeof(String);
			case "EOCStatus" : return typeof(String);
			case "DemographicData" : return typeof(String);
			case "LastName" : return typeof(String);
			case "FirstName" : return typeof(String);
			case "PatientName" : return typeof(String);
			default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the columns this map declares.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default: 
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] pkcolumns = new string[] {
			@"BatchProcessDetailUid"
			};
		/// <summary>
		/// The columns and attributes arrays list the same 18 names in the same order. HasColumn
		/// searches this array, so a name left out here reports as absent.
		/// </summary>
		private static readonly string[] columns = new string[] {
			@"BatchProcessDetailUid",
			@"BatchProcessUid",
			@"PersonUid",
			@"Selected",
			@"IsSelectable",
			@"InsuranceName",
			@"LastVisit",
			@"AhcccsID",
			@"ProviderID",
			@"Reason",
			@"ReferralDate",
			@"IntakeDate",
			@"LastDemoSubmit",
			@"EOCStatus",
			@"DemographicData",
			@"LastName",
			@"FirstName",
			@"PatientName"
			};
		private static readonly string[] attributes = new string[] {
			@"BatchProcessDetailUid",
			@"BatchProcessUid",
			@"PersonUid",
			@"Selected",
			@"IsSelectable",
			@"InsuranceName",
			@"LastVisit",
			@"AhcccsID",
			@"ProviderID",
			@"Reason",
			@"ReferralDate",
			@"IntakeDate",
			@"LastDemoSubmit",
			@"EOCStatus",
			@"DemographicData",
			@"LastName",
			@"FirstName",
			@"PatientName"
			};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// A single empty dictionary is shared by all instances and can be changed through
		/// ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary ();
		/// <summary>
		/// Stays null, so ClassMaps returns null rather than an empty dictionary, in line with
		/// ClassMapColumn also being null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
