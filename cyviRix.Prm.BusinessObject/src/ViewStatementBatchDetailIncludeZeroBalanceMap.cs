namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;


	/// <summary>
	/// An EntityMap contains meta info about an IEntityObject.
	/// It holds information such as: properties, types, max sizes, anything that might
	/// be needed at runtime.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailIncludeZeroBalanceMap : EntityMap
	{

		/// Create new EntityObjectList
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty list rather than an exception.
			EntityObjectList<ViewStatementBatchDetailIncludeZeroBalance> res = new EntityObjectList<ViewStatementBatchDetailIncludeZeroBalance>();

			if (list != null)
			{
				res.AddRange(list);
			}

			return res;
		}
		
		/// <summary>
		/// Returns the object type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override Type ObjectType
		{
			get {return typeof (ViewStatementBatchDetailIncludeZeroBalance);}
		}
		/// <summary>
		/// Returns the object type list.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override Type ObjectTypeList
		{
			get {return typeof (EntityObjectList<ViewStatementBatchDetailIncludeZeroBalance>);}
		}
		/// <summary>
		/// Returns the table name.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string TableName
		{
			get {return "ViewStatementBatchDetailIncludeZeroBalance";}
		}

		/// <summary>
		/// The single key column must match the key set in WriteBasicSchema and the one value
		/// passed by the factory lookups.
		/// </summary>
		private static readonly string[] pkcolumns  = {
			"StatementBatchDetailUid",
		};
		

		/// <summary>
		/// Returns the primary key columns.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns;}
		}

		/// <summary>
		/// Order and names here drive HasColumn; they must match the getters and the schema
		/// columns.
		/// </summary>
		private static readonly string[] columns = {
			"StatementBatchDetailUid",
			"AccountResponsiblePartyUid",
			"FinancialCenterUid",
			"FinancialCenterName",
			"InsuranceBalance",
			"PatientBalance",
			"LastModifiedDate",
			"StatementDate",
			"AttachmentUid",
			"StatementStatus",
			"BatchProcessDetailUid",
			"Pending",
			"LastViewed",
			"AccessCode",
		};

		/// <summary>
		/// Returns a array of all columnnames.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] Columns 
		{
			get { return columns; }
		}
		

		private static readonly string[] attributes = {
			"StatementBatchDetailUid",
			"AccountResponsiblePartyUid",
			"FinancialCenterUid",
			"FinancialCenterName",
			"InsuranceBalance",
			"PatientBalance",
			"LastModifiedDate",
			"StatementDate",
			"AttachmentUid",
			"StatementStatus",
			"BatchProcessDetailUid",
			"Pending",
			"LastViewed",
			"AccessCode",
		};

		/// <summary>
		/// Returns a array of all attributes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] Attributes 
		{
			get { return attributes; }
		}

        private static readonly string[] relations = {
		};

        /// <summary>
        /// Returns a array of all relations.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public override string[] Relations
        {
            get { return relations; }
        }

		private static readonly string[] uniqueindexes = {
		};

		private static readonly string[] largeProperties = {
		};
		
		/// <summary>
		/// Returns a array of all large properties (ie text, image) - properties that should not be copied or listed.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] LargeProperties 
		{
			get { return largeProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class-map column is used, so no subtype mapping applies to rows of this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Returns the class maps.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		#region METHODS

		/// <summary>
		/// Returns a string representation of the field.
		/// </summary>
		/// <param name="propName">The property to lookup</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterName":
					return "VARCHAR";
				case "InsuranceBalance":
					return "MONEY";
				case "PatientBalance":
					return "MONEY";
				case "LastModifiedDate":
					return "DATETIME";
				case "StatementDate":
					return "DATE";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "StatementStatus":
					return "VARCHAR";
				case "BatchProcessDetailUid":
					return "UNIQUEIDENTIFIER";
				case "Pending":
					return "INTEGER";
				case "LastViewed":
					return "DATETIME";
				case "AccessCode":
					return "VARCHAR";
				default:
					// Unlike GetPropertyType, unknown names throw here instead of deferring to the
					// base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the property type.
		/// </summary>
		/// <param name="propName">The property to lookup</param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid":
					return typeof(System.Guid);
				case "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "FinancialCenterName":
					return typeof(System.String);
				case "InsuranceBalance":
					return typeof(System.Decimal);
				case "PatientBalance":
					return typeof(System.Decimal);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "StatementDate":
					return typeof(Neo.Core.NeoDate);
				case "AttachmentUid":
					return typeof(System.Guid);
				case "StatementStatus":
					return typeof(System.String);
				case "BatchProcessDetailUid":
					return typeof(System.Guid);
				case "Pending":
					return typeof(System.Int32);
				case "LastViewed":
					return typeof(System.DateTime);
				case "AccessCode":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns whether a property is required in the database.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsRequired(string propName)
		{
			// LastModifiedDate is required here although IsComplete does not test it.
			switch (propName)
			{
				case "StatementBatchDetailUid":
					return true;
				case "AccountResponsiblePartyUid":
					return true;
				case "InsuranceBalance":
					return true;
				case "PatientBalance":
					return true;
				case "LastModifiedDate":
					return true;
				case "StatementStatus":
					return true;
				case "Pending":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns whether an entity is hidden or not.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns whether a property is a large property..
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns whether this is a view or not.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsView
		{
			// Marked as a view, so the entity is read-only from the database's side.
			get { return true; }
		}
		
		/// <summary>
		/// Returns whether this is an UDF or not.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether a custom update command is used.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether a custom insert command is used.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns whether a custom delete command is used.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the database suffix.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns the class map column.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// Returns a array of all unique indexes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns the columns of a unique index.
		/// </summary>
		/// <param name="uniqueIndex">The unique index to lookup</param>
		[ExcludeFromCodeCoverage]
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so every name yields null.
			return null;
		}

		/// <summary>
		/// Returns the extended properties.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Returns max size of a property. 
		/// For datetimes, 10 is date, 13 is date and hour, 19 is date, hour and minutes, 23 is date, hour, minute, second.
		/// </summary>
		/// <param name="propName">The property to lookup</param>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three text columns have a size; every other column returns -1.
			switch (propName)
			{
				case "FinancialCenterName":
					return 255;
				case "StatementStatus":
					return 21;
				case "AccessCode":
					return 25;
				default:
					//return -1 instead of 0 since 0 means something else. 
					return -1;
			}
		}
		
		/// <summary>
		/// Returns scale of a property.
		/// </summary>
		/// <param name="propName">The property to lookup</param>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					//return -1 instead of 0 since 0 means something else. 
					return -1;
			}
		}
		
		/// <summary>
		/// Returns precision of a property.
		/// </summary>
		/// <param name="propName">The property to lookup</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// MONEY holds 19 digits of precision and INTEGER 10; other columns give -1.
				case "InsuranceBalance":
					return 19;
				case "PatientBalance":
					return 19;
				case "Pending":
					return 10;
				default:
					//return -1 instead of 0 since 0 means something else. 
					return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior for the property.
		/// </summary>
		/// <param name="propName">The property to lookup</param> 
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// DbUtc on these two columns is why their getters convert to local time.
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				case "LastViewed":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary> 
		/// Used by generated XML serialize code: very performance oriented when serializing large collections.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Used by generated XML serialize code: very performance oriented when serializing large collections.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
				}
			}

		/// <summary> 
		/// Create columns and add to param table.
		/// </summary>
		/// <param name="table">The provided DataTable to write out to.</param> 
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			// The key column is unique and, having no AllowDBNull line, keeps its default setting.
			column = table.Columns.Add("StatementBatchDetailUid", typeof(System.Guid));
			column.Unique  = true;
			column = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			column = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("FinancialCenterName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("InsuranceBalance", typeof(System.Decimal));
			column = table.Columns.Add("PatientBalance", typeof(System.Decimal));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// StatementDate is held as DateTime in the table but exposed as NeoDate by its getter.
			column = table.Columns.Add("StatementDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("StatementStatus", typeof(System.String));
			column = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Pending", typeof(System.Int32));
			column = table.Columns.Add("LastViewed", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AccessCode", typeof(System.String));
			column.AllowDBNull = true;
			
			//////////////////////////////////////////////////////////////////////
			// primary key
			table.PrimaryKey = new DataColumn[] {
				table.Columns["StatementBatchDetailUid"],};
		}

		#endregion

		#region OVERRIDES

		//Very important performance boost to avoid reflection.
		public override bool HasColumn(string propName)
		{
			// A plain loop over the column array avoids reflection on each lookup; the test is
			// case-sensitive.
			for(int i = 0; i<columns.Length; i++)
				if(columns[i] == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Creates new pk initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are fresh Guids, matching the UNIQUEIDENTIFIER key column.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Returns a hashtable of relations: as unordered group: 
		/// key: relation name, 
		/// value: 
		///        -> relation name (string), 
		///        -> constraint rule (Rule), 
		///        -> referenced table (string), 
		///        -> primary key [] (column name), 
		///        -> referencing table (string), 
		///        -> column names [] (column name), 
		///        -> update rule (Rule), 
		///        -> delete rule( Rule).
		/// </summary>
		[ExcludeFromCodeCoverage]
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relationInfos = new System.Collections.Hashtable(0);
			return relationInfos;
		}
		#endregion OVERRIDES
	}
}
