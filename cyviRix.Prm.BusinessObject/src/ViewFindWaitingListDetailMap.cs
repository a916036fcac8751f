/*
 * Describes how ViewFindWaitingListDetail objects map onto the database view of the same name: its
 * columns, key, column types, sizes, SQL type names and links to other tables. The framework reads
 * the static arrays for column and relation names and calls the per-property lookup methods by
 * column name. WriteBasicSchema builds the columns of a DataTable, and WriteRelations then links
 * that table to any related tables already in the same DataSet, so the schema must exist before
 * the relations are written. Relation data is kept twice: GetRelationInfos keys it by relation
 * name and GetPropertyRelationInfo keys it by the local column name, so the two must be changed
 * together.
 */
namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;
	/// <summary>
	/// Mapping class for the view row type; every answer it gives comes from fixed arrays and
	/// string comparisons on the property name.
	/// </summary>
	[ExcludeFromCodeCoverage]

	public class ViewFindWaitingListDetailMap: EntityMap
	{
		#region Constants
		/// <summary>
		/// Wraps loose entities in a typed EntityObjectList; a null input gives an empty list
		/// instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewFindWaitingListDetail> theList = new EntityObjectList<ViewFindWaitingListDetail>();
			if (list != null) theList.AddRange(list);
			return theList;
		}
		public override Type ObjectType { get { return typeof(ViewFindWaitingListDetail); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewFindWaitingListDetail>); } }
		/// <summary>
		/// WriteRelations looks up a DataTable by this same literal name, so the table passed to it
		/// must carry this name.
		/// </summary>
		public override string TableName { get { return "ViewFindWaitingListDetail"; } }
		/// <summary>
		/// The key is the single column WaitingListDetailUid. These arrays are shared static
		/// instances, so a caller that writes into a returned array changes it for every later
		/// caller.
		/// </summary>
		private static readonly string[] pkcolumns = { "WaitingListDetailUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Thirty names in the same order as the columns added in WriteBasicSchema; HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = { "WaitingListDetailUid" , "ExternalID" , "PatientName" , "Phone" , "PhoneNumber" , "PhoneType" , "StartDateTime" , "EndDateTime" , "AppointmentType" , "PriorityDescription" , "Priority" , "ProviderName" , "ServiceSiteName" , "Inactive" , "Notes" , "ExpiredOn" , "RelWaitingListWaitingListDetailUid" , "WaitingListUid" , "PatientUid" , "ProviderUid" , "AppointmentTypeUid" , "WaitingListPriorityUid" , "ServiceSiteUid" , "Color" , "AppointmentUid" , "ApptTypeColor" , "Birthdate" , "MedicalRecordNumber" , "PreferredContactPhoneNumber" , "Gender" };
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Lists the same names in the same order as columns, so every property name is identical
		/// to its column name.
		/// </summary>
		private static readonly string[] attributes = { "WaitingListDetailUid" , "ExternalID" , "PatientName" , "Phone" , "PhoneNumber" , "PhoneType" , "StartDateTime" , "EndDateTime" , "AppointmentType" , "PriorityDescription" , "Priority" , "ProviderName" , "ServiceSiteName" , "Inactive" , "Notes" , "ExpiredOn" , "RelWaitingListWaitingListDetailUid" , "WaitingListUid" , "PatientUid" , "ProviderUid" , "AppointmentTypeUid" , "WaitingListPriorityUid" , "ServiceSiteUid" , "Color" , "AppointmentUid" , "ApptTypeColor" , "Birthdate" , "MedicalRecordNumber" , "PreferredContactPhoneNumber" , "Gender" };
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Nine relation names, which must match the keys added in GetRelationInfos; note that
		/// "Patient", "Provider" and "ServiceSite" differ from the names of the types they point
		/// at.
		/// </summary>
		private static readonly string[] relations = { "WaitingListDetail" , "RelWaitingListWaitingListDetail" , "WaitingList" , "Patient" , "Provider" , "ListAppointmentType" , "WaitingListPriority" , "ServiceSite" , "Appointment" };
		public override string[] Relations { get { return relations; } }
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { } ;
		/// <summary>
		/// Starts empty and nothing in this class adds entries to it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// Null, not an empty dictionary, so anything reading ClassMaps must handle null;
		/// ClassMapColumn is likewise null.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Marks the mapped source as a view; the three Custom*Command flags below are all false.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		#endregion
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#region Construction
		#endregion
		#region Methods
		/// <summary>
		/// Builds the relation table by relation name. Each RelationInfo takes the related type,
		/// this view type, the key column on the related type and the matching column here; for
		/// example "Patient" pairs ViewFindPatient.PersonUid with PatientUid. The capacity of 9
		/// equals the number of entries, and Hashtable.Add throws if a key is added twice.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary ht = new System.Collections.Hashtable(9);
            
			ht.Add("WaitingListDetail",new RelationInfo(Factory, typeof(WaitingListDetail), typeof(ViewFindWaitingListDetail), "WaitingListDetailUid", "WaitingListDetailUid"));
			ht.Add("RelWaitingListWaitingListDetail",new RelationInfo(Factory, typeof(RelWaitingListWaitingListDetail), typeof(ViewFindWaitingListDetail), "RelWaitingListWaitingListDetailUid", "RelWaitingListWaitingListDetailUid"));
			ht.Add("WaitingList",new RelationInfo(Factory, typeof(WaitingList), typeof(ViewFindWaitingListDetail), "WaitingListUid", "WaitingListUid"));
			ht.Add("Patient",new RelationInfo(Factory, typeof(ViewFindPatient), typeof(ViewFindWaitingListDetail), "PersonUid", "PatientUid"));
			ht.Add("Provider",new RelationInfo(Factory, typeof(ViewProvider), typeof(ViewFindWaitingListDetail), "PersonUid", "ProviderUid"));
			ht.Add("ListAppointmentType",new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewFindWaitingListDetail), "AppointmentTypeUid", "AppointmentTypeUid"));
			ht.Add("WaitingListPriority",new RelationInfo(Factory, typeof(ListWaitingListPriority), typeof(ViewFindWaitingListDetail), "WaitingListPriorityUid", "WaitingListPriorityUid"));
			ht.Add("ServiceSite",new RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewFindWaitingListDetail), "ServiceSiteUid", "ServiceSiteUid"));
			ht.Add("Appointment",new RelationInfo(Factory, typeof(Appointment), typeof(ViewFindWaitingListDetail), "AppointmentUid", "AppointmentUid"));
			return ht;
		}
		#region Pk Initializer
		/// <summary>
		/// A new NewGuidPkInitializer is created on each call, with no state kept between calls.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		#region Schmea Init
		/// <summary>
		/// Adds the 30 columns in the order of the columns array. In the DataTable, Phone is a
		/// plain string and ExpiredOn and Birthdate are DateTime, though GetPropertyType reports
		/// Phone and NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("WaitingListDetailUid", typeof(System.Guid));
			// Unique is set here as well as through the primary key set at the end of the method.
			col.Unique = true;
			col.AllowDBNull = true;
            
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientName", typeof(System.String));
			col.AllowDBNull = true;
			// Stored as text in the table; GetPropertyTypeName calls it XML and
			// GetXmlPropertyRootName supplies its root element name.
			col = table.Columns.Add("Phone", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("StartDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("EndDateTime", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PriorityDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Priority", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteName", typeof(System.String));
			col.AllowDBNull = true;
			// Inactive, RelWaitingListWaitingListDetailUid and PatientUid keep the DataColumn
			// default for AllowDBNull; these three are the columns IsRequired reports as required.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
            
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExpiredOn", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("RelWaitingListWaitingListDetailUid", typeof(System.Guid));
            
			col = table.Columns.Add("WaitingListUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
            
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentTypeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("WaitingListPriorityUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Color", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApptTypeColor", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Birthdate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicalRecordNumber", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PreferredContactPhoneNumber", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Gender", typeof(System.String));
			col.AllowDBNull = true;
			// Setting PrimaryKey in ADO.NET turns AllowDBNull off for the key column, so the next
			// line turns it back on.
			table.PrimaryKey = new DataColumn[] { table.Columns["WaitingListDetailUid"] };
			table.Columns["WaitingListDetailUid"].AllowDBNull = true;
		}
		#endregion
		#region Relationship Init
		/// <summary>
		/// Each block adds a DataRelation only if no relation of that name exists yet and the
		/// parent table is already in the DataSet, so calling this twice, or before the parent
		/// tables are loaded, does no harm. Names follow "ParentTable*ThisView.ChildColumn". The
		/// table must belong to a DataSet, or table.DataSet is null and the first lookup throws.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["WaitingListDetail*ViewFindWaitingListDetail.WaitingListDetailUid"] == null && table.DataSet.Tables.Contains("WaitingListDetail"))
			{
				DataRelation rel;
				// The three-argument Relations.Add also creates a foreign-key constraint on the
				// child column, which is why ChildKeyConstraint is not null here. Rule.None stops
				// parent updates and deletes from cascading into view rows.
				rel = table.DataSet.Relations.Add("WaitingListDetail*ViewFindWaitingListDetail.WaitingListDetailUid", table.DataSet.Tables["WaitingListDetail"].Columns["WaitingListDetailUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListDetailUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["RelWaitingListWaitingListDetail*ViewFindWaitingListDetail.RelWaitingListWaitingListDetailUid"] == null && table.DataSet.Tables.Contains("RelWaitingListWaitingListDetail"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("RelWaitingListWaitingListDetail*ViewFindWaitingListDetail.RelWaitingListWaitingListDetailUid", table.DataSet.Tables["RelWaitingListWaitingListDetail"].Columns["RelWaitingListWaitingListDetailUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["RelWaitingListWaitingListDetailUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["WaitingList*ViewFindWaitingListDetail.WaitingListUid"] == null && table.DataSet.Tables.Contains("WaitingList"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("WaitingList*ViewFindWaitingListDetail.WaitingListUid", table.DataSet.Tables["WaitingList"].Columns["WaitingListUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column is PersonUid on ViewFindPatient, not a column named PatientUid.
			if (table.DataSet.Relations["ViewFindPatient*ViewFindWaitingListDetail.PatientUid"] == null && table.DataSet.Tables.Contains("ViewFindPatient"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ViewFindPatient*ViewFindWaitingListDetail.PatientUid", table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["PatientUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Provider rows are also keyed by PersonUid, here on ViewProvider.
			if (table.DataSet.Relations["ViewProvider*ViewFindWaitingListDetail.ProviderUid"] == null && table.DataSet.Tables.Contains("ViewProvider"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ViewProvider*ViewFindWaitingListDetail.ProviderUid", table.DataSet.Tables["ViewProvider"].Columns["PersonUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["ProviderUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListAppointmentType*ViewFindWaitingListDetail.AppointmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListAppointmentType*ViewFindWaitingListDetail.AppointmentTypeUid", table.DataSet.Tables["ListAppointmentType"].Columns["AppointmentTypeUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["AppointmentTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListWaitingListPriority*ViewFindWaitingListDetail.WaitingListPriorityUid"] == null && table.DataSet.Tables.Contains("ListWaitingListPriority"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListWaitingListPriority*ViewFindWaitingListDetail.WaitingListPriorityUid", table.DataSet.Tables["ListWaitingListPriority"].Columns["WaitingListPriorityUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["WaitingListPriorityUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListServiceSite*ViewFindWaitingListDetail.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListServiceSite*ViewFindWaitingListDetail.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["ServiceSiteUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Appointment*ViewFindWaitingListDetail.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("Appointment*ViewFindWaitingListDetail.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["ViewFindWaitingListDetail"].Columns["AppointmentUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#region Misc Property Methods
		/// <summary>
		/// Exact, case-sensitive linear scan; for example "Gender" returns true but "gender"
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in Columns)	if (col == propName) return true;
			return false;
		}
		/// <summary>
		/// Only Inactive, RelWaitingListWaitingListDetailUid and PatientUid are required; any other
		/// name, including unknown names, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "Inactive")
				return true;
			if (propName == "RelWaitingListWaitingListDetailUid")
				return true;
			if (propName == "PatientUid")
				return true;
			return false;
		}
        public override bool IsHidden(string propName)
        {
            return false;
        }
		/// <summary>
		/// Always false, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Returns the text length limit for string-like columns; for example "Notes" gives 8000
		/// and "Color" gives 6. Phone, the Guid, date, number and bool columns and unknown names
		/// all give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "ExternalID")
				return 25;
			if (propName == "PatientName")
				return 225;
			if (propName == "PhoneNumber")
				return 50;
			if (propName == "PhoneType")
				return 50;
			if (propName == "AppointmentType")
				return 50;
			if (propName == "PriorityDescription")
				return 50;
			if (propName == "ProviderName")
				return 250;
			if (propName == "ServiceSiteName")
				return 50;
			if (propName == "Notes")
				return 8000;
			if (propName == "Color")
				return 6;
			if (propName == "ApptTypeColor")
				return 6;
			if (propName == "MedicalRecordNumber")
				return 25;
			if (propName == "PreferredContactPhoneNumber")
				return 255;
			if (propName == "Gender")
				return 10;
			return -1;
		}
		/// <summary>
		/// No column has a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// Only the integer Priority has a precision (10); every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "Priority")
				return 10;
			return -1;
		}
		/// <summary>
		/// Only StartDateTime and EndDateTime are marked Local; ExpiredOn and Birthdate, which are
		/// NeoDate values, and all other names get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "StartDateTime")
				return DateTimeBehavior.Local;
			if (propName == "EndDateTime")
				return DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// Gives the SQL type name of each of the 30 columns. Unlike the size and precision
		/// lookups, an unknown name throws an ApplicationException instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "WaitingListDetailUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ExternalID")
				return "VARCHAR";
			if (propName == "PatientName")
				return "VARCHAR";
			if (propName == "Phone")
				return "XML";
			if (propName == "PhoneNumber")
				return "VARCHAR";
			if (propName == "PhoneType")
				return "VARCHAR";
			if (propName == "StartDateTime")
				return "DATETIME";
			if (propName == "EndDateTime")
				return "DATETIME";
			if (propName == "AppointmentType")
				return "VARCHAR";
			if (propName == "PriorityDescription")
				return "VARCHAR";
			if (propName == "Priority")
				return "INTEGER";
			if (propName == "ProviderName")
				return "VARCHAR";
			if (propName == "ServiceSiteName")
				return "VARCHAR";
			if (propName == "Inactive")
				return "BIT";
			if (propName == "Notes")
				return "VARCHAR";
			if (propName == "ExpiredOn")
				return "DATE";
			if (propName == "RelWaitingListWaitingListDetailUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "WaitingListUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "PatientUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ProviderUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "AppointmentTypeUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "WaitingListPriorityUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ServiceSiteUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "Color")
				return "CHAR";
			if (propName == "AppointmentUid")
				return "UNIQUEIDENTIFIER";
			if (propName == "ApptTypeColor")
				return "CHAR";
			if (propName == "Birthdate")
				return "DATE";
			if (propName == "MedicalRecordNumber")
				return "VARCHAR";
			if (propName == "PreferredContactPhoneNumber")
				return "VARCHAR";
			if (propName == "Gender")
				return "VARCHAR";
			throw new ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// CLR type of each property; an unknown name is handed to the base class instead of
		/// throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			if (propName == "WaitingListDetailUid")
				return typeof(System.Guid);
			if (propName == "ExternalID")
				return typeof(System.String);
			if (propName == "PatientName")
				return typeof(System.String);
			if (propName == "Phone")
				return typeof(Phone);
			if (propName == "PhoneNumber")
				return typeof(System.String);
			if (propName == "PhoneType")
				return typeof(System.String);
			if (propName == "StartDateTime")
				return typeof(System.DateTime);
			if (propName == "EndDateTime")
				return typeof(System.DateTime);
			if (propName == "AppointmentType")
				return typeof(System.String);
			if (propName == "PriorityDescription")
				return typeof(System.String);
			if (propName == "Priority")
				return typeof(System.Int32);
			if (propName == "ProviderName")
				return typeof(System.String);
			if (propName == "ServiceSiteName")
				return typeof(System.String);
			if (propName == "Inactive")
				return typeof(System.Boolean);
			if (propName == "Notes")
				return typeof(System.String);
			if (propName == "ExpiredOn")
				return typeof(NeoDate);
			if (propName == "RelWaitingListWaitingListDetailUid")
				return typeof(System.Guid);
			if (propName == "WaitingListUid")
				return typeof(System.Guid);
			if (propName == "PatientUid")
				return typeof(System.Guid);
			if (propName == "ProviderUid")
				return typeof(System.Guid);
			if (propName == "AppointmentTypeUid")
				return typeof(System.Guid);
			if (propName == "WaitingListPriorityUid")
				return typeof(System.Guid);
			if (propName == "ServiceSiteUid")
				return typeof(System.Guid);
			if (propName == "Color")
				return typeof(System.String);
			if (propName == "AppointmentUid")
				return typeof(System.Guid);
			if (propName == "ApptTypeColor")
				return typeof(System.String);
			if (propName == "Birthdate")
				return typeof(NeoDate);
			if (propName == "MedicalRecordNumber")
				return typeof(System.String);
			if (propName == "PreferredContactPhoneNumber")
				return typeof(System.String);
			if (propName == "Gender")
				return typeof(System.String);
			return base.GetPropertyType(propName);
		}
		/// <summary>
		/// Same pairs as GetRelationInfos, but found by the local column name and built anew on
		/// each call; for example "ProviderUid" gives ViewProvider.PersonUid. Columns without a
		/// relation, such as "Notes", give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "WaitingListDetailUid")
				return new RelationInfo(Factory, typeof(WaitingListDetail), typeof(ViewFindWaitingListDetail), "WaitingListDetailUid", "WaitingListDetailUid");
			if (propName == "RelWaitingListWaitingListDetailUid")
				return new RelationInfo(Factory, typeof(RelWaitingListWaitingListDetail), typeof(ViewFindWaitingListDetail), "RelWaitingListWaitingListDetailUid", "RelWaitingListWaitingListDetailUid");
			if (propName == "WaitingListUid")
				return new RelationInfo(Factory, typeof(WaitingList), typeof(ViewFindWaitingListDetail), "WaitingListUid", "WaitingListUid");
			if (propName == "PatientUid")
				return new RelationInfo(Factory, typeof(ViewFindPatient), typeof(ViewFindWaitingListDetail), "PersonUid", "PatientUid");
			if (propName == "ProviderUid")
				return new RelationInfo(Factory, typeof(ViewProvider), typeof(ViewFindWaitingListDetail), "PersonUid", "ProviderUid");
			if (propName == "AppointmentTypeUid")
				return new RelationInfo(Factory, typeof(ListAppointmentType), typeof(ViewFindWaitingListDetail), "AppointmentTypeUid", "AppointmentTypeUid");
			if (propName == "WaitingListPriorityUid")
				return new RelationInfo(Factory, typeof(ListWaitingListPriority), typeof(ViewFindWaitingListDetail), "WaitingListPriorityUid", "WaitingListPriorityUid");
			if (propName == "ServiceSiteUid")
				return new RelationInfo(Factory, typeof(ListServiceSite), typeof(ViewFindWaitingListDetail), "ServiceSiteUid", "ServiceSiteUid");
			if (propName == "AppointmentUid")
				return new RelationInfo(Factory, typeof(Appointment), typeof(ViewFindWaitingListDetail), "AppointmentUid", "AppointmentUid");
			return null;
		}
		/// <summary>
		/// Only Phone has an XML root name; any other name, including other valid columns, throws
		/// an ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			if (propName == "Phone")
				return PhoneBase.RootName;
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#endregion
	}
}
