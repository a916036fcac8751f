/*
 * Describes the ListPEDescription table to the entity framework: its column, key and attribute
 * names, its three child relations, and per-column metadata such as SQL type, CLR type, required
 * flag and maximum size. The base EntityMap reads these overrides, and because the arrays are
 * static and readonly, every instance hands out the same array objects on each call.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations then links that
 * table, on PEDescriptionUid, to whichever child tables are already in the same DataSet. The
 * name-based lookups switch on exact, case-sensitive column names, and each one treats unknown
 * names in its own way.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListPEDescriptionMap : Neo.Framework.EntityMap {
		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key,
		/// and GetPkInitializer fills it with new GUIDs.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PEDescriptionUid" };
		/// <summary>
		/// HasColumn searches this array, so a column left out here is reported as absent even if
		/// the schema creates it; it lists the same eight names as attributes.
		/// </summary>
		private static readonly string[] columns = new string[] { "PEDescriptionUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "PEDescriptionUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, since both describe the same
		/// three child relations.
		/// </summary>
		private static readonly string[] relations = new string[] { "CppPEDescriptionPEDescription", "RelPETemplateDescriptionPEDescription", "VisitPEPEDescription" };
		/// <summary>
		/// Empty, which agrees with GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps reports no class maps, in line with ClassMapColumn returning
		/// null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		/// <summary>
		/// Wraps the given entities in a typed ListPEDescription list; a null argument yields an
		/// empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
			var l = new Neo.Framework.EntityObjectList<ListPEDescription>();
			if( list != null ) {
				l.AddRange( list );
			}

			return l;
		}

		public override Type ObjectType {
			get {
				return typeof( ListPEDescription );
			}
		}

		public override Type ObjectTypeList {
			get {
				return typeof( Neo.Framework.EntityObjectList<ListPEDescription> );
			}
		}

		/// <summary>
		/// WriteRelations looks this table up in the DataSet by the same literal name, so the two
		/// must stay equal.
		/// </summary>
		public override string TableName {
			get {
				return "ListPEDescription";
			}
		}

		public override string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		public override string[] Columns {
			get {
				return columns;
			}
		}

		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		public override string[] Relations {
			get {
				return relations;
			}
		}

		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// The table is reported as a plain table, not a view or UDF view, and the custom insert,
		/// update and delete flags below are all false as well.
		/// </summary>
		public override bool IsView {
			get {
				return false;
			}
		}

		public override bool IsUDFView {
			get {
				return false;
			}
		}

		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		public override string ClassMapColumn {
			get {
				return null;
			}
		}

		public override string[] UniqueIndexes {
			get {
				return uniqueindexes;
			}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		/// <summary>
		/// The field is initialized once and never reassigned, so callers get the same non-null
		/// dictionary on every call.
		/// </summary>
		public override StringDictionary ExtendedProperties {
			get {
				if (extendedProperties != null)
					return extendedProperties;

				return null;
			}
		}

		/// <summary>
		/// Builds the relation metadata in a Hashtable keyed by the names in relations. Each entry
		/// joins PEDescriptionUid in this table to the same-named column in the child. The last two
		/// arguments carry the same values as the update and delete rules WriteRelations puts on
		/// the DataSet constraints, so CppPEDescription and RelPETemplateDescription cascade on
		/// delete while VisitPE does not.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			IDictionary l = new Hashtable(3);
			l.Add( "CppPEDescriptionPEDescription"   , new Neo.Core.Util.RelationInfo ( this.Factory , typeof( ListPEDescription ) , typeof( CppPEDescription )   , "PEDescriptionUid" , "PEDescriptionUid" , System.Data.Rule.None    , System.Data.Rule.Cascade) );
			l.Add( "RelPETemplateDescriptionPEDescription"   , new Neo.Core.Util.RelationInfo ( this.Factory , typeof( ListPEDescription ) , typeof( RelPETemplateDescription )   , "PEDescriptionUid" , "PEDescriptionUid" , System.Data.Rule.None    , System.Data.Rule.Cascade) );
			l.Add( "VisitPEPEDescription"   , new Neo.Core.Util.RelationInfo ( this.Factory , typeof( ListPEDescription ) , typeof( VisitPE )   , "PEDescriptionUid" , "PEDescriptionUid" , System.Data.Rule.None    , System.Data.Rule.None) );
			return l;
		}
		/// <summary>
		/// New keys come from a fresh GUID initializer object created on each call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Defines the in-memory columns in the order of the columns array. Setting PrimaryKey at
		/// the end makes ADO.NET enforce that PEDescriptionUid is unique and non-null, on top of
		/// the explicit Unique flag.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			col = table.Columns.Add("PEDescriptionUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive",  typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			// Held as Int16 to match GetPropertyType, although GetPropertyTypeName reports the
			// database type as TINYINT.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] {
				table.Columns["PEDescriptionUid"],
			};
		}

		/// <summary>
		/// Requires the table to already sit in a DataSet that holds a table named
		/// ListPEDescription with its schema written, so WriteBasicSchema must run first. Each
		/// relation is added only when no relation of that name exists and the child table is
		/// present. Repeated calls therefore add nothing twice, and a child table added to the
		/// DataSet later gets linked on a later call.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation rel;
			if (table.DataSet.Relations["ListPEDescription*CppPEDescription.PEDescriptionUid"] == null && table.DataSet.Tables.Contains("CppPEDescription"))
			{
				// Adding the relation also creates a foreign-key constraint on the child, which
				// the next two lines configure: key changes in the parent are not pushed to
				// children, and deleting a parent row deletes its CppPEDescription rows in the
				// DataSet.
				rel = table.DataSet.Relations.Add( "ListPEDescription*CppPEDescription.PEDescriptionUid", table.DataSet.Tables[ "ListPEDescription" ].Columns[ "PEDescriptionUid" ], table.DataSet.Tables[ "CppPEDescription" ].Columns[ "PEDescriptionUid" ] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPEDescription*RelPETemplateDescription.PEDescriptionUid"] == null && table.DataSet.Tables.Contains("RelPETemplateDescription"))
			{
				rel = table.DataSet.Relations.Add( "ListPEDescription*RelPETemplateDescription.PEDescriptionUid", table.DataSet.Tables[ "ListPEDescription" ].Columns[ "PEDescriptionUid" ], table.DataSet.Tables[ "RelPETemplateDescription" ].Columns[ "PEDescriptionUid" ] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPEDescription*VisitPE.PEDescriptionUid"] == null && table.DataSet.Tables.Contains("VisitPE"))
			{
				// VisitPE gets no delete rule, so deleting a parent row does not remove its
				// VisitPE rows.
				rel = table.DataSet.Relations.Add( "ListPEDescription*VisitPE.PEDescriptionUid", table.DataSet.Tables[ "ListPEDescription" ].Columns[ "PEDescriptionUid" ], table.DataSet.Tables[ "VisitPE" ].Columns[ "PEDescriptionUid" ] );
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#region PropertyInfo
		#region HasColumn
		/// <summary>
		/// Linear, case-sensitive scan of columns: HasColumn("Name") returns true,
		/// HasColumn("name") returns false, and null returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(var prop in columns)
			{
				if(prop ==  propName)
					return true;
			}
			return false;
		}
		#endregion
		#region IsRequired
        /// <summary>
        /// The five required names are exactly the columns WriteBasicSchema leaves without an
        /// explicit AllowDBNull; any other or unknown name returns false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "PEDescriptionUid":
                {
                    return true;
                }
                case "Inactive":
                {
                    return true;
                }
                case "Name":
                {
                    return true;
                }
                case "UserDefined":
                {
                    return true;
                }
                case "LastModifiedDate":
                {
                    return true;
                }
                default :
                    return false;
            }
        }
		#endregion
		#region IsHidden
        /// <summary>
        /// No property is hidden, and every name, known or not, returns false.
        /// </summary>
        public override bool IsHidden(string propName) {
         switch (propName) {
            default :
                return false;
            }
        }
		#endregion
		#region IsLargeProperty
        /// <summary>
        /// Agrees with the empty largeProperties array: every name returns false.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            switch (propName) {
                default :
                    return false;
            }
        }
		#endregion
		#region GetPropertyMaxSize
        /// <summary>
        /// Only ExternalID (25) and Name (100) have a size; Notes and every other name return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID":
                {
                    return 25;
                }
                case "Name":
                {
                    return 100;
                }
                default :
                    return -1;
            }
        }
		#endregion
		#region GetPropertyScale
        /// <summary>
        /// No column has a scale, so -1 comes back for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch (propName) {
                default :
                    return -1;
            }
        }
		#endregion
		#region GetPropertyPrecision
        /// <summary>
        /// Only UserDefined has a precision, 3; every other name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            if (propName == "UserDefined") {
                return 3;
            }
            return -1;
        }
		#endregion
		#region GetPropertyDateTimeBehavior
        /// <summary>
        /// Both branches return None, so every property, LastModifiedDate included, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            if (propName == "LastModifiedDate") {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
		#endregion
		#region GetPropertyTypeName
        /// <summary>
        /// Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name is not
        /// passed to the base class but throws: GetPropertyTypeName("Foo") raises
        /// ApplicationException with the message "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "PEDescriptionUid":
                {
                    return "UNIQUEIDENTIFIER";
                }
                case "ExternalID":
                {
                    return "VARCHAR";
                }
                case "Inactive":
                {
                    return "BIT";
                }
                case "Name":
                {
                    return "VARCHAR";
                }
                case "UserDefined":
                {
                    return "TINYINT";
                }
                case "Notes":
                {
                    return "TEXT";
                }
                case "LastModifiedByUid":
                {
                    return "UNIQUEIDENTIFIER";
                }
                case "LastModifiedDate":
                {
                    return "DATETIME";
                }
                default :
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
		#endregion		
		#region GetPropertyType
        /// <summary>
        /// CLR types match the DataTable columns built in WriteBasicSchema; unknown names defer to
        /// the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "PEDescriptionUid":
                {
                    return typeof(System.Guid);
                }
                case "ExternalID":
                {
                    return typeof(System.String);
                }
                case "Inactive":
                {
                    return typeof(System.Boolean);
                }
                case "Name":
                {
                    return typeof(System.String);
                }
                case "UserDefined":
                {
                    return typeof(System.Int16);
                }
                case "Notes":
                {
                    return typeof(System.String);
                }
                case "LastModifiedByUid":
                {
                    return typeof(System.Guid);
                }
                case "LastModifiedDate":
                {
                    return typeof(System.DateTime);
                }
                default :
                    return base.GetPropertyType(propName);
            }
        }
		#endregion		
		#region GetPropertyRelationInfo
        /// <summary>
        /// No property carries relation info; null is returned for every name.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            return null;
		}
		#endregion
		#region GetPropertyRootXmlName
        /// <summary>
        /// Throws ApplicationException for every name, including the known columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
		#endregion
		#endregion
	}

}
