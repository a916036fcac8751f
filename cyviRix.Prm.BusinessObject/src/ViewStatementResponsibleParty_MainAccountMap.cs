#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	#region ViewStatementResponsibleParty_MainAccountMap

	/// <summary>
	/// Represents the VIEW ViewStatementResponsibleParty_MainAccount.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewStatementResponsibleParty_MainAccountMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Create an instance of ViewStatementResponsibleParty_MainAccountList that contains copies of all the items in the specified list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// The new list takes the items themselves rather than cloned entities, and a null
			// source yields an empty list instead of throwing.
			Neo.Framework.EntityObjectList<ViewStatementResponsibleParty_MainAccount> l = new Neo.Framework.EntityObjectList<ViewStatementResponsibleParty_MainAccount>();
			if (list != null)
			   l.AddRange(list);
			return l;
		}

		/// <summary>
		/// Returns the Type of the corresponding business object.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(ViewStatementResponsibleParty_MainAccount); }
		}

		/// <summary>
		/// Returns the Type of the corresponding strongly-typed business object list.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ViewStatementResponsibleParty_MainAccount>); }
		}

		/// <summary>
		/// Returns the name of the underlying database table.
		/// </summary>
		public override string TableName
		{
			get { return "ViewStatementResponsibleParty_MainAccount"; }
		}

		/// <summary>
		/// Returns the names of the columns that comprise the primary key.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Returns the names of all data columns in the underlying table.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Returns the names of all the attributes corresponding to columns in the underlying table.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Returns the names of all the relations.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns the names of all properties that are considered large.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns the value to Type Mapping of the objects in the class.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Reflects whether the EntityObject is a VIEW or not.
		/// </summary>
		public override bool IsView
		{
			get { return  true ; }
		}

		/// <summary>
		/// Reflects whether the EntityObject is a UDF VIEW or not.
		/// </summary>
		public override bool IsUDFView
		{
			get { return  false ; }
		}

		/// <summary>
		/// Reflects whether the EntityObject has a custom Update mapping or not.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return  false ; }
		}

		/// <summary>
		/// Reflects whether the EntityObject has a custom Insert mapping or not.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return  false ; }
		}	
		
		/// <summary>
		/// Reflects whether the EntityObject has a custom Delete mapping or not.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return  false ; }
		}

		/// <summary>
		/// Returns the string that needs to be appended to the Database name 
		///  in RELATIONS
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return @""; }
		}

		/// <summary>
		/// Returns the name of ClassMap column in the underlying database table.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns the names of the specified unique indexes defined for the underlying table.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns all the column names that comprise a specified unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns the extended properties for the EntityObject.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// This method is called by EntityMap.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The view has no relations, so an empty table with zero capacity is returned,
			// matching the empty relations array.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(0);
			return ht;
		}

		/// <summary>
		/// Returns an IPkInitializer for the business object or throws an exception
		/// if no PkInitializer is available
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key, although the view is read-only and has no custom
			// insert, update or delete command.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the fixed basic schema to a DataTable instance.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			// RPUid is the only column marked unique and later becomes the primary key, so each
			// responsible party appears at most once in the loaded table.
			col = table.Columns.Add("RPUid", typeof(System.Guid)); col.Unique = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(string));
			col = table.Columns.Add("CustomerName", typeof(string));
			col = table.Columns.Add("CustomerAddress1", typeof(string));
			col = table.Columns.Add("CustomerAddress2", typeof(string));
			col = table.Columns.Add("CustomerCity", typeof(string));
			col = table.Columns.Add("CustomerState", typeof(string));
			col = table.Columns.Add("CustomerZip", typeof(string));
			col = table.Columns.Add("CustomerCountry", typeof(string));
			col = table.Columns.Add("CustomerPhone", typeof(string));
			col = table.Columns.Add("RemitToName", typeof(string));
			col = table.Columns.Add("RemitToAddress1", typeof(string));
			// Only columns followed by an AllowDBNull line are declared nullable here; the others
			// keep the DataTable default, while IsRequired is the list the mapping layer checks.
			col.AllowDBNull = true;
			col = table.Columns.Add("RemitToAddress2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RemitToCity", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RemitToState", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RemitToZip", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RemitToCountry", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RPID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RPName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RPAddress1", typeof(string));
			col = table.Columns.Add("RPAddress2", typeof(string));
			col = table.Columns.Add("RPCity", typeof(string));
			col = table.Columns.Add("RPState", typeof(string));
			col = table.Columns.Add("RPZip", typeof(string));
			col = table.Columns.Add("RPCountry", typeof(string));
			col = table.Columns.Add("RPEmail1", typeof(string));
			col = table.Columns.Add("RPPhone1", typeof(string));
			col = table.Columns.Add("RPLanguage", typeof(string));
			// LastStatementDate is stored as a DateTime column but exposed through GetPropertyType
			// as NeoDate, so callers see a different type than the DataTable holds.
			col = table.Columns.Add("LastStatementDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// StatementDate and DueDate are strings, capped at ten characters by
			// GetPropertyMaxSize, so they hold preformatted text rather than date values and are
			// not sorted or compared as dates.
			col = table.Columns.Add("StatementDate", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DueDate", typeof(string));
			col.AllowDBNull = true;
			// StatementMinimumAmount is the only money column listed as required; every other
			// amount may come back as DBNull and must be checked before it is read as a decimal.
			col = table.Columns.Add("StatementMinimumAmount", typeof(decimal));
			col = table.Columns.Add("MinimumPaymentDue", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("AmountDue", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("Balance", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalBalance", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientBalance", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("InsuranceBalance", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("Note", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("CycleTrigger", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("DunningMsg", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Superbills", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("StatementFooter", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PaymentTypes", typeof(string));
			col.AllowDBNull = true;
			// The primary key must be set after every column is added, because it refers to the
			// RPUid column by name.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RPUid"] };
		}

		/// <summary>
		/// Returns true if the EntityObject has a column with the specified name.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a case-sensitive linear scan, so "rpuid" is not found; the list has 44
			// entries, so the cost is small.
			foreach(string c in columns)
			{
				if (c == propName)
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the column is a required column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The required set must stay in step with the columns that lack AllowDBNull in
			// WriteBasicSchema. RemitToName is required, but the RemitTo address parts and RPName
			// are not.
			switch (propName)
			{
				case "RPUid" : return true;
				case "FinancialCenterUid" : return true;
				case "CustomerName" : return true;
				case "CustomerAddress1" : return true;
				case "CustomerAddress2" : return true;
				case "CustomerCity" : return true;
				case "CustomerState" : return true;
				case "CustomerZip" : return true;
				case "CustomerCountry" : return true;
				case "CustomerPhone" : return true;
				case "RemitToName" : return true;
				case "RPAddress1" : return true;
				case "RPAddress2" : return true;
				case "RPCity" : return true;
				case "RPState" : return true;
				case "RPZip" : return true;
				case "RPCountry" : return true;
				case "RPEmail1" : return true;
				case "RPPhone1" : return true;
				case "RPLanguage" : return true;
				case "StatementMinimumAmount" : return true;
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the column is hidden; otherwise it returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns true if the column contains a Large value; otherwise it returns false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Returns the maximum size of the property value.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			// A result of -1 means no length limit is recorded, which is the case for Guid, date,
			// numeric and free-text columns such as DunningMsg, StatementFooter and PaymentTypes.
			switch (propName)
			{
				case "FinancialCenterUid" : return 36;
				case "CustomerName" : return 100;
				case "CustomerAddress1" : return 100;
				case "CustomerAddress2" : return 100;
				case "CustomerCity" : return 100;
				case "CustomerState" : return 100;
				case "CustomerZip" : return 100;
				case "CustomerCountry" : return 100;
				case "CustomerPhone" : return 100;
				case "RemitToName" : return 100;
				case "RemitToAddress1" : return 100;
				case "RemitToAddress2" : return 100;
				case "RemitToCity" : return 100;
				case "RemitToState" : return 100;
				case "RemitToZip" : return 100;
				case "RemitToCountry" : return 100;
				case "RPID" : return 25;
				// RPName allows 230 characters, more than the 100 used for the other name fields.
				case "RPName" : return 230;
				case "RPAddress1" : return 100;
				case "RPAddress2" : return 100;
				case "RPCity" : return 100;
				case "RPState" : return 100;
				case "RPZip" : return 100;
				case "RPCountry" : return 100;
				case "RPEmail1" : return 100;
				case "RPPhone1" : return 100;
				case "RPLanguage" : return 50;
				case "StatementDate" : return 10;
				case "DueDate" : return 10;
				case "Note" : return 1000;
				case "Superbills" : return 1000;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale of the property value.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the precision of the property value.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// A precision of 19 matches the MONEY type given in GetPropertyTypeName. Scale is
				// reported as -1 for all columns, so the four decimal places are not stated here.
				case "StatementMinimumAmount" : return 19;
				case "MinimumPaymentDue" : return 19;
				case "AmountDue" : return 19;
				case "Balance" : return 19;
				case "TotalBalance" : return 19;
				case "PatientBalance" : return 19;
				case "InsuranceBalance" : return 19;
				case "CycleTrigger" : return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// Returns property datetimebehavior
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Every property gets the zero value of DateTimeBehavior, including
				// LastStatementDate.
				default: return (Neo.Core.DateTimeBehavior)0;
			}
		}

		/// <summary>
		/// Returns the database-specific data type for the specified property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// An unknown name throws here, whereas GetPropertyType falls back to the base class,
			// so a misspelled name fails only on this path.
			switch (propName)
			{
				case "RPUid" : return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid" : return "VARCHAR";
				case "CustomerName" : return "VARCHAR";
				case "CustomerAddress1" : return "VARCHAR";
				case "CustomerAddress2" : return "VARCHAR";
				case "CustomerCity" : return "VARCHAR";
				case "CustomerState" : return "VARCHAR";
				case "CustomerZip" : return "VARCHAR";
				case "CustomerCountry" : return "VARCHAR";
				case "CustomerPhone" : return "VARCHAR";
				case "RemitToName" : return "VARCHAR";
				case "RemitToAddress1" : return "VARCHAR";
				case "RemitToAddress2" : return "VARCHAR";
				case "RemitToCity" : return "VARCHAR";
				case "RemitToState" : return "VARCHAR";
				case "RemitToZip" : return "VARCHAR";
				case "RemitToCountry" : return "VARCHAR";
				case "RPID" : return "VARCHAR";
				case "RPName" : return "VARCHAR";
				case "RPAddress1" : return "VARCHAR";
				case "RPAddress2" : return "VARCHAR";
				case "RPCity" : return "VARCHAR";
				case "RPState" : return "VARCHAR";
				case "RPZip" : return "VARCHAR";
				case "RPCountry" : return "VARCHAR";
				case "RPEmail1" : return "VARCHAR";
				case "RPPhone1" : return "VARCHAR";
				case "RPLanguage" : return "VARCHAR";
				case "LastStatementDate" : return "DATE";
				case "StatementDate" : return "VARCHAR";
				case "DueDate" : return "VARCHAR";
				case "StatementMinimumAmount" : return "MONEY";
				case "MinimumPaymentDue" : return "MONEY";
				case "AmountDue" : return "MONEY";
				case "Balance" : return "MONEY";
				case "TotalBalance" : return "MONEY";
				case "PatientBalance" : return "MONEY";
				case "InsuranceBalance" : return "MONEY";
				case "Note" : return "VARCHAR";
				case "CycleTrigger" : return "INTEGER";
				case "DunningMsg" : return "TEXT";
				case "Superbills" : return "VARCHAR";
				case "StatementFooter" : return "NVARCHAR";
				case "PaymentTypes" : return "NVARCHAR";
				// The exception message echoes the caller's property name as given.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the type for the specified property.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RPUid" : return typeof(System.Guid);
				case "FinancialCenterUid" : return typeof(string);
				case "CustomerName" : return typeof(string);
				case "CustomerAddress1" : return typeof(string);
				case "CustomerAddress2" : return typeof(string);
				case "CustomerCity" : return typeof(string);
				case "CustomerState" : return typeof(string);
				case "CustomerZip" : return typeof(string);
				case "CustomerCountry" : return typeof(string);
				case "CustomerPhone" : return typeof(string);
				case "RemitToName" : return typeof(string);
				case "RemitToAddress1" : return typeof(string);
				case "RemitToAddress2" : return typeof(string);
				case "RemitToCity" : return typeof(string);
				case "RemitToState" : return typeof(string);
				case "RemitToZip" : return typeof(string);
				case "RemitToCountry" : return typeof(string);
				case "RPID" : return typeof(string);
				case "RPName" : return typeof(string);
				case "RPAddress1" : return typeof(string);
				case "RPAddress2" : return typeof(string);
				case "RPCity" : return typeof(string);
				case "RPState" : return typeof(string);
				case "RPZip" : return typeof(string);
				case "RPCountry" : return typeof(string);
				case "RPEmail1" : return typeof(string);
				case "RPPhone1" : return typeof(string);
				case "RPLanguage" : return typeof(string);
				case "LastStatementDate" : return typeof(Neo.Core.NeoDate);
				case "StatementDate" : return typeof(string);
				case "DueDate" : return typeof(string);
				case "StatementMinimumAmount" : return typeof(decimal);
				case "MinimumPaymentDue" : return typeof(decimal);
				case "AmountDue" : return typeof(decimal);
				case "Balance" : return typeof(decimal);
				case "TotalBalance" : return typeof(decimal);
				case "PatientBalance" : return typeof(decimal);
				case "InsuranceBalance" : return typeof(decimal);
				case "Note" : return typeof(string);
				case "CycleTrigger" : return typeof(int);
				case "DunningMsg" : return typeof(string);
				case "Superbills" : return typeof(string);
				case "StatementFooter" : return typeof(string);
				case "PaymentTypes" : return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns relation info for the specified property. It returns null if the property is not mapped as relationship.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Returns the specified property's Xml property root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Every property throws here because this view maps no XML root names. Callers must
			// not reach this for any property of this entity.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Creates a new instance of the ViewStatementResponsibleParty_MainAccountMap class.
		/// </summary>
		public ViewStatementResponsibleParty_MainAccountMap()
		{
		}

		// Store primary key columns.
		static readonly private string[] pkcolumns = new string[] { "RPUid" };

		// Store columns.
		static readonly private string[] columns = new string[] { "RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes" };
		/// <summary>
		/// This array must keep the same names, in the same order, as the columns array, because
		/// the two describe the same fields one to one.
		/// </summary>
		static readonly private string[] attributes = new string[] { "RPUid", "FinancialCenterUid", "CustomerName", "CustomerAddress1", "CustomerAddress2", "CustomerCity", "CustomerState", "CustomerZip", "CustomerCountry", "CustomerPhone", "RemitToName", "RemitToAddress1", "RemitToAddress2", "RemitToCity", "RemitToState", "RemitToZip", "RemitToCountry", "RPID", "RPName", "RPAddress1", "RPAddress2", "RPCity", "RPState", "RPZip", "RPCountry", "RPEmail1", "RPPhone1", "RPLanguage", "LastStatementDate", "StatementDate", "DueDate", "StatementMinimumAmount", "MinimumPaymentDue", "AmountDue", "Balance", "TotalBalance", "PatientBalance", "InsuranceBalance", "Note", "CycleTrigger", "DunningMsg", "Superbills", "StatementFooter", "PaymentTypes" };
		static readonly private string[] relations = new string[] {  };
		static readonly private string[] uniqueindexes = new string[] {  };
		static readonly private string[] largeProperties = new string[] {  };
		static readonly private System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// A null class map, together with a null ClassMapColumn, means rows are never split into
		/// subtypes by a discriminator column.
		/// </summary>
		static readonly private System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}

	#endregion
}
#pragma warning restore 1591
