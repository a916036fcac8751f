/*
 * Describes the ViewSuperbillWithBalanceWrittenOff view to the Neo mapping layer: its table name,
 * its two Guid columns, and the fact that it is a view with no relations, unique indexes or large
 * properties. The static arrays supply the column lists. WriteBasicSchema builds the matching
 * DataTable columns. The per-property switch methods answer metadata questions by name, and most
 * return one fixed default for any name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillWithBalanceWrittenOffMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list instead of an exception; otherwise every item is
		/// added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var entitylist = new EntityObjectList<ViewSuperbillWithBalanceWrittenOff>();
			if (list != null)
			{
				entitylist.AddRange(list);
			}
			return entitylist;
		}

		public override Type ObjectType { get { return typeof(ViewSuperbillWithBalanceWrittenOff); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSuperbillWithBalanceWrittenOff>); } }

		public override string TableName { get { return "ViewSuperbillWithBalanceWrittenOff"; }	}
		/// <summary>
		/// These properties return the shared static arrays themselves, so a caller that changes an
		/// element changes it for every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// The map reports itself as a view, and the three Custom*Command flags are all false.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// SuperbillUid is the only key column, which is why the factory's key lookups take a
		/// single Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
			{
				"SuperbillUid"
			};

		/// <summary>
		/// Columns and attributes list the same two names in the same order; HasColumn searches
		/// only this array.
		/// </summary>
		private static readonly string[] columns = new string[]
			{
				"SuperbillUid",
				"PatientUid"
			};

		private static readonly string[] attributes = new string[]
			{
				"SuperbillUid",
				"PatientUid"
			};

		private static readonly string[] relations = new string[]
			{
			};

		private static readonly string[] uniqueindexes = new string[]
			{
			};
		private static readonly string[] largeProperties = new string[]
			{
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary
		{
		};
		/// <summary>
		/// ClassMaps returns this null field and ClassMapColumn returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		protected override IDictionary GetRelationInfos()
		{
			// A new empty table is created on every call, because the view has no relations to
			// describe.
			IDictionary result = new Hashtable(0);
			return result;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new initializer object on each call.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique is set before the key is declared. Both columns are created as Guid-typed
			// DataColumns that allow DBNull.
			DataColumn SuperbillUidColumn = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			SuperbillUidColumn.Unique = true;
			SuperbillUidColumn.AllowDBNull = true;
			DataColumn PatientUidColumn = table.Columns.Add("PatientUid", typeof(System.Guid));
			PatientUidColumn.AllowDBNull = true;

			// Assigning PrimaryKey sets AllowDBNull to false on the key column, so the next line
			// has to come after it to set the column back to AllowDBNull true.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["SuperbillUid"] };

			table.Columns["SuperbillUid"].AllowDBNull = true;
		}

		public override bool HasColumn(string propName)
		{
			// Linear scan using the case-sensitive string ==. For example, "superbilluid" returns
			// false and "SuperbillUid" returns true.
			foreach (string check in columns)
			{
				if (check == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Returns false for both named columns and for any other name, so no property of this
			// view is reported as required.
			switch (propName)
			{
				case "SuperbillUid": return false;
				case "PatientUid": return false;

				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return false;
				case "PatientUid": return false;

				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return false;
				case "PatientUid": return false;

				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Every name, known or not, gives -1. The same holds for scale and precision below.
			switch (propName)
			{
				case "SuperbillUid": return -1;
				case "PatientUid": return -1;

				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return -1;
				case "PatientUid": return -1;

				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return -1;
				case "PatientUid": return -1;

				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// The literal 0 converts implicitly to the enum's zero value for every name.
				case "SuperbillUid": return 0;
				case "PatientUid": return 0;

				default: return 0;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";

				// Unlike the other lookups, an unknown name throws ApplicationException with the
				// name in the message instead of returning a default.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "SuperbillUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);

				// Unknown names fall through to the base map rather than throwing.
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// The switch has only a default case, so every name returns null.
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				// With no cases, this throws ApplicationException for every property name,
				// including the two real columns.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
