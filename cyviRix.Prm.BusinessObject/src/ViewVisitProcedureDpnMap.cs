/*
 * Maps the read-only database view ViewVisitProcedureDpn onto the entity type
 * ViewVisitProcedureDpn for the Neo framework. The static name arrays and the per-property switch
 * methods describe the columns, their SQL and CLR types, size limits and which are required.
 * GetRelationInfos and GetPropertyRelationInfo describe the same six foreign-key links to other
 * entity types. WriteBasicSchema and WriteRelations build the matching ADO.NET DataTable and
 * DataSet relations. The schema has to exist before relations are added, because WriteRelations
 * looks the view's columns up by name in the DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo;


	
	//
	// Begin custom using
	//
	using System.Diagnostics.CodeAnalysis;
	//
	// End custom using
	//
	[ExcludeFromCodeCoverage]                         
	public class ViewVisitProcedureDpnMap : EntityMap
	{
		/// <summary>
		/// Composite key: a row is identified by the visit procedure together with the DPN
		/// group/node link. WriteBasicSchema must set the same two columns, in the same order, as
		/// table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = { "VisitProcedureUid", "RelDpnGroupDpnNodeUid" };
		/// <summary>
		/// Columns and attributes hold the same 13 names in the same order. HasColumn checks only
		/// columns. A new column must be added to both arrays, to WriteBasicSchema, to
		/// GetPropertyTypeName and to GetPropertyType, or these lookups will disagree about it.
		/// </summary>
		private static readonly string[] columns = { "VisitProcedureUid", "RelDpnGroupDpnNodeUid", "VisitUid", "ProcedureCode", "ProcedureUid", "ProcedureName", "DpnGroupUid", "DpnPathName", "DpnNotes", "DpnSnomedConceptID", "DpnFindTableUid", "DpnFindUid", "DpnIsLeaf" };
		private static readonly string[] attributes = { "VisitProcedureUid", "RelDpnGroupDpnNodeUid", "VisitUid", "ProcedureCode", "ProcedureUid", "ProcedureName", "DpnGroupUid", "DpnPathName", "DpnNotes", "DpnSnomedConceptID", "DpnFindTableUid", "DpnFindUid", "DpnIsLeaf" };
		/// <summary>
		/// These relation names are the keys used in GetRelationInfos. Three of them name the
		/// relation rather than the target type: "Procedure", "DpnGroup" and "DpnFindTable" point
		/// to ListProcedure, ListDpnGroup and ListFindTable.
		/// </summary>
		private static readonly string[] relations = { "VisitProcedure", "RelDpnGroupDpnNode", "Visit", "Procedure", "DpnGroup", "DpnFindTable" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, and ClassMapColumn is also null, so no subclass
		/// mapping is declared for this view. Callers of ClassMaps receive null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public ViewVisitProcedureDpnMap()
		{
		}

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null. Otherwise every element is
			// added in input order.
			EntityObjectList<ViewVisitProcedureDpn> l = new EntityObjectList<ViewVisitProcedureDpn>();

			if (list != null)
				l.AddRange(list);

			return l;
		
		}
		public override System.Type ObjectType
		{
			get { return typeof(ViewVisitProcedureDpn); }
		}
		
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewVisitProcedureDpn>); }
		}

		public override string TableName { get { return "ViewVisitProcedureDpn"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		

		

		/// <summary>
		/// The entity is marked as a view, and the three Custom*Command flags are false, so no
		/// custom insert, update or delete commands are declared.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		

		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Each entry passes the other entity type, this type, that type's key column and this
			// view's column. Capacity 6 matches the six names in relations.
			System.Collections.IDictionary map = new System.Collections.Hashtable(6);
			map.Add("VisitProcedure", new Neo.Core.Util.RelationInfo(base.Factory, typeof(VisitProcedure), typeof(ViewVisitProcedureDpn), "VisitProcedureUid", "VisitProcedureUid"));
			map.Add("RelDpnGroupDpnNode", new Neo.Core.Util.RelationInfo(base.Factory, typeof(RelDpnGroupDpnNode), typeof(ViewVisitProcedureDpn), "RelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid"));
			map.Add("Visit", new Neo.Core.Util.RelationInfo(base.Factory, typeof(Visit), typeof(ViewVisitProcedureDpn), "VisitUid", "VisitUid"));
			map.Add("Procedure", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListProcedure), typeof(ViewVisitProcedureDpn), "ProcedureUid", "ProcedureUid"));
			map.Add("DpnGroup", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListDpnGroup), typeof(ViewVisitProcedureDpn), "DpnGroupUid", "DpnGroupUid"));
			// This is the only link whose column names differ: ListFindTable's FindTableUid joins
			// to this view's DpnFindTableUid.
			map.Add("DpnFindTable", new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListFindTable), typeof(ViewVisitProcedureDpn), "FindTableUid", "DpnFindTableUid"));
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is created on every call; nothing is cached.
			return new NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the columns array. A DataColumn allows DBNull
			// by default, so the explicit AllowDBNull lines only matter for readability. Columns
			// without one, such as VisitUid, still accept nulls at the DataTable level even though
			// IsRequired reports them as required.
			DataColumn col = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
            col = table.Columns.Add("RelDpnGroupDpnNodeUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("VisitUid", typeof(System.Guid));
            col = table.Columns.Add("ProcedureCode", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            col = table.Columns.Add("ProcedureName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnPathName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnNotes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnSnomedConceptID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnFindTableUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnFindUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DpnIsLeaf", typeof(bool));
            col.AllowDBNull = true;
            // Setting PrimaryKey makes its columns non-nullable. That is why the
            // RelDpnGroupDpnNodeUid nullability is restored afterwards; moving that statement
            // above this assignment would leave the column rejecting nulls.
            table.PrimaryKey = new DataColumn[] {
			 table.Columns["VisitProcedureUid"]
            ,table.Columns["RelDpnGroupDpnNodeUid"]
            };

			// Map the AllowDBNull property (PKs will end up not allowing nulls)
	table.Columns["RelDpnGroupDpnNodeUid"].AllowDBNull = true;
		}

		protected override void WriteRelations(DataTable table)
		{ 
			DataRelation rel;
            
            // Each relation is added only if no relation with that name already exists and the
            // parent table is already in the DataSet. Repeated calls therefore add nothing twice,
            // and a parent table loaded later gets its relation on a later call. Names follow
            // "ParentTable*ThisTable.ThisColumn". table.DataSet must not be null.
            if (table.DataSet.Relations["VisitProcedure*ViewVisitProcedureDpn.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                rel = table.DataSet.Relations.Add(
                    "VisitProcedure*ViewVisitProcedureDpn.VisitProcedureUid",
				    table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["VisitProcedureUid"]);
                // Rule.None on the generated foreign-key constraint stops changes to or deletion
                // of a parent row from cascading into the view rows held in the DataSet.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["RelDpnGroupDpnNode*ViewVisitProcedureDpn.RelDpnGroupDpnNodeUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
            {
                rel = table.DataSet.Relations.Add(
                    "RelDpnGroupDpnNode*ViewVisitProcedureDpn.RelDpnGroupDpnNodeUid",
				    table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["RelDpnGroupDpnNodeUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["RelDpnGroupDpnNodeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["Visit*ViewVisitProcedureDpn.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
            {
                rel = table.DataSet.Relations.Add(
                    "Visit*ViewVisitProcedureDpn.VisitUid",
				    table.DataSet.Tables["Visit"].Columns["VisitUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["VisitUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListProcedure*ViewVisitProcedureDpn.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            {
                rel = table.DataSet.Relations.Add(
                    "ListProcedure*ViewVisitProcedureDpn.ProcedureUid",
				    table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["ProcedureUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*ViewVisitProcedureDpn.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
            {
                rel = table.DataSet.Relations.Add(
                    "ListDpnGroup*ViewVisitProcedureDpn.DpnGroupUid",
				    table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["DpnGroupUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListFindTable*ViewVisitProcedureDpn.DpnFindTableUid"] == null && table.DataSet.Tables.Contains("ListFindTable"))
            {
                // The parent column is FindTableUid and the child column is DpnFindTableUid,
                // matching the RelationInfo built for "DpnFindTable".
                rel = table.DataSet.Relations.Add(
                    "ListFindTable*ViewVisitProcedureDpn.DpnFindTableUid",
				    table.DataSet.Tables["ListFindTable"].Columns["FindTableUid"],
			        table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["DpnFindTableUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 13 column names. For example, "visituid" returns
		/// false while "VisitUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName) return true;

			return false;
		}

		/// <summary>
		/// Only these three names report as required. RelDpnGroupDpnNodeUid, although part of the
		/// key, returns false, as does any unknown name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "VisitProcedureUid": return true;
			case "VisitUid": return true;
			case "ProcedureUid": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Sizes are given only for the VARCHAR columns, for example "ProcedureCode" gives 30.
		/// TEXT, GUID, BIT and unknown names all return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ProcedureCode": return 30;
			case "ProcedureName": return 800;
			case "DpnSnomedConceptID": return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale or a precision, so both methods return -1 for every name.
		/// </summary>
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
		/// <summary>
		/// Every property, known or not, reports DateTimeBehavior.None; the view has no date
		/// columns.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
                    return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, this throws ApplicationException for a name not in the column
		/// list rather than deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitProcedureUid" : return "UNIQUEIDENTIFIER";
			case "RelDpnGroupDpnNodeUid" : return "UNIQUEIDENTIFIER";
			case "VisitUid" : return "UNIQUEIDENTIFIER";
			case "ProcedureCode" : return "VARCHAR";
			case "ProcedureUid" : return "UNIQUEIDENTIFIER";
			case "ProcedureName" : return "VARCHAR";
			case "DpnGroupUid" : return "UNIQUEIDENTIFIER";
			case "DpnPathName" : return "TEXT";
			case "DpnNotes" : return "TEXT";
			case "DpnSnomedConceptID" : return "VARCHAR";
			case "DpnFindTableUid" : return "UNIQUEIDENTIFIER";
			case "DpnFindUid" : return "UNIQUEIDENTIFIER";
			case "DpnIsLeaf" : return "BIT";
			default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Known names give the same CLR types used in WriteBasicSchema. Any other name is passed
		/// to base.GetPropertyType.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitProcedureUid": return typeof(System.Guid);
				case "RelDpnGroupDpnNodeUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "ProcedureCode": return typeof(string);
				case "ProcedureUid": return typeof(System.Guid);
				case "ProcedureName": return typeof(string);
				case "DpnGroupUid": return typeof(System.Guid);
				case "DpnPathName": return typeof(string);
				case "DpnNotes": return typeof(string);
				case "DpnSnomedConceptID": return typeof(string);
				case "DpnFindTableUid": return typeof(System.Guid);
				case "DpnFindUid": return typeof(System.Guid);
				case "DpnIsLeaf": return typeof(bool);
				default: return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Keyed by column rather than relation name, and a new RelationInfo is built on each call.
		/// The six columns match GetRelationInfos. Columns without a link, such as ProcedureCode or
		/// DpnFindUid, return null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "VisitProcedureUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(VisitProcedure), typeof(ViewVisitProcedureDpn), "VisitProcedureUid", "VisitProcedureUid");
			if(propName == "RelDpnGroupDpnNodeUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(RelDpnGroupDpnNode), typeof(ViewVisitProcedureDpn), "RelDpnGroupDpnNodeUid", "RelDpnGroupDpnNodeUid");
			if(propName == "VisitUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(Visit), typeof(ViewVisitProcedureDpn), "VisitUid", "VisitUid");
			if(propName == "ProcedureUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListProcedure), typeof(ViewVisitProcedureDpn), "ProcedureUid", "ProcedureUid");
			if(propName == "DpnGroupUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListDpnGroup), typeof(ViewVisitProcedureDpn), "DpnGroupUid", "DpnGroupUid");
			if(propName == "DpnFindTableUid") return new Neo.Core.Util.RelationInfo(base.Factory, typeof(ListFindTable), typeof(ViewVisitProcedureDpn), "FindTableUid", "DpnFindTableUid");
			return null;
		}

		/// <summary>
		/// Every name, including known columns, throws, so no property of this view has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
