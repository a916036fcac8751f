using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{	
	/// <summary>
	/// Provides internal metadata to support object/schema mapping.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ClaimBatchMap : EntityMap
	{
		#region IEntityMap Members
		
		/// <summary>
		/// Generates a typesafe list instance for this entity type.
		/// </summary>
		/// <param name="list">A generic list whose objects are cast into the returned typesafe list.</param>
		/// <returns>A typesafe list.</returns>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input yields an empty list rather than null.
			EntityObjectList<ClaimBatch> entityList = new EntityObjectList<ClaimBatch>(); 
			if (list != null) entityList.AddRange(list);
			return entityList;
		}

		/// <summary>
		/// Gets the type of object mapped to ADO.NET data schema.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ClaimBatch); }
		}
		
		/// <summary>
		/// Gets the type of <see cref="Neo.Core.IEntityObject"/> container; a collection.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ClaimBatch>); }
		}

		/// <summary>
		/// Gets the table/class name.
		/// </summary>
		/// <remarks>
		/// The table name is the same as class name; it directly corresponds to the name of 
		/// the database table.
		/// </remarks>
		public override string TableName
		{
			get { return "ClaimBatch"; }
		}
		
		/// <summary>
		/// Gets a list of primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return ClaimBatchMap.pkcolumns; }
		}

		/// <summary>
		/// Gets available table columns.
		/// </summary>
		public override string[] Columns
		{
			get { return ClaimBatchMap.columns; }
		}
		
		/// <summary>
		/// Gets names of synthesized attribtes, including properties that don't map to any
		/// database fields.
		/// </summary>
		public override string[] Attributes
		{
			get { return ClaimBatchMap.attributes; }
		}
		
		/// <summary>
		/// Gets relation names that map to foreign key constraints.
		/// </summary>
		public override string[] Relations
		{
			get { return ClaimBatchMap.relations; }
		}
		
		/// <summary>
		/// Gets a list of properties that aren't loaded by default, such as BLOBs and other 
		/// large fields.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return ClaimBatchMap.largeProperties; }
		}
		
		/// <summary>
		/// Gets the mapping between database values and <see cref="System.Type"/>, for tables 
		/// that map to more than one class arbitrated by a discriminator.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return ClaimBatchMap.classMaps; }
		}
		
		/// <summary>
		/// Gets a value indicating whether this is a database view and not a table.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether this view is used in a user-defined fashion,
		/// like a function.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether Update is based on view instead of table
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether Insert is based on view instead of table;
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets a value indicating whether Delete is based on view instead of table.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
	
		/// <summary>
		/// Gets a value that is post-fixed to CRUD database operations
		/// by stored procedure name.
		/// </summary>
		public override string DatabaseSuffix
		{
			// The empty suffix leaves stored procedure names for CRUD operations unchanged.
			get { return ""; }
		}
	
		/// <summary>
		/// Gets a qualifier column for class mapping.
		/// </summary>
		public override string ClassMapColumn
		{
			// There is no discriminator column, so the table maps to ClaimBatch alone. This goes
			// with classMaps being null.
			get { return null; }
		}
	
		/// <summary>
		/// Gets unique index names.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return ClaimBatchMap.uniqueindexes; }
		}
	
		/// <summary>
		/// Gets the columns associated with a particular unique index.
		/// </summary>
		/// <param name="uniqueIndex">The index name in <see cref="UniqueIndexes"/>.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, which agrees with uniqueindexes being empty.
			return null;
		}

		/// <summary>
		/// Gets a table's extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return ClaimBatchMap.extendedProperties; }
		}
		
		/// <summary>
		/// Builds the named relation lookup. Its keys must match the relations array, and its rules
		/// must match those set in WriteRelations. The capacity of 7 equals the number of entries
		/// added.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(7);
			relationInfos.Add("ClaimingUser", new RelationInfo(this.Factory, typeof(UserPRM), typeof(ClaimBatch), "PersonUid", "ClaimingUserUid"));
			relationInfos.Add("ClaimClearingHouse", new RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(ClaimBatch), "ClaimClearingHouseUid", "ClaimClearingHouseUid"));
			relationInfos.Add("ClaimFormatType", new RelationInfo(this.Factory, typeof(ListClaimFormatType), typeof(ClaimBatch), "ClaimFormatTypeUid", "ClaimFormatTypeUid"));
			relationInfos.Add("BillingProvider", new RelationInfo(this.Factory, typeof(Provider), typeof(ClaimBatch), "PersonUid", "BillingProviderUid"));
			// The two trailing arguments are the update rule and then the delete rule. Cascade on
			// delete matches WriteRelations.
			relationInfos.Add("ClaimBatchDetailClaimBatch", new RelationInfo(this.Factory, typeof(ClaimBatch), typeof(ClaimBatchDetail), "ClaimBatchUid", "ClaimBatchUid", Rule.None, Rule.Cascade));
			relationInfos.Add("eClaimFileDetailsClaimBatch", new RelationInfo(this.Factory, typeof(ClaimBatch), typeof(eClaimFileDetails), "ClaimBatchUid", "ClaimBatchUid", Rule.None, Rule.Cascade));
			relationInfos.Add("eReportDetailsClaimBatch", new RelationInfo(this.Factory, typeof(ClaimBatch), typeof(eReportDetails), "ClaimBatchUid", "ClaimBatchUid", Rule.None, Rule.None));
			return relationInfos;
		}
		
		/// <summary>
		/// Each new ClaimBatch gets a fresh Guid as its key, so no database sequence is needed.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
	
		/// <summary>
		/// The column order here follows the columns array. Columns that never set AllowDBNull are
		/// the ones IsRequired reports as required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Add columns
			System.Data.DataColumn spec = null;
			
			spec = table.Columns.Add("ClaimBatchUid", typeof(System.Guid));
			
			
			// Unique is set on the key column before the primary key is assigned at the end of
			// this method, after every column exists.
			spec.Unique = true;
			
			spec = table.Columns.Add("ClaimFormatTypeUid", typeof(System.Guid));
			
			
			spec = table.Columns.Add("InsuranceOrder", typeof(int));
			
			
			spec = table.Columns.Add("ClaimDate", typeof(System.DateTime));
			
			
			spec = table.Columns.Add("ClaimingUserUid", typeof(System.Guid));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("FileName", typeof(System.String));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("Comments", typeof(System.String));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("EClaimFileUid", typeof(System.Guid));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			
			spec = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("Status", typeof(System.String));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("BillingProviderUid", typeof(System.Guid));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			
			spec.AllowDBNull = true;
			
			spec = table.Columns.Add("SubmissionNumber", typeof(int));
			
			spec.AllowDBNull = true;
			
			// The single-column key matches pkcolumns. Its values come from the initializer
			// returned by GetPkInitializer.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["ClaimBatchUid"]};			
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation rel;
			
			// A relation is added only when no relation of that name exists yet and the other
			// table is already in the DataSet. Whichever of the two maps writes its relations
			// after both tables are present creates the link, so it is made exactly once whatever
			// order the tables are loaded in. The name must stay identical to the one the other
			// map uses, or the two maps would each add their own copy of the relation.
			if (table.DataSet.Relations["UserPRM*ClaimBatch.ClaimingUserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				// The ClaimingUserUid foreign key points at UserPRM.PersonUid, not at a column
				// named after the user, so the parent column name differs from the child column
				// name.
				rel = table.DataSet.Relations.Add("UserPRM*ClaimBatch.ClaimingUserUid", 
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimingUserUid"]);
				
				// UpdateRule None means a change to a parent key is never pushed to the ClaimBatch
				// rows that point at it.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		
			// Deleting a clearing house sets ClaimClearingHouseUid to null in its batches instead
			// of blocking the delete or removing them. That is possible because the column allows
			// nulls.
			if (table.DataSet.Relations["ListClaimClearingHouse*ClaimBatch.ClaimClearingHouseUid"] == null && table.DataSet.Tables.Contains("ListClaimClearingHouse"))
			{
				rel = table.DataSet.Relations.Add("ListClaimClearingHouse*ClaimBatch.ClaimClearingHouseUid", 
					table.DataSet.Tables["ListClaimClearingHouse"].Columns["ClaimClearingHouseUid"],
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimClearingHouseUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull is the only delete rule among the parent links that differs from None.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		
			if (table.DataSet.Relations["ListClaimFormatType*ClaimBatch.ClaimFormatTypeUid"] == null && table.DataSet.Tables.Contains("ListClaimFormatType"))
			{
				rel = table.DataSet.Relations.Add("ListClaimFormatType*ClaimBatch.ClaimFormatTypeUid", 
					table.DataSet.Tables["ListClaimFormatType"].Columns["ClaimFormatTypeUid"],
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimFormatTypeUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		
			// The billing provider is also keyed on PersonUid, like the claiming user, but in the
			// Provider table.
			if (table.DataSet.Relations["Provider*ClaimBatch.BillingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				rel = table.DataSet.Relations.Add("Provider*ClaimBatch.BillingProviderUid", 
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["ClaimBatch"].Columns["BillingProviderUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		
			// From here on ClaimBatch is the parent. Deleting a batch in the DataSet also deletes
			// its ClaimBatchDetail rows.
			if (table.DataSet.Relations["ClaimBatch*ClaimBatchDetail.ClaimBatchUid"] == null && table.DataSet.Tables.Contains("ClaimBatchDetail"))
			{
				rel = table.DataSet.Relations.Add("ClaimBatch*ClaimBatchDetail.ClaimBatchUid", 
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimBatchUid"],
					table.DataSet.Tables["ClaimBatchDetail"].Columns["ClaimBatchUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		
			// eClaimFileDetails rows are removed together with their batch, in the same way as the
			// details.
			if (table.DataSet.Relations["ClaimBatch*eClaimFileDetails.ClaimBatchUid"] == null && table.DataSet.Tables.Contains("eClaimFileDetails"))
			{
				rel = table.DataSet.Relations.Add("ClaimBatch*eClaimFileDetails.ClaimBatchUid", 
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimBatchUid"],
					table.DataSet.Tables["eClaimFileDetails"].Columns["ClaimBatchUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		
			// Unlike the two links above, eReportDetails uses DeleteRule None, so deleting a batch
			// does not remove its report rows. This must stay in step with the Rule.None given for
			// this link in GetRelationInfos.
			if (table.DataSet.Relations["ClaimBatch*eReportDetails.ClaimBatchUid"] == null && table.DataSet.Tables.Contains("eReportDetails"))
			{
				rel = table.DataSet.Relations.Add("ClaimBatch*eReportDetails.ClaimBatchUid", 
					table.DataSet.Tables["ClaimBatch"].Columns["ClaimBatchUid"],
					table.DataSet.Tables["eReportDetails"].Columns["ClaimBatchUid"]);
				
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		
		}
	
		/// <summary>
		/// Checks to see whether an object has the specified property.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>True if the object has the property,otherwise false.</returns>
		public override bool HasColumn(string propName)
		
		{
			// The match is exact and case-sensitive, so "filename" returns false. A null name
			// matches nothing and also returns false.
			foreach( string colName in ClaimBatchMap.columns)
			{
				if( colName == propName)
			
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Checks whether a property is required.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>True if the property is required on the object, otherwise false.</returns>
		public override bool IsRequired(string propName)
		
		{
			// These five are exactly the columns left non-nullable in WriteBasicSchema. Every
			// other name, including unknown ones, counts as optional.
			switch(propName)
			{
				 
				case "ClaimBatchUid": 
				 
					return true;
				 
				case "ClaimFormatTypeUid": 
				 
					return true;
				 
				case "InsuranceOrder": 
				 
					return true;
				 
				case "ClaimDate": 
				 
					return true;
				 
				case "LastModifiedDate": 
				 
					return true;
				 
			}
			
			return false;
		}
	
		/// <summary>
		/// Checks whether the given property is hidden.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>True if the column is hidden, false otherwise.</returns>
		public override bool IsHidden(string propName)
		
		{
		
			return false;
		}
	
		/// <summary>
		/// Checks whether the given property is large/BLOB column.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>True if the column is a large property, false otherwise.</returns>
		/// <remarks>Large properties are not loaded by default as they can impact performance.</remarks>
		public override bool IsLargeProperty(string propName)
		
		{
		
			return false;
		}
	
		/// <summary>
		/// Gets the maximum size of a property.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>Maximum length of property or -1 if there is no length.</returns>
		public override int GetPropertyMaxSize(string propName)
		
		{
			// These lengths are the VARCHAR sizes given in GetPropertyTypeName. For example, a
			// FileName of 51 characters exceeds its limit of 50.
			switch(propName)
			{
			 
				case "FileName": 
				 
					return 50;
				 
				case "Comments": 
				 
					return 500;
				 
				case "Status": 
				 
					return 50;
				 
			}
			
			return -1;
		}
	
		/// <summary>
		/// Finds the scale for decimal properties.
		/// </summary>
		/// <param name="propName">Property name to retrieve scale for.</param>
		/// <returns>Scale for decimal properties.</returns>
		public override int GetPropertyScale(string propName)
		
		{
		
			return -1;
		}
	
		/// <summary>
		/// Gets precision for numeric properties.
		/// </summary>
		/// <param name="propName">Property name to retrieve precision for.</param>
		/// <returns>Precision for decimal properties.</returns>
		public override int GetPropertyPrecision(string propName)
		
		{
			// Both INTEGER columns report precision 10, the number of decimal digits an Int32 can
			// hold.
			switch(propName)
			{
			 
				case "InsuranceOrder": 
				 
					return 10;
				 
				case "SubmissionNumber": 
				 
					return 10;
				 
			}
			
			return -1;
		}
	
		/// <summary>
		/// Checks the 'time' value of a DateTime column.
		/// </summary>
		/// <param name="propName">The name of the column/attribute.</param>
		/// <returns>DateTimeBehavior enum.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		
		{
			// Only the two required dates keep their time part. Every other name falls back to
			// DateOnly, including names that are not DateTime columns at all.
			switch(propName)
			{
			 
				case "ClaimDate": 
				 
					return Neo.Core.DateTimeBehavior.None;
				 
				case "LastModifiedDate": 
				 
					return Neo.Core.DateTimeBehavior.None;
				 
			}
			
			return Neo.Core.DateTimeBehavior.DateOnly;
		}
	
		/// <summary>
		/// Gets the property database type name.
		/// </summary>
		/// <param name="propName">Property name to find type name for.</param>
		/// <returns>Property database type name.</returns>
		public override string GetPropertyTypeName(string propName)
		
		{
			// This switch must list every entry in the columns array, because an unknown name
			// throws instead of returning a default.
			switch(propName)
			{
			 
				case "ClaimBatchUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "ClaimFormatTypeUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "InsuranceOrder": 
				 
					return "INTEGER";
				 
				case "ClaimDate": 
				 
					return "DATETIME";
				 
				case "ClaimingUserUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "FileName": 
				 
					return "VARCHAR";
				 
				case "Comments": 
				 
					return "VARCHAR";
				 
				case "EClaimFileUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "LastModifiedDate": 
				 
					return "DATETIME";
				 
				case "LastModifiedByUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "Status": 
				 
					return "VARCHAR";
				 
				case "BillingProviderUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "ClaimClearingHouseUid": 
				 
					return "UNIQUEIDENTIFIER";
				 
				case "SubmissionNumber": 
				 
					return "INTEGER";
				 
			}
			
			// Unlike GetPropertyType, this method has no fallback: a misspelled name raises an
			// ApplicationException.
			throw new ApplicationException("Unable to find property " + propName);
		
		}
	
		/// <summary>
		/// Gets the type of the property.
		/// </summary>
		/// <param name="propName">Property name to check.</param>
		/// <returns>The type of the property.</returns>
		public override Type GetPropertyType(string propName)
		
		{
			// Names not listed here are passed to the base map instead of raising an error.
			switch(propName)
			{
			 
				case "ClaimBatchUid": 
				 
					return typeof(System.Guid);
				 
				case "ClaimFormatTypeUid": 
				 
					return typeof(System.Guid);
				 
				case "InsuranceOrder": 
				 
					return typeof(System.Int32);
				 
				case "ClaimDate": 
				 
					return typeof(System.DateTime);
				 
				case "ClaimingUserUid": 
				 
					return typeof(System.Guid);
				 
				case "FileName": 
				 
					return typeof(System.String);
				 
				case "Comments": 
				 
					return typeof(System.String);
				 
				case "EClaimFileUid": 
				 
					return typeof(System.Guid);
				 
				case "LastModifiedDate": 
				 
					return typeof(System.DateTime);
				 
				case "LastModifiedByUid": 
				 
					return typeof(System.Guid);
				 
				case "Status": 
				 
					return typeof(System.String);
				 
				case "BillingProviderUid": 
				 
					return typeof(System.Guid);
				 
				case "ClaimClearingHouseUid": 
				 
					return typeof(System.Guid);
				 
				case "SubmissionNumber": 
				 
					return typeof(System.Int32);
				 
			}
			
			return base.GetPropertyType(propName);
		}
	
		/// <summary>
		/// Gets the property relation.
		/// </summary>
		/// <param name="propName">Property to get relation information for.</param>
		/// <returns>Relation information.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		
		{
			// Only the four columns that hold a parent key have relation info. The child links
			// (details, files, reports) are reached through GetRelationInfos, and any other name
			// returns null.
			switch(propName)
			{
			 
				case "ClaimingUserUid": 
				 
					// This must match the "ClaimingUser" entry in GetRelationInfos.
					return new RelationInfo(this.Factory, typeof(UserPRM), typeof(ClaimBatch), "PersonUid", "ClaimingUserUid");
				 
				case "ClaimClearingHouseUid": 
				 
					return new RelationInfo(this.Factory, typeof(ListClaimClearingHouse), typeof(ClaimBatch), "ClaimClearingHouseUid", "ClaimClearingHouseUid");
				 
				case "ClaimFormatTypeUid": 
				 
					return new RelationInfo(this.Factory, typeof(ListClaimFormatType), typeof(ClaimBatch), "ClaimFormatTypeUid", "ClaimFormatTypeUid");
				 
				case "BillingProviderUid": 
				 
					return new RelationInfo(this.Factory, typeof(Provider), typeof(ClaimBatch), "PersonUid", "BillingProviderUid");
				 
			}
			
			return null;
		}
	
		/// <summary>
		/// Gets the XMLTextWriter root element names for the complex property.
		/// </summary>
		/// <param name="propName">Complex property to get root name for.</param>
		/// <returns>XMLTextWriter root XML element name.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No complex properties exist on this entity, so every name throws.
			switch (propName)
			{
				
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
		
		#region Constructors
		
		public ClaimBatchMap()
		{
				
		}
		
		#endregion
		
		#region Constants

		private static readonly string[] pkcolumns = new string[] {
		
			"ClaimBatchUid",
		
		};

		/// <summary>
		/// Any added column must be added here, to attributes, to WriteBasicSchema and to the type
		/// switches, all in the same position.
		/// </summary>
		private static readonly string[] columns = new string[] {
		
			"ClaimBatchUid",
		
			"ClaimFormatTypeUid",
		
			"InsuranceOrder",
		
			"ClaimDate",
		
			"ClaimingUserUid",
		
			"FileName",
		
			"Comments",
		
			"EClaimFileUid",
		
			"LastModifiedDate",
		
			"LastModifiedByUid",
		
			"Status",
		
			"BillingProviderUid",
		
			"ClaimClearingHouseUid",
		
			"SubmissionNumber",
		
		};

		/// <summary>
		/// Every attribute is a real column, because this entity has no synthesized properties.
		/// </summary>
		private static readonly string[] attributes = new string[] {
		
		
			"ClaimBatchUid",
		
		
			"ClaimFormatTypeUid",
		
		
			"InsuranceOrder",
		
		
			"ClaimDate",
		
		
			"ClaimingUserUid",
		
		
			"FileName",
		
		
			"Comments",
		
		
			"EClaimFileUid",
		
		
			"LastModifiedDate",
		
		
			"LastModifiedByUid",
		
		
			"Status",
		
		
			"BillingProviderUid",
		
		
			"ClaimClearingHouseUid",
		
		
			"SubmissionNumber",
		
		};

		/// <summary>
		/// The order and names must match the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"ClaimingUser",
			"ClaimClearingHouse",
			"ClaimFormatType",
			"BillingProvider",
			"ClaimBatchDetailClaimBatch",
			"eClaimFileDetailsClaimBatch",
			"eReportDetailsClaimBatch",
		};

		private static readonly string[] uniqueindexes = new string[] {
		};
		
		/// <summary>
		/// The list is empty, so IsLargeProperty returns false for every property and every column
		/// is loaded by default.
		/// </summary>
		private static readonly string[] largeProperties = new string[]{
		};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Null rather than an empty dictionary. Callers read this through ClassMaps.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		#endregion
	}
}
