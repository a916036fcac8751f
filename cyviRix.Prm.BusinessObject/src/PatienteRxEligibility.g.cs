namespace cyviRix.Prm.BusinessObject {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public	class PatienteRxEligibilityRelation : global::Neo .Framework .ObjectRelationBase < PatienteRxEligibility >
	{
		public PatienteRxEligibilityRelation( global::Neo.Core.IEntityObject eo, System.String aRelation ):base(eo,aRelation){}

		public PatienteRxEligibilityRelation( global::Neo.Core.IEntityObject eo, System.String aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule ):base(eo,aRelation,updateRule,deleteRule){}

		/// <summary>
		/// Fetches the PatienteRxEligibility objects of this relation 
		/// and returns them sorted.
		/// </summary>
		/// <param name="propName">The name of the property used to sort the returned PatienteRxEligibility collection.</param>
		/// <param name="dir">The sorting direction.</param>
		public global::Neo.Core.IEntityObjectList<PatienteRxEligibility>  GetSortedList(System.String propName, global::Neo.Core.SortDirection dir )
		{
			global::Neo.Core.IEntityObjectList<PatienteRxEligibility> rtn = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatienteRxEligibility>();
			CopyToListAndSort(rtn,propName,dir);
			return rtn;
		}

		public global::Neo.Core.IEntityObjectList<PatienteRxEligibility>  GetSortedList(System.String[] propertyNames, global::Neo.Core.SortDirection dir )
		{
			global::Neo.Core.IEntityObjectList<PatienteRxEligibility> rtn = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatienteRxEligibility>();
			CopyToListAndSort(rtn,propertyNames,dir);
			return rtn;
		}

		public global::Neo.Core.IEntityObjectList<PatienteRxEligibility>  GetSortedList(global::System.Collections.IComparer comparer )
		{
			global::Neo.Core.IEntityObjectList<PatienteRxEligibility> rtn = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatienteRxEligibility>();
			CopyToListAndSort(rtn,comparer);
			return rtn;
		}

		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> Find(System.String qualifierFormat, params object[] parameters )
		{
			return (global::Neo.Core.IEntityObjectList<PatienteRxEligibility>)base.Find( qualifierFormat, parameters );
		}

		public global::Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.PatienteRxEligibility> GetReadOnlyList( ) 
		{
			global::Neo.Core.IEntityObjectList<PatienteRxEligibility> reccoll = global::Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatienteRxEligibility>();
			CopyToListAndMakeReadOnly(reccoll);
			return reccoll;
		}
	
	}
}
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// PatienteRxEligibilityFactory
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public	class PatienteRxEligibilityFactory : global::Neo .Framework .ObjectFactoryTable < PatienteRxEligibility >
	{
		public PatienteRxEligibilityFactory( global::Neo.Core.ObjectContext context):base(context) {}

		public new PatienteRxEligibility CreateObject(System.Guid pkvalue ) {

			return base.CreateObject (pkvalue);
		}

		public new PatienteRxEligibility ReplaceObject( System.Guid arg0 ) 

		{

			return base.ReloadObject (arg0 );
		}		

		public new PatienteRxEligibility FindObject( System.Guid arg0 ) 
		{

			return base.FindObject (arg0 );
		}

		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> Find( global::Neo.Core.Qualifier q )
		{
			return base.Find (q);
		}

		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> Find(System.String qualifierFormat, params object[] parameters )
		{
			global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return base.Find (q);
		}

		/// <summary>FetchEntityList</summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Stored Procedure Parameters</param>
		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> FetchEntityList( System.String sSPName, params object[] args )
		{
			return (global::Neo.Core.IEntityObjectList<PatienteRxEligibility>)base.FindStoredProcedure( sSPName, args );
		}
		
		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> FindAllObjects()
		{
			return (global::Neo.Core.IEntityObjectList<PatienteRxEligibility>)base.FindAllObjects();
		}
		
		public global::Neo.Core.IEntityObjectList<PatienteRxEligibility> ReplaceEntityList(System.String sSPName, params object[] args )
		{
			return (global::Neo.Core.IEntityObjectList<PatienteRxEligibility>)(base.Context).ReplaceEntityList(sSPName, args );
		}

		public new global::Neo.Core.IEntityObjectList<PatienteRxEligibility> FindWithLimit(int limit, System.String qualifierFormat, params object[] parameters )
		{
			global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return (global::Neo.Core.IEntityObjectList<PatienteRxEligibility>)base.FindWithLimit( limit, q );
		}

	}
}
namespace cyviRix.Prm.BusinessObject {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatienteRxEligibilityMap : global::Neo.Framework .EntityMap
	{
		public override global::Neo.Core.IEntityObjectList  CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list )
		{
			global::Neo.Framework.EntityObjectList<PatienteRxEligibility> EntityList = new global::Neo.Framework.EntityObjectList<PatienteRxEligibility>();
			if( list != null )
			{
				((global::Neo.Framework.EntityObjectCollection<PatienteRxEligibility>)EntityList).AddRange( list );
			}
			return EntityList;
		}

