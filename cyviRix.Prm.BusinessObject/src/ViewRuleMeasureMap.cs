/*
 * Describes the ViewRuleMeasure view to Neo: its column names, the DataTable schema that holds its
 * rows, SQL type names, size and precision limits, and which values are required. ObjectType and
 * CreateEntityList tie the view to ViewRuleMeasure objects and their typed lists, WriteBasicSchema
 * shapes the table those objects read from, and the per-name switch methods answer metadata
 * questions for single properties. The name arrays are static, so every map instance hands out the
 * same array objects. The view has no relations, unique indexes, large properties or class maps,
 * and no custom insert, update or delete commands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityMap
	/// <summary>
	/// Maps the ViewRuleMeasure view, keyed by RuleMeasureUid, with the same read-only view
	/// settings as the visit description map.
	/// </summary>
	[ System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewRuleMeasureMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list, never null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A new list is built on each call, so callers never share one list instance.
			var l = new Neo.Framework.EntityObjectList<ViewRuleMeasure>();
			if (list != null)
				l.AddRange(list);
			return l;
		}
		public override System.Type ObjectType
		{
			get { return typeof(ViewRuleMeasure); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewRuleMeasure>); }
		}
		/// <summary>
		/// The entity class passes this name to the context's lock when it checks DBNull, so a
		/// change here also changes which read lock that check takes.
		/// </summary>
		public override string TableName { get { return "ViewRuleMeasure"; } }

		/// <summary>
		/// These properties return the shared static arrays themselves, so a caller that writes
		/// into one changes it for every instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns null rather than an empty array for any name, including one listed in
		/// UniqueIndexes, so callers must check for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// The empty table matches the empty relations array and GetPropertyRelationInfo always
			// returning null.
			IDictionary relationinfo = new Hashtable(0);
			return relationinfo;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, matching the Guid type of RuleMeasureUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Keep this schema, the columns array and GetPropertyType in the same names and types.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
				{
			DataColumn c = table.Columns.Add("RuleMeasureUid", typeof(Guid));
			// Makes the key column unique, so adding a second row with the same RuleMeasureUid
			// throws.
			c.Unique = true;
			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c.AllowDBNull = true;
			// Inactive and UserDefined keep the DataColumn default, so the table itself accepts
			// DBNull; IsComplete and IsRequired are where non-null is demanded.
			c = table.Columns.Add("Inactive", typeof(bool));
			c = table.Columns.Add("EditAQN", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			// The DataTable stores UserDefined as short, matching the entity property even though
			// the database type is TINYINT.
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Setting the primary key lets Rows.Find look up a row by RuleMeasureUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["RuleMeasureUid"] };

		}
				/// <summary>
				/// Ordinal, case-sensitive match against the columns array, so "name" is not found.
				/// </summary>
				public override bool HasColumn(string propName)
				{
					foreach (string s in columns)
					{
						if (s == propName) return true;
					}
					return false;
				}
						public override bool IsRequired(string propName)
						{
							// ExternalID, Name, EditAQN, Notes and any unknown name fall through
							// to the default case and count as optional.
							switch(propName)
							{
							case "RuleMeasureUid":
								return true;
							case "Inactive":
								return true;
							case "UserDefined":
								return true;
							case "LastModifiedDate":
								return true;
							default:
								return false;
							}
						}
						/// <summary>
						/// Returns false for every name; no property is hidden.
						/// </summary>
						public override bool IsHidden(string propName)
						{
							switch (propName)
							{
								default:
									return false;
							}
						}
						/// <summary>
						/// Returns false for every name, matching the empty largeProperties array
						/// even for the TEXT Notes column.
						/// </summary>
						public override bool IsLargeProperty(string propName)
						{
							switch (propName)
							{
								default:
									return false;
							}
						}
						/// <summary>
						/// Notes is TEXT and reports no size limit (-1) here.
						/// </summary>
						public override int GetPropertyMaxSize(string propName)
						{
							switch(propName)
							{
							case "ExternalID":
								return 25;
							case "Name":
								return 100;
							case "EditAQN":
								return 255;
							default:
								return -1;
							}
						}
						/// <summary>
						/// No column reports a scale; every name returns -1.
						/// </summary>
						public override int GetPropertyScale(string propName)
						{
							switch (propName)
							{
								default:
									return -1;
							}
						}
						/// <summary>
						/// Precision 3 covers the TINYINT range 0 to 255.
						/// </summary>
						public override int GetPropertyPrecision(string propName)
						{
							switch(propName)
							{
							case "UserDefined":
								return 3;
							default:
								return -1;
							}
						}
						/// <summary>
						/// Every name, LastModifiedDate included, returns DateTimeBehavior.None.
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
						/// Unknown names throw here, while GetPropertyType falls back to the base
						/// class.
						/// </summary>
						public override string GetPropertyTypeName(string propName)
						{
							switch(propName)
							{
							case "RuleMeasureUid":
								return "UNIQUEIDENTIFIER";
							case "ExternalID":
								return "VARCHAR";
							case "Name":
								return "VARCHAR";
							case "Inactive":
								return "BIT";
							case "EditAQN":
								return "VARCHAR";
							case "Notes":
								return "TEXT";
							case "UserDefined":
								return "TINYINT";
							case "LastModifiedDate":
								return "DATETIME";
							default:
								throw new System.ApplicationException("Unable to find property " + propName);
							}
						}
						/// <summary>
						/// The CLR types here must match the typeof arguments in WriteBasicSchema,
						/// for example Int16 for UserDefined and Boolean for Inactive.
						/// </summary>
						public override System.Type GetPropertyType(string propName)
						{
							switch(propName)
							{
							case "RuleMeasureUid":
								return typeof(Guid);
							case "ExternalID":
								return typeof(System.String);
							case "Name":
								return typeof(System.String);
							case "Inactive":
								return typeof(System.Boolean);
							case "EditAQN":
								return typeof(System.String);
							case "Notes":
								return typeof(System.String);
							case "UserDefined":
								return typeof(System.Int16);
							case "LastModifiedDate":
								return typeof(System.DateTime);
							default:
								// Unknown names go to the base class here instead of throwing as
								// GetPropertyTypeName does.
								return base.GetPropertyType(propName);
							}
						}

						public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
						{
							// Returns null for any name because the view has no relations.
							return (Neo.Core.Util.RelationInfo)null;
						}
						/// <summary>
						/// No property has an XML root name; every call throws.
						/// </summary>
						public override string GetXmlPropertyRootName(string propName)
						{
							throw new System.ApplicationException("Unable to find property " + propName);
						}

							/// <summary>
							/// RuleMeasureUid is the only key column, matching the PrimaryKey set
							/// in WriteBasicSchema.
							/// </summary>
							static readonly string[] pkcolumns = new string[]{"RuleMeasureUid"};
							/// <summary>
							/// The eight names follow the order in which WriteBasicSchema adds the
							/// columns, and HasColumn searches this array.
							/// </summary>
							static readonly string[] columns = new string[]{"RuleMeasureUid", "ExternalID", "Name", "Inactive", "EditAQN", "Notes", "UserDefined", "LastModifiedDate"};
							/// <summary>
							/// Every column is also an attribute.
							/// </summary>
							static readonly string[] attributes = new string[]{"RuleMeasureUid", "ExternalID", "Name", "Inactive", "EditAQN", "Notes", "UserDefined", "LastModifiedDate"};
							static readonly string[] relations = new string[]{};
							static readonly string[] uniqueindexes = new string[]{};
							static readonly string[] largeProperties = new string[]{};
							static readonly StringDictionary extendedProperties = new StringDictionary();
							/// <summary>
							/// Null rather than an empty dictionary, in line with ClassMapColumn
							/// also returning null.
							/// </summary>
							static readonly IDictionary<object, Type> classMaps = null;
 		}
		#endregion
} // namespace
