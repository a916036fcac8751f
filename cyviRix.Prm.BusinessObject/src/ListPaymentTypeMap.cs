/*
 * Describes how ListPaymentType entities map onto the ListPaymentType table, answering questions
 * about columns, key, required fields, sizes, SQL type names and CLR types by property name.
 * WriteBasicSchema builds the DataTable columns and primary key. GetRelationInfos and
 * WriteRelations declare links to AccountResponsibleParty, Deposit and the table itself through
 * DefaultRefundPaymentTypeUid, and GetPkInitializer supplies Guid keys for new rows. The static
 * name arrays at the end back the property getters and HasColumn, so a new column has to be added
 * there as well as in the schema and in each per-property switch.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data.Common;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	#region Description
	/// <keyField map="PaymentTypeUid"/>
	/// <createFields field="PaymentTypeUid"/>
	/// <requiredField field="PaymentTypeUid"/>
	/// <requiredField field="Name"/>
	/// <requiredField field="Inactive"/>
	/// <requiredField field="LastModifiedDate"/>
	/// <requiredField field="UserDefined"/>
	#endregion
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaymentTypeMap : Neo.Framework.EntityMap
	{
		#region Public Methods
		/// <summary>
		/// Copies the given entities into a new typed list. A null argument yields an empty list
		/// rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
		   EntityObjectList<ListPaymentType> col = new EntityObjectList<ListPaymentType>();
		   if (list != null)
			   col.AddRange(list);
		   return col;
		}
		#endregion


		#region Public Properties
		public override System.Type ObjectType
		{
			get { return typeof(ListPaymentType); }
		}
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListPaymentType>); }
		}
		public override string TableName
		{
			get { return "ListPaymentType"; }
		}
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
		public override IDictionary<object, Type> ClassMaps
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
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		#endregion

		/// <summary>
		/// This always returns null, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
		    return null;
		}
		#region Properties

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Four entries are registered, matching the Hashtable capacity and the relations array.
		/// DefaultRefundPaymentType and ListPaymentTypeDefaultRefundPaymentType both link
		/// PaymentTypeUid to DefaultRefundPaymentTypeUid on this same table; the first uses the
		/// constructor without rules.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(4);

			relationInfos.Add("DefaultRefundPaymentType", new RelationInfo(Factory, typeof(ListPaymentType), typeof(ListPaymentType),
				"PaymentTypeUid", "DefaultRefundPaymentTypeUid"));

			// Cascade is given only for AccountResponsibleParty, as WriteRelations also sets for
			// the DataSet, while Deposit and the self link keep Rule.None.
			relationInfos.Add("AccountResponsiblePartyScheduledPayCardType", new RelationInfo(Factory,
				typeof(ListPaymentType), typeof(AccountResponsibleParty),
				"PaymentTypeUid", "ScheduledPayCardTypeUid", Rule.None, Rule.Cascade));
			relationInfos.Add("DepositPaymentType", new RelationInfo(Factory, typeof(ListPaymentType),
				typeof(Deposit), "PaymentTypeUid", "PaymentTypeUid", Rule.None, Rule.None));
			relationInfos.Add("ListPaymentTypeDefaultRefundPaymentType", new RelationInfo(Factory,
				typeof(ListPaymentType), typeof(ListPaymentType), "PaymentTypeUid", "DefaultRefundPaymentTypeUid", Rule.None, Rule.None));

			return relationInfos;
		}

		/// <summary>
		/// New entities get their key from a Guid initializer, which fits the createFields entry
		/// for PaymentTypeUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. DataColumn allows DBNull by
		/// default, so the required fields are not enforced by the table itself and only IsRequired
		/// reports them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// PaymentTypeUid
			column = table.Columns.Add("PaymentTypeUid", typeof(Guid));
			// Assigning table.PrimaryKey at the end also marks this column unique and non-null.
			column.Unique = true;
            // ExternalID
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
			// Name
			column = table.Columns.Add("Name", typeof(string));
			// Notes
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			// Inactive
			column = table.Columns.Add("Inactive", typeof(bool));
			// LastModifiedByUid
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// LastModifiedDate
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// UserDefined
			column = table.Columns.Add("UserDefined", typeof(Int16));
			// AllowsScanner
			column = table.Columns.Add("AllowsScanner", typeof(bool));
			column.AllowDBNull = true;
			// InternalCardType
            column = table.Columns.Add("InternalCardType", typeof(string));
			column.AllowDBNull = true;
            // DefaultRefundPaymentTypeUid
            column = table.Columns.Add("DefaultRefundPaymentTypeUid", typeof(Guid));
            column.AllowDBNull = true;

			// PrimaryKey

			table.PrimaryKey = new DataColumn[] { table.Columns["PaymentTypeUid"] };
		}
		/// <summary>
		/// Each relation is added to the DataSet only if no relation of that name exists yet and
		/// the other table is already present. This lets the method run for several tables in any
		/// order without adding a name twice.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListPaymentType*ListPaymentType.DefaultRefundPaymentTypeUid"] == null && table.DataSet.Tables.Contains("ListPaymentType"))
			{
				// table ListPaymentType as a parent of table ListPaymentType
				rel = table.DataSet.Relations.Add("ListPaymentType*ListPaymentType.DefaultRefundPaymentTypeUid",
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["ListPaymentType"].Columns["DefaultRefundPaymentTypeUid"]);

				// Rule.None means that changing or deleting a payment type in the DataSet leaves
				// rows that name it as their default refund type untouched.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPaymentType*AccountResponsibleParty.ScheduledPayCardTypeUid"] == null && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				// table ListPaymentType as a parent of table AccountResponsibleParty
				rel = table.DataSet.Relations.Add("ListPaymentType*AccountResponsibleParty.ScheduledPayCardTypeUid",
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["ScheduledPayCardTypeUid"]);

				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a payment type row in the DataSet also deletes the
				// AccountResponsibleParty rows whose ScheduledPayCardTypeUid points to it.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPaymentType*Deposit.PaymentTypeUid"] == null && table.DataSet.Tables.Contains("Deposit"))
			{
				// table ListPaymentType as a parent of table Deposit
				rel = table.DataSet.Relations.Add("ListPaymentType*Deposit.PaymentTypeUid",
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["Deposit"].Columns["PaymentTypeUid"]);

				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListPaymentType*ListPaymentType.DefaultRefundPaymentTypeUid"] == null && table.DataSet.Tables.Contains("ListPaymentType"))
			{
				// table ListPaymentType as a parent of table ListPaymentType
				rel = table.DataSet.Relations.Add("ListPaymentType*ListPaymentType.DefaultRefundPaymentTypeUid",
					table.DataSet.Tables["ListPaymentType"].Columns["PaymentTypeUid"],
					table.DataSet.Tables["ListPaymentType"].Columns["DefaultRefundPaymentTypeUid"]);

				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region Property Helpers
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over the eleven names in columns, using ordinal,
			// case-sensitive string equality, so "name" does not match "Name".
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			    // These are the same five fields listed as requiredField in the header.
			    case "PaymentTypeUid":
			    case "Name":
			    case "Inactive":
			    case "LastModifiedDate":
			    case "UserDefined":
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
			switch (propName)
			{
				default:
					return false;
			}
		}
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			    // Only the three character columns declare a size; for example, Name returns 50.
			    // Notes and all other names return -1.
			    case "ExternalID":
			        return 25;
			    case "Name":
				    return 50;
			    case "InternalCardType":
				    return 2;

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
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// UserDefined reports precision 3, the digit count of a TINYINT, whose range is 0
				// to 255, even though the DataTable holds it as Int16.
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is the only column flagged as UTC.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PaymentTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
				case "AllowsScanner":
					return "BIT";
				case "InternalCardType":
					return "CHAR";
                case "DefaultRefundPaymentTypeUid":
                    return "UNIQUEIDENTIFIER";
				default:
    				// Unknown names throw ApplicationException here, whereas GetPropertyType
    				// passes them to the base class.
    				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PaymentTypeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(Int16);
				case "AllowsScanner":
					return typeof(bool);
				case "InternalCardType":
					return typeof(string);
                case "DefaultRefundPaymentTypeUid":
                    return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// Only DefaultRefundPaymentTypeUid resolves to a relation. Each call builds a new
				// RelationInfo with the same columns as the DefaultRefundPaymentType entry.
				case "DefaultRefundPaymentTypeUid":
					return new RelationInfo(Factory, typeof(ListPaymentType), typeof(ListPaymentType),
						"PaymentTypeUid", "DefaultRefundPaymentTypeUid");
				default:
					return null;
			}
		}

        public override string GetXmlPropertyRootName(string propName)
		{
			// The switch has only a default case, so every name throws ApplicationException.
			switch (propName)
			{
    			default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		private static readonly string[] pkcolumns = new string[] {
				"PaymentTypeUid"}; 

		/// <summary>
		/// The order follows WriteBasicSchema. Both Columns and HasColumn read this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
		        "PaymentTypeUid",
		        "ExternalID",
		        "Name",
				"Notes", 
		        "Inactive",
				"LastModifiedByUid", 
		        "LastModifiedDate",
		        "UserDefined",
				"AllowsScanner", 
		        "InternalCardType",
                "DefaultRefundPaymentTypeUid",
            }; 

		/// <summary>
		/// This holds the same eleven names as columns, in the same order.
		/// </summary>
		private static readonly  string[] attributes = new string[] {
			"PaymentTypeUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined",
			"AllowsScanner",
			"InternalCardType",
			"DefaultRefundPaymentTypeUid",
            };
		/// <summary>
		/// These names must match the keys registered in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
				"DefaultRefundPaymentType", 
				"AccountResponsiblePartyScheduledPayCardType", 
				"DepositPaymentType", 
				"ListPaymentTypeDefaultRefundPaymentType"}; 

		private static readonly string[] uniqueindexes = new string[] { 
		}; 

		private static readonly string[] largeProperties = new string[] {
			}; 

		#region Mapping Collections
		/// <summary>
		/// This is an empty dictionary shared by every instance, and nothing in this class adds to
		/// it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties
				= new System.Collections.Specialized.StringDictionary();


		private static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion
	}
}