		public override global::System.Type ObjectType { get { return typeof(PatienteRxEligibility);} }

		public override global::System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<PatienteRxEligibility>);} }

		public override string TableName{ get { return "PatienteRxEligibility"; } }

		private	static readonly string[]	pkcolumns = new System.String[]{	"PatienteRxEligibilityUid"};
		private	static readonly string[]	columns = new System.String[]{	"PatienteRxEligibilityUid",
			"PatientUid",
			"CoverageXML",
			"Name",
			"PayorID",
			"HealthPlanName",
			"HealthPlanID",
			"GroupName",
			"GroupID",
			"SubscriberID",
			"FormularyOrgUid",
			"FormularyAlternativesOrgUid",
			"FormularyCoverageOrgUid",
			"FormularyCopayOrgUid",
			"EffectiveDate",
			"ExpirationDate",
			"EligibilityDate",
			"MailOrderEligible",
			"PharmacyEligible",
			"LastDownloadedDateTime",
			"FormularyID",
			"AlternativesID",
			"CopayID",
			"CoverageID",
			"InterchangeControlNumber",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"};

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		private	static readonly string[]	attributes = new System.String[]{	"PatienteRxEligibilityUid",
			"PatientUid",
			"CoverageXML",
			"Name",
			"PayorID",
			"HealthPlanName",
			"HealthPlanID",
			"GroupName",
			"GroupID",
			"SubscriberID",
			"FormularyOrgUid",
			"FormularyAlternativesOrgUid",
			"FormularyCoverageOrgUid",
			"FormularyCopayOrgUid",
			"EffectiveDate",
			"ExpirationDate",
			"EligibilityDate",
			"MailOrderEligible",
			"PharmacyEligible",
			"LastDownloadedDateTime",
			"FormularyID",
			"AlternativesID",
			"CopayID",
			"CoverageID",
			"InterchangeControlNumber",
			"Inactive",
			"LastModifiedDate",
			"LastModifiedByUid"};

		public override string[] Attributes { get { return attributes; } }

		private	static readonly string[]	relations = new System.String[]{	"Patient",
			"AccountPatienteRxEligibility",
			"eRxMedicationHistoryOutboundPatienteRxEligibility",
			"MedicationSIGPatienteRxEligibility"};

		public override string[] Relations { get { return relations; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		private	static readonly string[]	uniqueindexes = new string[0];

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private	static readonly string[]	largeProperties = new string[0];

		public override string[] LargeProperties{ get { return largeProperties; } }

		private	static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties;} }
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable(4);
			dict.Add("Patient", new global::Neo.Core.Util.RelationInfo(Factory,typeof(Patient),typeof(PatienteRxEligibility),"PersonUid","PatientUid"));
			dict.Add("AccountPatienteRxEligibility", new global::Neo.Core.Util.RelationInfo(Factory,typeof(PatienteRxEligibility),typeof(Account),"PatienteRxEligibilityUid","PatienteRxEligibilityUid",System.Data.Rule.None,System.Data.Rule.None));
			dict.Add("eRxMedicationHistoryOutboundPatienteRxEligibility", new global::Neo.Core.Util.RelationInfo(Factory,typeof(PatienteRxEligibility),typeof(eRxMedicationHistoryOutbound),"PatienteRxEligibilityUid","PatienteRxEligibilityUid",System.Data.Rule.None,System.Data.Rule.None));
			dict.Add("MedicationSIGPatienteRxEligibility", new global::Neo.Core.Util.RelationInfo(Factory,typeof(PatienteRxEligibility),typeof(MedicationSIG),"PatienteRxEligibilityUid","PatienteRxEligibilityUid",System.Data.Rule.None,System.Data.Rule.None));
			return dict;
		}

		private	static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type>	classMaps = null;

		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps { get { return classMaps;} }

		public override global::Neo.Core.IPkInitializer GetPkInitializer(){ return new global::Neo.Framework.NewGuidPkInitializer();}
		
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			global::System.Data.DataColumn	newCol = table.Columns.Add("PatienteRxEligibilityUid", typeof(System.Guid));
			newCol.Unique = true;
			newCol = table.Columns.Add("PatientUid", typeof(System.Guid));
			newCol = table.Columns.Add("CoverageXML", typeof(System.String));
			newCol = table.Columns.Add("Name", typeof(System.String));
			newCol = table.Columns.Add("PayorID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("HealthPlanName", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("HealthPlanID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("GroupName", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("GroupID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("SubscriberID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("FormularyOrgUid", typeof(System.Guid));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("FormularyAlternativesOrgUid", typeof(System.Guid));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("FormularyCoverageOrgUid", typeof(System.Guid));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("FormularyCopayOrgUid", typeof(System.Guid));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("EligibilityDate", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("MailOrderEligible", typeof(System.Boolean));
			newCol = table.Columns.Add("PharmacyEligible", typeof(System.Boolean));
			newCol = table.Columns.Add("LastDownloadedDateTime", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("FormularyID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("AlternativesID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("CopayID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("CoverageID", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("InterchangeControlNumber", typeof(System.String));
			newCol.AllowDBNull = true;
			newCol = table.Columns.Add("Inactive", typeof(System.Boolean));
			newCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			newCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			// Primary Keys must be at the end
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["PatienteRxEligibilityUid"]};
		}

		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// Declare and add relation for Patient
			global::System.Data.DataRelation relationPatient;
			if(table.DataSet.Relations["Patient*PatienteRxEligibility.PatientUid"]==null && table.DataSet.Tables.Contains("Patient"))
			{
				relationPatient = table.DataSet.Relations.Add("Patient*PatienteRxEligibility.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatienteRxEligibility"].Columns["PatientUid"]);
				relationPatient.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				relationPatient.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

			// Declare and add relation for AccountPatienteRxEligibility
			global::System.Data.DataRelation relationAccountPatienteRxEligibility;
			if(table.DataSet.Relations["PatienteRxEligibility*Account.PatienteRxEligibilityUid"]==null && table.DataSet.Tables.Contains("Account"))
			{
				relationAccountPatienteRxEligibility = table.DataSet.Relations.Add("PatienteRxEligibility*Account.PatienteRxEligibilityUid",
					table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"],
					table.DataSet.Tables["Account"].Columns["PatienteRxEligibilityUid"]);
				relationAccountPatienteRxEligibility.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				relationAccountPatienteRxEligibility.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

			// Declare and add relation for eRxMedicationHistoryOutboundPatienteRxEligibility
			global::System.Data.DataRelation relationeRxMedicationHistoryOutboundPatienteRxEligibility;
			if(table.DataSet.Relations["PatienteRxEligibility*eRxMedicationHistoryOutbound.PatienteRxEligibilityUid"]==null && table.DataSet.Tables.Contains("eRxMedicationHistoryOutbound"))
			{
				relationeRxMedicationHistoryOutboundPatienteRxEligibility = table.DataSet.Relations.Add("PatienteRxEligibility*eRxMedicationHistoryOutbound.PatienteRxEligibilityUid",
					table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"],
					table.DataSet.Tables["eRxMedicationHistoryOutbound"].Columns["PatienteRxEligibilityUid"]);
				relationeRxMedicationHistoryOutboundPatienteRxEligibility.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				relationeRxMedicationHistoryOutboundPatienteRxEligibility.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}

			// Declare and add relation for MedicationSIGPatienteRxEligibility
			global::System.Data.DataRelation relationMedicationSIGPatienteRxEligibility;
			if(table.DataSet.Relations["PatienteRxEligibility*MedicationSIG.PatienteRxEligibilityUid"]==null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				relationMedicationSIGPatienteRxEligibility = table.DataSet.Relations.Add("PatienteRxEligibility*MedicationSIG.PatienteRxEligibilityUid",
					table.DataSet.Tables["PatienteRxEligibility"].Columns["PatienteRxEligibilityUid"],
					table.DataSet.Tables["MedicationSIG"].Columns["PatienteRxEligibilityUid"]);
				relationMedicationSIGPatienteRxEligibility.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				relationMedicationSIGPatienteRxEligibility.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "PatienteRxEligibilityUid":
					return true;
				case "PatientUid":
					return true;
				case "CoverageXML":
					return true;
				case "Name":
					return true;
				case "MailOrderEligible":
					return true;
				case "PharmacyEligible":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// 
		///		<summary>
		///     	Get Max Size for Name
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>	
		///     	<summary>
		///     	Get Max Size for PayorID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for HealthPlanName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for HealthPlanID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for GroupName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for GroupID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for SubscriberID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for FormularyID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for AlternativesID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for CopayID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for CoverageID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>		///     	<summary>
		///     	Get Max Size for InterchangeControlNumber
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyMaxSize"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the maximum size allowed for the given property
		///	</returns>
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch( propName )
			{
				case "Name":
					return 100;
				case "PayorID":
					return 100;
				case "HealthPlanName":
					return 100;
				case "HealthPlanID":
					return 50;
				case "GroupName":
					return 100;
				case "GroupID":
					return 50;
				case "SubscriberID":
					return 80;
				case "FormularyID":
					return 40;
				case "AlternativesID":
					return 40;
				case "CopayID":
					return 40;
				case "CoverageID":
					return 40;
				case "InterchangeControlNumber":
					return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch( propName )
			{
				case "LastDownloadedDateTime":
					return global::Neo.Core.DateTimeBehavior.None;
				case "LastModifiedDate":
					return global::Neo.Core.DateTimeBehavior.None;
			}
			return	global::Neo.Core.DateTimeBehavior.DateOnly;
		}

		/// <summary>
		/// 
		///		<summary>
		///     	Get Type Name for PatienteRxEligibilityUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for PatientUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for CoverageXML
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for Name
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for PayorID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for HealthPlanName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for HealthPlanID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for GroupName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for GroupID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for SubscriberID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for FormularyOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for FormularyAlternativesOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for FormularyCoverageOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for FormularyCopayOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for EffectiveDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for ExpirationDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for EligibilityDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for MailOrderEligible
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for PharmacyEligible
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for LastDownloadedDateTime
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for FormularyID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for AlternativesID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for CopayID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for CoverageID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for InterchangeControlNumber
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for Inactive
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for LastModifiedDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>		///     	<summary>
		///     	Get Type Name for LastModifiedByUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyTypeName"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	The type name given to the property.
		///	</returns>
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "PatienteRxEligibilityUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "CoverageXML":
					return "XML";
				case "Name":
					return "VARCHAR";
				case "PayorID":
					return "VARCHAR";
				case "HealthPlanName":
					return "VARCHAR";
				case "HealthPlanID":
					return "VARCHAR";
				case "GroupName":
					return "VARCHAR";
				case "GroupID":
					return "VARCHAR";
				case "SubscriberID":
					return "VARCHAR";
				case "FormularyOrgUid":
					return "UNIQUEIDENTIFIER";
				case "FormularyAlternativesOrgUid":
					return "UNIQUEIDENTIFIER";
				case "FormularyCoverageOrgUid":
					return "UNIQUEIDENTIFIER";
				case "FormularyCopayOrgUid":
					return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "EligibilityDate":
					return "DATE";
				case "MailOrderEligible":
					return "BIT";
				case "PharmacyEligible":
					return "BIT";
				case "LastDownloadedDateTime":
					return "DATETIME";
				case "FormularyID":
					return "VARCHAR";
				case "AlternativesID":
					return "VARCHAR";
				case "CopayID":
					return "VARCHAR";
				case "CoverageID":
					return "VARCHAR";
				case "InterchangeControlNumber":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// 
		///	<summary>
		///     	Get Type for PatienteRxEligibilityUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for PatientUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for CoverageXML
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for Name
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for PayorID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for HealthPlanName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for HealthPlanID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for GroupName
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for GroupID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for SubscriberID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for FormularyOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for FormularyAlternativesOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for FormularyCoverageOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for FormularyCopayOrgUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for EffectiveDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for ExpirationDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for EligibilityDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for MailOrderEligible
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for PharmacyEligible
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for LastDownloadedDateTime
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for FormularyID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for AlternativesID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for CopayID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for CoverageID
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for InterchangeControlNumber
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for Inactive
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for LastModifiedDate
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>		///     	<summary>
		///     	Get Type for LastModifiedByUid
		///     	Specified by: <see cref="global::Neo.Core.Map.GetPropertyType"/>.
		///     	</summary>
		///     	<param name="propName">The property name</param>
		///     	<returns>
		///     	the type of the given property
		///	</returns>
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "PatienteRxEligibilityUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "CoverageXML":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "PayorID":
					return typeof(System.String);
				case "HealthPlanName":
					return typeof(System.String);
				case "HealthPlanID":
					return typeof(System.String);
				case "GroupName":
					return typeof(System.String);
				case "GroupID":
					return typeof(System.String);
				case "SubscriberID":
					return typeof(System.String);
				case "FormularyOrgUid":
					return typeof(System.Guid);
				case "FormularyAlternativesOrgUid":
					return typeof(System.Guid);
				case "FormularyCoverageOrgUid":
					return typeof(System.Guid);
				case "FormularyCopayOrgUid":
					return typeof(System.Guid);
				case "EffectiveDate":
					return typeof(global::Neo.Core.NeoDate);
				case "ExpirationDate":
					return typeof(global::Neo.Core.NeoDate);
				case "EligibilityDate":
					return typeof(global::Neo.Core.NeoDate);
				case "MailOrderEligible":
					return typeof(System.Boolean);
				case "PharmacyEligible":
					return typeof(System.Boolean);
				case "LastDownloadedDateTime":
					return typeof(System.DateTime);
				case "FormularyID":
					return typeof(System.String);
				case "AlternativesID":
					return typeof(System.String);
				case "CopayID":
					return typeof(System.String);
				case "CoverageID":
					return typeof(System.String);
				case "InterchangeControlNumber":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "PatientUid":
					return new global::Neo.Core.Util.RelationInfo(Factory,typeof(Patient),typeof(PatienteRxEligibility),"PersonUid","PatientUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
