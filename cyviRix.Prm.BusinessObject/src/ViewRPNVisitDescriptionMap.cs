/*
 * Describes a database view named ViewRPNVisitDescription to the Neo entity framework: its nine
 * columns, its one-column Guid primary key, the per-column type, size and required metadata, and
 * the DataTable schema that holds its rows. All column, key, index and relation lists are static
 * arrays shared by every instance of the map. The by-name lookups are switches over the same nine
 * names, and each handles an unknown name differently: some return false or -1, GetPropertyType
 * defers to the base class, and GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap
	/// <summary>
	/// Maps the view with no relations, no unique indexes and no class-map column, so every
	/// relation and index lookup below returns an empty or null result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRPNVisitDescriptionMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a list typed for ViewRPNVisitDescription; a null argument
		/// gives back an empty list instead of failing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new Neo.Framework.EntityObjectList<ViewRPNVisitDescription>();
			if (list != null)
				l.AddRange(list);
			return l;
		}
		public override System.Type ObjectType
		{
			get { return typeof(ViewRPNVisitDescription); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewRPNVisitDescription>); }
		}
		public override string TableName { get { return "ViewRPNVisitDescription"; } }

		/// <summary>
		/// Each of these getters returns the same static array on every call, so the contents are
		/// shared by all instances of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the mapping as a plain view rather than a user-defined-function view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		/// <summary>
		/// No discriminator column, and ClassMaps is null, so every row maps to the single
		/// ViewRPNVisitDescription type.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null for every index name, which matches the empty uniqueindexes list.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds an empty table on each call, matching the empty relations list.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationinfo = new Hashtable(0);
			return relationinfo;
		}

		/// <summary>
		/// Supplies a new-Guid initializer, matching the Guid type of the VisitDiagnosisUid key
		/// column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. AllowDBNull is set explicitly
		/// only on Code9, Code10 and Name, the three names IsRequired reports as optional.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
				{
			DataColumn c = table.Columns.Add("VisitDiagnosisUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("VisitUid", typeof(Guid));
			c = table.Columns.Add("PatientUid", typeof(Guid));
			c = table.Columns.Add("Code9", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Code10", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Prefix", typeof(string));
			c = table.Columns.Add("Name", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("DisplayOrder", typeof(int));
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Making VisitDiagnosisUid the primary key also makes DataTable reject DBNull in that
			// column, on top of the Unique flag set above.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitDiagnosisUid"] };

		}
				/// <summary>
				/// Linear scan using ordinal, case-sensitive string equality, so "visituid" returns
				/// false even though "VisitUid" is a column.
				/// </summary>
				public override bool HasColumn(string propName)
				{
					foreach (string s in columns)
					{
						if (s == propName) return true;
					}
					return false;
				}
						/// <summary>
						/// Six of the nine columns are required; Code9, Code10, Name and any
						/// unknown name return false.
						/// </summary>
						public override bool IsRequired(string propName)
						{
							switch(propName)
							{
							case "VisitDiagnosisUid":
								return true;
							case "VisitUid":
								return true;
							case "PatientUid":
								return true;
							case "Prefix":
								return true;
							case "DisplayOrder":
								return true;
							case "LastModifiedDate":
								return true;
							default:
								return false;
							}
						}
						/// <summary>
						/// Returns false for every name; no column is hidden.
						/// </summary>
						public override bool IsHidden(string propName)
						{
							switch (propName)
							{
								default:
									return false;
							}
						}
						public override bool IsLargeProperty(string propName)
						{
							switch (propName)
							{
								default:
									return false;
							}
						}
						/// <summary>
						/// Returns character limits only for the four string columns, for example
						/// 13 for Prefix; Guid, int, date and unknown names get -1.
						/// </summary>
						public override int GetPropertyMaxSize(string propName)
						{
							switch(propName)
							{
							case "Code9":
								return 25;
							case "Code10":
								return 25;
							case "Prefix":
								return 13;
							case "Name":
								return 255;
							default:
								return -1;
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
						/// <summary>
						/// Only DisplayOrder gets a precision; 10 is the digit count of the largest
						/// int value, 2147483647.
						/// </summary>
						public override int GetPropertyPrecision(string propName)
						{
							switch(propName)
							{
							case "DisplayOrder":
								return 10;
							default:
								return -1;
							}
						}
						/// <summary>
						/// Both branches return None, so every name, known or not, gets the same
						/// behavior.
						/// </summary>
						public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
						{
							switch(propName)
							{
							case "LastModifiedDate":
								return DateTimeBehavior.None;
							default:
								return DateTimeBehavior.None;
							}
						}
						/// <summary>
						/// Gives the SQL type name per column; an unknown name throws
						/// ApplicationException, unlike GetPropertyType, which falls back to the
						/// base class.
						/// </summary>
						public override string GetPropertyTypeName(string propName)
						{
							switch(propName)
							{
							case "VisitDiagnosisUid":
								return "UNIQUEIDENTIFIER";
							case "VisitUid":
								return "UNIQUEIDENTIFIER";
							case "PatientUid":
								return "UNIQUEIDENTIFIER";
							case "Code9":
								return "VARCHAR";
							case "Code10":
								return "VARCHAR";
							case "Prefix":
								return "VARCHAR";
							case "Name":
								return "VARCHAR";
							case "DisplayOrder":
								return "INTEGER";
							case "LastModifiedDate":
								return "DATETIME";
							default:
								throw new System.ApplicationException("Unable to find property " + propName);
							}
						}
						public override System.Type GetPropertyType(string propName)
						{
							switch(propName)
							{
							case "VisitDiagnosisUid":
								return typeof(Guid);
							case "VisitUid":
								return typeof(Guid);
							case "PatientUid":
								return typeof(Guid);
							case "Code9":
								return typeof(System.String);
							case "Code10":
								return typeof(System.String);
							case "Prefix":
								return typeof(System.String);
							case "Name":
								return typeof(System.String);
							case "DisplayOrder":
								return typeof(System.Int32);
							case "LastModifiedDate":
								return typeof(System.DateTime);
							default:
								return base.GetPropertyType(propName);
							}
						}

						/// <summary>
						/// Returns null for every name, since the view has no relations.
						/// </summary>
						public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
						{
							return (Neo.Core.Util.RelationInfo)null;
						}
						/// <summary>
						/// Throws for every name, the nine known columns included.
						/// </summary>
						public override string GetXmlPropertyRootName(string propName)
						{
							throw new System.ApplicationException("Unable to find property " + propName);
						}

							static readonly string[] pkcolumns = new string[]{"VisitDiagnosisUid"};
							/// <summary>
							/// The columns and attributes lists hold the same nine names in the
							/// same order.
							/// </summary>
							static readonly string[] columns = new string[]{"VisitDiagnosisUid", "VisitUid", "PatientUid", "Code9", "Code10", "Prefix", "Name", "DisplayOrder", "LastModifiedDate"};
							static readonly string[] attributes = new string[]{"VisitDiagnosisUid", "VisitUid", "PatientUid", "Code9", "Code10", "Prefix", "Name", "DisplayOrder", "LastModifiedDate"};
							static readonly string[] relations = new string[]{};
							static readonly string[] uniqueindexes = new string[]{};
							static readonly string[] largeProperties = new string[]{};
							static readonly StringDictionary extendedProperties = new StringDictionary();
							/// <summary>
							/// Left null; ClassMapColumn is also null.
							/// </summary>
							static readonly IDictionary<object, Type> classMaps = null;
 		}
		#endregion
} // namespace
