/*
 * Describes how ViewPayableSuperbills maps to a database view with 21 columns and supplies
 * per-property metadata: required flag, SQL type, CLR type, size and precision. It also builds the
 * matching DataTable schema and links FinancialCenterUid to the FinancialCenter table. Every
 * property lookup switches on the exact, case-sensitive property name, and the static arrays at
 * the bottom back the collection properties. Most lookups return a neutral value (false, -1, null
 * or the base result) for an unknown name, while GetPropertyTypeName and GetXmlPropertyRootName
 * throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class @ViewPayableSuperbillsMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entity objects in a typed EntityObjectList; a null input yields an empty
		/// list rather than null, so callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewPayableSuperbills> entityList = new EntityObjectList<ViewPayableSuperbills>();
			if (null != list)
				entityList.AddRange(list);
			return entityList;
		}

		public override Type ObjectType { get { return typeof(ViewPayableSuperbills); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPayableSuperbills>); }}

		public override string TableName {get {return @"ViewPayableSuperbills";}}
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// Marks the mapped table as a plain view rather than a UDF-backed one; with the three
        /// Custom*Command flags false, no custom insert, update or delete commands are supplied
        /// here.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return @""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// The uniqueindexes array is empty, so this returns null for any index name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
		public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

        protected override IDictionary GetRelationInfos()
        {
            // Holds the single FinancialCenter relation; its key pair matches the one
            // GetPropertyRelationInfo returns for FinancialCenterUid, so keep the two in step when
            // either changes.
            IDictionary dictionary = new Hashtable(1);
            
            dictionary.Add("FinancialCenter", new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewPayableSuperbills), "FinancialCenterUid", "FinancialCenterUid"));
            return dictionary;
        }

 		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer ( );
		}

		/// <summary>
		/// Columns are added in the same order as the columns array. The columns left without an
		/// explicit AllowDBNull = true are exactly the nine that IsRequired reports as required, so
		/// a nullability change belongs in both places.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col ;
			col = table.Columns.Add("SuperbillUid", typeof(Guid));
			// SuperbillUid is also made the primary key at the end of this method, which in
			// ADO.NET marks it unique and non-null as well.
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(Guid));
			col = table.Columns.Add("RenderingProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimingProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillStatusUid", typeof(Guid));
			// The service dates are DateTime columns in the table, while GetPropertyType reports
			// NeoDate and GetPropertyTypeName reports DATE for them.
			col = table.Columns.Add("ServiceDateStart", typeof(DateTime));
			col = table.Columns.Add("ServiceDateEnd", typeof(DateTime));
			col = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("RenderingProviderName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ClaimingProviderName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SuperbillStatusName", typeof(string));
			col = table.Columns.Add("ServiceSiteName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AccountUid", typeof(Guid));
			col = table.Columns.Add("AccountResponsiblePartyUid", typeof(Guid));
			col = table.Columns.Add("ClaimPaper", typeof(bool));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("TotalCharge", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("Balance", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("FinancialCenterUid", typeof(System.Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn [] { table.Columns["SuperbillUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Adds the relation only once per DataSet, and only when a FinancialCenter table is
			// already present, so a repeat call, or one made before FinancialCenter is loaded,
			// does nothing. The table must belong to a DataSet holding a table named
			// ViewPayableSuperbills that has the FinancialCenterUid column from WriteBasicSchema.
			if (null == table.DataSet.Relations["FinancialCenter*ViewPayableSuperbills.FinancialCenterUid"] && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				DataRelation rel =  table.DataSet.Relations.Add
					(
						"FinancialCenter*ViewPayableSuperbills.FinancialCenterUid",
						table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
						table.DataSet.Tables["ViewPayableSuperbills"].Columns["FinancialCenterUid"]
					);
				// Relations.Add also creates a foreign key constraint; setting both rules to None
				// keeps a changed or deleted FinancialCenter key from cascading into these view
				// rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive ordinal scan of the 21 column names; for example "Balance"
            // returns true and "balance" returns false.
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
		}
 		public override bool IsRequired(string propName)
		{
			// The nine required properties are the non-nullable view columns; any other name,
			// including an unknown one, returns false.
			switch ( propName )
			{
				case "SuperbillUid" : return true;
				case "PatientUid" : return true;
				case "SuperbillStatusUid" : return true;
				case "ServiceDateStart" : return true;
				case "ServiceDateEnd" : return true;
				case "SuperbillStatusName" : return true;
				case "AccountUid" : return true;
				case "AccountResponsiblePartyUid" : return true;
				case "ClaimPaper" : return true;
			}
			return false;
		}
 		public override bool IsHidden(string propName)
		{
			switch ( propName )
			{
			}
			return false;
		}

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

 		public override int GetPropertyMaxSize(string propName)
		{
			// Only the string columns have a length; for example "ExternalID" returns 25, while
			// "PatientUid" or an unknown name falls through to -1.
			switch ( propName )
			{
				case "ExternalID" : return 25;
				case "PatientName" : return 225;
				case "RenderingProviderName" : return 250;
				case "ClaimingProviderName" : return 250;
				case "SuperbillStatusName" : return 50;
				case "ServiceSiteName" : return 50;
			}
			return -1;
		}
 		public override int GetPropertyScale(string propName)
		{
			// No property defines a scale, so every name returns -1.
			switch ( propName )
			{
			}
			return -1;
		}
 		public override int GetPropertyPrecision(string propName)
		{
			// Only the two MONEY columns, TotalCharge and Balance, carry a precision (19); all
			// other names return -1.
			switch ( propName )
			{
				case "TotalCharge" : return 19;
				case "Balance" : return 19;
			}
			return -1;
		}
 		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch ( propName )
			{
			}
			return DateTimeBehavior.None;
 		}
 		/// <summary>
 		/// Gives the SQL type for each column; an unknown name throws ApplicationException instead
 		/// of returning a default, unlike GetPropertyType.
 		/// </summary>
 		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "SuperbillUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid" : return "UNIQUEIDENTIFIER";
				case "ClaimingProviderUid" : return "UNIQUEIDENTIFIER";
				case "SuperbillStatusUid" : return "UNIQUEIDENTIFIER";
				case "ServiceDateStart" : return "DATE";
				case "ServiceDateEnd" : return "DATE";
				case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
				case "PatientName" : return "VARCHAR";
				case "RenderingProviderName" : return "VARCHAR";
				case "ClaimingProviderName" : return "VARCHAR";
				case "SuperbillStatusName" : return "VARCHAR";
				case "ServiceSiteName" : return "VARCHAR";
				case "AccountUid" : return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid" : return "UNIQUEIDENTIFIER";
				case "ClaimPaper" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "TotalCharge" : return "MONEY";
				case "Balance" : return "MONEY";
				case "FinancialCenterUid" : return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
 		public override Type GetPropertyType(string propName)
		{
			// Gives the CLR type for each property; names not listed here are passed to the base
			// map rather than rejected.
			switch ( propName )
			{
				case "SuperbillUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(string);
				case "PatientUid" : return typeof(System.Guid);
				case "RenderingProviderUid" : return typeof(System.Guid);
				case "ClaimingProviderUid" : return typeof(System.Guid);
				case "SuperbillStatusUid" : return typeof(System.Guid);
                case "ServiceDateStart": return typeof(NeoDate);
                case "ServiceDateEnd": return typeof(NeoDate);
				case "ServiceSiteUid" : return typeof(System.Guid);
				case "PatientName" : return typeof(string);
				case "RenderingProviderName" : return typeof(string);
				case "ClaimingProviderName" : return typeof(string);
				case "SuperbillStatusName" : return typeof(string);
				case "ServiceSiteName" : return typeof(string);
				case "AccountUid" : return typeof(System.Guid);
				case "AccountResponsiblePartyUid" : return typeof(System.Guid);
				case "ClaimPaper" : return typeof(bool);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "TotalCharge" : return typeof(decimal);
				case "Balance" : return typeof(decimal);
				case "FinancialCenterUid" : return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only FinancialCenterUid has relation info; every other name returns null.
			if ( "FinancialCenterUid" == propName ) return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewPayableSuperbills), "FinancialCenterUid", "FinancialCenterUid");
			return null;
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name here, so every call throws, whatever the name.
			throw new ApplicationException("Unable to find property " + propName);
		}

        private static readonly string[] pkcolumns = new string[] {"SuperbillUid"};
        /// <summary>
        /// The columns and attributes arrays list the same 21 names in the same order; HasColumn
        /// scans the columns array.
        /// </summary>
        private static readonly string[] columns = new string[] {"SuperbillUid","ExternalID","PatientUid","RenderingProviderUid","ClaimingProviderUid","SuperbillStatusUid","ServiceDateStart","ServiceDateEnd","ServiceSiteUid","PatientName","RenderingProviderName","ClaimingProviderName","SuperbillStatusName","ServiceSiteName","AccountUid","AccountResponsiblePartyUid","ClaimPaper","LastModifiedByUid","TotalCharge","Balance","FinancialCenterUid"};
        private static readonly string[] attributes = new string[] {"SuperbillUid","ExternalID","PatientUid","RenderingProviderUid","ClaimingProviderUid","SuperbillStatusUid","ServiceDateStart","ServiceDateEnd","ServiceSiteUid","PatientName","RenderingProviderName","ClaimingProviderName","SuperbillStatusName","ServiceSiteName","AccountUid","AccountResponsiblePartyUid","ClaimPaper","LastModifiedByUid","TotalCharge","Balance","FinancialCenterUid"};
        private static readonly string[] relations = new string[] { "FinancialCenter" };
        private static readonly string[] uniqueindexes = new string[0] { };

        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// A single static StringDictionary is shared by all instances; it starts empty, and any
        /// entry added to it is seen by every map of this type.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        private static readonly IDictionary<object, Type> classMaps = null;
	}
}
