/*
 * Describes how RelProcedureDpn rows map to the RelProcedureDpn table: nine column names, a Guid
 * primary key, links to three parent tables (ListDpnGroup, ListProcedure and
 * ListUserDefinedTemplate), and per-property facts such as requiredness, database type, CLR type,
 * precision and DateTime handling. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations then links that table to whichever parent tables already sit in the same DataSet,
 * so the table must be in a DataSet under the name RelProcedureDpn first. The name arrays are
 * static and shared by every instance.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

	[ExcludeFromCodeCoverage()]
	public class RelProcedureDpnMap : EntityMap
	{
        /// <summary>
        /// A null argument yields an empty typed list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelProcedureDpn> ret = new EntityObjectList<RelProcedureDpn>();
            if (list != null)
                ret.AddRange(list);
            return ret;
        }

		public override Type ObjectType { get { return typeof(RelProcedureDpn); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelProcedureDpn>); } }
	
		public override string TableName { get { return "RelProcedureDpn"; } }
		/// <summary>
		/// The getters hand out these static arrays themselves, not copies, so writing into a
		/// returned array changes it for every caller.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelProcedureDpnUid"};
		public override string[] PrimaryKeyColumns { get { return pkcolumns;  } }
		private static readonly string[] columns = new string[]{"RelProcedureDpnUid", "ProcedureUid", "DpnGroupUid", "UserDefinedTemplateUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate", "ForResultingProcedures"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Holds the same nine names in the same order as columns, so every persisted column is
		/// also an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[]{"RelProcedureDpnUid", "ProcedureUid", "DpnGroupUid", "UserDefinedTemplateUid", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate", "ForResultingProcedures"};
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// These names are the keys that GetRelationInfos puts in its table.
		/// </summary>
		private static readonly string[] relations = new string[]{"DpnGroup", "Procedure", "UserDefinedTemplate"};
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new Hashtable on each call, holding three entries. Each RelationInfo pairs a
		/// parent list type with RelProcedureDpn on a key column of the same name on both sides,
		/// for example DpnGroupUid in ListDpnGroup to DpnGroupUid here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary hashtable = new Hashtable(3);

			hashtable.Add("DpnGroup", new RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelProcedureDpn), "DpnGroupUid", "DpnGroupUid"));

			hashtable.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureDpn), "ProcedureUid", "ProcedureUid"));

			hashtable.Add("UserDefinedTemplate", new RelationInfo(Factory, typeof(ListUserDefinedTemplate), typeof(RelProcedureDpn), "UserDefinedTemplateUid", "UserDefinedTemplateUid"));

			return hashtable;
		}

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the nine columns in Columns order, with CLR types matching GetPropertyType; the
        /// four columns given AllowDBNull here are the ones IsRequired reports as false.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
			DataColumn c;
			c = table.Columns.Add("RelProcedureDpnUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			c = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("UserDefinedTemplateUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("UserDefined", typeof(short));
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("ForResultingProcedures", typeof(bool));
			
            // Making RelProcedureDpnUid the primary key makes ADO.NET enforce it as unique and
            // non-null, so a second row with the same Guid is rejected.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelProcedureDpnUid"] };
        }

        /// <summary>
        /// Each relation is added only when none of that name exists yet and the parent table is
        /// present. Calling this again adds nothing twice, and missing parents are skipped. Names
        /// follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            System.Data.DataRelation r;
            if (table.DataSet.Relations["ListDpnGroup*RelProcedureDpn.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
            {
                r = table.DataSet.Relations.Add("ListDpnGroup*RelProcedureDpn.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelProcedureDpn"].Columns["DpnGroupUid"]);
                // Deletes cascade, so removing a ListDpnGroup row from the DataSet also removes
                // the RelProcedureDpn rows pointing at it. UpdateRule None takes no action on
                // child rows when a parent key changes.
                r.ChildKeyConstraint.UpdateRule= System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule= System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListProcedure*RelProcedureDpn.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                r = table.DataSet.Relations.Add("ListProcedure*RelProcedureDpn.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelProcedureDpn"].Columns["ProcedureUid"]);
                r.ChildKeyConstraint.UpdateRule= System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule= System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListUserDefinedTemplate*RelProcedureDpn.UserDefinedTemplateUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedTemplate"))
            {
                r = table.DataSet.Relations.Add("ListUserDefinedTemplate*RelProcedureDpn.UserDefinedTemplateUid", table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"], table.DataSet.Tables["RelProcedureDpn"].Columns["UserDefinedTemplateUid"]);
                r.ChildKeyConstraint.UpdateRule= System.Data.Rule.None;
                r.ChildKeyConstraint.DeleteRule= System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// Uses ordinal, case-sensitive equality, so procedureuid returns false; a null name also
        /// returns false because no entry is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
                if (column == propName)
                    return true;
            return false;
        }

		/// <summary>
		/// Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
					case "RelProcedureDpnUid":
						return true;
					case "ProcedureUid":
						return true;
					case "UserDefined":
						return true;
					case "LastModifiedDate":
						return true;
					case "ForResultingProcedures":
						return true;
				default:
					return false;
			}
		}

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
		/// Returns -1 for every name, including unknown ones; GetPropertyScale below does the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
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
		/// Only UserDefined reports a precision, 3, enough digits for TINYINT values up to 255;
		/// every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
					case "UserDefined":
						return 3;
				default:
					return -1;
			}
		}

        /// <summary>
        /// Every name other than LastModifiedDate falls to Local, including names with no DateTime
        /// column.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
        }

		/// <summary>
		/// Unlike GetPropertyType, which passes unknown names to the base map, this throws
		/// ApplicationException for any name outside the nine columns, relation names included.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
					case "RelProcedureDpnUid":
						return "UNIQUEIDENTIFIER";
					case "ProcedureUid":
						return "UNIQUEIDENTIFIER";
					case "DpnGroupUid":
						return "UNIQUEIDENTIFIER";
					case "UserDefinedTemplateUid":
						return "UNIQUEIDENTIFIER";
					case "UserDefined":
						return "TINYINT";
					case "Notes":
						return "TEXT";
					case "LastModifiedByUid":
						return "UNIQUEIDENTIFIER";
					case "LastModifiedDate":
						return "DATETIME";
					case "ForResultingProcedures":
						return "BIT";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
					case "RelProcedureDpnUid":
						return typeof(System.Guid);
					case "ProcedureUid":
						return typeof(System.Guid);
					case "DpnGroupUid":
						return typeof(System.Guid);
					case "UserDefinedTemplateUid":
						return typeof(System.Guid);
					case "UserDefined":
						return typeof(System.Int16);
					case "Notes":
						return typeof(string);
					case "LastModifiedByUid":
						return typeof(System.Guid);
					case "LastModifiedDate":
						return typeof(System.DateTime);
					case "ForResultingProcedures":
						return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by foreign-key column rather than by relation name: DpnGroupUid gets the same
		/// arguments that GetRelationInfos stores under DpnGroup. A new object is built per call,
		/// and any other name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{

				case "DpnGroupUid":
					return new RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelProcedureDpn), "DpnGroupUid", "DpnGroupUid");

				case "ProcedureUid":
					return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelProcedureDpn), "ProcedureUid", "ProcedureUid");

				case "UserDefinedTemplateUid":
					return new RelationInfo(Factory, typeof(ListUserDefinedTemplate), typeof(RelProcedureDpn), "UserDefinedTemplateUid", "UserDefinedTemplateUid");

				default:
					return null;
			}
		}

		/// <summary>
		/// Has no cases, so every name, valid or not, ends in an ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		private static readonly string[] largeProperties = new string[]{};
		private static readonly IDictionary<object, Type> classMaps = null;
    }
#pragma warning restore 1591
}
