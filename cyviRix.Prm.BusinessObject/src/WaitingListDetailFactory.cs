/*
 * Describes the WaitingListDetail table to the object-mapping layer and gives callers typed ways
 * to load its rows. The factory wraps the inherited lookups: single-Guid keys become one-element
 * key arrays and untyped results are cast to WaitingListDetail lists. The map holds the table's
 * shape: column and attribute names in matching order, eight named relations, per-property SQL and
 * CLR types, and the DataTable schema and DataSet relations. WriteBasicSchema builds the table
 * before WriteRelations links it, because the relation step reads the "WaitingListDetail" table
 * back out of the DataSet. Every static array in the map is shared by all instances.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

using Newtonsoft.Json;
using System.Xml.Serialization;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;
using System.Collections.Specialized;

using QRCoder;

namespace cyviRix.Prm.BusinessObject
	{
	/// <summary>
	/// Typed front over ObjectFactoryTable&lt;WaitingListDetail&gt;. Each overload forwards to an
	/// inherited or context method and returns results as WaitingListDetail or
	/// IEntityObjectList&lt;WaitingListDetail&gt;.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class WaitingListDetailFactory : ObjectFactoryTable<WaitingListDetail>
		{
	
		/// <summary>
		/// The context goes to the base class, and ReplaceEntityList later reads it back through
		/// Context.
		/// </summary>
		public WaitingListDetailFactory(ObjectContext context)
			: base(context)
			{
			}

		/// <summary>
		/// CreateObject
		/// </summary>
		public WaitingListDetail CreateObject(System.Guid pkvalue) {
			// The key array has one element because the table's key is the single column
			// WaitingListDetailUid, as pkcolumns in WaitingListDetailMap declares.
			return base.CreateObject(new object[] { pkvalue });
		}		


		/// <summary>
		/// ReplaceObject
		/// </summary>
		public WaitingListDetail ReplaceObject(System.Guid arg0) {
			// Despite the name, this delegates to the inherited ReloadObject, with the same
			// one-element key shape as CreateObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		
		/// <summary>
		/// FindObject
		/// </summary>
		public WaitingListDetail FindObject(System.Guid arg0) {
			// Same one-element key array as CreateObject, passed to the inherited FindObject.
			return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		/// Find: WaitingListDetail
		/// </summary>
		/// <param name="q">A <see cref="Neo.Core.Qualifier"/> used to query WaitingListDetail.</param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList"/> WaitingListDetail, containing all WaitingListDetail that match the qualifier</returns>
		public IEntityObjectList<WaitingListDetail> Find(Qualifier q)
			{
			// The inherited Find already returns the typed list, so no cast is needed here.
			return base.Find(q);
			}

		/// <summary>
		/// Find: WaitingListDetail
		/// </summary>
		/// <param name="qualifierFormat">format of <see cref="Qualifier"/>, like strings.Format() </param>
		/// <param name="parameters">parameters matched to the format, like strings.Format() </param>
		/// <returns>An <see cref="Neo.Core.IEntityObjectList"/> WaitingListDetail, containing all WaitingListDetail that match the qualifier</returns>
		public IEntityObjectList<WaitingListDetail> Find(string qualifierFormat, params object[] parameters)
		    {
		    // Fills the parameters into the format, e.g. Find("PatientUid = {0}", someGuid). It
		    // then routes through Find(Qualifier), so both overloads share one query path.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
			}

		/// <summary>
		/// FetchEntityList
		/// </summary>
		public IEntityObjectList<WaitingListDetail> FetchEntityList(string sSPName, params object[] args)
		    {
			// FindStoredProcedure's result is cast, which assumes the procedure's rows map to
			// WaitingListDetail. A reference cast to the wrong type throws InvalidCastException.
			return (IEntityObjectList<WaitingListDetail>)FindStoredProcedure(sSPName, args);
			}
			
		public IEntityObjectList<WaitingListDetail> FindAllObjects()
			{
			// The inherited result is untyped, so it is cast to the typed list the callers expect.
			return (IEntityObjectList<WaitingListDetail>)base.FindAllObjects();
			}

		/// <summary>
		/// ReplaceEntityList
		/// </summary>
		public IEntityObjectList<WaitingListDetail> ReplaceEntityList(string sSPName, params object[] args)
			{
			// Runs through the shared Context rather than this factory, so only the cast ties the
			// result to WaitingListDetail.
			return (IEntityObjectList<WaitingListDetail>)Context.ReplaceEntityList(sSPName, args);
			}

		/// <summary>
		/// FindWithLimit: WaitingListDetail
		/// </summary>
		public IEntityObjectList<WaitingListDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		    {
		    // The call below binds to the inherited FindWithLimit(int, Qualifier). This class's
		    // own overload needs a string, and q is a Qualifier, so it does not apply.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<WaitingListDetail>)FindWithLimit(limit, q);
			}
		}
}    

namespace cyviRix.Prm.BusinessObject
	{


	/// <summary>
	/// Metadata for the WaitingListDetail table. The columns and attributes arrays hold 17
	/// identical names in the same order, so a property and its column match by position. The
	/// relations array names the same eight keys that GetRelationInfos registers.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class WaitingListDetailMap : EntityMap
		{
		
		#region Protected Fields

		// The primary key of this table
		private static readonly string[] pkcolumns = { 
					"WaitingListDetailUid"
					};

		// colNames
		private static readonly string[] columns = { 
					"WaitingListDetailUid", 
					"ExternalID", 
					"Inactive", 
					"StartDateTime", 
					"EndDateTime", 
					"PatientUid", 
					"Phone", 
					"ProviderUid", 
					"AppointmentTypeUid", 
					"WaitingListPriorityUid", 
					"ServiceSiteUid", 
					"ExpiredOn", 
					"CreatedDateTime", 
					"Notes", 
					"AppointmentUid",
					"LastModifiedDate", 
					"LastModifiedByUid"
					};

		// attributename columns
		private static readonly string[] attributes = { 
					"WaitingListDetailUid", 
					"ExternalID", 
					"Inactive", 
					"StartDateTime", 
					"EndDateTime", 
					"PatientUid", 
					"Phone", 
					"ProviderUid", 
					"AppointmentTypeUid", 
					"WaitingListPriorityUid", 
					"ServiceSiteUid", 
					"ExpiredOn", 
					"CreatedDateTime", 
					"Notes", 
					"AppointmentUid",
					"LastModifiedDate", 
					"LastModifiedByUid"
					};

		// relations
		private static readonly string[] relations = { 
					"Appointment", 
					"AppointmentType", 
					"ServiceSite", 
					"WaitingListPriority", 
					"Patient", 
					"Provider", 
					"RelWaitingListWaitingListDetailWaitingListDetail", 
					"ViewFindWaitingListDetailWaitingListDetail"
					};
	
		// unique index
		private static readonly string[] uniqueindexes = { 
					};

		
		// Large Properties
		private static readonly string[] largeProperties = { 
						};

		/// <summary>
		/// One empty dictionary, shared by every map instance because the field is static.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		
		/// <summary>
		/// Null here, and ClassMapColumn also returns null, so this map declares no class mappings.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		#endregion
		
		
		#region Public Properties		

		/// <summary>
		/// A null input gives an empty list, not null, so callers can enumerate the result without
		/// a check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
			{
			EntityObjectList<WaitingListDetail> olist = new EntityObjectList<WaitingListDetail>();
			if (list != null)
				{
				olist.AddRange(list);
				}
			return olist;
			}

		public override Type ObjectType
			{
			get
				{
				return typeof(WaitingListDetail);
				}
			}
		
		public override Type ObjectTypeList
			{
			get
				{
				return typeof(EntityObjectList<WaitingListDetail>);
				}
			}

		public override string TableName
			{
			get
				{
				// This name must match the DataSet table name that WriteRelations looks up as
				// "WaitingListDetail".
				return "WaitingListDetail";
				}
			}

		public override string[] PrimaryKeyColumns
			{
			get
				{
				// Returns the shared static array itself, so callers must treat it as read-only.
				return pkcolumns;
				}
			}
		
		public override string[] Columns
			{
			get
				{
				return columns;
				}
			}
		
		public override string[] Attributes
			{
			get
				{
				return attributes;
				}
			}
		
		public override string[] Relations
			{
			get
				{
				return relations;
				}
			}

		public override string[] LargeProperties
			{
			get
				{
				return largeProperties;
				}
			}
		
		
		#endregion

		public override IDictionary<object, Type> ClassMaps
			{
		    get { return classMaps;}
			}
	
		#region Protected Properties
	
		/// <summary>
		/// This map and the next four flags all return false: a plain table with no view or UDF
		/// view and no custom insert, update or delete command.
		/// </summary>
		public override bool IsView
			{
			get
				{
				return false;
				}
			}

		public override bool IsUDFView
			{
			get
				{
				return false;
				}
			}

		public override bool CustomUpdateCommand
			{
			get
				{
				return false;
				}
			}

		public override bool CustomInsertCommand
			{
			get
				{
				return false;
				}
			}

		public override bool CustomDeleteCommand
			{
			get
				{
				return false;
				}
			}

		/// <summary>
		/// No suffix is added for this table.
		/// </summary>
		public override string DatabaseSuffix
			{
			get
				{
				return "";
				}
			}

		public override string ClassMapColumn
			{
			get
				{
				return null;
				}
			}
		#endregion
		

		#region Public Methods
	
		public override string[] UniqueIndexes
			{
			get
				{
				return uniqueindexes;
				}
			}
		
		/// <summary>
		/// Returns null for any name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
			{
			return null;
			}

		public override StringDictionary ExtendedProperties
		    {
		    get
		        {
				return extendedProperties;
				}
			}
		#endregion
		
		
		#region Protected Methods
		
		/// <summary>
		/// The Hashtable capacity of 8 matches the eight entries, and each key must equal a name in
		/// the relations array. Hashtable.Add throws on a duplicate key. For the first six, another
		/// type is the parent and WaitingListDetail the child, with the parent column first and the
		/// child column second. The last two reverse this and pass Rule.None for both update and
		/// delete.
		/// </summary>
		protected override IDictionary GetRelationInfos()
			{
			IDictionary infos = new Hashtable(8);
			
			infos.Add("Appointment", 
					new RelationInfo(
						Factory,
						typeof(Appointment),
						typeof(WaitingListDetail),
						"AppointmentUid",
						"AppointmentUid"));

			infos.Add("AppointmentType", 
					new RelationInfo(
						Factory,
						typeof(ListAppointmentType),
						typeof(WaitingListDetail),
						"AppointmentTypeUid",
						"AppointmentTypeUid"));

			infos.Add("ServiceSite", 
					new RelationInfo(
						Factory,
						typeof(ListServiceSite),
						typeof(WaitingListDetail),
						"ServiceSiteUid",
						"ServiceSiteUid"));

			infos.Add("WaitingListPriority", 
					new RelationInfo(
						Factory,
						typeof(ListWaitingListPriority),
						typeof(WaitingListDetail),
						"WaitingListPriorityUid",
						"WaitingListPriorityUid"));

			// Patient and Provider are both keyed by PersonUid on the parent side. They differ
			// only in the child column, PatientUid versus ProviderUid.
			infos.Add("Patient", 
					new RelationInfo(
						Factory,
						typeof(Patient),
						typeof(WaitingListDetail),
						"PersonUid",
						"PatientUid"));

			infos.Add("Provider", 
					new RelationInfo(
						Factory,
						typeof(Provider),
						typeof(WaitingListDetail),
						"PersonUid",
						"ProviderUid"));

			// Here this table is the parent: RelWaitingListWaitingListDetail rows point back to it
			// through WaitingListDetailUid.
			infos.Add("RelWaitingListWaitingListDetailWaitingListDetail", 
					new RelationInfo(
						Factory,
						typeof(WaitingListDetail),
						typeof(RelWaitingListWaitingListDetail),
						"WaitingListDetailUid",
						"WaitingListDetailUid",
						System.Data.Rule.None,
						System.Data.Rule.None));

			infos.Add("ViewFindWaitingListDetailWaitingListDetail", 
					new RelationInfo(
						Factory,
						typeof(WaitingListDetail),
						typeof(ViewFindWaitingListDetail),
						"WaitingListDetailUid",
						"WaitingListDetailUid",
						System.Data.Rule.None,
						System.Data.Rule.None));

			return infos;
			}


		/// <summary>
		/// New objects get their WaitingListDetailUid from NewGuidPkInitializer, which matches the
		/// Guid type of the key column.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
			{
			return new NewGuidPkInitializer();
			}
		
		/// <summary>
		/// Columns are added in the same order as the columns array. DataColumn.AllowDBNull
		/// defaults to true, so leaving it unset does not block DBNull. The required status of
		/// Inactive, PatientUid, CreatedDateTime and LastModifiedDate comes from IsRequired, not
		/// from this table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
			{
			DataColumn dcolumn;

			dcolumn = table.Columns.Add("WaitingListDetailUid", typeof(System.Guid));
			// Setting the primary key at the end also enforces uniqueness and turns off DBNull for
			// this column.
			dcolumn.Unique = true;
																							
			dcolumn = table.Columns.Add("ExternalID", typeof(string));
			dcolumn.AllowDBNull = true;
																			
			dcolumn = table.Columns.Add("Inactive", typeof(bool));
																			
			dcolumn = table.Columns.Add("StartDateTime", typeof(System.DateTime));
			dcolumn.AllowDBNull = true;
																			
			dcolumn = table.Columns.Add("EndDateTime", typeof(System.DateTime));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("PatientUid", typeof(System.Guid));
																							
			dcolumn = table.Columns.Add("Phone", typeof(string));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("WaitingListPriorityUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;
																			
			dcolumn = table.Columns.Add("ExpiredOn", typeof(System.DateTime));
			dcolumn.AllowDBNull = true;
																			
			dcolumn = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
																			
			dcolumn = table.Columns.Add("Notes", typeof(string));
			dcolumn.AllowDBNull = true;
																							
			dcolumn = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;
																			
			dcolumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
																							
			dcolumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dcolumn.AllowDBNull = true;

			// Making WaitingListDetailUid the key lets Rows.Find look a row up by its Guid, and it
			// disallows null keys.
			table.PrimaryKey = new DataColumn[] { table.Columns["WaitingListDetailUid"] };
			}
			
		/// <summary>
		/// Each relation is named "Parent*Child.ChildColumn". It is added only if no relation with
		/// that name exists yet and the other table is already in the DataSet, which avoids the
		/// ArgumentException that DataRelationCollection.Add throws on a duplicate name. Because of
		/// this, schemas can be written in any table order. Add also creates a unique constraint on
		/// the parent column and a foreign-key constraint on the child column, and both columns
		/// must share a DataType.
		/// </summary>
		protected override void WriteRelations(DataTable table)
			{
			DataRelation drelation;
			
			// Reads this table back by the literal name "WaitingListDetail" rather than through
			// the parameter, so the table must carry that name and already be in the DataSet.
			if (table.DataSet.Relations["Appointment*WaitingListDetail.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment")) 
				{
				drelation = table.DataSet.Relations.Add("Appointment*WaitingListDetail.AppointmentUid", 
					table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["AppointmentUid"]);
				// With Rule.None, changing or deleting a parent row does not cascade to the rows
				// here. This pair of lines repeats in every block below.
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			if (table.DataSet.Relations["ListAppointmentType*WaitingListDetail.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType")) 
				{
				drelation = table.DataSet.Relations.Add("ListAppointmentType*WaitingListDetail.AppointmentTypeUid", 
					table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["AppointmentTypeUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			if (table.DataSet.Relations["ListServiceSite*WaitingListDetail.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite")) 
				{
				drelation = table.DataSet.Relations.Add("ListServiceSite*WaitingListDetail.ServiceSiteUid", 
					table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["ServiceSiteUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			if (table.DataSet.Relations["ListWaitingListPriority*WaitingListDetail.WaitingListPriorityUid"] == null && table.DataSet.Tables.Contains("ListWaitingListPriority")) 
				{
				drelation = table.DataSet.Relations.Add("ListWaitingListPriority*WaitingListDetail.WaitingListPriorityUid", 
					table.DataSet.Tables["ListWaitingListPriority"].Columns["WaitingListPriorityUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListPriorityUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			// The parent column is Patient.PersonUid. Adding the relation makes that column unique
			// within the Patient table.
			if (table.DataSet.Relations["Patient*WaitingListDetail.PatientUid"] == null && table.DataSet.Tables.Contains("Patient")) 
				{
				drelation = table.DataSet.Relations.Add("Patient*WaitingListDetail.PatientUid", 
					table.DataSet.Tables["Patient"].Columns["PersonUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["PatientUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			if (table.DataSet.Relations["Provider*WaitingListDetail.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider")) 
				{
				drelation = table.DataSet.Relations.Add("Provider*WaitingListDetail.ProviderUid", 
					table.DataSet.Tables["Provider"].Columns["PersonUid"], 
					table.DataSet.Tables["WaitingListDetail"].Columns["ProviderUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			// Here WaitingListDetailUid is the parent side. It is already unique through the
			// primary key, so the unique constraint Add creates adds no new restriction.
			if (table.DataSet.Relations["WaitingListDetail*RelWaitingListWaitingListDetail.WaitingListDetailUid"] == null && table.DataSet.Tables.Contains("RelWaitingListWaitingListDetail")) 
				{
				drelation = table.DataSet.Relations.Add("WaitingListDetail*RelWaitingListWaitingListDetail.WaitingListDetailUid", 
					table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListDetailUid"], 
					table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["WaitingListDetailUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			if (table.DataSet.Relations["WaitingListDetail*ViewFindWaitingListDetail.WaitingListDetailUid"] == null && table.DataSet.Tables.Contains("ViewFindWaitingListDetail")) 
				{
				drelation = table.DataSet.Relations.Add("WaitingListDetail*ViewFindWaitingListDetail.WaitingListDetailUid", 
					table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListDetailUid"], 
					table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListDetailUid"]);
				drelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;  
				drelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;  
				}

			}

		#endregion  // Protected Methods
		



		/// <summary>
		/// Whether the property exists 
		/// </summary>
		public override bool HasColumn(string propName)
			{
			// A linear scan using ordinal, case-sensitive string ==. "patientuid" returns false,
			// and a null name also returns false.
			foreach (string col in this.Columns)
				{
				if (col == propName)
					{
					return true;
					}
				}
			return false;
			}
		
		/// <summary>
		/// Return true if the property is required
		/// </summary>
		public override bool IsRequired(string propName)
			{
			// Five names are required, and any other name, including an unknown one, returns false
			// instead of throwing.
			switch (propName)
				{
				case "WaitingListDetailUid" : return true;
				case "Inactive" : return true;
				case "PatientUid" : return true;
				case "CreatedDateTime" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
				}
			}

		/// <summary>
		/// Return true if the property should be hidden
		/// </summary>
		public override bool IsHidden(string propName)
			{
			// No property is hidden; every name falls to the default.
			switch (propName)
				{
				default : return false;
				}
			}

		/// <summary>
		/// Return true if the property is a large property
		/// </summary>
		public override bool IsLargeProperty(string propName)
			{
			// No property is large, which matches the empty largeProperties array.
			switch (propName)
				{
				default : return false;
				}
			}

		/// <summary>
		/// Return the maxsize of the property
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
			{
			switch (propName)
				{
				// Only ExternalID has a size limit, 25. Every other name, including unknown ones,
				// gets -1.
				case "ExternalID" : return 25;
				default : return -1;
				}
			}

		/// <summary>
		/// Return the scale of the property
		/// </summary>
		public override int GetPropertyScale(string propName)
			{
			switch (propName)
				{
				// Every name gets -1 for scale; the same holds for precision below.
				default : return -1;
				}
			}

		/// <summary>
		/// Return the precision of the property
		/// </summary>
		public override int GetPropertyPrecision(string propName)
			{
			switch (propName)
				{
				default : return -1;
				}
			}
		
		/// <summary>
		/// Return the DateTimeBehavior of the property
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
			// Every branch returns None, so the named cases give the same result as the default.
			switch (propName)
				{
				case "StartDateTime" : return DateTimeBehavior.None;
				case "EndDateTime" : return DateTimeBehavior.None;
				case "CreatedDateTime" : return DateTimeBehavior.None;
				case "LastModifiedDate" : return DateTimeBehavior.None;
				default : return DateTimeBehavior.None;
				}
			}
		/// <summary>
		/// Return the sql type of the property
		/// </summary>
		public override string GetPropertyTypeName(string propName)
			{
			// Unknown names throw ApplicationException here, while GetPropertyType falls back to
			// the base class.
			switch (propName)
				{
				case "WaitingListDetailUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Inactive" : return "BIT";
				case "StartDateTime" : return "DATETIME";
				case "EndDateTime" : return "DATETIME";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				// Phone is stored as XML, but the DataTable column is a string and the CLR type is
				// Phone. GetXmlPropertyRootName supplies its root element.
				case "Phone" : return "XML";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "AppointmentTypeUid" : return "UNIQUEIDENTIFIER";
				case "WaitingListPriorityUid" : return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
				// ExpiredOn is a SQL DATE, typed NeoDate in GetPropertyType, but it is a DateTime
				// column in WriteBasicSchema.
				case "ExpiredOn" : return "DATE";
				case "CreatedDateTime" : return "DATETIME";
				case "Notes" : return "TEXT";
				case "AppointmentUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default : throw new System.ApplicationException("Unable to find property " + propName);
				}
			}

		/// <summary>
		/// Return the type of the property
		/// </summary>
		public override Type GetPropertyType(string propName)
			{
			// These CLR types match WriteBasicSchema except for Phone (string column) and
			// ExpiredOn (DateTime column).
			switch (propName)
				{
				case "WaitingListDetailUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(string);
				case "Inactive" : return typeof(bool);
				case "StartDateTime" : return typeof(System.DateTime);
				case "EndDateTime" : return typeof(System.DateTime);
				case "PatientUid" : return typeof(System.Guid);
				case "Phone" : return typeof(Phone);
				case "ProviderUid" : return typeof(System.Guid);
				case "AppointmentTypeUid" : return typeof(System.Guid);
				case "WaitingListPriorityUid" : return typeof(System.Guid);
				case "ServiceSiteUid" : return typeof(System.Guid);
				case "ExpiredOn" : return typeof(NeoDate);
				case "CreatedDateTime" : return typeof(System.DateTime);
				case "Notes" : return typeof(string);
				case "AppointmentUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default : return base.GetPropertyType(propName);
				}
			}

		/// <summary>
		/// Return the Relation Info of the property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
			{
			// Only the six foreign-key columns resolve, with the same arguments as their
			// GetRelationInfos entries, and each call builds a new RelationInfo. Any other name,
			// including WaitingListDetailUid, returns null.
			switch (propName)
				{
				case "AppointmentUid" : 
					return new RelationInfo(
						Factory,
						typeof(Appointment),
						typeof(WaitingListDetail),
						"AppointmentUid",
						"AppointmentUid");

				case "AppointmentTypeUid" : 
					return new RelationInfo(
						Factory,
						typeof(ListAppointmentType),
						typeof(WaitingListDetail),
						"AppointmentTypeUid",
						"AppointmentTypeUid");

				case "ServiceSiteUid" : 
					return new RelationInfo(
						Factory,
						typeof(ListServiceSite),
						typeof(WaitingListDetail),
						"ServiceSiteUid",
						"ServiceSiteUid");

				case "WaitingListPriorityUid" : 
					return new RelationInfo(
						Factory,
						typeof(ListWaitingListPriority),
						typeof(WaitingListDetail),
						"WaitingListPriorityUid",
						"WaitingListPriorityUid");

				case "PatientUid" : 
					return new RelationInfo(
						Factory,
						typeof(Patient),
						typeof(WaitingListDetail),
						"PersonUid",
						"PatientUid");

				case "ProviderUid" : 
					return new RelationInfo(
						Factory,
						typeof(Provider),
						typeof(WaitingListDetail),
						"PersonUid",
						"ProviderUid");

				default : return null;
				}
			}
		
		/// <summary>
		/// Return the root name of the xml of this property
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
			{
			// Phone is the only XML-typed property, so it is the only name with a root name; any
			// other name throws.
			switch(propName)
				{
				case "Phone" :
					return Phone.RootName;
					
				default :
					throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		}
	}
