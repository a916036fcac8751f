/*
 * Describes how InsurancePayerPromise entities map onto a database table and onto an ADO.NET
 * DataTable, by overriding the EntityMap hooks that the Neo framework queries. Static name arrays
 * give the key, columns, attributes and relations, and per-property switch methods answer whether
 * a property is required and what its SQL type, CLR type, size and precision are. WriteBasicSchema
 * builds the columns and primary key of a DataTable. WriteRelations then links that table to
 * related tables in the same DataSet by reading the columns WriteBasicSchema created, so the
 * schema must be written first. GetRelationInfos and GetPropertyRelationInfo describe the same
 * five foreign keys, so both must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every answer this map gives comes from hard-coded names, so renaming a column means editing
	/// the name arrays, the schema writer, the relations and each switch method in step.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class InsurancePayerPromiseMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed InsurancePayerPromise list. A null argument gives an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<InsurancePayerPromise> aList = new EntityObjectList<InsurancePayerPromise>();
			if (list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}

		public override Type ObjectType
		{
			get { return typeof(InsurancePayerPromise); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<InsurancePayerPromise>); }
		}

		public override string TableName
		{
			get { return "InsurancePayerPromise"; }
		}

		/// <summary>
		/// The single-column key named here must match the column that WriteBasicSchema sets as
		/// table.PrimaryKey.
		/// </summary>
		private static readonly string[] pkcolumns = new string[1] { "InsurancePromiseUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Holds 15 names in the same order that WriteBasicSchema adds the columns. HasColumn scans
		/// this array, so a column missing here reports false even if the DataTable has it.
		/// </summary>
		private static readonly string[] columns = new string[15]
		{
			"InsurancePromiseUid", "ExternalID", "Amount", "PromiseMade", "PromisedBy", "InsurancePayerContactUid", "PaidMessageRecipientUserUid", "PaidMessageRecipientUserGroupUid", "UnpaidMessageRecipientUserUid", "UnpaidMessageRecipientUserGroupUid", "Notes", "IsCompleted", 
			"IsBroken", "LastModifiedDate", "LastModifiedByUid"
		};
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same 15 names as columns; the two arrays are kept identical by hand.
		/// </summary>
		private static readonly string[] attributes = new string[15]
		{
			"InsurancePromiseUid", "ExternalID", "Amount", "PromiseMade", "PromisedBy", "InsurancePayerContactUid", "PaidMessageRecipientUserUid", "PaidMessageRecipientUserGroupUid", "UnpaidMessageRecipientUserUid", "UnpaidMessageRecipientUserGroupUid", "Notes", "IsCompleted", 
			"IsBroken", "LastModifiedDate", "LastModifiedByUid"
		};
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Each of these seven names is a key that GetRelationInfos adds to its table. The first
		/// five point to parent tables and the last two to child tables of this entity.
		/// </summary>
		private static readonly string[] relations = new string[7] { "InsurancePayerContact", "UnpaidMessageRecipientUserGroup", "PaidMessageRecipientUserGroup", "UnpaidMessageRecipientUser", "PaidMessageRecipientUser", "InsurancePayerPromiseSuperbillInsurancePromise", "MessageCollectionInsurancePromise" };

		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Is empty, which matches IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[0] { };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Is left null, so callers of ClassMaps receive null rather than an empty dictionary, and
		/// ClassMapColumn below is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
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

		/// <summary>
		/// Is empty, and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0] { };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Is one static dictionary shared by every instance of this map; nothing in this class
		/// adds entries.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new Hashtable on each call. For the first five entries the related type is the
		/// parent, followed by this type, the parent key column and the local foreign key column;
		/// for example, UnpaidMessageRecipientUserGroup joins ListUserGroup.UserGroupUid to
		/// UnpaidMessageRecipientUserGroupUid. The last two entries reverse the roles, with this
		/// type as parent and Rule.None passed for both rules. Hashtable.Add throws on a repeated
		/// key, so every name must be unique.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary aRelationInfos = new Hashtable(7);
			aRelationInfos.Add("InsurancePayerContact", new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(InsurancePayerPromise), "InsurancePayerContactUid", "InsurancePayerContactUid"));
			aRelationInfos.Add("UnpaidMessageRecipientUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(InsurancePayerPromise), "UserGroupUid", "UnpaidMessageRecipientUserGroupUid"));
			aRelationInfos.Add("PaidMessageRecipientUserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(InsurancePayerPromise), "UserGroupUid", "PaidMessageRecipientUserGroupUid"));
			aRelationInfos.Add("UnpaidMessageRecipientUser", new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "UnpaidMessageRecipientUserUid"));
			aRelationInfos.Add("PaidMessageRecipientUser", new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "PaidMessageRecipientUserUid"));
			aRelationInfos.Add("InsurancePayerPromiseSuperbillInsurancePromise", new RelationInfo(Factory, typeof(InsurancePayerPromise), typeof(InsurancePayerPromiseSuperbill), "InsurancePromiseUid", "InsurancePromiseUid", Rule.None, Rule.None));
			aRelationInfos.Add("MessageCollectionInsurancePromise", new RelationInfo(Factory, typeof(InsurancePayerPromise), typeof(MessageCollection), "InsurancePromiseUid", "InsurancePromiseUid", Rule.None, Rule.None));
			return aRelationInfos;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the order of the columns array. Only the optional columns set
		/// AllowDBNull explicitly, and the others keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Marks the Guid key unique before it becomes the primary key below.
			var tempInsurancePromiseUid = table.Columns.Add("InsurancePromiseUid", typeof(System.Guid));
			tempInsurancePromiseUid.Unique = true;
			var tempExternalId = table.Columns.Add("ExternalID", typeof(System.String));
			tempExternalId.AllowDBNull = true;
			var tempAmount = table.Columns.Add("Amount", typeof(System.Decimal));
			// PromiseMade and PromisedBy are stored as plain DateTime in the DataTable, while
			// GetPropertyType reports NeoDate for them and GetPropertyTypeName reports DATE.
			var tempPromiseMade = table.Columns.Add("PromiseMade", typeof(System.DateTime));
			var tempPromisedBy = table.Columns.Add("PromisedBy", typeof(System.DateTime));
			var tempInsurancePayerContactUid = table.Columns.Add("InsurancePayerContactUid", typeof(System.Guid));
			var tempPaidMessageRecipientUserUid = table.Columns.Add("PaidMessageRecipientUserUid", typeof(System.Guid));
			tempPaidMessageRecipientUserUid.AllowDBNull = true;
			var tempPaidMessageRecipientUserGroupUid = table.Columns.Add("PaidMessageRecipientUserGroupUid", typeof(System.Guid));
			tempPaidMessageRecipientUserGroupUid.AllowDBNull = true;
			var tempUnpaidMessageRecipientUserUid = table.Columns.Add("UnpaidMessageRecipientUserUid", typeof(System.Guid));
			tempUnpaidMessageRecipientUserUid.AllowDBNull = true;
			var tempUnpaidMessageRecipientUserGroupUid = table.Columns.Add("UnpaidMessageRecipientUserGroupUid", typeof(System.Guid));
			tempUnpaidMessageRecipientUserGroupUid.AllowDBNull = true;
			var tempNotes = table.Columns.Add("Notes", typeof(System.String));
			tempNotes.AllowDBNull = true;
			var tempIsCompleted = table.Columns.Add("IsCompleted", typeof(System.Boolean));
			var tempIsBroken = table.Columns.Add("IsBroken", typeof(System.Boolean));
			var tempLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			var tempLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			tempLastModifiedByUid.AllowDBNull = true;
			// Setting PrimaryKey in ADO.NET also makes the key column unique and non-nullable.
			table.PrimaryKey = new DataColumn[1] { table.Columns["InsurancePromiseUid"]};
		}

		/// <summary>
		/// Each block first checks that no relation with that name exists and that the other table
		/// is already in the DataSet. A repeated call therefore adds nothing, and a link whose
		/// table is absent is skipped. Names follow the pattern Parent*Child.ChildColumn. Rule.None
		/// on the child key constraint means ADO.NET takes no action on child rows when a parent
		/// key is updated or deleted.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["InsurancePayerContact*InsurancePayerPromise.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("InsurancePayerContact"))
			{
				var aInsurancePayerContactInsurancePayerPromiseRelation = table.DataSet.Relations.Add("InsurancePayerContact*InsurancePayerPromise.InsurancePayerContactUid", table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"], table.DataSet.Tables[TableName].Columns["InsurancePayerContactUid"]);
				aInsurancePayerContactInsurancePayerPromiseRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				aInsurancePayerContactInsurancePayerPromiseRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// ListUserGroup is the parent twice, through the same UserGroupUid column; only the
			// child column in the relation name keeps the two relations apart.
			if (table.DataSet.Relations["ListUserGroup*InsurancePayerPromise.UnpaidMessageRecipientUserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				var aListUserGroupInsurancePayerPromiseRelation1 = table.DataSet.Relations.Add("ListUserGroup*InsurancePayerPromise.UnpaidMessageRecipientUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables[TableName].Columns["UnpaidMessageRecipientUserGroupUid"]);
				aListUserGroupInsurancePayerPromiseRelation1.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				aListUserGroupInsurancePayerPromiseRelation1.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListUserGroup*InsurancePayerPromise.PaidMessageRecipientUserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				var aListUserGroupInsurancePayerPromiseRelation2 = table.DataSet.Relations.Add("ListUserGroup*InsurancePayerPromise.PaidMessageRecipientUserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables[TableName].Columns["PaidMessageRecipientUserGroupUid"]);
				aListUserGroupInsurancePayerPromiseRelation2.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				aListUserGroupInsurancePayerPromiseRelation2.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Person is likewise the parent twice, once for the unpaid recipient and once for the
			// paid recipient.
			if (table.DataSet.Relations["Person*InsurancePayerPromise.UnpaidMessageRecipientUserUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				var aPersonInsurancePayerPromiseRelation1 = table.DataSet.Relations.Add("Person*InsurancePayerPromise.UnpaidMessageRecipientUserUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables[TableName].Columns["UnpaidMessageRecipientUserUid"]);
				aPersonInsurancePayerPromiseRelation1.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				aPersonInsurancePayerPromiseRelation1.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Person*InsurancePayerPromise.PaidMessageRecipientUserUid"] == null && table.DataSet.Tables.Contains("Person"))
			{
				var aPersonInsurancePayerPromiseRelation2 = table.DataSet.Relations.Add("Person*InsurancePayerPromise.PaidMessageRecipientUserUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables[TableName].Columns["PaidMessageRecipientUserUid"]);
				aPersonInsurancePayerPromiseRelation2.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				aPersonInsurancePayerPromiseRelation2.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			#region Inverse Relations

			// Here this table is the parent, and its InsurancePromiseUid key is linked to the
			// same-named column in the child table.
			if (table.DataSet.Relations["InsurancePayerPromise*InsurancePayerPromiseSuperbill.InsurancePromiseUid"] == null && table.DataSet.Tables.Contains("InsurancePayerPromiseSuperbill"))
			{
				var anInsurancePayerPromiseInsurancePayerPromiseSuperbillRelation = table.DataSet.Relations.Add("InsurancePayerPromise*InsurancePayerPromiseSuperbill.InsurancePromiseUid", table.DataSet.Tables[TableName].Columns["InsurancePromiseUid"], table.DataSet.Tables["InsurancePayerPromiseSuperbill"].Columns["InsurancePromiseUid"]);
				anInsurancePayerPromiseInsurancePayerPromiseSuperbillRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				anInsurancePayerPromiseInsurancePayerPromiseSuperbillRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["InsurancePayerPromise*MessageCollection.InsurancePromiseUid"] == null && table.DataSet.Tables.Contains("MessageCollection"))
			{
				var anInsurancePayerPromiseMessageCollectionRelation = table.DataSet.Relations.Add("InsurancePayerPromise*MessageCollection.InsurancePromiseUid", table.DataSet.Tables[TableName].Columns["InsurancePromiseUid"], table.DataSet.Tables["MessageCollection"].Columns["InsurancePromiseUid"]);
				anInsurancePayerPromiseMessageCollectionRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				anInsurancePayerPromiseMessageCollectionRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			#endregion
		}

		/// <summary>
		/// Uses a linear, case-sensitive comparison against the columns array. A null or unknown
		/// name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string aColumn in columns)
			{
				if (aColumn == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true for eight names, which are the columns whose AllowDBNull is not set in
		/// WriteBasicSchema. A switch on a null string falls to default, so null and unknown names
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "InsurancePromiseUid":
					return true;
				case "Amount":
					return true;
				case "PromiseMade":
					return true;
				case "PromisedBy":
					return true;
				case "InsurancePayerContactUid":
					return true;
				case "IsCompleted":
					return true;
				case "IsBroken":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{

			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;

		}

		/// <summary>
		/// Only ExternalID has a size, 50. Every other name, including the TEXT column Notes,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ExternalID")
			{
				return 50;
			}

			return -1;
		}

		/// <summary>
		/// Returns -1 for every name, Amount included.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns 19 only for Amount, the MONEY column; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "Amount")
			{
				return 19;
			}
			return -1;
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so the result is None for every name,
		/// LastModifiedDate included.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}

			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each of the 15 columns to its SQL type name. An unknown name throws an
		/// ApplicationException that quotes the name, unlike GetPropertyType, which falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "InsurancePromiseUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Amount":
					return "MONEY";
				case "PromiseMade":
					return "DATE";
				case "PromisedBy":
					return "DATE";
				case "InsurancePayerContactUid":
					return "UNIQUEIDENTIFIER";
				case "PaidMessageRecipientUserUid":
					return "UNIQUEIDENTIFIER";
				case "PaidMessageRecipientUserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "UnpaidMessageRecipientUserUid":
					return "UNIQUEIDENTIFIER";
				case "UnpaidMessageRecipientUserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "IsCompleted":
					return "BIT";
				case "IsBroken":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type exposed for each property: NeoDate for PromiseMade and PromisedBy,
		/// and plain DateTime for LastModifiedDate. Any other name is passed to the base
		/// implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "InsurancePromiseUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Amount":
					return typeof(System.Decimal);
				case "PromiseMade":
					return typeof(NeoDate);
				case "PromisedBy":
					return typeof(NeoDate);
				case "InsurancePayerContactUid":
					return typeof(System.Guid);
				case "PaidMessageRecipientUserUid":
					return typeof(System.Guid);
				case "PaidMessageRecipientUserGroupUid":
					return typeof(System.Guid);
				case "UnpaidMessageRecipientUserUid":
					return typeof(System.Guid);
				case "UnpaidMessageRecipientUserGroupUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "IsCompleted":
					return typeof(System.Boolean);
				case "IsBroken":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Creates a new RelationInfo on each call, with the same arguments as the matching entry
		/// in GetRelationInfos, for the five foreign key columns. Every other name, including the
		/// key InsurancePromiseUid, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "InsurancePayerContactUid")
			{
				return new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(InsurancePayerPromise), "InsurancePayerContactUid", "InsurancePayerContactUid");
			}
			if (propName == "UnpaidMessageRecipientUserGroupUid")
			{
				return new RelationInfo(Factory, typeof(ListUserGroup), typeof(InsurancePayerPromise), "UserGroupUid", "UnpaidMessageRecipientUserGroupUid");
			}
			if (propName == "PaidMessageRecipientUserGroupUid")
			{
				return new RelationInfo(Factory, typeof(ListUserGroup), typeof(InsurancePayerPromise), "UserGroupUid", "PaidMessageRecipientUserGroupUid");
			}
			if (propName == "UnpaidMessageRecipientUserUid")
			{
				return new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "UnpaidMessageRecipientUserUid");
			}
			if (propName == "PaidMessageRecipientUserUid")
			{
				return new RelationInfo(Factory, typeof(Person), typeof(InsurancePayerPromise), "PersonUid", "PaidMessageRecipientUserUid");
			}

			return null;
		}

		/// <summary>
		/// Throws an ApplicationException for every property name, so no property has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
