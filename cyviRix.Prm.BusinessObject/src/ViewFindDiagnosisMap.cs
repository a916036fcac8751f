/*
 * Describes the ViewFindDiagnosis view to Neo as an EntityMap: one Guid key, nineteen columns, a
 * DataTable schema and per-column metadata. Fixed name lists live in static arrays, and each
 * lookup method switches on a property name to report a required flag, size, precision, scale, SQL
 * type name or .NET type. WriteBasicSchema builds the in-memory table in the same column order as
 * the columns array. ViewFindDiagnosisBase reads rows of that table by the names kept here.
 * Unknown names are handled per method: some give false, -1 or null, GetPropertyType defers to the
 * base class, and GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Maps the ViewFindDiagnosis view for Neo. IsRequired, WriteBasicSchema and
	/// ViewFindDiagnosisBase.IsComplete must all name the same required columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindDiagnosisMap : EntityMap
	{
		/// <summary>
		/// The key is a single Guid column, filled for new rows by the initializer that
		/// GetPkInitializer returns.
		/// </summary>
		private static readonly string [] pkcolumns = {"ViewFindDiagnosisUid"};
		/// <summary>
		/// Columns and attributes must hold the same names in the same order. Every switch below,
		/// and the getters in ViewFindDiagnosisBase, repeat these names.
		/// </summary>
		private static readonly string [] columns = {"ViewFindDiagnosisUid", "DiagnosisUid", "ExternalID", "DiagnosisCode9", "DiagnosisCode10", "Specificity", "HccCommunityFactors", "Complete", "MasterDiagnosisUid", "ShortDescription", "LongDescription", "IDDescription", "Notes", "EffectiveDate", "ExpirationDate", "UserDefined", "Inactive", "DSMAxis", "AddInDiagnosis"};
		/// <summary>
		/// Attributes repeats columns one for one, so each property name here is also its column
		/// name.
		/// </summary>
		private static readonly string [] attributes = {"ViewFindDiagnosisUid", "DiagnosisUid", "ExternalID", "DiagnosisCode9", "DiagnosisCode10", "Specificity", "HccCommunityFactors", "Complete", "MasterDiagnosisUid", "ShortDescription", "LongDescription", "IDDescription", "Notes", "EffectiveDate", "ExpirationDate", "UserDefined", "Inactive", "DSMAxis", "AddInDiagnosis"};
		/// <summary>
		/// Relations, unique indexes and large properties are empty, matching GetRelationInfos,
		/// GetUniqueIndexColumns and IsLargeProperty, which report no entry for any name.
		/// </summary>
		private static readonly string [] relations = {};
		private static readonly string [] uniqueindexes = {};
		private static readonly string [] largeProperties = {};
		/// <summary>
		/// This dictionary starts empty, and every instance of the map shares it, because
		/// ExtendedProperties returns this one static object.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// ClassMapColumn is also null, so no column is named for choosing a subtype, and
		/// ObjectType gives ViewFindDiagnosis.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list, so the result is never null. Otherwise every
		/// item of list is added in its order.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ViewFindDiagnosis> created = new Neo.Framework.EntityObjectList<ViewFindDiagnosis>();
			if (list != null)
				created.AddRange(list);
			return created;
		}
		
		public override Type ObjectType
		{
			get { return typeof(ViewFindDiagnosis); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewFindDiagnosis>); }
		}
		
		public override string TableName
		{
			get { return "ViewFindDiagnosis"; }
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
		
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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
		/// Gives null for any name, even though UniqueIndexes is an empty array, so callers must
		/// test for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// A new empty Hashtable is built on each call, so the view has no relation entries.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rels = new System.Collections.Hashtable(0);
			return rels;
		}
		
		/// <summary>
		/// Each call returns a new initializer that supplies a fresh Guid for the key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{return new NewGuidPkInitializer();}
		
		/// <summary>
		/// Only the eight required columns leave AllowDBNull unset. Every other column is marked
		/// nullable, which is what lets the getters return null.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col = table.Columns.Add("ViewFindDiagnosisUid", typeof(System.Guid));
			// Setting the primary key at the end also marks this column unique and not nullable,
			// so Unique here repeats that.
			col.Unique = true;
			col = table.Columns.Add("DiagnosisUid", typeof(System.Guid));
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiagnosisCode10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Specificity", typeof(System.String));
			col = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("Complete", typeof(System.Boolean));
			col = table.Columns.Add("MasterDiagnosisUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ShortDescription", typeof(System.String));
			col = table.Columns.Add("LongDescription", typeof(System.String));
			col = table.Columns.Add("IDDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			// The DataTable holds dates as DateTime, while GetPropertyType reports NeoDate for the
			// same two columns.
			col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("DSMAxis", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AddInDiagnosis", typeof(System.Int16));
			col.AllowDBNull = true;
			// The key is set after all columns are added, since it needs the ViewFindDiagnosisUid
			// column to exist already.
			table.PrimaryKey = new System.Data.DataColumn [] {table.Columns["ViewFindDiagnosisUid"]};
		}
		
		/// <summary>
		/// A linear, case-sensitive ordinal scan of the nineteen names. For example, "externalid"
		/// gives false while "ExternalID" gives true, and null gives false because no entry is
		/// null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string propNameCheck in Columns)
			{
				if (propNameCheck == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Eight names return true, the same eight that ViewFindDiagnosisBase.IsComplete checks.
		/// Any other name, known or not, counts as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ViewFindDiagnosisUid":
					return true;
				case "DiagnosisUid":
					return true;
				case "Specificity":
					return true;
				case "Complete":
					return true;
				case "ShortDescription":
					return true;
				case "LongDescription":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Both this and IsLargeProperty return false for every name, so no column is hidden or
		/// treated as large.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// A value of -1 means no limit is recorded. Notes is TEXT, so it has no size entry.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Only string columns carry a size. For example, ShortDescription reports 75 and
				// LongDescription 1024, while the numeric, date, Guid and bit columns fall to -1.
				case "ExternalID":
					return 25;
				case "DiagnosisCode9":
					return 25;
				case "DiagnosisCode10":
					return 25;
				case "Specificity":
					// Specificity is a single CHAR.
					return 1;
				case "ShortDescription":
					return 75;
				case "LongDescription":
					return 1024;
				case "IDDescription":
					return 103;
				case "DSMAxis":
					return 250;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Scale 3 with precision 4 leaves one digit before the decimal point. For example, 9.999
		/// is the largest value that fits.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "HccCommunityFactors":
					return 3;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Precision pairs with GetPropertyScale for HccCommunityFactors. Any name other than the
		/// three listed gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "HccCommunityFactors":
					return 4;
				// Both TINYINT columns report precision 3, covering 0 to 255.
				case "UserDefined":
					return 3;
				case "AddInDiagnosis":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Every name, including EffectiveDate and ExpirationDate, gets DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewFindDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "DiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "DiagnosisCode9":
					return "VARCHAR";
				case "DiagnosisCode10":
					return "VARCHAR";
				case "Specificity":
					return "CHAR";
				case "HccCommunityFactors":
					return "DECIMAL";
				case "Complete":
					return "BIT";
				case "MasterDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "ShortDescription":
					return "VARCHAR";
				case "LongDescription":
					return "VARCHAR";
				case "IDDescription":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "DSMAxis":
					return "VARCHAR";
				// AddInDiagnosis is TINYINT here and Int16 in GetPropertyType and the schema, in
				// the same way as UserDefined.
				case "AddInDiagnosis":
					return "TINYINT";
				default:
					// An unknown or null name falls through to here and throws
					// ApplicationException, with the name in the message.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ViewFindDiagnosisUid":
					return typeof(System.Guid);
				case "DiagnosisUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "DiagnosisCode9":
					return typeof(System.String);
				case "DiagnosisCode10":
					return typeof(System.String);
				case "Specificity":
					return typeof(System.String);
				case "HccCommunityFactors":
					return typeof(System.Decimal);
				case "Complete":
					return typeof(System.Boolean);
				case "MasterDiagnosisUid":
					return typeof(System.Guid);
				case "ShortDescription":
					return typeof(System.String);
				case "LongDescription":
					return typeof(System.String);
				case "IDDescription":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "EffectiveDate":
					return typeof(Neo.Core.NeoDate);
				case "ExpirationDate":
					return typeof(Neo.Core.NeoDate);
				case "UserDefined":
					return typeof(System.Int16);
				case "Inactive":
					return typeof(System.Boolean);
				case "DSMAxis":
					return typeof(System.String);
				case "AddInDiagnosis":
					return typeof(System.Int16);
				default:
					// Only names outside the nineteen listed reach the base class.
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Every name gives null because the view has no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, known or not, since no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
