#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	#region ViewClaimedSuperbillMap

	/// <summary>
	/// Map class for ViewClaimedSuperbill.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewClaimedSuperbillMap : Neo.Framework.EntityMap
	{
		#region Map methods

		/// <summary>
		/// Creates a strongly-typed list of ViewClaimedSuperbill objects from a list of base entity objects.
		/// </summary>
		/// <returns>EntityObjectList&lt;ViewClaimedSuperbill&gt;</returns>
		/// <remarks>Used internally by the framework.</remarks>
		public override Neo.Core.IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list )
		{
			Neo.Framework.EntityObjectList<ViewClaimedSuperbill> typedList = new Neo.Framework.EntityObjectList<ViewClaimedSuperbill>();
			// A null source list gives an empty typed list rather than null.
			if ( list != null )
				typedList.AddRange( list );

			return typedList;
		}
		#endregion

		#region Type properties

		/// <summary>
		/// Gets the type of the ViewClaimedSuperbill object.
		/// </summary>
		/// <value>typeof( ViewClaimedSuperbill )</value>
		public override System.Type ObjectType
		{
			get { return typeof( ViewClaimedSuperbill ); }
		}

		/// <summary>
		/// Gets the type of an object list for ViewClaimedSuperbill 
		/// </summary>
		/// <value>typeof( EntityObjectList&lt;ViewClaimedSuperbill&gt; )</value>
		public override System.Type ObjectTypeList
		{
			get { return typeof( Neo.Framework.EntityObjectList<ViewClaimedSuperbill> ); }
		}
		#endregion

		#region Schema properties

		/// <summary>
		/// Gets the table name used in the database.
		/// </summary>
		/// <value>ViewClaimedSuperbill</value>
		public override string TableName
		{
			get { return "ViewClaimedSuperbill"; }
		}

		/// <summary>
		/// Gets the primary key columns used in the data source.
		/// </summary>
		/// <value><br />
		/// * ClaimBatchUid
		/// </value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the property names of all columns in the table.
		/// </summary>
		/// <value><br />
		/// * ClaimBatchUid<br />
		/// * ClaimFormatTypeUid<br />
		/// * ClaimFormat<br />
		/// * ClaimDate<br />
		/// * FirstFiledDate<br />
		/// * LastFiledDate<br />
		/// * ClaimingUserName<br />
		/// * ClaimingUserUid<br />
		/// * ClaimBatchDetailUid<br />
		/// * SuperbillStatus<br />
		/// * ClaimStatus<br />
		/// * ClaimBatchDetailStatus<br />
		/// * SuperbillUid<br />
		/// * ExternalID<br />
		/// * PatientUid<br />
		/// * RenderingProviderUid<br />
		/// * ClaimingProviderUid<br />
		/// * ServiceDateStart<br />
		/// * ServiceSiteUid<br />
		/// * PatientName<br />
		/// * RenderingProviderName<br />
		/// * LastModifiedByUid<br />
		/// * ClaimingProviderName<br />
		/// * ServiceSiteName<br />
		/// * SuperbillStatusUid<br />
		/// * InsurancePlanUid<br />
		/// * PayerName<br />
		/// * InsuranceOrder<br />
		/// * InsuranceOrderName<br />
		/// * InsuranceCarrierUid<br />
		/// * ClaimClearingHouseUid<br />
		/// * ClaimClearingHouse<br />
		/// * FinancialCenterUid<br />
		/// * TotalCharge<br />
		/// * ClaimPaper<br />
		/// * AccountTypeUid<br />
		/// * AccountUid<br />
		/// * ServiceDateEnd<br />
		/// * VisitUid<br />
		/// * VisitDate<br />
		/// * IsPosted<br />
		/// * ARBatchUid<br />
		/// * Notes<br />
		/// * MaxPostingDate<br />
		/// * MinPostingDate
		/// </value>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Gets the property names of the table defined in this map.
		/// </summary>
		/// <value><br />
		/// * ClaimBatchUid<br />
		/// * ClaimFormatTypeUid<br />
		/// * ClaimFormat<br />
		/// * ClaimDate<br />
		/// * FirstFiledDate<br />
		/// * LastFiledDate<br />
		/// * ClaimingUserName<br />
		/// * ClaimingUserUid<br />
		/// * ClaimBatchDetailUid<br />
		/// * SuperbillStatus<br />
		/// * ClaimStatus<br />
		/// * ClaimBatchDetailStatus<br />
		/// * SuperbillUid<br />
		/// * ExternalID<br />
		/// * PatientUid<br />
		/// * RenderingProviderUid<br />
		/// * ClaimingProviderUid<br />
		/// * ServiceDateStart<br />
		/// * ServiceSiteUid<br />
		/// * PatientName<br />
		/// * RenderingProviderName<br />
		/// * LastModifiedByUid<br />
		/// * ClaimingProviderName<br />
		/// * ServiceSiteName<br />
		/// * SuperbillStatusUid<br />
		/// * InsurancePlanUid<br />
		/// * PayerName<br />
		/// * InsuranceOrder<br />
		/// * InsuranceOrderName<br />
		/// * InsuranceCarrierUid<br />
		/// * ClaimClearingHouseUid<br />
		/// * ClaimClearingHouse<br />
		/// * FinancialCenterUid<br />
		/// * TotalCharge<br />
		/// * ClaimPaper<br />
		/// * AccountTypeUid<br />
		/// * AccountUid<br />
		/// * ServiceDateEnd<br />
		/// * VisitUid<br />
		/// * VisitDate<br />
		/// * IsPosted<br />
		/// * ARBatchUid<br />
		/// * Notes<br />
		/// * MaxPostingDate<br />
		/// * MinPostingDate
		/// </value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Gets the relations.
		/// </summary>
		/// <value><br />
		/// * FinancialCenter
		/// </value>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Gets the property names of the large properties (such as 'notes' and 'details') in the map definition.
		/// </summary>
		/// <value>Empty string[] array.</value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Gets the property name and type of columns used to determine the concrete instance of the class on load.
		/// <para>Use this property to overide the &lt;xs:appinfo&gt; setting in the schema at run time.</para>
		/// <para>Define the class as a System.String.</para>
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Indicates whether the mapped table is a view.
		/// </summary>
		/// <value>True if this object maps to a view; otherwise False.</value>
		public override bool IsView
		{
			// The map points at a database view, and no custom insert, update or delete command is
			// defined below.
			get { return true; }
		}

		/// <summary>
		/// Indicates if a user-defined function (UDF) is used in place of the underlying view. 
		/// This overrides the Entity Builder project property.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the map defines a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the map defines a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether the map defines a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the table name suffix used for UDF and stored procedure execution. 
		/// This property only defines the value for the suffix stamp. 
		/// To enable the suffix, set the CommandSuffix value on the DbCommandConfiguration,
		/// or use the <see cref="Neo.Framework.DbCommandConfiguration"/> to set this value on 
		/// the fly for a query call.
		/// </summary>
		/// <remarks>CUSTOMIZATION</remarks>
		public override string DatabaseSuffix
		{
			// An empty suffix means no stamp is appended to names for UDF or stored procedure
			// calls.
			get { return string.Empty; }
		}
		/// <summary>
		/// Null means every row loads as ViewClaimedSuperbill, with no column choosing a subclass.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		#endregion

		#region Indexes

		/// <summary>
		/// Gets the list of unique indexes defined in the schema.
		/// </summary>
		/// <value>Unique indices for this Map.</value>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Gets the unique index columns.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index.</param>
		/// <returns>Null; this map defines no unique indexes.</returns>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// Null is returned for every name, consistent with the empty uniqueindexes array.
			return null;
		}
		#endregion

		#region Extended properties
		/// <summary>
		/// A dictionary of extended properties on the table.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Relations

		/// <summary>
		/// Gets the relations info.
		/// </summary>
		/// <returns>A dictionary of relation infos keyed by relation name.</returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 1 matches the single relation listed in the relations array.
			System.Collections.IDictionary dict = new System.Collections.Hashtable( 1 );
			// The relation joins FinancialCenter.FinancialCenterUid to this view's
			// FinancialCenterUid; the same parent, child and column pair is built again in
			// GetPropertyRelationInfo and in WriteRelations, so all three have to change together.
			dict.Add( @"FinancialCenter", new Neo.Core.Util.RelationInfo( this.Factory, typeof( cyviRix.Prm.BusinessObject.FinancialCenter ), typeof( cyviRix.Prm.BusinessObject.ViewClaimedSuperbill ), @"FinancialCenterUid", "FinancialCenterUid" ) );
			return dict;
		}
		#endregion

		#region PkInitializer

		/// <summary>
		/// Provides a factory for a pk initialization class.
		/// </summary>
		/// <returns>A Neo.Framework.NewGuidPkInitializer.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys would be fresh Guids, consistent with ClaimBatchUid being a
			// UNIQUEIDENTIFIER column.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion

		#region Write schema

		/// <summary>
		/// Writes the basic schema to the table
		/// </summary>
		/// <param name="table">The data table.</param>
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			System.Data.DataColumn col;
			col = table.Columns.Add( "ClaimBatchUid", typeof( System.Guid ) );
			// Unique is set before the primary key is assigned below; together they reject a
			// duplicate ClaimBatchUid as soon as it is added to the table.
			col.Unique = true;
			col = table.Columns.Add( "ClaimFormatTypeUid", typeof( System.Guid ) );
			col = table.Columns.Add( "ClaimFormat", typeof( string ) );
			col = table.Columns.Add( "ClaimDate", typeof( System.DateTime ) );
			col = table.Columns.Add( "FirstFiledDate", typeof( System.DateTime ) );
			// Columns not marked AllowDBNull here keep the DataColumn default, which also allows
			// null; the required rule for those columns is kept in IsRequired, not in the table
			// schema.
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastFiledDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimingUserName", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimingUserUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimBatchDetailUid", typeof( System.Guid ) );
			col = table.Columns.Add( "SuperbillStatus", typeof( string ) );
			col = table.Columns.Add( "ClaimStatus", typeof( string ) );
			col = table.Columns.Add( "ClaimBatchDetailStatus", typeof( string ) );
			col = table.Columns.Add( "SuperbillUid", typeof( System.Guid ) );
			col = table.Columns.Add( "ExternalID", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "PatientUid", typeof( System.Guid ) );
			col = table.Columns.Add( "RenderingProviderUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimingProviderUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ServiceDateStart", typeof( System.DateTime ) );
			col = table.Columns.Add( "ServiceSiteUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "PatientName", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "RenderingProviderName", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimingProviderName", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ServiceSiteName", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "SuperbillStatusUid", typeof( System.Guid ) );
			col = table.Columns.Add( "InsurancePlanUid", typeof( System.Guid ) );
			col = table.Columns.Add( "PayerName", typeof( string ) );
			col = table.Columns.Add( "InsuranceOrder", typeof( int ) );
			col = table.Columns.Add( "InsuranceOrderName", typeof( string ) );
			col = table.Columns.Add( "InsuranceCarrierUid", typeof( System.Guid ) );
			col = table.Columns.Add( "ClaimClearingHouseUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimClearingHouse", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "FinancialCenterUid", typeof( System.Guid ) );
			// FinancialCenterUid may be null, so a row with no financial center is still accepted
			// under the relation above.
			col.AllowDBNull = true;
			col = table.Columns.Add( "TotalCharge", typeof( decimal ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "ClaimPaper", typeof( bool ) );
			col = table.Columns.Add( "AccountTypeUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "AccountUid", typeof( System.Guid ) );
			col = table.Columns.Add( "ServiceDateEnd", typeof( System.DateTime ) );
			col = table.Columns.Add( "VisitUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "VisitDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "IsPosted", typeof( bool ) );
			col = table.Columns.Add( "ARBatchUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "Notes", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "MaxPostingDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "MinPostingDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			// The key is a single column, so two rows with the same ClaimBatchUid cannot both be
			// loaded into one table; the Unique flag set above enforces the same rule.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ClaimBatchUid"] };
		}

		/// <summary>
		/// Writes the relationship constraints to the table
		/// </summary>
		/// <param name="table">The data table.</param>
		protected override void WriteRelations( System.Data.DataTable table )
		{
			// The relation is added only once per DataSet and only when the FinancialCenter table
			// is already present, so calling this again or loading this view alone does nothing.
			if ( table.DataSet.Relations["FinancialCenter*ViewClaimedSuperbill.FinancialCenterUid"] == null && table.DataSet.Tables.Contains( "FinancialCenter" ) )
			{
				System.Data.DataRelation xdr;
				xdr = table.DataSet.Relations.Add( "FinancialCenter*ViewClaimedSuperbill.FinancialCenterUid",
					table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
					table.DataSet.Tables["ViewClaimedSuperbill"].Columns["FinancialCenterUid"] );
				// No cascade in either direction: changing or deleting a FinancialCenter row
				// leaves the rows of this view untouched, which fits a view that is never written
				// back.
				xdr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				xdr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}
		#endregion

		#region Property info
		/// <summary>
		/// Determines whether the property is invisible to developers, and cannot be used.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>False in all cases.</returns>
		public override bool IsHidden( string propName )
		{
			return false;
		}
		/// <summary>
		/// Determines whether the specified property is large; for example, a note or details column.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>False.</returns>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		/// <summary>
		/// Determines whether the map has a column for the specified property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>
		/// 	True if the specified property is a column; otherwise, False.
		/// </returns>
		public override bool HasColumn( string propName )
		{
			// A linear scan with an ordinal, case-sensitive match, so "claimbatchuid" is not
			// found.
			foreach ( string s in Columns )
				if ( s == propName )
					return true;

			return false;
		}

		/// <summary>
		/// Gets a value indicating whether the specified property is required.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>
		/// 	True if the specified property is required; otherwise, False.
		/// </returns>
		public override bool IsRequired( string propName )
		{
			switch ( propName )
			{
				// The required set matches the columns left without AllowDBNull in
				// WriteBasicSchema; ClaimBatchUid, as the key, is always required.
				case "ClaimBatchUid":
					return true;
				case "ClaimFormatTypeUid":
					return true;
				case "ClaimFormat":
					return true;
				case "ClaimDate":
					return true;
				case "ClaimBatchDetailUid":
					return true;
				case "SuperbillStatus":
					return true;
				case "ClaimStatus":
					return true;
				case "ClaimBatchDetailStatus":
					return true;
				case "SuperbillUid":
					return true;
				case "PatientUid":
					return true;
				case "ServiceDateStart":
					return true;
				case "SuperbillStatusUid":
					return true;
				case "InsurancePlanUid":
					return true;
				case "PayerName":
					return true;
				case "InsuranceOrder":
					return true;
				case "InsuranceOrderName":
					return true;
				case "InsuranceCarrierUid":
					return true;
				case "ClaimPaper":
					return true;
				case "AccountUid":
					return true;
				case "ServiceDateEnd":
					return true;
				case "IsPosted":
					return true;
			}

			// Any other name, including one that is not a column, counts as optional.
			return false;
		}

		#endregion Property info

		#region Property meta info


		/// <summary>
		/// Gets the maximum size of the property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Indicates the size of the property; otherwise -1.</returns>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				case "ClaimFormat":
					// Sizes are character counts for VARCHAR columns; for example a PayerName
					// longer than 100 characters exceeds the declared size.
					return 100;
				case "ClaimingUserName":
					return 225;
				case "SuperbillStatus":
					return 50;
				case "ClaimStatus":
					return 50;
				case "ClaimBatchDetailStatus":
					return 50;
				case "ExternalID":
					return 25;
				case "PatientName":
					return 225;
				case "RenderingProviderName":
					return 250;
				case "ClaimingProviderName":
					return 250;
				case "ServiceSiteName":
					return 50;
				case "PayerName":
					return 100;
				case "InsuranceOrderName":
					return 10;
				case "ClaimClearingHouse":
					return 50;
			}

			// -1 means no size limit is known, which covers Guid, date, numeric, bit and the TEXT
			// Notes column.
			return -1;
		}

		/// <summary>
		/// Gets the property scale. 
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>-1 in all cases.</returns>
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// Gets the property precision. 
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>The precision of the property if it is a numeric type; otherwise -1.</returns>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "InsuranceOrder":
					return 10;
				case "TotalCharge":
					// A precision of 19 matches the MONEY database type given for TotalCharge;
					// InsuranceOrder gets 10, the digit count of a 32-bit integer.
					return 19;
			}

			return -1;
		}

		/// <summary>
		/// Gets the property date time behavior.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Returns the DateTimeBehavior enum value.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch ( propName )
			{
				case "ClaimDate":
					return Neo.Core.DateTimeBehavior.DateOnly;
			}
			// Only ClaimDate is treated as date-only; every other date column, including those
			// whose database type is DATE, reports DateTime behavior.
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Gets the name of the property type.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A string value containing the name of the data type.</returns>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
				case "ClaimBatchUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimFormatTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimFormat":
					return "VARCHAR";
				case "ClaimDate":
					return "DATETIME";
				case "FirstFiledDate":
					return "DATE";
				case "LastFiledDate":
					return "DATE";
				case "ClaimingUserName":
					return "VARCHAR";
				case "ClaimingUserUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimBatchDetailUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillStatus":
					return "VARCHAR";
				case "ClaimStatus":
					return "VARCHAR";
				case "ClaimBatchDetailStatus":
					return "VARCHAR";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceDateStart":
					return "DATE";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "RenderingProviderName":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimingProviderName":
					return "VARCHAR";
				case "ServiceSiteName":
					return "VARCHAR";
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "PayerName":
					return "VARCHAR";
				case "InsuranceOrder":
					return "INTEGER";
				case "InsuranceOrderName":
					return "VARCHAR";
				case "InsuranceCarrierUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouse":
					return "VARCHAR";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "TotalCharge":
					return "MONEY";
				case "ClaimPaper":
					return "BIT";
				case "AccountTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceDateEnd":
					return "DATE";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "IsPosted":
					return "BIT";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "MaxPostingDate":
					return "DATE";
				case "MinPostingDate":
					return "DATE";
			}
			// Any name not listed above throws, unlike GetPropertyType, which falls back to the
			// base map; a new column has to be added to both switches and to both name arrays.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}

		/// <summary>
		/// Gets the CLR type of the entity property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Type of the property; otherwise the type returned by the base map.</returns>
		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "ClaimBatchUid":
					return typeof( System.Guid );
				case "ClaimFormatTypeUid":
					return typeof( System.Guid );
				case "ClaimFormat":
					return typeof( string );
				case "ClaimDate":
					return typeof( System.DateTime );
				case "FirstFiledDate":
					// Columns whose database type is DATE are typed as NeoDate here, while the
					// DataTable schema stores them as System.DateTime; ClaimDate, stored as
					// DATETIME, stays System.DateTime.
					return typeof( Neo.Core.NeoDate );
				case "LastFiledDate":
					return typeof( Neo.Core.NeoDate );
				case "ClaimingUserName":
					return typeof( string );
				case "ClaimingUserUid":
					return typeof( System.Guid );
				case "ClaimBatchDetailUid":
					return typeof( System.Guid );
				case "SuperbillStatus":
					return typeof( string );
				case "ClaimStatus":
					return typeof( string );
				case "ClaimBatchDetailStatus":
					return typeof( string );
				case "SuperbillUid":
					return typeof( System.Guid );
				case "ExternalID":
					return typeof( string );
				case "PatientUid":
					return typeof( System.Guid );
				case "RenderingProviderUid":
					return typeof( System.Guid );
				case "ClaimingProviderUid":
					return typeof( System.Guid );
				case "ServiceDateStart":
					return typeof( Neo.Core.NeoDate );
				case "ServiceSiteUid":
					return typeof( System.Guid );
				case "PatientName":
					return typeof( string );
				case "RenderingProviderName":
					return typeof( string );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "ClaimingProviderName":
					return typeof( string );
				case "ServiceSiteName":
					return typeof( string );
				case "SuperbillStatusUid":
					return typeof( System.Guid );
				case "InsurancePlanUid":
					return typeof( System.Guid );
				case "PayerName":
					return typeof( string );
				case "InsuranceOrder":
					return typeof( int );
				case "InsuranceOrderName":
					return typeof( string );
				case "InsuranceCarrierUid":
					return typeof( System.Guid );
				case "ClaimClearingHouseUid":
					return typeof( System.Guid );
				case "ClaimClearingHouse":
					return typeof( string );
				case "FinancialCenterUid":
					return typeof( System.Guid );
				case "TotalCharge":
					return typeof( decimal );
				case "ClaimPaper":
					return typeof( bool );
				case "AccountTypeUid":
					return typeof( System.Guid );
				case "AccountUid":
					return typeof( System.Guid );
				case "ServiceDateEnd":
					return typeof( Neo.Core.NeoDate );
				case "VisitUid":
					return typeof( System.Guid );
				case "VisitDate":
					return typeof( Neo.Core.NeoDate );
				case "IsPosted":
					return typeof( bool );
				case "ARBatchUid":
					return typeof( System.Guid );
				case "Notes":
					return typeof( string );
				case "MaxPostingDate":
					return typeof( Neo.Core.NeoDate );
				case "MinPostingDate":
					return typeof( Neo.Core.NeoDate );
			}
			// Unknown names are passed to the base map rather than rejected here.
			return base.GetPropertyType( propName );
		}





		/// <summary>
		/// Gets the Relationship info for the specified property if one exists; otherwise null
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A RelationshipInfo for the property</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				case "FinancialCenterUid":
					// A new RelationInfo is built on every call; only FinancialCenterUid has one.
					return new Neo.Core.Util.RelationInfo( this.Factory, typeof( cyviRix.Prm.BusinessObject.FinancialCenter ), typeof( cyviRix.Prm.BusinessObject.ViewClaimedSuperbill ), @"FinancialCenterUid", "FinancialCenterUid" );
			}

			// Any other property has no relation and gets null.
			return null;
		}
		/// <summary>
		/// Gets the name of object root xml element.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Never returns; always throws.</returns>
		public override string GetXmlPropertyRootName( string propName )
		{
			// This map defines no XML-rooted properties, so every name throws.
			throw new System.ApplicationException( "Unable to find property " + propName );
		}



		#endregion

		#region Privates

		private static readonly string[] pkcolumns = new string[] {
			"ClaimBatchUid" };

		/// <summary>
		/// The order here must match the order of the Columns value list and the columns added in
		/// WriteBasicSchema; attributes below lists the same names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ClaimBatchUid",
			"ClaimFormatTypeUid",
			"ClaimFormat",
			"ClaimDate",
			"FirstFiledDate",
			"LastFiledDate",
			"ClaimingUserName",
			"ClaimingUserUid",
			"ClaimBatchDetailUid",
			"SuperbillStatus",
			"ClaimStatus",
			"ClaimBatchDetailStatus",
			"SuperbillUid",
			"ExternalID",
			"PatientUid",
			"RenderingProviderUid",
			"ClaimingProviderUid",
			"ServiceDateStart",
			"ServiceSiteUid",
			"PatientName",
			"RenderingProviderName",
			"LastModifiedByUid",
			"ClaimingProviderName",
			"ServiceSiteName",
			"SuperbillStatusUid",
			"InsurancePlanUid",
			"PayerName",
			"InsuranceOrder",
			"InsuranceOrderName",
			"InsuranceCarrierUid",
			"ClaimClearingHouseUid",
			"ClaimClearingHouse",
			"FinancialCenterUid",
			"TotalCharge",
			"ClaimPaper",
			"AccountTypeUid",
			"AccountUid",
			"ServiceDateEnd",
			"VisitUid",
			"VisitDate",
			"IsPosted",
			"ARBatchUid",
			"Notes",
			"MaxPostingDate",
			"MinPostingDate",
}; private static readonly string[] attributes = new string[] {
			"ClaimBatchUid",
			"ClaimFormatTypeUid",
			"ClaimFormat",
			"ClaimDate",
			"FirstFiledDate",
			"LastFiledDate",
			"ClaimingUserName",
			"ClaimingUserUid",
			"ClaimBatchDetailUid",
			"SuperbillStatus",
			"ClaimStatus",
			"ClaimBatchDetailStatus",
			"SuperbillUid",
			"ExternalID",
			"PatientUid",
			"RenderingProviderUid",
			"ClaimingProviderUid",
			"ServiceDateStart",
			"ServiceSiteUid",
			"PatientName",
			"RenderingProviderName",
			"LastModifiedByUid",
			"ClaimingProviderName",
			"ServiceSiteName",
			"SuperbillStatusUid",
			"InsurancePlanUid",
			"PayerName",
			"InsuranceOrder",
			"InsuranceOrderName",
			"InsuranceCarrierUid",
			"ClaimClearingHouseUid",
			"ClaimClearingHouse",
			"FinancialCenterUid",
			"TotalCharge",
			"ClaimPaper",
			"AccountTypeUid",
			"AccountUid",
			"ServiceDateEnd",
			"VisitUid",
			"VisitDate",
			"IsPosted",
			"ARBatchUid",
			"Notes",
			"MaxPostingDate",
			"MinPostingDate",
}; private static readonly string[] relations = new string[] {
			"FinancialCenter"}; private static readonly string[] uniqueindexes = new string[] {
			};
		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for all names, Notes included.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { 
				};
		#endregion

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null means no class-map column decides the concrete type on load, matching the null
		/// ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}

	#endregion

}

#pragma warning restore 1591
