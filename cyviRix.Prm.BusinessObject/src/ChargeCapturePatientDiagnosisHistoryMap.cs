/*
 * Describes how ChargeCapturePatientDiagnosisHistory rows map to a table of nine columns: their
 * names, CLR and SQL types, required flags, string lengths and date handling. It also describes
 * the one relation, from Patient.PersonUid to this table's PatientUid. WriteBasicSchema builds the
 * in-memory DataTable columns and key. WriteRelations then links that table to a Patient table in
 * the same DataSet, with cascading rules. All column, relation and index lists are static readonly
 * fields, so every instance of the map shares them. New rows get their primary key from a GUID
 * initializer.
 */
#pragma warning disable 219
#pragma warning restore 219
using System;
using System.Data;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ChargeCapturePatientDiagnosisHistory.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class ChargeCapturePatientDiagnosisHistoryMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed list; a null argument gives an empty list instead of
		/// an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ChargeCapturePatientDiagnosisHistory>();
			if(list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(ChargeCapturePatientDiagnosisHistory); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ChargeCapturePatientDiagnosisHistory>); }
		}

		public override System.String TableName
		{
			get{ return "ChargeCapturePatientDiagnosisHistory"; }
		} 

		public override System.String[] PrimaryKeyColumns
		{
			// Returns the shared static array itself, so changing an element would affect every
			// map instance and caller.
			get{ return pkcolumns; }
		} 

		public override System.String[] Columns
		{
			get{ return columns; }
		} 

		public override System.String[] Attributes
		{
			get{ return attributes; }
		} 

		public override System.String[] Relations
		{
			get{ return relations; }
		} 

		public override System.String[] LargeProperties
		{
			get{ return largeProperties; }
		} 
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get {return classMaps; }
		}


		/// <summary>
		/// Both flags are false, so this map describes a plain table, not a view.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// No discriminator column is declared, and classMaps below is null as well.
		/// </summary>
		public override System.String ClassMapColumn { get { return null; } }
		public override System.String[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override System.String[] GetUniqueIndexColumns(System.String uniqueIndex)
		{
			return null;
		}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Registers a single relation keyed "Patient", with Patient.PersonUid as the parent column
		/// and this table's PatientUid as the child column. GetPropertyRelationInfo builds the same
		/// RelationInfo for PatientUid, so a change to one should be made to the other.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ChargeCapturePatientDiagnosisHistory), "PersonUid", "PatientUid"));
			
			return relations;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// A fresh initializer is returned on each call; the key column is a Guid, matching a
			// new-GUID scheme.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds the columns in the same order as the columns array. The four columns given
		/// AllowDBNull explicitly (Code9, Code10, CodeDescription, LastModifiedByUid) are exactly
		/// the ones IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn d;
				d = table.Columns.Add("ChargeCapturePatientDiagnosisHistoryUid", typeof(System.Guid));
				d.Unique = true;
			d = table.Columns.Add("PatientUid", typeof(System.Guid));
			d = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			d = table.Columns.Add("Code9", typeof(System.String));
				d.AllowDBNull = true;
			d = table.Columns.Add("Code10", typeof(System.String));
				d.AllowDBNull = true;
			d = table.Columns.Add("CodeDescription", typeof(System.String));
				d.AllowDBNull = true;
			d = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			d = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				d.AllowDBNull = true;
			d = table.Columns.Add("DateSaved", typeof(System.DateTime));
			// Making the Guid column the PrimaryKey lets DataTable.Rows.Find locate a row by its
			// key, and it enforces uniqueness alongside the Unique flag above.
			table.PrimaryKey  = new DataColumn[] {table.Columns["ChargeCapturePatientDiagnosisHistoryUid"]};
		}
		
		protected override void WriteRelations(DataTable table)
		{
			// The relation name serves as the duplicate check, so the relation is added at most
			// once per DataSet. It is skipped entirely when no Patient table has been loaded, and
			// then no constraint links the two tables.
			if(table.DataSet.Relations["Patient*ChargeCapturePatientDiagnosisHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
			    DataRelation drel = table.DataSet.Relations.Add("Patient*ChargeCapturePatientDiagnosisHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["ChargeCapturePatientDiagnosisHistory"].Columns["PatientUid"]);
			    // With Cascade, changing a Patient row's PersonUid rewrites PatientUid in its
			    // history rows, and deleting the Patient row deletes those rows in the DataSet.
			    drel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
			    drel.ChildKeyConstraint.DeleteRule = Rule.Cascade;


			}		}
		
		public override bool HasColumn(System.String propName)
		{
			// Uses an exact, case-sensitive comparison, so HasColumn("code9") returns false while
			// HasColumn("Code9") returns true.
			foreach (var prop in columns)
			{
				if (prop == propName)
				{
					return true;
				}
			}

			return false;
		}


		public override bool IsRequired(System.String propName)
		{
			// Names that are not in the list, including unknown ones, return false instead of
			// throwing.
			switch (propName)
			{
				case "ChargeCapturePatientDiagnosisHistoryUid": return true;
				case "PatientUid": return true;
				case "DisplayOrder": return true;
				case "LastModifiedDate": return true;
				case "DateSaved": return true;
				default: return false;
			}
		}

		public override bool IsHidden(System.String propName)
		{
			return false;
		}

		public override bool IsLargeProperty(System.String propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(System.String propName)
		{
			// Lengths apply only to the three VARCHAR columns (25, 25, 255); every other name,
			// known or not, gives -1.
			switch (propName)
			{
			    case "Code9": return 25;
			    case "Code10": return 25;
			    case "CodeDescription": return 255;
				default: return -1;
			}
		}

		public override int GetPropertyScale(System.String propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(System.String propName)
		{
			switch (propName)
			{
				// Only DisplayOrder reports a precision of 10; GetPropertyScale gives -1 for every
				// name.
				case "DisplayOrder": return 10;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(System.String propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				case "DateSaved": return DateTimeBehavior.Utc;
				// Every name, including unknown ones, resolves to Utc, so the two explicit cases
				// give the same result as the default.
				default: return DateTimeBehavior.Utc;
			}
		}

		public override System.String GetPropertyTypeName(System.String propName)
		{
			switch (propName)
			{
				case "ChargeCapturePatientDiagnosisHistoryUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "DisplayOrder": return "INTEGER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "CodeDescription": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "DateSaved": return "DATETIME";
				default:
				{
					// Unlike IsRequired and GetPropertyMaxSize, an unknown name here throws, e.g.
					// "Unable to find property Foo".
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}
		
		public override Type GetPropertyType(System.String propName)
		{
			switch (propName)
			{
				case "ChargeCapturePatientDiagnosisHistoryUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "DisplayOrder": return typeof(System.Int32);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "CodeDescription": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "DateSaved": return typeof(System.DateTime);
				default:
				{
					// Unknown names are passed to the base map instead of failing here.
					return base.GetPropertyType(propName);
				}
			}
		}

		public override RelationInfo GetPropertyRelationInfo(System.String propName)
		{
			// Only PatientUid carries relation info, and a new RelationInfo is built on each call;
			// any other name gives null.
			if (propName == "PatientUid")
			{
				return new RelationInfo(Factory, typeof(Patient), typeof(ChargeCapturePatientDiagnosisHistory), "PersonUid", "PatientUid");
			}

			return null;
		}

		public override System.String GetXmlPropertyRootName(System.String propName)
		{
			switch (propName)
			{
				default:
				{
					// No property has an XML root name, so every call throws, e.g. "Unable to find
					// property Code9".
					throw new ApplicationException("Unable to find property " + propName);
				}
			}
		}

		private static readonly string[] pkcolumns = new string[] {"ChargeCapturePatientDiagnosisHistoryUid"};
		
		/// <summary>
		/// Its order matches WriteBasicSchema, and HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"ChargeCapturePatientDiagnosisHistoryUid","PatientUid","DisplayOrder","Code9","Code10","CodeDescription",
			"LastModifiedDate","LastModifiedByUid","DateSaved"		};
		
		/// <summary>
		/// Holds the same nine names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]
		 {
			"ChargeCapturePatientDiagnosisHistoryUid","PatientUid","DisplayOrder","Code9","Code10","CodeDescription",
			"LastModifiedDate","LastModifiedByUid","DateSaved"		 };
		
		private static readonly string[] relations = new string[]
		 {
			"Patient"		 };
		
		private static readonly string[] uniqueindexes = new string[]{ };

		private static readonly string[] largeProperties = new string[]
		 { };

		/// <summary>
		/// This empty dictionary is one static instance shared by every map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}
}
