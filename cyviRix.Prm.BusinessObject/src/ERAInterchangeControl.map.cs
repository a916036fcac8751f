/*
 * Describes to the Neo entity framework how ERAInterchangeControl objects map onto the
 * ERAInterchangeControl table: its seven columns, a Guid primary key, per-column SQL types and
 * sizes, and one relation to ERAFunctionalGroup. The column, key and relation lists are static
 * arrays shared by every instance, and the overrides hand them back directly. WriteBasicSchema
 * builds the DataTable columns and key. WriteRelations links the table to ERAFunctionalGroup only
 * when both tables are in the same DataSet.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAInterchangeControlMap : Neo.Framework.EntityMap {

		/// <summary>
		/// Wraps the given objects in a list typed to ERAInterchangeControl. A null input yields an
		/// empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			var result = new Neo.Framework.EntityObjectList<ERAInterchangeControl>();
			if (list != null) {
				result.AddRange(list);
			}
			return result;
		}

		public override System.Type ObjectType { get { return typeof(ERAInterchangeControl); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ERAInterchangeControl>); } }
		public override string TableName { get { return @"ERAInterchangeControl"; } }
		/// <summary>
		/// These properties return the static arrays themselves, not copies.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return @""; } }
		public override string ClassMapColumn { get { return null; } }

		private static readonly string[] pkcolumns = new string[] {
			@"ERAInterchangeControlUid"
		};

		/// <summary>
		/// Holds the same seven names in the same order as attributes. HasColumn matches against
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			@"ERAInterchangeControlUid",
			@"SenderID",
			@"ReceiverID",
			@"DateTime",
			@"UsageIndicator",
			@"LastModifiedDate",
			@"RawMessage"
		};

		private static readonly string[] attributes = new string[] {
			@"ERAInterchangeControlUid",
			@"SenderID",
			@"ReceiverID",
			@"DateTime",
			@"UsageIndicator",
			@"LastModifiedDate",
			@"RawMessage"
		};

		/// <summary>
		/// This name must equal the key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			@"ERAFunctionalGroupERAInterchangeControl"
		};

		private static readonly string[] uniqueindexes = new string[] {};
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes are declared, so every name falls through to null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch (uniqueIndex) {
			}
			return null;
		}

		private static readonly string[] largeProperties = new string[] {
		};

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable(1);
			// ERAInterchangeControl is the parent and ERAFunctionalGroup the child, joined on
			// ERAInterchangeControlUid on both sides. Updates are not propagated, while deletes
			// are set to cascade to the child rows.
			dictionary.Add(@"ERAFunctionalGroupERAInterchangeControl", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ERAInterchangeControl), typeof(ERAFunctionalGroup), @"ERAInterchangeControlUid", @"ERAInterchangeControlUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			return dictionary;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer() {
			// New primary keys are fresh Guids created on the client, not values assigned by the
			// database.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// A null class-map dictionary, together with the null ClassMapColumn, means no subclass is
		/// chosen from a column value.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		protected override void WriteBasicSchema(System.Data.DataTable table) {
			var varERAInterchangeControlUid = table.Columns.Add(@"ERAInterchangeControlUid", typeof(System.Guid));
			// Marks the key column unique in the DataTable even before the primary key is
			// assigned.
			varERAInterchangeControlUid.Unique = true;
			var varSenderID = table.Columns.Add(@"SenderID", typeof(string));
			var varReceiverID = table.Columns.Add(@"ReceiverID", typeof(string));
			var varDateTime = table.Columns.Add(@"DateTime", typeof(System.DateTime));
			var varUsageIndicator = table.Columns.Add(@"UsageIndicator", typeof(string));
			var varLastModifiedDate = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			var varRawMessage = table.Columns.Add(@"RawMessage", typeof(string));
			// RawMessage is the one column IsRequired reports as optional.
			varRawMessage.AllowDBNull = true;

			// In ADO.NET, assigning PrimaryKey also makes this column unique and non-nullable in
			// the DataTable.
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns[@"ERAInterchangeControlUid"]
			};
		}

		protected override void WriteRelations(System.Data.DataTable table) {
			// The first check keeps a second call on the same DataSet from adding a
			// duplicate-named relation. The second skips the link until ERAFunctionalGroup has
			// been added to the DataSet.
			if (table.DataSet.Relations[@"ERAInterchangeControl*ERAFunctionalGroup.ERAInterchangeControlUid"] == null && table.DataSet.Tables.Contains(@"ERAFunctionalGroup")) {
				var relationERAInterchangeControlUid = table.DataSet.Relations.Add(@"ERAInterchangeControl*ERAFunctionalGroup.ERAInterchangeControlUid", table.DataSet.Tables[@"ERAInterchangeControl"].Columns[@"ERAInterchangeControlUid"], table.DataSet.Tables[@"ERAFunctionalGroup"].Columns[@"ERAInterchangeControlUid"]);
				// These rules match the None/Cascade pair given to RelationInfo in
				// GetRelationInfos.
				relationERAInterchangeControlUid.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relationERAInterchangeControlUid.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Uses an exact, case-sensitive linear scan, so "senderid" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (var item in columns) {
				if (item == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Every column except RawMessage is required. Unknown names return false rather than
		/// throwing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case @"ERAInterchangeControlUid": return true;
				case @"SenderID": return true;
				case @"ReceiverID": return true;
				case @"DateTime": return true;
				case @"UsageIndicator": return true;
				case @"LastModifiedDate": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName) {
			switch (propName) {
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// For example, SenderID gives 15 and UsageIndicator gives 1. The Guid, date and RawMessage
		/// columns get -1, meaning no size is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case @"SenderID": return 15;
				case @"ReceiverID": return 15;
				case @"UsageIndicator": return 1;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// Both date columns and the default return None, so every name yields the same value.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case @"DateTime": return Neo.Core.DateTimeBehavior.None;
				case @"LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType defers to the base class for the
		/// same input.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case @"ERAInterchangeControlUid": return @"UNIQUEIDENTIFIER";
				case @"SenderID": return @"VARCHAR";
				case @"ReceiverID": return @"VARCHAR";
				case @"DateTime": return @"DATETIME";
				case @"UsageIndicator": return @"CHAR";
				case @"LastModifiedDate": return @"DATETIME";
				case @"RawMessage": return @"TEXT";
				default: throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These types match the DataColumn types created in WriteBasicSchema.
		/// </summary>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
				case @"ERAInterchangeControlUid": return typeof(System.Guid);
				case @"SenderID": return typeof(string);
				case @"ReceiverID": return typeof(string);
				case @"DateTime": return typeof(System.DateTime);
				case @"UsageIndicator": return typeof(string);
				case @"LastModifiedDate": return typeof(System.DateTime);
				case @"RawMessage": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No property maps to a relation by name. The ERAFunctionalGroup link is exposed only
		/// through Relations and GetRelationInfos.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default: return null;
			}
		}

		/// <summary>
		/// Every name throws, including the seven mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
				default: throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore 1591
