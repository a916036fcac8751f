/*
 * Maps the RelDpnGroupOrderAction table, keyed by one Guid column, into the Neo entity framework
 * and gives typed access to its rows. The factory turns Guid keys, qualifier strings and
 * stored-procedure names into calls on the ObjectFactoryTable base and casts the results to
 * RelDpnGroupOrderAction lists. The relation class does the same for rows reached from another
 * entity object through a named relation. The map holds the metadata both rely on: the 19 columns,
 * their SQL and CLR types, the required flags, and twelve named relations to lookup tables, to
 * this same table and to two child tables. WriteBasicSchema builds the DataTable columns and key,
 * and WriteRelations then links that table only to related tables already present in the same
 * DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for the RelDpnGroupOrderAction rows that belong to one
	/// owning entity object under one relation name. Each list method builds a fresh empty typed
	/// list and has the base fill it, so callers get a list they can keep apart from the relation
	/// itself.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class RelDpnGroupOrderActionRelation : ObjectRelationBase<RelDpnGroupOrderAction> 
	{
		#region CTOR & Helper Methods
		/// <summary>
		/// Keeps the owner object and relation name only, leaving the update and delete rules to
		/// the base constructor's own choice.
		/// </summary>
		public RelDpnGroupOrderActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}
		/// <summary>
		/// Passes explicit update and delete rules, which the base applies when the owning object's
		/// key changes or the owner is deleted.
		/// </summary>
		public RelDpnGroupOrderActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		/// <summary>
		/// Returns a new list holding the relation's current rows, which the base marks read-only
		/// after copying.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> GetReadOnlyList()
		{
			// The empty list comes from the context's EntityMapFactory, so its concrete type is
			// whatever that factory maps RelDpnGroupOrderAction to, such as the EntityObjectList
			// built by CreateEntityList below.
			IEntityObjectList<RelDpnGroupOrderAction> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderAction>();
			base.CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		/// <summary>
		/// Copies the relation's rows into a new list ordered by the one property named in
		/// propName, in the direction given by dir.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupOrderAction> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderAction>();
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		/// <summary>
		/// Same as the single-property overload, but the base orders by several properties in the
		/// order they appear in propertyNames.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupOrderAction> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderAction>();
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		/// <summary>
		/// Orders the copied rows with a caller-supplied non-generic IComparer, which receives the
		/// row objects themselves.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelDpnGroupOrderAction> aList = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderAction>();
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}
		/// <summary>
		/// Filters the relation's rows with a qualifier format string whose placeholders are filled
		/// from parameters.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> Find(string qualifierFormat, params object[] parameters) 
		{
			// The cast throws InvalidCastException if the base returns a list that is not an
			// IEntityObjectList of RelDpnGroupOrderAction.
			return (IEntityObjectList<RelDpnGroupOrderAction>) base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	#region Factory
	/// <summary>
	/// Typed factory for RelDpnGroupOrderAction rows bound to one ObjectContext. Every key-based
	/// method wraps its Guid in a one-element array because the map declares exactly one
	/// primary-key column, RelDpnGroupOrderActionUid.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
	public class RelDpnGroupOrderActionFactory : ObjectFactoryTable<RelDpnGroupOrderAction>
	{
		public RelDpnGroupOrderActionFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new row with the given key value; the array order must match
		/// PrimaryKeyColumns, here a single Guid.
		/// </summary>
		public RelDpnGroupOrderAction CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to ReloadObject rather than any replace method of the base, with the same
		/// one-element key array.
		/// </summary>
		public RelDpnGroupOrderAction ReplaceObject(Guid arg0) 
		{
			return base.ReloadObject(new object[] {arg0});
		}
		/// <summary>
		/// Looks a row up by its Guid key through the base FindObject.
		/// </summary>
		public RelDpnGroupOrderAction FindObject(Guid arg0) 
		{
			return base.FindObject(new object[] {arg0});
		}
		public IEntityObjectList<RelDpnGroupOrderAction> Find(Qualifier q)
		{
			 return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from a format string and its parameters first, then runs the same
		/// base query as Find(Qualifier), so both overloads return the same results for an
		/// equivalent qualifier.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// untyped result to the typed list.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> FetchEntityList(string sSPName, params object[] args)
		{
			 return (IEntityObjectList<RelDpnGroupOrderAction>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Declared with new, so it hides the base FindAllObjects; a call through a variable typed
		/// as the base class reaches the base version and gets the untyped list.
		/// </summary>
		public new IEntityObjectList<RelDpnGroupOrderAction> FindAllObjects()
		{
			 return (IEntityObjectList<RelDpnGroupOrderAction>) base.FindAllObjects();
		}

		
		/// <summary>
		/// Unlike the other list methods this goes through the owning ObjectContext, not the
		/// factory base, passing the stored-procedure name and arguments unchanged.
		/// </summary>
		public IEntityObjectList<RelDpnGroupOrderAction> ReplaceEntityList(string sSPName, params object[] args)
		{
		    return (IEntityObjectList<RelDpnGroupOrderAction>) base.Context.ReplaceEntityList(sSPName, args);
		}

		
        /// <summary>
        /// Formats the qualifier the same way as Find and passes limit to the base, which caps the
        /// number of rows returned.
        /// </summary>
        public IEntityObjectList<RelDpnGroupOrderAction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelDpnGroupOrderAction>)base.FindWithLimit(limit, q);
        }
	}
	#endregion
	
	#region EntityMap
	/// <summary>
	/// Static metadata for the RelDpnGroupOrderAction table. The Neo framework queries it by
	/// property name to learn columns, types, sizes, requiredness and relations, and calls
	/// WriteBasicSchema and WriteRelations to build the in-memory DataTable and its links.
	/// </summary>
	[ExcludeFromCodeCoverageAttribute]
    public class RelDpnGroupOrderActionMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Builds the concrete typed list for this entity; a null input yields an empty list
        /// instead of an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelDpnGroupOrderAction> l = new EntityObjectList<RelDpnGroupOrderAction>();
            if (list != null)
                l.AddRange(list);
            return l;
        }

        /// <summary>
        /// ObjectType and ObjectTypeList must agree with CreateEntityList, which builds an
        /// EntityObjectList of RelDpnGroupOrderAction.
        /// </summary>
        public override Type ObjectType { get { return typeof(RelDpnGroupOrderAction); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelDpnGroupOrderAction>); } }
        public override string TableName { get { return "RelDpnGroupOrderAction"; } }
        /// <summary>
        /// These properties hand out the static arrays themselves, shared by every instance of the
        /// map, so callers must not write into them.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        /// <summary>
        /// ClassMaps is null and ClassMapColumn is null, so no column selects among several entity
        /// types for this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        /// <summary>
        /// The empty suffix adds nothing to the table name used with the database.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        /// <summary>
        /// The unique-index list is empty, and GetUniqueIndexColumns returns null for any name it
        /// is asked about.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) 
        {
            return null;
        }
        /// <summary>
        /// Returns one static, empty StringDictionary shared by all instances of the map.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds the twelve named relation descriptions in the same order as the relations array.
        /// Each RelationInfo takes the parent type, the child type, the parent key column and the
        /// child foreign-key column; for example, DpnGroup links ListDpnGroup.DpnGroupUid to
        /// RelDpnGroupOrderAction.DpnGroupUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 12 matches the number of entries added. Hashtable.Add throws
            // ArgumentException on a repeated key, so every relation name here must be distinct.
            IDictionary relationInfos = new Hashtable(12);

            relationInfos.Add("BodyFormattingTemplate", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "BodyFormattingTemplateUid"));
            // Self-reference: FailureRelDpnGroupOrderActionUid of one row holds the
            // RelDpnGroupOrderActionUid of another row in the same table.
            relationInfos.Add("FailureRelDpnGroupOrderAction", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderAction), "RelDpnGroupOrderActionUid", "FailureRelDpnGroupOrderActionUid"));
            relationInfos.Add("HeaderFormattingTemplate", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "HeaderFormattingTemplateUid"));
            relationInfos.Add("HL7PartnerMessage", new Neo.Core.Util.RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(RelDpnGroupOrderAction), "HL7PartnerMessageUid", "HL7PartnerMessageUid"));
            relationInfos.Add("DpnGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDpnGroupOrderAction), "DpnGroupUid", "DpnGroupUid"));
            relationInfos.Add("FaxServer", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFaxServer), typeof(RelDpnGroupOrderAction), "FaxServerUid", "FaxServerUid"));
            relationInfos.Add("MessageSubType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMessageSubType), typeof(RelDpnGroupOrderAction), "MessageSubTypeUid", "MessageSubTypeUid"));
            relationInfos.Add("MessageType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMessageType), typeof(RelDpnGroupOrderAction), "MessageTypeUid", "MessageTypeUid"));
            relationInfos.Add("ProductParameter", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProductParameter), typeof(RelDpnGroupOrderAction), "ProductParameterUid", "ProductParameterUid"));
            // Same parent, child and columns as FailureRelDpnGroupOrderAction, but under a second
            // name and with explicit Rule.None for both update and delete.
            relationInfos.Add("RelDpnGroupOrderActionFailureRelDpnGroupOrderAction", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderAction), "RelDpnGroupOrderActionUid", "FailureRelDpnGroupOrderActionUid", Rule.None, Rule.None));
            // Here this table is the parent: attachment rows carry RelDpnGroupOrderActionUid, and
            // Rule.Cascade on delete is passed for them, as also for VisitProcedureOrderAction on
            // the next line.
            relationInfos.Add("RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderActionAttachment), "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid", Rule.None, Rule.Cascade));
            relationInfos.Add("VisitProcedureOrderActionRelDpnGroupOrderAction", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelDpnGroupOrderAction), typeof(VisitProcedureOrderAction), "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid", Rule.None, Rule.Cascade));

            return relationInfos;
        }

        /// <summary>
        /// Returns a fresh NewGuidPkInitializer on every call; the key it serves is the single Guid
        /// column RelDpnGroupOrderActionUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 19 columns in the same order as the columns array. A new DataColumn already has
        /// AllowDBNull true, so the explicit true settings keep the default, and the table itself
        /// does not reject nulls in the columns IsRequired reports.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Unique is set on the key column; the PrimaryKey assignment at the end also makes it
            // unique and non-nullable.
            DataColumn col = table.Columns.Add("RelDpnGroupOrderActionUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("DpnGroupUid", typeof(Guid));
            col = table.Columns.Add("Inactive", typeof(Boolean));
            // UserDefined is stored as Int16 in memory while GetPropertyTypeName reports TINYINT;
            // every TINYINT value, 0 to 255, fits in Int16.
            col = table.Columns.Add("UserDefined", typeof(Int16));
            col = table.Columns.Add("OrderActionTime", typeof(Int16));
            col = table.Columns.Add("OrderActionTable", typeof(Int16));
            col = table.Columns.Add("MessageTypeUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("FaxServerUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("HL7PartnerMessageUid", typeof(Guid));
            col.AllowDBNull = true;
            // MapOrderActionTemplateXml and Notes are held as plain strings here, though reported
            // as XML and TEXT database types.
            col = table.Columns.Add("MapOrderActionTemplateXml", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("HeaderFormattingTemplateUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("BodyFormattingTemplateUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("MessageSubTypeUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProductParameterUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("FailureRelDpnGroupOrderActionUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(Int16));

            // Setting PrimaryKey makes ADO.NET set AllowDBNull false and enforce uniqueness on
            // RelDpnGroupOrderActionUid. This must run before WriteRelations, because a relation
            // using this column as parent needs it unique.
            table.PrimaryKey = new DataColumn[] { table.Columns["RelDpnGroupOrderActionUid"] };
        }

        /// <summary>
        /// Links this table to related tables in the same DataSet. Each block first checks that no
        /// relation with that name exists and that the other table is present, so the call can
        /// repeat and tables can be loaded in any order; a missing table just leaves its link out.
        /// The table must be registered in the DataSet under the name RelDpnGroupOrderAction,
        /// because the code looks it up by that name rather than using the table argument.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            // Relation names follow the pattern Parent*Child.ChildColumn, so two links to the same
            // parent table, such as Body and Header formatting templates, still get distinct
            // names.
            if(table.DataSet.Relations["ListFormattingTemplate*RelDpnGroupOrderAction.BodyFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate"))
            {
                // DataRelationCollection.Add with parent and child columns also creates a
                // ForeignKeyConstraint on the child table, which is why ChildKeyConstraint is
                // non-null on the next lines.
                rel = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderAction.BodyFormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["BodyFormattingTemplateUid"]);
                // UpdateRule None means a changed parent key is not copied into child rows;
                // DeleteRule None means deleting a formatting-template row does not remove or
                // alter the rows that point to it.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["RelDpnGroupOrderAction*RelDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
            {
                rel = table.DataSet.Relations.Add("RelDpnGroupOrderAction*RelDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["FailureRelDpnGroupOrderActionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListFormattingTemplate*RelDpnGroupOrderAction.HeaderFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate"))
            {
                rel = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderAction.HeaderFormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["HeaderFormattingTemplateUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["HL7PartnerMessage*RelDpnGroupOrderAction.HL7PartnerMessageUid"] == null && table.DataSet.Tables.Contains("HL7PartnerMessage"))
            {
                rel = table.DataSet.Relations.Add("HL7PartnerMessage*RelDpnGroupOrderAction.HL7PartnerMessageUid", table.DataSet.Tables["HL7PartnerMessage"].Columns["HL7PartnerMessageUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["HL7PartnerMessageUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // Cascade on delete: removing an HL7PartnerMessage row from the DataSet also
                // removes the RelDpnGroupOrderAction rows whose HL7PartnerMessageUid matches it.
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["ListDpnGroup*RelDpnGroupOrderAction.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
            {
                rel = table.DataSet.Relations.Add("ListDpnGroup*RelDpnGroupOrderAction.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["DpnGroupUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["ListFaxServer*RelDpnGroupOrderAction.FaxServerUid"] == null && table.DataSet.Tables.Contains("ListFaxServer"))
            {
                rel = table.DataSet.Relations.Add("ListFaxServer*RelDpnGroupOrderAction.FaxServerUid", table.DataSet.Tables["ListFaxServer"].Columns["FaxServerUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["FaxServerUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["ListMessageSubType*RelDpnGroupOrderAction.MessageSubTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageSubType"))
            {
                rel = table.DataSet.Relations.Add("ListMessageSubType*RelDpnGroupOrderAction.MessageSubTypeUid", table.DataSet.Tables["ListMessageSubType"].Columns["MessageSubTypeUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["MessageSubTypeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if(table.DataSet.Relations["ListMessageType*RelDpnGroupOrderAction.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageType"))
            {
                rel = table.DataSet.Relations.Add("ListMessageType*RelDpnGroupOrderAction.MessageTypeUid", table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["MessageTypeUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["ListProductParameter*RelDpnGroupOrderAction.ProductParameterUid"] == null && table.DataSet.Tables.Contains("ListProductParameter"))
            {
                rel = table.DataSet.Relations.Add("ListProductParameter*RelDpnGroupOrderAction.ProductParameterUid", table.DataSet.Tables["ListProductParameter"].Columns["ProductParameterUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["ProductParameterUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // The relation name matches the earlier self-reference block, so the name check adds
            // nothing here once that block has created it.
            if(table.DataSet.Relations["RelDpnGroupOrderAction*RelDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
            {
                rel = table.DataSet.Relations.Add("RelDpnGroupOrderAction*RelDpnGroupOrderAction.FailureRelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["FailureRelDpnGroupOrderActionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Here this table is the parent; deleting a RelDpnGroupOrderAction row cascades to its
            // RelDpnGroupOrderActionAttachment rows, and the next block does the same for
            // VisitProcedureOrderAction rows.
            if(table.DataSet.Relations["RelDpnGroupOrderAction*RelDpnGroupOrderActionAttachment.RelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderActionAttachment"))
            {
                rel = table.DataSet.Relations.Add("RelDpnGroupOrderAction*RelDpnGroupOrderActionAttachment.RelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["RelDpnGroupOrderActionAttachment"].Columns["RelDpnGroupOrderActionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if(table.DataSet.Relations["RelDpnGroupOrderAction*VisitProcedureOrderAction.RelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("VisitProcedureOrderAction"))
            {
                rel = table.DataSet.Relations.Add("RelDpnGroupOrderAction*VisitProcedureOrderAction.RelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["VisitProcedureOrderAction"].Columns["RelDpnGroupOrderActionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// Linear, case-sensitive scan of the 19 column names; for example "dpngroupuid" returns
        /// false, and so does a null name.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns) 
            {
                if (name == propName) 
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Eight properties are required: the key, DpnGroupUid, the flag and small-integer columns,
        /// LastModifiedDate and DisplayOrder. Every other name, known or not, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
            case "RelDpnGroupOrderActionUid":
                return true;
            case "DpnGroupUid":
                return true;
            case "Inactive":
                return true;
            case "UserDefined":
                return true;
            case "OrderActionTime":
                return true;
            case "OrderActionTable":
                return true;
            case "LastModifiedDate":
                return true;
            case "DisplayOrder":
                return true;
			default:
                return false;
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
        /// Returns -1 for every property, including the string columns Notes and
        /// MapOrderActionTemplateXml; GetPropertyScale below does the same.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
			default:
                return -1;            
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
			default:
                return -1;            
            }
        }

        /// <summary>
        /// Precision is the decimal digit count of the SQL type: 3 for TINYINT, whose maximum is
        /// 255, and 5 for SMALLINT, whose maximum is 32767. All other properties return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            case "UserDefined":
                return 3;
            case "OrderActionTime":
                return 5;
            case "OrderActionTable":
                return 5;
            case "DisplayOrder":
                return 5;
			default:
                return -1;            
            }
        }

        /// <summary>
        /// Every property, LastModifiedDate included, gets DateTimeBehavior.None.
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
        /// Gives the SQL Server type name for each of the 19 columns; the names must stay in step
        /// with WriteBasicSchema and GetPropertyType.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
            case "RelDpnGroupOrderActionUid":
                return "UNIQUEIDENTIFIER";
            case "DpnGroupUid":
                return "UNIQUEIDENTIFIER";
            case "Inactive":
                return "BIT";
            case "UserDefined":
                return "TINYINT";
            case "OrderActionTime":
                return "SMALLINT";
            case "OrderActionTable":
                return "SMALLINT";
            case "MessageTypeUid":
                return "UNIQUEIDENTIFIER";
            case "FaxServerUid":
                return "UNIQUEIDENTIFIER";
            case "HL7PartnerMessageUid":
                return "UNIQUEIDENTIFIER";
            case "MapOrderActionTemplateXml":
                return "XML";
            case "Notes":
                return "TEXT";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                return "DATETIME";
            case "HeaderFormattingTemplateUid":
                return "UNIQUEIDENTIFIER";
            case "BodyFormattingTemplateUid":
                return "UNIQUEIDENTIFIER";
            case "MessageSubTypeUid":
                return "UNIQUEIDENTIFIER";
            case "ProductParameterUid":
                return "UNIQUEIDENTIFIER";
            case "FailureRelDpnGroupOrderActionUid":
                return "UNIQUEIDENTIFIER";
            case "DisplayOrder":
                return "SMALLINT";
			default:
                // Unlike GetPropertyType, an unknown name here throws instead of deferring to the
                // base class.
                throw new ApplicationException("Unable to find property " + propName);            
            }
        }

        /// <summary>
        /// Gives the CLR type for each of the 19 columns, matching the DataColumn types in
        /// WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
            case "RelDpnGroupOrderActionUid":
                return typeof(Guid);
            case "DpnGroupUid":
                return typeof(Guid);
            case "Inactive":
                return typeof(Boolean);
            case "UserDefined":
                return typeof(Int16);
            case "OrderActionTime":
                return typeof(Int16);
            case "OrderActionTable":
                return typeof(Int16);
            case "MessageTypeUid":
                return typeof(Guid);
            case "FaxServerUid":
                return typeof(Guid);
            case "HL7PartnerMessageUid":
                return typeof(Guid);
            case "MapOrderActionTemplateXml":
                return typeof(string);
            case "Notes":
                return typeof(string);
            case "LastModifiedByUid":
                return typeof(Guid);
            case "LastModifiedDate":
                return typeof(DateTime);
            case "HeaderFormattingTemplateUid":
                return typeof(Guid);
            case "BodyFormattingTemplateUid":
                return typeof(Guid);
            case "MessageSubTypeUid":
                return typeof(Guid);
            case "ProductParameterUid":
                return typeof(Guid);
            case "FailureRelDpnGroupOrderActionUid":
                return typeof(Guid);
            case "DisplayOrder":
                return typeof(Int16);
			default:
                // Names that are not columns of this table go to the base class, whose result is
                // outside this map.
                return base.GetPropertyType(propName);            
            }
        }

        /// <summary>
        /// Only the nine foreign-key columns in which this table is the child get a RelationInfo;
        /// each has the same parent type and columns as the matching entry in GetRelationInfos.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
            case "BodyFormattingTemplateUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "BodyFormattingTemplateUid");
            case "FailureRelDpnGroupOrderActionUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderAction), "RelDpnGroupOrderActionUid", "FailureRelDpnGroupOrderActionUid");
            case "HeaderFormattingTemplateUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "HeaderFormattingTemplateUid");
            case "HL7PartnerMessageUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(HL7PartnerMessage), typeof(RelDpnGroupOrderAction), "HL7PartnerMessageUid", "HL7PartnerMessageUid");
            case "DpnGroupUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDpnGroupOrderAction), "DpnGroupUid", "DpnGroupUid");
            case "FaxServerUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListFaxServer), typeof(RelDpnGroupOrderAction), "FaxServerUid", "FaxServerUid");
            case "MessageSubTypeUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMessageSubType), typeof(RelDpnGroupOrderAction), "MessageSubTypeUid", "MessageSubTypeUid");
            case "MessageTypeUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMessageType), typeof(RelDpnGroupOrderAction), "MessageTypeUid", "MessageTypeUid");
            case "ProductParameterUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListProductParameter), typeof(RelDpnGroupOrderAction), "ProductParameterUid", "ProductParameterUid");
			// The key column and all non-foreign-key columns return null.
			default:
				return null;            
            }
        }

        /// <summary>
        /// The switch has no cases, so every name throws, MapOrderActionTemplateXml included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
			default:
                throw new ApplicationException("Unable to find property " + propName);            
            }
        }
        #region e
/// <summary>
/// The key is the single column RelDpnGroupOrderActionUid, which is why the factory methods build
/// one-element key arrays.
/// </summary>
private static readonly string[] pkcolumns = new string[] {"RelDpnGroupOrderActionUid"};
        /// <summary>
        /// columns and attributes list the same 19 names in the same order as the DataColumns added
        /// in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns = new string[] {"RelDpnGroupOrderActionUid", "DpnGroupUid", "Inactive", "UserDefined", "OrderActionTime", "OrderActionTable", "MessageTypeUid", "FaxServerUid", "HL7PartnerMessageUid", "MapOrderActionTemplateXml", "Notes", "LastModifiedByUid", "LastModifiedDate", "HeaderFormattingTemplateUid", "BodyFormattingTemplateUid", "MessageSubTypeUid", "ProductParameterUid", "FailureRelDpnGroupOrderActionUid", "DisplayOrder"};
        private static readonly string[] attributes = new string[] {"RelDpnGroupOrderActionUid", "DpnGroupUid", "Inactive", "UserDefined", "OrderActionTime", "OrderActionTable", "MessageTypeUid", "FaxServerUid", "HL7PartnerMessageUid", "MapOrderActionTemplateXml", "Notes", "LastModifiedByUid", "LastModifiedDate", "HeaderFormattingTemplateUid", "BodyFormattingTemplateUid", "MessageSubTypeUid", "ProductParameterUid", "FailureRelDpnGroupOrderActionUid", "DisplayOrder"};
        /// <summary>
        /// The twelve names match the keys added in GetRelationInfos, in the same order.
        /// </summary>
        private static readonly string[] relations = new string[] {"BodyFormattingTemplate", "FailureRelDpnGroupOrderAction", "HeaderFormattingTemplate", "HL7PartnerMessage", "DpnGroup", "FaxServer", "MessageSubType", "MessageType", "ProductParameter", "RelDpnGroupOrderActionFailureRelDpnGroupOrderAction", "RelDpnGroupOrderActionAttachmentRelDpnGroupOrderAction", "VisitProcedureOrderActionRelDpnGroupOrderAction"};
        /// <summary>
        /// uniqueindexes and largeProperties are empty, in step with GetUniqueIndexColumns
        /// returning null and IsLargeProperty returning false.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {};
private static readonly string[] largeProperties = new string[] {};

        /// <summary>
        /// Static, so any entry added to it is seen by every instance of this map.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        

        /// <summary>
        /// Null here, together with ClassMapColumn returning null, means no class map applies to
        /// this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        #endregion
    }
    #endregion
}
