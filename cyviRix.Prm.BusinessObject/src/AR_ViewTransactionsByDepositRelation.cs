#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	#region AR_ViewTransactionsByDepositRelation

	/// <summary>
	/// Type-safe class for the AR_ViewTransactionsByDeposit relations.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsByDepositRelation : global::Neo.Framework.ObjectRelationBase<AR_ViewTransactionsByDeposit>
	{
		/// <summary>
		/// Binds the relation to its owning entity and relation name; all behaviour comes from the
		/// base class.
		/// </summary>
		public AR_ViewTransactionsByDepositRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <summary>
		/// Also passes System.Data.Rule values for update and delete on to the base relation.
		/// </summary>
		public AR_ViewTransactionsByDepositRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :	base(eo, aRelation, updateRule, deleteRule){}
		
		#region Type-safe accessors
	
		/// <summary>
		/// Makes a new empty typed list from the context's map factory, then has the base copy the
		/// related entities into it and mark it read-only. Callers get a snapshot they cannot
		/// change, rather than the relation's own storage.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> GetReadOnlyList() 
		{
			global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> aEntities = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByDeposit>();
			this.CopyToListAndMakeReadOnly(aEntities);
			return aEntities;
		}
		/// <summary>
		/// Fills a new list in the same way as GetReadOnlyList, sorted by one named property in the
		/// given direction.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> GetSortedList(string propName, Neo.Core.SortDirection dir) 
		{
			global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> aEntities = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByDeposit>();
			this.CopyToListAndSort(aEntities, propName, dir);
			return aEntities;
		}
		/// <summary>
		/// Sorts by several property names, all in the single given direction.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
		{
			global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> aEntities = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByDeposit>();
			this.CopyToListAndSort(aEntities, propertyNames, dir);
			return aEntities;
		}
		/// <summary>
		/// Sorts with a non-generic IComparer, which is handed the entities as plain objects.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> GetSortedList(System.Collections.IComparer comparer) 
		{
			global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> aEntities = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByDeposit>();
			this.CopyToListAndSort(aEntities, comparer);
			return aEntities;
		}
		/// <summary>
		/// Hides the base Find so callers get the typed list. The cast throws InvalidCastException
		/// if the base returns a list of another runtime type.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> Find(string qualifierFormat, params object[] parameters) 
		{
			
			
				return (global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit>)base.Find(qualifierFormat, parameters);
			
		}
		
		#endregion
	}
	#endregion

	#region AR_ViewTransactionsByDepositFactory

	/// <summary>
	/// Type-safe class for finding AR_ViewTransactionsByDeposit entities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsByDepositFactory : global::Neo.Framework.ObjectFactoryView<AR_ViewTransactionsByDeposit>
	{
		/// <summary>
		/// The factory keeps the given ObjectContext, and every lookup below runs against it.
		/// </summary>
		public AR_ViewTransactionsByDepositFactory(Neo.Core.ObjectContext context) : base(context) {}
	
		#region Type-safe accessors
	
		/// <summary>
		/// Wraps the Guid in a one-element key array, because the map declares exactly one primary
		/// key column (TransactionUid), and reloads that entity through the base.
		/// </summary>
		public AR_ViewTransactionsByDeposit ReplaceObject(System.Guid arg0)
		{
			return (AR_ViewTransactionsByDeposit)this.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Looks up by the same one-element key array that ReplaceObject builds.
		/// </summary>
		public new AR_ViewTransactionsByDeposit FindObject(System.Guid arg0)
		{
			return (AR_ViewTransactionsByDeposit)base.FindObject(new object[] { arg0});
		}
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> Find(Neo.Core.Qualifier q)
		{
			return (global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit>)base.Find(q);
		}
		/// <summary>
		/// Formats the qualifier from the format string and parameters, then calls the Qualifier
		/// overload, so both Find paths share one query route.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return this.Find(qualifier);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base, and casts the
		/// result to the typed list.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> FetchEntityList(string sSPName, params object[] args)
		{
			return (global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Hides the base method only to return the typed list of every row in the view.
		/// </summary>
		public new global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> FindAllObjects()
		{
			return (global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the base factory method.
		/// </summary>
		public global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (global::Neo.Core.IEntityObjectList<AR_ViewTransactionsByDeposit>)this.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}
	#endregion

	#region AR_ViewTransactionsByDepositMap

	/// <summary>
	/// Map of orm mappings for the ORM.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsByDepositMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than an error; otherwise every supplied
		/// entity is added in order.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{
			global::Neo.Framework.EntityObjectList<AR_ViewTransactionsByDeposit> col = new Neo.Framework.EntityObjectList<AR_ViewTransactionsByDeposit>();
			if (list != null)		
				col.AddRange(list);
			return col;
		}
		/// <summary>
		/// ObjectType is the entity type, and ObjectTypeList is the list type that CreateEntityList
		/// builds.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(AR_ViewTransactionsByDeposit); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<AR_ViewTransactionsByDeposit>); } }

		public override string TableName { get { return "AR_ViewTransactionsByDeposit"; } }

		/// <summary>
		/// These accessors hand back the shared static arrays themselves, so a caller that writes
		/// into an element changes it for every use of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get{ return largeProperties; }}

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Flags the mapped object as a database view rather than a table or a user-defined
		/// function view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// All three flags are false, so no custom insert, update or delete command is declared for
		/// this map.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }


		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name; this agrees with UniqueIndexes, which is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#region Protected Members
		/// <summary>
		/// TransactionUid is the only key column; the factory's one-element key arrays depend on
		/// this.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "TransactionUid" };
		/// <summary>
		/// The order and spelling here match WriteBasicSchema, and HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "TransactionUid", "DepositUid", "Name", "SuperbillUid", "Superbill", "PatientUid", "Patient", "CreatedDateTime", "Receipt", "ReceiptBalance", "InsDistribution", "InsPayerCreditDistributions", "PatientDistribution", "PtPayerCreditDistributions", "InsAdjustment", "PatientAdjustment", "PatientTransfer", "InsTransfer", "BatchUids", "BatchNames", "BatchState", "DepositUids", "ReferenceNumbers", "SuperbillLiability", "SuperbillLiabilityBalance", "SuperbillAssignedLiabilityBalance", "SuperbillStatus" };
		/// <summary>
		/// Holds the same 27 names as columns, so every column is also exposed as an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] { "TransactionUid", "DepositUid", "Name", "SuperbillUid", "Superbill", "PatientUid", "Patient", "CreatedDateTime", "Receipt", "ReceiptBalance", "InsDistribution", "InsPayerCreditDistributions", "PatientDistribution", "PtPayerCreditDistributions", "InsAdjustment", "PatientAdjustment", "PatientTransfer", "InsTransfer", "BatchUids", "BatchNames", "BatchState", "DepositUids", "ReferenceNumbers", "SuperbillLiability", "SuperbillLiabilityBalance", "SuperbillAssignedLiabilityBalance", "SuperbillStatus" };
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null, like ClassMapColumn, so no per-row subclass mapping is set up.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		
		/// <summary>
		/// Returns an empty Hashtable, which matches the empty relations array and the null
		/// GetPropertyRelationInfo.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary result = new System.Collections.Hashtable(0);
			return result;
		}

		#endregion
		#region Public Members

		/// <summary>
		/// New entities get a freshly generated Guid as their key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		#region Schema and Property Information

		/// <summary>
		/// DataColumn.AllowDBNull defaults to true, so columns added here without that setting also
		/// accept nulls in the DataTable. IsRequired is where eight of them are marked as required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;
		    c = table.Columns.Add("TransactionUid", typeof(System.Guid));
		    // Makes TransactionUid unique before it is made the primary key at the end of this
		    // method.
		    c.Unique = true;
			c = table.Columns.Add("DepositUid", typeof(System.Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("Name", typeof(string));
			c = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			c = table.Columns.Add("Superbill", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			c = table.Columns.Add("Patient", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add("Receipt", typeof(decimal));
			c = table.Columns.Add("ReceiptBalance", typeof(decimal));
			c = table.Columns.Add("InsDistribution", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("InsPayerCreditDistributions", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("PatientDistribution", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("PtPayerCreditDistributions", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("InsAdjustment", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("PatientAdjustment", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("PatientTransfer", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("InsTransfer", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("BatchUids", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("BatchNames", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("BatchState", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("DepositUids", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("ReferenceNumbers", typeof(string)); c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillLiability", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillLiabilityBalance", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillAssignedLiabilityBalance", typeof(decimal)); c.AllowDBNull = true;
			c = table.Columns.Add("SuperbillStatus", typeof(string));
			// Setting the primary key also makes TransactionUid non-nullable and unique in the
			// DataTable.
			table.PrimaryKey = new System.Data.DataColumn[] 
			{
				table.Columns["TransactionUid"],
			};
		}
		/// <summary>
		/// Scans columns one by one with ordinal, case-sensitive string equality; for example,
		/// "transactionuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string str in columns)
			{
				if (str == propName)
					return true;
			}
			return false;
		}
		/// <summary>
		/// Eight properties are required. Every other name, including an unknown one, returns false
		/// instead of failing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "TransactionUid": return true;
				case "Name": return true;
				case "SuperbillUid": return true;
				case "PatientUid": return true;
				case "CreatedDateTime": return true;
				case "Receipt": return true;
				case "ReceiptBalance": return true;
				case "SuperbillStatus": return true;
				default: return false;
			}
		}
		/// <summary>
		/// Every property is visible, whatever name is passed.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// No property is large, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Only VARCHAR columns have a size. Guid, date, money and unknown names all give -1; for
		/// example, "Receipt" returns -1 and "Superbill" returns 25.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name": return 250;
				case "Superbill": return 25;
				case "Patient": return 225;
				case "BatchUids": return 250;
				case "BatchNames": return 250;
				case "BatchState": return 80;
				case "DepositUids": return 250;
				case "ReferenceNumbers": return 250;
				case "SuperbillStatus": return 50;
				default: return -1;
			}
		}
		/// <summary>
		/// No property declares a scale; the result is always -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
		/// <summary>
		/// All 13 MONEY columns report precision 19. Every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Receipt": return 19;
				case "ReceiptBalance": return 19;
				case "InsDistribution": return 19;
				case "InsPayerCreditDistributions": return 19;
				case "PatientDistribution": return 19;
				case "PtPayerCreditDistributions": return 19;
				case "InsAdjustment": return 19;
				case "PatientAdjustment": return 19;
				case "PatientTransfer": return 19;
				case "InsTransfer": return 19;
				case "SuperbillLiability": return 19;
				case "SuperbillLiabilityBalance": return 19;
				case "SuperbillAssignedLiabilityBalance": return 19;
				default: return -1;
			}
		}
		/// <summary>
		/// Both branches return None, so every property, CreatedDateTime included, gets the same
		/// date-time behaviour.
		/// </summary>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreatedDateTime": return global::Neo.Core.DateTimeBehavior.None;
				default: return global::Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Gives the SQL type name for each column. An unknown name throws ApplicationException,
		/// whereas GetPropertyType passes unknown names on to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "TransactionUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "Superbill": return "VARCHAR";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "Patient": return "VARCHAR";
				case "CreatedDateTime": return "DATETIME";
				case "Receipt": return "MONEY";
				case "ReceiptBalance": return "MONEY";
				case "InsDistribution": return "MONEY";
				case "InsPayerCreditDistributions": return "MONEY";
				case "PatientDistribution": return "MONEY";
				case "PtPayerCreditDistributions": return "MONEY";
				case "InsAdjustment": return "MONEY";
				case "PatientAdjustment": return "MONEY";
				case "PatientTransfer": return "MONEY";
				case "InsTransfer": return "MONEY";
				case "BatchUids": return "VARCHAR";
				case "BatchNames": return "VARCHAR";
				case "BatchState": return "VARCHAR";
				case "DepositUids": return "VARCHAR";
				case "ReferenceNumbers": return "VARCHAR";
				case "SuperbillLiability": return "MONEY";
				case "SuperbillLiabilityBalance": return "MONEY";
				case "SuperbillAssignedLiabilityBalance": return "MONEY";
				case "SuperbillStatus": return "VARCHAR";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Matches the CLR types used in WriteBasicSchema, so MONEY maps to decimal and
		/// UNIQUEIDENTIFIER maps to Guid.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "TransactionUid": return typeof(System.Guid);
				case "DepositUid": return typeof(System.Guid);
				case "Name": return typeof(string);
				case "SuperbillUid": return typeof(System.Guid);
				case "Superbill": return typeof(string);
				case "PatientUid": return typeof(System.Guid);
				case "Patient": return typeof(string);
				case "CreatedDateTime": return typeof(System.DateTime);
				case "Receipt": return typeof(decimal);
				case "ReceiptBalance": return typeof(decimal);
				case "InsDistribution": return typeof(decimal);
				case "InsPayerCreditDistributions": return typeof(decimal);
				case "PatientDistribution": return typeof(decimal);
				case "PtPayerCreditDistributions": return typeof(decimal);
				case "InsAdjustment": return typeof(decimal);
				case "PatientAdjustment": return typeof(decimal);
				case "PatientTransfer": return typeof(decimal);
				case "InsTransfer": return typeof(decimal);
				case "BatchUids": return typeof(string);
				case "BatchNames": return typeof(string);
				case "BatchState": return typeof(string);
				case "DepositUids": return typeof(string);
				case "ReferenceNumbers": return typeof(string);
				case "SuperbillLiability": return typeof(decimal);
				case "SuperbillLiabilityBalance": return typeof(decimal);
				case "SuperbillAssignedLiabilityBalance": return typeof(decimal);
				case "SuperbillStatus": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Always null, because the view maps no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Throws ApplicationException for any name, so XML root names cannot be looked up for this
		/// entity.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
		#endregion		
	}
	#endregion

}
#pragma warning restore 1591
