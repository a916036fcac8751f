/*
 * Describes to the Neo EntityMap machinery how one database view maps to
 * ViewSuperbillProcDiags_Interface objects. Each row has a Guid key followed by eight numbered
 * groups of diagnosis uid, code and pointer, then two text columns. The static arrays give the
 * column and property names in a fixed order, the per-property switch methods give size,
 * precision, SQL type name and CLR type for each name, and WriteBasicSchema builds a DataTable
 * with the same columns. All map data lives in static readonly fields, so every instance shares it
 * and the instance methods read it without changing it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillProcDiags_InterfaceMap : EntityMap
	{
		/// <summary>
		/// Holds no state of its own; everything the overrides return comes from the shared static
		/// fields or constant literals.
		/// </summary>
		public ViewSuperbillProcDiags_InterfaceMap ()
		{
			// No custom code.  Put all custom code in the ViewSuperbillProcDiags_Interface class.
		}

		/// <summary>
		/// Copies the given entities into a list typed for this map; a null input yields an empty
		/// list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewSuperbillProcDiags_Interface> interfaceList = new EntityObjectList<ViewSuperbillProcDiags_Interface>();
			if (list != null)
			{
				interfaceList.AddRange(list);
			}

			return interfaceList;
		}

		/*******************/
		/* Private members */
		/*******************/
		#region Private members

		#region Unique Indexes
		private static readonly string[] pkcolumns = new string[] {
			"SuperbillProcedureUid"
		};
		#endregion

		#region Columns
		/// <summary>
		/// Holds 27 names: the key, then eight groups of three (1 + 8 × 3 = 25), then Diagnosis and
		/// DiagnosisPointer. HasColumn searches this array, so a name missing here is reported as
		/// absent even if a switch below handles it.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"SuperbillProcedureUid",
			"DiagnosisUid1",
			"DiagnosisCode1",
			"DiagnosisPt1",
			"DiagnosisUid2",
			"DiagnosisCode2",
			"DiagnosisPt2",
			"DiagnosisUid3",
			"DiagnosisCode3",
			"DiagnosisPt3",
			"DiagnosisUid4",
			"DiagnosisCode4",
			"DiagnosisPt4",
			"DiagnosisUid5",
			"DiagnosisCode5",
			"DiagnosisPt5",
			"DiagnosisUid6",
			"DiagnosisCode6",
			"DiagnosisPt6",
			"DiagnosisUid7",
			"DiagnosisCode7",
			"DiagnosisPt7",
			"DiagnosisUid8",
			"DiagnosisCode8",
			"DiagnosisPt8",
			"Diagnosis",
			"DiagnosisPointer"
		};
		#endregion

		#region Attributes
		/// <summary>
		/// Repeats the columns array name for name and in the same order, so every property name
		/// equals its column name; a column added or renamed must be changed in both arrays and in
		/// each switch below.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"SuperbillProcedureUid",
			"DiagnosisUid1",
			"DiagnosisCode1",
			"DiagnosisPt1",
			"DiagnosisUid2",
			"DiagnosisCode2",
			"DiagnosisPt2",
			"DiagnosisUid3",
			"DiagnosisCode3",
			"DiagnosisPt3",
			"DiagnosisUid4",
			"DiagnosisCode4",
			"DiagnosisPt4",
			"DiagnosisUid5",
			"DiagnosisCode5",
			"DiagnosisPt5",
			"DiagnosisUid6",
			"DiagnosisCode6",
			"DiagnosisPt6",
			"DiagnosisUid7",
			"DiagnosisCode7",
			"DiagnosisPt7",
			"DiagnosisUid8",
			"DiagnosisCode8",
			"DiagnosisPt8",
			"Diagnosis",
			"DiagnosisPointer"
		};
		#endregion

		#region Relations
		/// <summary>
		/// Empty, in step with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null for every name.
		/// </summary>
		private static readonly string[] relations = new string[] {
		};
		#endregion

		#region Unique Indexes
		private static readonly string[] uniqueindexes = new string[] {
		};
		#endregion

		#region LargeProperties
		private static readonly string[] largeProperties = new string[] {
		};
		#endregion

		#region ExtendedProperties
		private static readonly StringDictionary extendedProperties = new StringDictionary(
		);
		#endregion

		#region classmaps
		/// <summary>
		/// Null rather than an empty dictionary, paired with ClassMapColumn returning null, so a
		/// caller reading ClassMaps must handle null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Implemented methods of EntityMap
		public override Type ObjectType
		{
			get { return typeof (ViewSuperbillProcDiags_Interface); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ViewSuperbillProcDiags_Interface>); }
		}

		public override string TableName
		{
			get { return "ViewSuperbillProcDiags_Interface"; }
		}

		/// <summary>
		/// Returns the shared static array itself, so writing into the returned array would change
		/// the key list for every instance of this map.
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
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the map as a view; the three Custom*Command flags below are all false, so this map
		/// supplies no insert, update or delete commands of its own.
		/// </summary>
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
		/// Builds a new empty Hashtable on each call, so callers never share or change one relation
		/// table.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable(0);
			return relations;
		}

		/// <summary>
		/// Creates a new initializer object on each call; the key it serves is the Guid column
		/// SuperbillProcedureUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order and with the same CLR types as the columns array and
		/// GetPropertyType. Columns.Add throws DuplicateNameException if the table already has a
		/// column of that name, so the method expects a table without these columns.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{

			DataColumn column = table.Columns.Add("SuperbillProcedureUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("DiagnosisUid1", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode1", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt1", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid2", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode2", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt2", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid3", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode3", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt3", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid4", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode4", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt4", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid5", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode5", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt5", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid6", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode6", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt6", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid7", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode7", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt7", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisUid8", typeof(Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisCode8", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPt8", typeof(Int32));
			column.AllowDBNull = true;

			column = table.Columns.Add("Diagnosis", typeof(String));
			column.AllowDBNull = true;

			column = table.Columns.Add("DiagnosisPointer", typeof(String));
			column.AllowDBNull = true;
			// Set after every column exists; making SuperbillProcedureUid the primary key also
			// makes the DataTable reject nulls and duplicate values in it.
			table.PrimaryKey = new DataColumn[1] { table.Columns["SuperbillProcedureUid"] };

		}

		/// <summary>
		/// Scans the 27 names in order with ordinal, case-sensitive equality, so "diagnosiscode1"
		/// returns false and a null name matches nothing.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (String p in columns)
			{
				if (p == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the key is required; every other column was created with AllowDBNull set to true in
		/// WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "SuperbillProcedureUid")
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// False for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Always false, in step with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// The eight code columns return 25, Diagnosis returns 242 and DiagnosisPointer returns
		/// 247. Every other name, including the Guid and integer columns and unknown names, falls
		/// to the default and returns -1 without throwing.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "DiagnosisCode1":
				    return 25;
				case "DiagnosisCode2":
				    return 25;
				case "DiagnosisCode3":
				    return 25;
				case "DiagnosisCode4":
				    return 25;
				case "DiagnosisCode5":
				    return 25;
				case "DiagnosisCode6":
				    return 25;
				case "DiagnosisCode7":
				    return 25;
				case "DiagnosisCode8":
				    return 25;
				case "Diagnosis":
				    return 242;
				case "DiagnosisPointer":
				    return 247;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
				return -1;
		}

		/// <summary>
		/// Only the eight integer pointer columns report a precision, 10; every other name, known
		/// or not, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DiagnosisPt1":
				    return 10;
				case "DiagnosisPt2":
				    return 10;
				case "DiagnosisPt3":
				    return 10;
				case "DiagnosisPt4":
				    return 10;
				case "DiagnosisPt5":
				    return 10;
				case "DiagnosisPt6":
				    return 10;
				case "DiagnosisPt7":
				    return 10;
				case "DiagnosisPt8":
				    return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns None for every name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}


		/// <summary>
		/// Gives the SQL type name for each of the 27 properties, and unlike GetPropertyType it
		/// throws for an unknown name. For "Foo" it throws an ApplicationException with the message
		/// "Unable to find property Foo".
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisUid1":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode1":
				    return @"VARCHAR";
				case "DiagnosisPt1":
				    return @"INTEGER";
				case "DiagnosisUid2":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode2":
				    return @"VARCHAR";
				case "DiagnosisPt2":
				    return @"INTEGER";
				case "DiagnosisUid3":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode3":
				    return @"VARCHAR";
				case "DiagnosisPt3":
				    return @"INTEGER";
				case "DiagnosisUid4":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode4":
				    return @"VARCHAR";
				case "DiagnosisPt4":
				    return @"INTEGER";
				case "DiagnosisUid5":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode5":
				    return @"VARCHAR";
				case "DiagnosisPt5":
				    return @"INTEGER";
				case "DiagnosisUid6":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode6":
				    return @"VARCHAR";
				case "DiagnosisPt6":
				    return @"INTEGER";
				case "DiagnosisUid7":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode7":
				    return @"VARCHAR";
				case "DiagnosisPt7":
				    return @"INTEGER";
				case "DiagnosisUid8":
				    return @"UNIQUEIDENTIFIER";
				case "DiagnosisCode8":
				    return @"VARCHAR";
				case "DiagnosisPt8":
				    return @"INTEGER";
				case "Diagnosis":
				    return @"VARCHAR";
				case "DiagnosisPointer":
				    return @"VARCHAR";
				default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Gives the CLR types for the 27 known names, the same types WriteBasicSchema uses, and
		/// passes any other name to the base class instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureUid":
				    return typeof(Guid);
				case "DiagnosisUid1":
				    return typeof(Guid);
				case "DiagnosisCode1":
				    return typeof(String);
				case "DiagnosisPt1":
				    return typeof(Int32);
				case "DiagnosisUid2":
				    return typeof(Guid);
				case "DiagnosisCode2":
				    return typeof(String);
				case "DiagnosisPt2":
				    return typeof(Int32);
				case "DiagnosisUid3":
				    return typeof(Guid);
				case "DiagnosisCode3":
				    return typeof(String);
				case "DiagnosisPt3":
				    return typeof(Int32);
				case "DiagnosisUid4":
				    return typeof(Guid);
				case "DiagnosisCode4":
				    return typeof(String);
				case "DiagnosisPt4":
				    return typeof(Int32);
				case "DiagnosisUid5":
				    return typeof(Guid);
				case "DiagnosisCode5":
				    return typeof(String);
				case "DiagnosisPt5":
				    return typeof(Int32);
				case "DiagnosisUid6":
				    return typeof(Guid);
				case "DiagnosisCode6":
				    return typeof(String);
				case "DiagnosisPt6":
				    return typeof(Int32);
				case "DiagnosisUid7":
				    return typeof(Guid);
				case "DiagnosisCode7":
				    return typeof(String);
				case "DiagnosisPt7":
				    return typeof(Int32);
				case "DiagnosisUid8":
				    return typeof(Guid);
				case "DiagnosisCode8":
				    return typeof(String);
				case "DiagnosisPt8":
				    return typeof(Int32);
				case "Diagnosis":
				    return typeof(String);
				case "DiagnosisPointer":
				    return typeof(String);
				default:
				return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Returns null for every name, since the map declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including the 27 mapped ones.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#endregion
	}
}
