/*
 * Describes how PatientPartnerTransaction rows are stored and loaded through the Neo framework,
 * using three cooperating classes. The relation class returns a parent object's related
 * transactions as typed, read-only, sorted or filtered lists. The factory turns a Guid key, a
 * qualifier format string or a stored procedure name into base lookups and casts the results to
 * typed lists. The map builds the 25-column DataTable with its Guid primary key and wires five
 * parent relations into the DataSet. It also answers per-property questions about required flags,
 * SQL type names, CLR types, sizes and precision. Its static arrays and its switch statements name
 * the same columns, so a column change has to be made in every one of them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PatientPartnerTransactionRelation : ObjectRelationBase<PatientPartnerTransaction>
    {
        public PatientPartnerTransactionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
        /// <summary>
        /// Unlike the two-argument constructor, this overload hands explicit update and delete
        /// rules to the base relation.
        /// </summary>
        public PatientPartnerTransactionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        public IEntityObjectList<PatientPartnerTransaction> GetReadOnlyList()
        {
            // The returned list is separate from the relation, so callers can hold it without
            // affecting the relation's own contents.
            IEntityObjectList<PatientPartnerTransaction> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPartnerTransaction>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<PatientPartnerTransaction> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PatientPartnerTransaction> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPartnerTransaction>();
            // Sorts the copied list by a single property in the given direction, for example
            // propName "Amount" with an ascending direction.
            CopyToListAndSort(list, propName, dir);
            return list;

        }

        public IEntityObjectList<PatientPartnerTransaction> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<PatientPartnerTransaction> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPartnerTransaction>();
            // Copies the relation's items into the list and sorts them by the property names in
            // the array, which is passed through to the base unchanged.
            CopyToListAndSort(list, propertyNames, dir);
            return list;

        }

        public IEntityObjectList<PatientPartnerTransaction> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<PatientPartnerTransaction> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientPartnerTransaction>();
            // The comparer decides the order, so callers can sort on values the property-name
            // overloads cannot express.
            CopyToListAndSort(list, comparer);
            return list;

        }
        public IEntityObjectList<PatientPartnerTransaction> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list; the cast assumes it holds
            // PatientPartnerTransaction items created through this entity's map.
            return (IEntityObjectList<PatientPartnerTransaction>)base.Find(qualifierFormat, parameters);
        }

	}

    [ExcludeFromCodeCoverage]
    public class PatientPartnerTransactionFactory : ObjectFactoryTable<PatientPartnerTransaction>
	{
		public PatientPartnerTransactionFactory(ObjectContext context) : base(context){}

		public PatientPartnerTransaction CreateObject(Guid pkvalue)
		{
			// The array order must match PrimaryKeyColumns, which holds only
			// PatientPartnerTransactionUid.
			return base.CreateObject(new object[]{ pkvalue });
		}
		public PatientPartnerTransaction ReplaceObject(Guid arg0)
		{
			// Despite its name, this delegates to ReloadObject with the key wrapped in an array,
			// so the caller gets a reloaded object.
			return base.ReloadObject(new object[]{arg0});
		}
		public PatientPartnerTransaction FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<PatientPartnerTransaction> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<PatientPartnerTransaction> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are combined into a Qualifier first, so both
			// Find overloads end in the same base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

        public IEntityObjectList<PatientPartnerTransaction> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the untyped
            // result to a typed list.
            return (IEntityObjectList<PatientPartnerTransaction>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<PatientPartnerTransaction> FindAllObjects()
        {
            return (IEntityObjectList<PatientPartnerTransaction>)base.FindAllObjects();
        }
        public IEntityObjectList<PatientPartnerTransaction> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context instead of the factory base, so the entity type of the
            // result depends on what the procedure returns, and the cast expects
            // PatientPartnerTransaction rows.
            return (IEntityObjectList<PatientPartnerTransaction>)base.Context.ReplaceEntityList(sSPName, args);
        }
        public IEntityObjectList<PatientPartnerTransaction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier as Find does, then lets the base cap the number of results at
            // limit.
            return (IEntityObjectList<PatientPartnerTransaction>)base.FindWithLimit(limit, q);
        }
    }

    [ExcludeFromCodeCoverage]
    public class PatientPartnerTransactionMap : EntityMap
	{
		public PatientPartnerTransactionMap()
		{
		}
		/// <summary>
		/// A null source yields an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientPartnerTransaction> strongList = new EntityObjectList<PatientPartnerTransaction>();
			if (list != null)
				strongList.AddRange(list);
			return strongList;
		}
		public override Type ObjectType
		{
			 get { return typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction); }
		}
		public override Type ObjectTypeList
		{
			 get { return typeof(EntityObjectList<cyviRix.Prm.BusinessObject.PatientPartnerTransaction>); }
		}

		public override string TableName
		{
			 get { return @"PatientPartnerTransaction"; }
		}
		/// <summary>
		/// Contains only PatientPartnerTransactionUid, which is why the factory builds
		/// single-element key arrays.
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
		/// <summary>
		/// Returns the static classMaps field, which is null.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
		{
			 get { return classMaps; }
		}
		public override bool IsView
		{
			 get { return false; }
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
		    get
		    {
                return "";
		    }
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
		/// Always returns null, in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			 get {return extendedProperties;}
		}
		protected override IDictionary GetRelationInfos()
		{
			// Initial capacity 5 matches the five relations added below; the keys are the relation
			// names listed in the relations array.
			IDictionary relations = new Hashtable(5);
			relations.Add("HL7Partner", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.HL7Partner), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"HL7PartnerUid", @"HL7PartnerUid"));
			relations.Add("IntegrationPartner", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"IntegrationPartnerUid", @"IntegrationPartnerUid"));
			// The parent key is Patient.PersonUid while the child column is PatientUid, so the
			// names on the two sides differ.
			relations.Add("Patient", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"PersonUid", @"PatientUid"));
			// The LastModifiedBy relation points at Person, again through PersonUid on the parent
			// side.
			relations.Add("LastModifiedBy", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"PersonUid", @"LastModifiedByUid"));
			relations.Add("Superbill", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"SuperbillUid", @"SuperbillUid"));
			return relations;
		}
		/// <summary>
		/// The framework's NewGuidPkInitializer goes with the single Guid key column; a new
		/// initializer is returned on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the same order as the columns array; the names here must match
			// it exactly because HasColumn and the type switches look them up by string.
			DataColumn c;
			c = table.Columns.Add(@"PatientPartnerTransactionUid", typeof(System.Guid));
			// Setting PrimaryKey further down also makes this column unique and non-null in
			// ADO.NET, so the key rules hold for the DataTable as well.
			c.Unique = true;
			c = table.Columns.Add(@"PatientUid", typeof(System.Guid));
			c = table.Columns.Add(@"HL7PartnerUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"IntegrationPartnerUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"SuperbillUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"PlanID", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"TransactionUid", typeof(System.Guid));
			c = table.Columns.Add(@"OriginalTransactionUid", typeof(System.Guid));
			// Amount is a decimal here and MONEY in GetPropertyTypeName, with precision 19 from
			// GetPropertyPrecision.
			c = table.Columns.Add(@"Amount", typeof(System.Decimal));
			c = table.Columns.Add(@"PaymentMethod", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"Action", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"TransactionTimeStamp", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"TransactionType", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"BranchID", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"ClientID", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"ReferenceNumber", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"EntryMethod", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"AccountType", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"AccountNumber", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"AccountName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"Notes", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"AdditionalXML", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			// The key is a single column, matching pkcolumns and the one-element arrays the
			// factory builds.
			table.PrimaryKey = new DataColumn[]{
				table.Columns[@"PatientPartnerTransactionUid"]};
		}
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
		    // The indexer returns null for an unknown relation name, and this guard means the
		    // relation is only added once, because adding a second relation with the same name
		    // throws. It is also skipped when the HL7Partner table is not loaded into the DataSet,
		    // since that table's column would otherwise be missing.
		    if (table.DataSet.Relations["HL7Partner*PatientPartnerTransaction.HL7PartnerUid"] == null && table.DataSet.Tables.Contains("HL7Partner")) 
		    {
				// Relation names follow the pattern Parent*Child.ChildColumn; the check above uses
				// the same literal, so the two strings must stay identical.
				relation = table.DataSet.Relations.Add("HL7Partner*PatientPartnerTransaction.HL7PartnerUid", table.DataSet.Tables[@"HL7Partner"].Columns["HL7PartnerUid"], table.DataSet.Tables[@"PatientPartnerTransaction"].Columns["HL7PartnerUid"]);
				// Rule.None stops changes to or removal of a parent row from cascading into child
				// rows of this table.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		    if (table.DataSet.Relations["ListIntegrationPartner*PatientPartnerTransaction.IntegrationPartnerUid"] == null && table.DataSet.Tables.Contains("ListIntegrationPartner")) 
		    {
				// The parent table name is ListIntegrationPartner while the relation is exposed as
				// IntegrationPartner in GetRelationInfos, so a lookup has to use the right name
				// for each.
				relation = table.DataSet.Relations.Add("ListIntegrationPartner*PatientPartnerTransaction.IntegrationPartnerUid", table.DataSet.Tables[@"ListIntegrationPartner"].Columns["IntegrationPartnerUid"], table.DataSet.Tables[@"PatientPartnerTransaction"].Columns["IntegrationPartnerUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		    if (table.DataSet.Relations["Patient*PatientPartnerTransaction.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) 
		    {
				// Links Patient.PersonUid to PatientUid, matching the Patient entry in
				// GetRelationInfos.
				relation = table.DataSet.Relations.Add("Patient*PatientPartnerTransaction.PatientUid", table.DataSet.Tables[@"Patient"].Columns["PersonUid"], table.DataSet.Tables[@"PatientPartnerTransaction"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		    if (table.DataSet.Relations["Person*PatientPartnerTransaction.LastModifiedByUid"] == null && table.DataSet.Tables.Contains("Person")) 
		    {
				// Only added when a Person table is present; the parent column is Person.PersonUid
				// and the child column is LastModifiedByUid, which allows nulls.
				relation = table.DataSet.Relations.Add("Person*PatientPartnerTransaction.LastModifiedByUid", table.DataSet.Tables[@"Person"].Columns["PersonUid"], table.DataSet.Tables[@"PatientPartnerTransaction"].Columns["LastModifiedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		    if (table.DataSet.Relations["Superbill*PatientPartnerTransaction.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill")) 
		    {
				// SuperbillUid allows nulls, so transactions without a superbill can exist under
				// this relation.
				relation = table.DataSet.Relations.Add("Superbill*PatientPartnerTransaction.SuperbillUid", table.DataSet.Tables[@"Superbill"].Columns["SuperbillUid"], table.DataSet.Tables[@"PatientPartnerTransaction"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// A linear, case-sensitive scan of the 25 names: "Amount" returns true while "amount"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if(column == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// These seven are exactly the columns WriteBasicSchema does not mark with AllowDBNull;
			// any other name, including an unknown one, counts as optional.
			switch(propName)
			{
				case @"PatientPartnerTransactionUid" : return true;
				case @"PatientUid" : return true;
				case @"TransactionUid" : return true;
				case @"OriginalTransactionUid" : return true;
				case @"Amount" : return true;
				case @"CreatedDateTime" : return true;
				case @"LastModifiedDate" : return true;
				default: return false;
			}
		}

        public override bool IsHidden(string propName)
        {
            // No property is hidden; every name, known or not, falls to the default and returns
            // false.
            switch (propName)
            {
                default: return false;
            }
        }

		public override bool IsLargeProperty(string propName)
		{
			// Returns false for every name, in line with the empty largeProperties array, even for
			// the TEXT columns Notes and AdditionalXML.
			switch(propName)
			{
				default: return false;
			}
		}
		public override int GetPropertyMaxSize(string propName)
		{
			// Limits apply only to VARCHAR columns, for example PlanID returns 100 and
			// PaymentMethod 50; TEXT, Guid, decimal and date columns, as well as unknown names,
			// return -1.
			switch(propName)
			{
				case @"PlanID" : return 100;
				case @"PaymentMethod" : return 50;
				case @"Action" : return 50;
				case @"TransactionType" : return 50;
				case @"BranchID" : return 50;
				case @"ClientID" : return 50;
				case @"ReferenceNumber" : return 100;
				case @"EntryMethod" : return 50;
				case @"AccountType" : return 50;
				case @"AccountNumber" : return 100;
				case @"AccountName" : return 100;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			// No column declares a scale, so every name returns -1, Amount included.
			switch(propName)
			{
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			// Only Amount has a precision; 19 matches the SQL MONEY type reported by
			// GetPropertyTypeName.
			switch(propName)
			{
				case @"Amount" : return 19;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// All three date columns and any other name map to DateTimeBehavior.None, so the
			// listed cases give the same result as the default.
			switch(propName)
			{
				case @"TransactionTimeStamp" : return DateTimeBehavior.None;
				case @"CreatedDateTime" : return DateTimeBehavior.None;
				case @"LastModifiedDate" : return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name here throws instead of falling back to the
			// base class, so callers must pass one of the 25 column names.
			switch(propName)
			{
				case @"PatientPartnerTransactionUid" : return @"UNIQUEIDENTIFIER";
				case @"PatientUid" : return @"UNIQUEIDENTIFIER";
				case @"HL7PartnerUid" : return @"UNIQUEIDENTIFIER";
				case @"IntegrationPartnerUid" : return @"UNIQUEIDENTIFIER";
				case @"SuperbillUid" : return @"UNIQUEIDENTIFIER";
				case @"PlanID" : return @"VARCHAR";
				case @"TransactionUid" : return @"UNIQUEIDENTIFIER";
				case @"OriginalTransactionUid" : return @"UNIQUEIDENTIFIER";
				case @"Amount" : return @"MONEY";
				case @"PaymentMethod" : return @"VARCHAR";
				case @"Action" : return @"VARCHAR";
				case @"TransactionTimeStamp" : return @"DATETIME";
				case @"TransactionType" : return @"VARCHAR";
				case @"BranchID" : return @"VARCHAR";
				case @"ClientID" : return @"VARCHAR";
				case @"ReferenceNumber" : return @"VARCHAR";
				case @"EntryMethod" : return @"VARCHAR";
				case @"AccountType" : return @"VARCHAR";
				case @"AccountNumber" : return @"VARCHAR";
				case @"AccountName" : return @"VARCHAR";
				case @"Notes" : return @"TEXT";
				case @"AdditionalXML" : return @"TEXT";
				case @"CreatedDateTime" : return @"DATETIME";
				case @"LastModifiedByUid" : return @"UNIQUEIDENTIFIER";
				case @"LastModifiedDate" : return @"DATETIME";
				default: throw new System.ApplicationException(@"Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			// Known columns map to the same CLR types used in WriteBasicSchema; any other name is
			// handed to the base implementation.
			switch(propName)
			{
				case @"PatientPartnerTransactionUid" : return typeof(System.Guid);
				case @"PatientUid" : return typeof(System.Guid);
				case @"HL7PartnerUid" : return typeof(System.Guid);
				case @"IntegrationPartnerUid" : return typeof(System.Guid);
				case @"SuperbillUid" : return typeof(System.Guid);
				case @"PlanID" : return typeof(System.String);
				case @"TransactionUid" : return typeof(System.Guid);
				case @"OriginalTransactionUid" : return typeof(System.Guid);
				case @"Amount" : return typeof(System.Decimal);
				case @"PaymentMethod" : return typeof(System.String);
				case @"Action" : return typeof(System.String);
				case @"TransactionTimeStamp" : return typeof(System.DateTime);
				case @"TransactionType" : return typeof(System.String);
				case @"BranchID" : return typeof(System.String);
				case @"ClientID" : return typeof(System.String);
				case @"ReferenceNumber" : return typeof(System.String);
				case @"EntryMethod" : return typeof(System.String);
				case @"AccountType" : return typeof(System.String);
				case @"AccountNumber" : return typeof(System.String);
				case @"AccountName" : return typeof(System.String);
				case @"Notes" : return typeof(System.String);
				case @"AdditionalXML" : return typeof(System.String);
				case @"CreatedDateTime" : return typeof(System.DateTime);
				case @"LastModifiedByUid" : return typeof(System.Guid);
				case @"LastModifiedDate" : return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Keyed by foreign-key column instead of relation name: "PatientUid" gives the Patient
		/// relation with parent key PersonUid, and a non-foreign-key name such as "Amount" gives
		/// null. A new RelationInfo is built on every call, with the same arguments as the matching
		/// entry in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{

            if (propName == "HL7PartnerUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.HL7Partner), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"HL7PartnerUid", @"HL7PartnerUid");
            }
            if (propName == "IntegrationPartnerUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListIntegrationPartner), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"IntegrationPartnerUid", @"IntegrationPartnerUid");
            }
            if (propName == "PatientUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Patient), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"PersonUid", @"PatientUid");
            }
            if (propName == "LastModifiedByUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Person), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"PersonUid", @"LastModifiedByUid");
            }
            if (propName == "SuperbillUid")
            {
                return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(cyviRix.Prm.BusinessObject.PatientPartnerTransaction), @"SuperbillUid", @"SuperbillUid");
            }
            return null;
		}

		/// <summary>
		/// Throws for every name, so callers cannot use this map to get an XML root name for any
		/// property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[]{@"PatientPartnerTransactionUid"};
		/// <summary>
		/// The same 25 names, in the same order, as WriteBasicSchema, attributes and the type
		/// switches; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{@"PatientPartnerTransactionUid", @"PatientUid", @"HL7PartnerUid", @"IntegrationPartnerUid", @"SuperbillUid", @"PlanID", @"TransactionUid", @"OriginalTransactionUid", @"Amount", @"PaymentMethod", @"Action", @"TransactionTimeStamp", @"TransactionType", @"BranchID", @"ClientID", @"ReferenceNumber", @"EntryMethod", @"AccountType", @"AccountNumber", @"AccountName", @"Notes", @"AdditionalXML", @"CreatedDateTime", @"LastModifiedByUid", @"LastModifiedDate"};
		private static readonly string[] attributes = new string[]{@"PatientPartnerTransactionUid", @"PatientUid", @"HL7PartnerUid", @"IntegrationPartnerUid", @"SuperbillUid", @"PlanID", @"TransactionUid", @"OriginalTransactionUid", @"Amount", @"PaymentMethod", @"Action", @"TransactionTimeStamp", @"TransactionType", @"BranchID", @"ClientID", @"ReferenceNumber", @"EntryMethod", @"AccountType", @"AccountNumber", @"AccountName", @"Notes", @"AdditionalXML", @"CreatedDateTime", @"LastModifiedByUid", @"LastModifiedDate"};
		
		/// <summary>
		/// Relation names as keyed in GetRelationInfos; they differ from the DataSet relation names
		/// built in WriteRelations.
		/// </summary>
		private static readonly string[] relations = new string[]{@"HL7Partner", @"IntegrationPartner", @"Patient", @"LastModifiedBy", @"Superbill"};
		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns returning null for every index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};
		private static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// A shared static instance with no entries added here, so every map instance returns the
		/// same dictionary.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

	}

}
