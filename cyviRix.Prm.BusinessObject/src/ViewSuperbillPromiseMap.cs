using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is a custom type map for the table ViewSuperbillPromise.
	/// <para>
	/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this file will be overwritten
	/// </para>
	/// </summary>
	[ ExcludeFromCodeCoverage ]
	public class ViewSuperbillPromiseMap : EntityMap
	{
	    #region Abstract Method Implementations

		public override System.Type ObjectType { get { return typeof(ViewSuperbillPromise); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSuperbillPromise>); } }
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			IEntityObjectList typeList = new EntityObjectList<ViewSuperbillPromise>();
			if ( list != null )
			{
				((EntityObjectCollection<ViewSuperbillPromise>)typeList).AddRange(list);
			}
			return typeList;
		}
		
		public override string TableName { get { return "ViewSuperbillPromise"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations  { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return "";} }
        public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
		/// <summary>
		/// Returns a list of relations for this type's table.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made to this method will be overwritten
		/// </para>
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary htRelations = new Hashtable(1);
			htRelations.Add("FinancialCenter",new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPromise), "FinancialCenterUid", "FinancialCenterUid"));
			
            return htRelations;
		}        

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();	
		}


		/// <summary>
		/// Method called when the DataSet is created and needs to be initialized with the proper tables,
		/// columns, and relations.
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			//column definition for ViewSuperbillPromise.SuperbillUid
			DataColumn dcSuperbillUid= table.Columns.Add( "SuperbillUid", typeof( System.Guid ) );
			dcSuperbillUid.Unique = true;

			//column definition for ViewSuperbillPromise.ExternalID
			DataColumn dcExternalID= table.Columns.Add( "ExternalID", typeof( System.String ) );
			dcExternalID.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.PatientUid
			DataColumn dcPatientUid= table.Columns.Add( "PatientUid", typeof( System.Guid ) );

			//column definition for ViewSuperbillPromise.RenderingProviderUid
			DataColumn dcRenderingProviderUid= table.Columns.Add( "RenderingProviderUid", typeof( System.Guid ) );
			dcRenderingProviderUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ClaimingProviderUid
			DataColumn dcClaimingProviderUid= table.Columns.Add( "ClaimingProviderUid", typeof( System.Guid ) );
			dcClaimingProviderUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.SuperbillStatusUid
			DataColumn dcSuperbillStatusUid= table.Columns.Add( "SuperbillStatusUid", typeof( System.Guid ) );

			//column definition for ViewSuperbillPromise.ServiceDateStart
			DataColumn dcServiceDateStart= table.Columns.Add( "ServiceDateStart", typeof( System.DateTime ) );

			//column definition for ViewSuperbillPromise.ServiceDateEnd
			DataColumn dcServiceDateEnd= table.Columns.Add( "ServiceDateEnd", typeof( System.DateTime ) );

			//column definition for ViewSuperbillPromise.LiabilityBalance
			DataColumn dcLiabilityBalance= table.Columns.Add( "LiabilityBalance", typeof( System.Decimal ) );
			dcLiabilityBalance.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.TotalCharge
			DataColumn dcTotalCharge= table.Columns.Add( "TotalCharge", typeof( System.Decimal ) );
			dcTotalCharge.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.FirstFiledDate
			DataColumn dcFirstFiledDate= table.Columns.Add( "FirstFiledDate", typeof( System.DateTime ) );
			dcFirstFiledDate.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.LastFiledDate
			DataColumn dcLastFiledDate= table.Columns.Add( "LastFiledDate", typeof( System.DateTime ) );
			dcLastFiledDate.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ServiceSiteUid
			DataColumn dcServiceSiteUid= table.Columns.Add( "ServiceSiteUid", typeof( System.Guid ) );
			dcServiceSiteUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.PatientName
			DataColumn dcPatientName= table.Columns.Add( "PatientName", typeof( System.String ) );
			dcPatientName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.RenderingProviderName
			DataColumn dcRenderingProviderName= table.Columns.Add( "RenderingProviderName", typeof( System.String ) );
			dcRenderingProviderName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ClaimingProviderName
			DataColumn dcClaimingProviderName= table.Columns.Add( "ClaimingProviderName", typeof( System.String ) );
			dcClaimingProviderName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ReferingProviderName
			DataColumn dcReferingProviderName= table.Columns.Add( "ReferingProviderName", typeof( System.String ) );
			dcReferingProviderName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.SuperbillStatusName
			DataColumn dcSuperbillStatusName= table.Columns.Add( "SuperbillStatusName", typeof( System.String ) );

			//column definition for ViewSuperbillPromise.ServiceSiteName
			DataColumn dcServiceSiteName= table.Columns.Add( "ServiceSiteName", typeof( System.String ) );
			dcServiceSiteName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.AccountUid
			DataColumn dcAccountUid= table.Columns.Add( "AccountUid", typeof( System.Guid ) );

			//column definition for ViewSuperbillPromise.VisitUid
			DataColumn dcVisitUid= table.Columns.Add( "VisitUid", typeof( System.Guid ) );
			dcVisitUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.VisitDate
			DataColumn dcVisitDate= table.Columns.Add( "VisitDate", typeof( System.DateTime ) );
			dcVisitDate.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.VisitIsCompleted
			DataColumn dcVisitIsCompleted= table.Columns.Add( "VisitIsCompleted", typeof( System.Boolean ) );
			dcVisitIsCompleted.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ClaimPaper
			DataColumn dcClaimPaper= table.Columns.Add( "ClaimPaper", typeof( System.Boolean ) );

			//column definition for ViewSuperbillPromise.LastModifiedByUid
			DataColumn dcLastModifiedByUid= table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			dcLastModifiedByUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.IsPosted
			DataColumn dcIsPosted= table.Columns.Add( "IsPosted", typeof( System.Boolean ) );

			//column definition for ViewSuperbillPromise.FinancialCenterUid
			DataColumn dcFinancialCenterUid= table.Columns.Add( "FinancialCenterUid", typeof( System.Guid ) );
			dcFinancialCenterUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.FinancialCenterName
			DataColumn dcFinancialCenterName= table.Columns.Add( "FinancialCenterName", typeof( System.String ) );
			dcFinancialCenterName.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.InsuranceOrder
			DataColumn dcInsuranceOrder= table.Columns.Add( "InsuranceOrder", typeof( System.Int32 ) );
			dcInsuranceOrder.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.InsuranceLevelName
			DataColumn dcInsuranceLevelName= table.Columns.Add( "InsuranceLevelName", typeof( System.String ) );

			//column definition for ViewSuperbillPromise.CodeValidationErrors
			DataColumn dcCodeValidationErrors= table.Columns.Add( "CodeValidationErrors", typeof( System.String ) );

			//column definition for ViewSuperbillPromise.MaxPostingDate
			DataColumn dcMaxPostingDate= table.Columns.Add( "MaxPostingDate", typeof( System.DateTime ) );
			dcMaxPostingDate.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.MinPostingDate
			DataColumn dcMinPostingDate= table.Columns.Add( "MinPostingDate", typeof( System.DateTime ) );
			dcMinPostingDate.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.ABN
			DataColumn dcABN= table.Columns.Add( "ABN", typeof( System.Boolean ) );

			//column definition for ViewSuperbillPromise.ARBatchUid
			DataColumn dcARBatchUid= table.Columns.Add( "ARBatchUid", typeof( System.Guid ) );
			dcARBatchUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.Notes
			DataColumn dcNotes= table.Columns.Add( "Notes", typeof( System.String ) );
			dcNotes.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.appointmentUid
			DataColumn dcappointmentUid= table.Columns.Add( "appointmentUid", typeof( System.Guid ) );
			dcappointmentUid.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.SuperbillProcedureCount
			DataColumn dcSuperbillProcedureCount= table.Columns.Add( "SuperbillProcedureCount", typeof( System.Int32 ) );
			dcSuperbillProcedureCount.AllowDBNull = true;

			//column definition for ViewSuperbillPromise.PromiseAmount
			DataColumn dcPromiseAmount= table.Columns.Add( "PromiseAmount", typeof( System.Decimal ) );


			table.PrimaryKey = new DataColumn[] {table.Columns["SuperbillUid"]};
		}

		/// <summary>
		/// Method called when the DataSet is created and table relations need to be initialized
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			// Add data relation for FinancialCenter relation
			if ( table.DataSet.Relations[ "FinancialCenter*ViewSuperbillPromise.FinancialCenterUid" ] == null
			  && table.DataSet.Tables.Contains("FinancialCenter") )
			{
				DataRelation Relation = table.DataSet.Relations.Add( 
					"FinancialCenter*ViewSuperbillPromise.FinancialCenterUid", 
					table.DataSet.Tables[ "FinancialCenter" ].Columns[ "FinancialCenterUid" ],
					table.DataSet.Tables[ "ViewSuperbillPromise" ].Columns[ "FinancialCenterUid" ] );
				Relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				Relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach ( string column in columns )
				if ( column == propName ) return true;

			return false;
		}

        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SuperbillUid":
                    return true;
                case "PatientUid":
                    return true;
                case "SuperbillStatusUid":
                    return true;
                case "ServiceDateStart":
                    return true;
                case "ServiceDateEnd":
                    return true;
                case "SuperbillStatusName":
                    return true;
                case "AccountUid":
                    return true;
                case "ClaimPaper":
                    return true;
                case "IsPosted":
                    return true;
                case "InsuranceLevelName":
                    return true;
                case "CodeValidationErrors":
                    return true;
                case "ABN":
                    return true;
                case "PromiseAmount":
                    return true;
                default:
                    return false;
            }
        }

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}
		
		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch ( propName )
			{
				case "ExternalID":
					return 25;
				case "PatientName":
					return 225;
				case "RenderingProviderName":
					return 250;
				case "ClaimingProviderName":
					return 250;
				case "ReferingProviderName":
					return 250;
				case "SuperbillStatusName":
					return 50;
				case "ServiceSiteName":
					return 50;
				case "FinancialCenterName":
					return 255;
				case "InsuranceLevelName":
					return 10;
				case "CodeValidationErrors":
					return 6;
			}
			return -1;
		}
		
		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			return -1;
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch ( propName )
			{
				case "LiabilityBalance":
					return 19;
				case "TotalCharge":
					return 19;
				case "InsuranceOrder":
					return 10;
				case "SuperbillProcedureCount":
					return 10;
				case "PromiseAmount":
					return 19;
			}
			return -1;
		}
		
		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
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
				case "SuperbillStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceDateStart":
					return "DATE";
				case "ServiceDateEnd":
					return "DATE";
				case "LiabilityBalance":
					return "MONEY";
				case "TotalCharge":
					return "MONEY";
				case "FirstFiledDate":
					return "DATE";
				case "LastFiledDate":
					return "DATE";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PatientName":
					return "VARCHAR";
				case "RenderingProviderName":
					return "VARCHAR";
				case "ClaimingProviderName":
					return "VARCHAR";
				case "ReferingProviderName":
					return "VARCHAR";
				case "SuperbillStatusName":
					return "VARCHAR";
				case "ServiceSiteName":
					return "VARCHAR";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "VisitIsCompleted":
					return "BIT";
				case "ClaimPaper":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "IsPosted":
					return "BIT";
				case "FinancialCenterUid":
					return "UNIQUEIDENTIFIER";
				case "FinancialCenterName":
					return "VARCHAR";
				case "InsuranceOrder":
					return "INTEGER";
				case "InsuranceLevelName":
					return "VARCHAR";
				case "CodeValidationErrors":
					return "VARCHAR";
				case "MaxPostingDate":
					return "DATE";
				case "MinPostingDate":
					return "DATE";
				case "ABN":
					return "BIT";
				case "ARBatchUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "appointmentUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillProcedureCount":
					return "INTEGER";
				case "PromiseAmount":
					return "MONEY";
				default:
					throw new System.ApplicationException( "Unable to find property " + propName);
			}
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "PatientUid":
					return typeof(System.Guid);
				case "RenderingProviderUid":
					return typeof(System.Guid);
				case "ClaimingProviderUid":
					return typeof(System.Guid);
				case "SuperbillStatusUid":
					return typeof(System.Guid);
				case "ServiceDateStart":
					return typeof(Neo.Core.NeoDate);
				case "ServiceDateEnd":
					return typeof(Neo.Core.NeoDate);
				case "LiabilityBalance":
					return typeof(System.Decimal);
				case "TotalCharge":
					return typeof(System.Decimal);
				case "FirstFiledDate":
					return typeof(Neo.Core.NeoDate);
				case "LastFiledDate":
					return typeof(Neo.Core.NeoDate);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "PatientName":
					return typeof(System.String);
				case "RenderingProviderName":
					return typeof(System.String);
				case "ClaimingProviderName":
					return typeof(System.String);
				case "ReferingProviderName":
					return typeof(System.String);
				case "SuperbillStatusName":
					return typeof(System.String);
				case "ServiceSiteName":
					return typeof(System.String);
				case "AccountUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "VisitDate":
					return typeof(Neo.Core.NeoDate);
				case "VisitIsCompleted":
					return typeof(System.Boolean);
				case "ClaimPaper":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "IsPosted":
					return typeof(System.Boolean);
				case "FinancialCenterUid":
					return typeof(System.Guid);
				case "FinancialCenterName":
					return typeof(System.String);
				case "InsuranceOrder":
					return typeof(System.Int32);
				case "InsuranceLevelName":
					return typeof(System.String);
				case "CodeValidationErrors":
					return typeof(System.String);
				case "MaxPostingDate":
					return typeof(Neo.Core.NeoDate);
				case "MinPostingDate":
					return typeof(Neo.Core.NeoDate);
				case "ABN":
					return typeof(System.Boolean);
				case "ARBatchUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(System.String);
				case "appointmentUid":
					return typeof(System.Guid);
				case "SuperbillProcedureCount":
					return typeof(System.Int32);
				case "PromiseAmount":
					return typeof(System.Decimal);
				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				case "FinancialCenterUid":
					return new RelationInfo(Factory, typeof(FinancialCenter), typeof(ViewSuperbillPromise), "FinancialCenterUid", "FinancialCenterUid");
			}
			return null;
		}
		
		/// <summary>
		/// <para>
		/// DO NOT EDIT!  This code is generated and will be regenerated, so any changes made in this method will be overwritten
		/// </para>
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			throw new System.ApplicationException( "Unable to find property " + propName);
		}

		//all primary key columns
		private static readonly string[] pkcolumns = new string[]
		{
			"SuperbillUid"
		};

		//all columns
		private static readonly string[] columns = new string[]
		{
			"SuperbillUid","ExternalID","PatientUid","RenderingProviderUid","ClaimingProviderUid","SuperbillStatusUid","ServiceDateStart","ServiceDateEnd","LiabilityBalance","TotalCharge","FirstFiledDate","LastFiledDate","ServiceSiteUid","PatientName","RenderingProviderName","ClaimingProviderName","ReferingProviderName","SuperbillStatusName","ServiceSiteName","AccountUid","VisitUid","VisitDate","VisitIsCompleted","ClaimPaper","LastModifiedByUid","IsPosted","FinancialCenterUid","FinancialCenterName","InsuranceOrder","InsuranceLevelName","CodeValidationErrors","MaxPostingDate","MinPostingDate","ABN","ARBatchUid","Notes","appointmentUid","SuperbillProcedureCount","PromiseAmount"
		};

		//all attributes
		private static readonly string[] attributes = new string[]
		{
			"SuperbillUid","ExternalID","PatientUid","RenderingProviderUid","ClaimingProviderUid","SuperbillStatusUid","ServiceDateStart","ServiceDateEnd","LiabilityBalance","TotalCharge","FirstFiledDate","LastFiledDate","ServiceSiteUid","PatientName","RenderingProviderName","ClaimingProviderName","ReferingProviderName","SuperbillStatusName","ServiceSiteName","AccountUid","VisitUid","VisitDate","VisitIsCompleted","ClaimPaper","LastModifiedByUid","IsPosted","FinancialCenterUid","FinancialCenterName","InsuranceOrder","InsuranceLevelName","CodeValidationErrors","MaxPostingDate","MinPostingDate","ABN","ARBatchUid","Notes","appointmentUid","SuperbillProcedureCount","PromiseAmount"
		};

		//all relations
		private static readonly string[] relations = new string[]
		{
			"FinancialCenter"
		};

		//all unique indexes
		private static readonly string[] uniqueindexes = new string[]
		{
		};

		//all large properties
		private static readonly string[] largeProperties = new string[]
		{
		};

		//extended properties
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		//class maps
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
