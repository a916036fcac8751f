using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	
	///<summary>
	///<para>An <see cref="EntityMap" /> maps an <see cref="IEntityObject" /> to a <see cref="DataTable" /> or a map to a view. There is a one-to-one relationship between an <see cref="EntityMap" /> and a <see cref="DataTable" />.</para>
	///</summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillAggregateMap : EntityMap
	{
		/// <summary>
		/// The single key column is also the key of the Superbill relation, so each aggregate row
		/// is tied to exactly one Superbill.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "SuperbillUid" };
		/// <summary>
		/// Columns and attributes must stay in the same order with the same names, since the map
		/// treats a property name and its column name as interchangeable.
		/// </summary>
		private static readonly string[] columns = new string[] { "SuperbillUid", "Inactive", "FirstFiledDate", "LastFiledDate", "CodeValidationErrors", "IsPosted", "AccountPeriodUid", "PrimaryInsurancePlanUid", "CurrentInsurancePlanUid", "LiabilityOwner", "CurrentLiabilityOwner", "CurrentCarrier", "LastPatientPaymentDate", "LastPatientPaymentAmount", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePaymentAmount", "FinancialCenterUid", "ServiceSiteUid", "ClaimingProviderUid", "RenderingProviderUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "SuperbillUid", "Inactive", "FirstFiledDate", "LastFiledDate", "CodeValidationErrors", "IsPosted", "AccountPeriodUid", "PrimaryInsurancePlanUid", "CurrentInsurancePlanUid", "LiabilityOwner", "CurrentLiabilityOwner", "CurrentCarrier", "LastPatientPaymentDate", "LastPatientPaymentAmount", "LastInsurancePaymentCarrierUid", "LastInsurancePaymentDate", "LastInsurancePaymentAmount", "FinancialCenterUid", "ServiceSiteUid", "ClaimingProviderUid", "RenderingProviderUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "Superbill", "ServiceSite", "ClaimingProvider", "RenderingProvider" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// There is no class-map column, so the class map is left null and all rows map to
		/// SuperbillAggregate.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		#region EntityMap methods
		
		///<summary>
		///Creates a new list of <see cref="SuperbillAggregate" />.
		///</summary>
		///<returns>A <see cref="EntityObjectList" />.</returns>
		public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<SuperbillAggregate> l = new EntityObjectList<SuperbillAggregate>();
			// A null source gives an empty list rather than an error.
			if (list != null) l.AddRange(list);			
			return l;
		}		
	
		#endregion
		
		#region EntityMap properties
		///<summary>
		///Returns the type of the <see cref="IEntityObject" /> mapped.
		///</summary>
		public override Type ObjectType { get  { return typeof(SuperbillAggregate);}  }
		
		///<summary>
		///Returns the type of an <see cref="IEntityObjectList" />.
		///</summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<SuperbillAggregate>);}  }
		
		///<summary>
		///Name of the target table or view.
		///</summary>
		public override String TableName { get { return "SuperbillAggregate"; } }
		
		///<summary>
		///Names of the primary key properties or columns.
		///</summary>
		public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		///<summary>
		///All the properties or columns.
		///</summary>
		public override String[] Columns { get { return columns; } }
		
		///<summary>
		///All the properties or columns.
		///</summary>
		public override String[] Attributes { get { return attributes; } }		
		
		///<summary>
		///Name of the relations between this map and other maps.
		///</summary>
		public override String[] Relations { get { return relations; } }
		
		///<summary>
		///Returns true if the passed view map is a view.
		///</summary>
		public override bool IsView { get { return false; } }
		
		///<summary>
		///Returns true if the passed UDF view map is a UDF view.
		///</summary>
		public override bool IsUDFView { get { return false; } }				
		
		///<summary>
		///Returns true if the map uses a custom update command.
		///</summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		///<summary>
		///Returns true if the map uses a custom insert command.
		///</summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		///<summary>
		///Returns true if the map uses a custom delete command.
		///</summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		///<summary>
		///Returns the DatabaseSuffix Name.
		///</summary>
		public override String DatabaseSuffix { get { return ""; }  }
		
		///<summary>
		///Returns the name of the column holding the class map. Null if there is none.
		///</summary>
		public override String ClassMapColumn { get { return null; } }
		
		///<summary>
		///Returns an array of the unique indexes for this table. Null if no unique indexes.
		///</summary>
		public override String[] UniqueIndexes { get { return uniqueindexes; } }
		
		///<summary>
		///Returns an array of columns affected by the unique index that passed. Null if no columns are affected.
		///</summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)	{ return null;	}
		#endregion
		
		#region Map methods
		///<summary>
		///Returns all the properties having a great length such as TEXT or IMAGE datatypes.
		///</summary>		
		public override string[] LargeProperties { get { return largeProperties; } }
		
		///<summary>
		///Returns the map of the class based on the <see cref="IEntityObject" /> type.
		///</summary>		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		///<summary>
		/// Returns the extended properties.
		///</summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }		
						
		///<summary>
		///Returns a hashtable of <see cref="RelationInfo" /> with key being the relation name.
		///</summary>
		protected override IDictionary GetRelationInfos() 
		{ 
			IDictionary dico = new Hashtable(4);
			// Deleting the Superbill cascades to this row; updates are not cascaded.
			dico.Add("Superbill", new RelationInfo(Factory, typeof(SuperbillAggregate), typeof(Superbill), "SuperbillUid", "SuperbillUid", System.Data.Rule.None, System.Data.Rule.Cascade) );			
			// The other three relations use the default rules and point from the referenced table
			// to this one.
			dico.Add("ServiceSite", new RelationInfo(Factory, typeof(ListServiceSite), typeof(SuperbillAggregate), "ServiceSiteUid", "ServiceSiteUid") );			
			// Both provider relations join on Provider.PersonUid, so the claiming and rendering
			// provider differ only by the local column.
			dico.Add("ClaimingProvider", new RelationInfo(Factory, typeof(Provider), typeof(SuperbillAggregate), "PersonUid", "ClaimingProviderUid") );			
			dico.Add("RenderingProvider", new RelationInfo(Factory, typeof(Provider), typeof(SuperbillAggregate), "PersonUid", "RenderingProviderUid") );			return dico; 
		}
		
		///<summary>
		///Returns a new <see cref="IPkInitializer" />.
		///</summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		
		///<summary>
		///Writes the basic schema of the table.
		///</summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			// Unique is set here and then the same column becomes the primary key below.
			dc = table.Columns.Add("SuperbillUid", typeof(System.Guid)); dc.Unique = true;
			dc = table.Columns.Add("Inactive", typeof(System.Boolean)); dc.AllowDBNull = true;
			dc = table.Columns.Add("FirstFiledDate", typeof(System.DateTime)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastFiledDate", typeof(System.DateTime)); dc.AllowDBNull = true;
			// These boolean columns leave AllowDBNull at its default and match the required list
			// in IsRequired.
			dc = table.Columns.Add("CodeValidationErrors", typeof(System.Boolean));
			dc = table.Columns.Add("IsPosted", typeof(System.Boolean));
			dc = table.Columns.Add("AccountPeriodUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("PrimaryInsurancePlanUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("CurrentInsurancePlanUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LiabilityOwner", typeof(System.Int32)); dc.AllowDBNull = true;
			dc = table.Columns.Add("CurrentLiabilityOwner", typeof(System.Int32)); dc.AllowDBNull = true;
			dc = table.Columns.Add("CurrentCarrier", typeof(System.Int32)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastPatientPaymentDate", typeof(System.DateTime)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastPatientPaymentAmount", typeof(System.Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastInsurancePaymentCarrierUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastInsurancePaymentDate", typeof(System.DateTime)); dc.AllowDBNull = true;
			dc = table.Columns.Add("LastInsurancePaymentAmount", typeof(System.Decimal)); dc.AllowDBNull = true;
			dc = table.Columns.Add("FinancialCenterUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("ClaimingProviderUid", typeof(System.Guid)); dc.AllowDBNull = true;
			dc = table.Columns.Add("RenderingProviderUid", typeof(System.Guid)); dc.AllowDBNull = true;
			// LastModifiedDate is required and is set on every save per
			// GetPropertyDateTimeBehavior.
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dc.AllowDBNull = true;

			// The primary key is assigned after all columns exist because it references the column
			// by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"] };
		}

		///<summary>
		///Writes the relations of the table.
		///</summary>
		protected override void WriteRelations(DataTable table)
		{			
			DataRelation dr;
			// Each relation is added only once per DataSet and only when the other table is
			// loaded, so calling this again or with a partial DataSet does not throw.
			if(table.DataSet.Relations["SuperbillAggregate*Superbill.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill")) {
				// Here the Superbill table is the child side, with cascade on delete to match
				// GetRelationInfos.
				dr = table.DataSet.Relations.Add("SuperbillAggregate*Superbill.SuperbillUid", table.DataSet.Tables["SuperbillAggregate"].Columns["SuperbillUid"], table.DataSet.Tables["Superbill"].Columns["SuperbillUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if(table.DataSet.Relations["ListServiceSite*SuperbillAggregate.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) {
				dr = table.DataSet.Relations.Add("ListServiceSite*SuperbillAggregate.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["SuperbillAggregate"].Columns["ServiceSiteUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Both provider checks test only for the Provider table, so either relation can be
			// added on its own name.
			if(table.DataSet.Relations["Provider*SuperbillAggregate.ClaimingProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				dr = table.DataSet.Relations.Add("Provider*SuperbillAggregate.ClaimingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuperbillAggregate"].Columns["ClaimingProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["Provider*SuperbillAggregate.RenderingProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) {
				dr = table.DataSet.Relations.Add("Provider*SuperbillAggregate.RenderingProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["SuperbillAggregate"].Columns["RenderingProviderUid"]);
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}		}
	
		///<summary>
		///Returns true if this map has the property <paramref name="propName" />. Can be a CLR property name or a database column name.
		///</summary>		
		public override bool HasColumn(string propName) 
		{
			// The match is exact and case-sensitive.
			foreach(string col in columns) {
				if(col == propName) 
					return true;
			}
			return false;
		}
	
		///<summary>
		///Returns true if <paramref name="propName" /> is a required column. Required columns are database constraints in which a value must be provided.
		///</summary>		
		public override bool IsRequired(string propName) 
		{
			// The four required names are the columns written without AllowDBNull in
			// WriteBasicSchema; keep both lists in step.
			switch(propName) {
				case "SuperbillUid": return true;
				case "CodeValidationErrors": return true;
				case "IsPosted": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}
		
		///<summary>
		///Returns true if <paramref name="propName" /> is a hidden property.
		///</summary>		
		public override bool IsHidden(string propName) 
		{
			return false;
		}
								
		///<summary>
		///Returns true if <paramref name="propName" /> is a large property (TEXT and IMAGE).
		///</summary>		
		public override bool IsLargeProperty(string propName) 
		{
 			return false;
		}

		///<summary>
		///Returns the maximum length of <paramref name="propName" />.
		///</summary>		
		public override int GetPropertyMaxSize(string propName) 
		{
			// No column has a length limit, so -1 is returned for every name.
			return -1;			
		}
				
		///<summary>
		///Returns the scale length of <paramref name="propName" />.
		///</summary>		
		public override int GetPropertyScale(string propName) 
		{
			return -1;			
		}
				
		///<summary>
		///Returns the precision length of <paramref name="propName" />.
		///</summary>		
		public override int GetPropertyPrecision(string propName) 
		{
			// Integers report precision 10 and money columns 19; other columns return -1.
			switch(propName) {
				case "LiabilityOwner": return 10;
				case "CurrentLiabilityOwner": return 10;
				case "CurrentCarrier": return 10;
				case "LastPatientPaymentAmount": return 19;
				case "LastInsurancePaymentAmount": return 19;
			}
			return -1;			
		}
				
		
		///<summary>
		///Returns the <see cref="DateTimeBehavior" /> of the <paramref name="propName" />.
		///</summary>		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { 
			switch(propName) { 
				// Only LastModifiedDate is stamped automatically; the filing and payment dates are
				// left as given.
				case "LastModifiedDate": return DateTimeBehavior.None; 
			}
			return DateTimeBehavior.None ;
		}
		
		///<summary>
		///Returns the database type name of the <paramref name="propName" />.
		///</summary>		
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName) {
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "Inactive": return "BIT";
				case "FirstFiledDate": return "DATE";
				case "LastFiledDate": return "DATE";
				case "CodeValidationErrors": return "BIT";
				case "IsPosted": return "BIT";
				case "AccountPeriodUid": return "UNIQUEIDENTIFIER";
				case "PrimaryInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "CurrentInsurancePlanUid": return "UNIQUEIDENTIFIER";
				case "LiabilityOwner": return "INTEGER";
				case "CurrentLiabilityOwner": return "INTEGER";
				case "CurrentCarrier": return "INTEGER";
				case "LastPatientPaymentDate": return "DATE";
				case "LastPatientPaymentAmount": return "MONEY";
				case "LastInsurancePaymentCarrierUid": return "UNIQUEIDENTIFIER";
				case "LastInsurancePaymentDate": return "DATE";
				case "LastInsurancePaymentAmount": return "MONEY";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// An unknown name throws here, unlike GetPropertyType, which falls back to the base.
			throw new ApplicationException("Unable to find property " + propName);			  
		}
		
		///<summary>
		///Returns the <see cref="Type" /> of the <paramref name="propName" />.
		///</summary>		
		public override Type GetPropertyType(string propName) 
		{
			switch(propName) {
				case "SuperbillUid": return typeof(System.Guid);
				case "Inactive": return typeof(System.Boolean);
				// DATE columns map to NeoDate, while the DATETIME column LastModifiedDate maps to
				// DateTime.
				case "FirstFiledDate": return typeof(NeoDate);
				case "LastFiledDate": return typeof(NeoDate);
				case "CodeValidationErrors": return typeof(System.Boolean);
				case "IsPosted": return typeof(System.Boolean);
				case "AccountPeriodUid": return typeof(System.Guid);
				case "PrimaryInsurancePlanUid": return typeof(System.Guid);
				case "CurrentInsurancePlanUid": return typeof(System.Guid);
				case "LiabilityOwner": return typeof(System.Int32);
				case "CurrentLiabilityOwner": return typeof(System.Int32);
				case "CurrentCarrier": return typeof(System.Int32);
				case "LastPatientPaymentDate": return typeof(NeoDate);
				case "LastPatientPaymentAmount": return typeof(System.Decimal);
				case "LastInsurancePaymentCarrierUid": return typeof(System.Guid);
				case "LastInsurancePaymentDate": return typeof(NeoDate);
				case "LastInsurancePaymentAmount": return typeof(System.Decimal);
				case "FinancialCenterUid": return typeof(System.Guid);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "ClaimingProviderUid": return typeof(System.Guid);
				case "RenderingProviderUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);			  
		}

		///<summary>
		///Returns the <see cref="RelationInfo" /> of a propName (a foreign keys).
		///</summary>		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				// Only these three foreign keys resolve; SuperbillUid and the other Guid columns
				// return null.
				case "ServiceSiteUid": return new RelationInfo(Factory, typeof(ListServiceSite), typeof(SuperbillAggregate), "ServiceSiteUid", "ServiceSiteUid");
				case "ClaimingProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(SuperbillAggregate), "PersonUid", "ClaimingProviderUid");
				case "RenderingProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(SuperbillAggregate), "PersonUid", "RenderingProviderUid");
			}
			return null;
		}
				
		///<summary>
		///Returns the Xml root name of the <paramref name="propName" />
		///</summary>		
		public override String GetXmlPropertyRootName(string propName) {
			// Every name throws, since no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);			  
		}
		#endregion
	}
}
