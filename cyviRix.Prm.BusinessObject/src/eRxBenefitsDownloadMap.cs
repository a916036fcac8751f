/*
 * Maps the eRxBenefitsDownload entity to a table of the same name, keyed by PatientUid alone. The
 * row records three request/download tracks: RXBenefits, eMedHXClaimData and eMedHXFillData. Each
 * track has a request provider, a message ID, a request date, a status, a response text and a
 * request count, and the two eMedHX tracks also carry a From/To date range. eRxBenefitsDownloadMap
 * exposes this metadata through static arrays, switch-based lookups, relation descriptions and
 * DataSet schema writers. eRxBenefitsDownloadRelation and eRxBenefitsDownloadFactory wrap the
 * generic framework bases so callers get typed lists and can look up rows by a single Guid key.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds the column, type, size and relation metadata for eRxBenefitsDownload. The same column
	/// names recur in the columns and attributes arrays, WriteBasicSchema and the per-property
	/// switches, so adding or renaming a column means updating every one of them.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxBenefitsDownloadMap : EntityMap
	{
		/// <summary>
		/// Builds a typed list and copies the given objects into it. A null argument yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<eRxBenefitsDownload> eolist = new EntityObjectList<eRxBenefitsDownload>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
		{
			get { return typeof(eRxBenefitsDownload); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<eRxBenefitsDownload>); }
		}

		public override String TableName
		{
			get	{ return "eRxBenefitsDownload"; }
		}

		/// <summary>
		/// This and the other array getters hand back the single static array rather than a copy,
		/// so a caller that writes into it changes the metadata for every user of this map.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get
			{
				return eRxBenefitsDownloadMap.pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return eRxBenefitsDownloadMap.columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return eRxBenefitsDownloadMap.attributes;
			}
		}

		public override String[] Relations
		{
			get
			{
				return eRxBenefitsDownloadMap.relations;
			}
		}

		public override String[] LargeProperties
		{
			get
			{
				return eRxBenefitsDownloadMap.largeProperties;
			}
		}

		/// <summary>
		/// Returns the static classMaps field, which is initialised to null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get
			{
				return eRxBenefitsDownloadMap.classMaps;
			}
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

		public override String DatabaseSuffix
		{
			get	{ return ""; }
		}

		public override String ClassMapColumn
		{
			// Returns null, in line with ClassMaps also being null.
			get	{ return null; }
		}

		public override String[] UniqueIndexes
		{
			get
			{
				return eRxBenefitsDownloadMap.uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for any index name, which fits the empty uniqueindexes array returned by
		/// UniqueIndexes.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return eRxBenefitsDownloadMap.extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh table of the seven named relations on each call. The keys must match the
		/// relations array. In every entry except Patient, ListeRxStatus or Provider comes first as
		/// the type owning the referenced column, and eRxBenefitsDownload comes second as the
		/// holder of the foreign key column.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 7 equals the number of Add calls below. Hashtable.Add throws
			// on a duplicate key, so each relation name may appear only once.
			IDictionary mappings = new System.Collections.Hashtable(7);
			// The three status relations all point at ListeRxStatus.eRxStatusUid and differ only
			// in which status column of this entity holds the value.
			mappings.Add("eMedHXClaimDataDownloadStatus" ,new RelationInfo(
				this.Factory ,typeof(ListeRxStatus) ,typeof(eRxBenefitsDownload) ,"eRxStatusUid" ,"eMedHXClaimDataDownloadStatusUid"
			));
			mappings.Add("eMedHXFillDataDownloadStatus" ,new RelationInfo(
				this.Factory ,typeof(ListeRxStatus) ,typeof(eRxBenefitsDownload) ,"eRxStatusUid" ,"eMedHXFillDataDownloadStatusUid"
			));
			mappings.Add("RXBenefitsDownloadStatus" ,new RelationInfo(
				this.Factory ,typeof(ListeRxStatus) ,typeof(eRxBenefitsDownload) ,"eRxStatusUid" ,"RXBenefitsDownloadStatusUid"
			));
			// This entry runs the other way: eRxBenefitsDownload is listed first, and its
			// PatientUid is matched to Patient.PersonUid. It is also the only entry that passes
			// explicit update and delete rules, both Rule.None.
			mappings.Add("Patient" ,new RelationInfo(
				this.Factory ,typeof(eRxBenefitsDownload) ,typeof(Patient)
				,"PatientUid" ,"PersonUid"
				,Rule.None ,Rule.None
			));
			// The three provider relations all match Provider.PersonUid against one of this
			// entity's three request-provider columns.
			mappings.Add("eMedHXClaimDataRequestProvider" ,new RelationInfo(
				this.Factory ,typeof(Provider) ,typeof(eRxBenefitsDownload) ,"PersonUid" ,"eMedHXClaimDataRequestProviderUid"
			));
			mappings.Add("eMedHXFillDataRequestProvider" ,new RelationInfo(
				this.Factory ,typeof(Provider) ,typeof(eRxBenefitsDownload) ,"PersonUid" ,"eMedHXFillDataRequestProviderUid"
			));
			mappings.Add("RXBenefitsRequestProvider" ,new RelationInfo(
				this.Factory ,typeof(Provider) ,typeof(eRxBenefitsDownload) ,"PersonUid" ,"RXBenefitsRequestProviderUid"
			));

            return mappings;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call for the single Guid key column
		/// PatientUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		#region Factory DataSet
		/// <summary>
		/// Adds the columns in the same order as the columns array. Every column except PatientUid
		/// and LastModifiedDate is explicitly allowed to be null. LastModifiedDate keeps the
		/// DataColumn default, and IsRequired reports it and PatientUid as required. The
		/// DateFrom/DateTo columns are stored here as DateTime, while GetPropertyType reports them
		/// as PrmDateTime.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// PatientUid is marked unique here and is then made the primary key at the end of the
			// method.
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("RXBenefitsMessageID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RXBenefitsRequestProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RXBenefitsRequestDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("RXBenefitsDownloadStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RXBenefitsRequests", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("RXBenefitsDownloadResponse", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataRequestProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataMessageID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataRequestDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataRequestDateFrom", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataRequestDateTo", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataDownloadStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataDownloadResponse", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXClaimDataRequests", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataRequestProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataMessageID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataRequestDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataRequestDateFrom", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataRequestDateTo", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataDownloadStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataDownloadResponse", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("eMedHXFillDataRequests", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastSucceedRXBenefitsDownloadedDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastSucceedeMedHXDownloadedDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// Assigning PrimaryKey in ADO.NET also makes PatientUid unique and non-nullable in
			// this DataTable, so two rows for the same patient cannot sit in one table.
			table.PrimaryKey = new DataColumn[]{table.Columns["PatientUid"]};
		}

		/// <summary>
		/// Adds a DataRelation for each of the seven relations, named "Parent*Child.ChildColumn".
		/// Each one is added only if no relation of that name exists yet and the other table is
		/// already in the DataSet. Calling the method again is therefore harmless, but a relation
		/// whose other table has not yet been added is skipped on this call. The code reads this
		/// entity's table by the name "eRxBenefitsDownload" from table.DataSet, so the table must
		/// already belong to a DataSet under that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if( table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid"] == null
				&& table.DataSet.Tables.Contains("ListeRxStatus") )
			{
				// Relations.Add with parent and child columns also creates a ForeignKeyConstraint,
				// which is why ChildKeyConstraint can be set on the next lines.
				relation = table.DataSet.Relations.Add( "ListeRxStatus*eRxBenefitsDownload.eMedHXClaimDataDownloadStatusUid"
					,table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXClaimDataDownloadStatusUid"]
				);
				// ADO.NET foreign key constraints cascade by default. Setting both rules to None
				// means a change to, or deletion of, a ListeRxStatus row does not rewrite or
				// remove the eRxBenefitsDownload rows that reference it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.eMedHXFillDataDownloadStatusUid"] == null
				&& table.DataSet.Tables.Contains("ListeRxStatus") )
			{
				relation = table.DataSet.Relations.Add( "ListeRxStatus*eRxBenefitsDownload.eMedHXFillDataDownloadStatusUid"
					,table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXFillDataDownloadStatusUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["ListeRxStatus*eRxBenefitsDownload.RXBenefitsDownloadStatusUid"] == null
				&& table.DataSet.Tables.Contains("ListeRxStatus") )
			{
				relation = table.DataSet.Relations.Add( "ListeRxStatus*eRxBenefitsDownload.RXBenefitsDownloadStatusUid"
					,table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["RXBenefitsDownloadStatusUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here eRxBenefitsDownload is the parent: its PatientUid is matched to
			// Patient.PersonUid, the same direction as the Patient entry in GetRelationInfos.
			if( table.DataSet.Relations["eRxBenefitsDownload*Patient.PersonUid"] == null
				&& table.DataSet.Tables.Contains("Patient") )
			{
				relation = table.DataSet.Relations.Add( "eRxBenefitsDownload*Patient.PersonUid"
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["PatientUid"]
					,table.DataSet.Tables["Patient"].Columns["PersonUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The three provider relations below reuse Provider.PersonUid as the parent column,
			// each against a different request-provider column, so one provider row can be linked
			// through any of the three tracks.
			if( table.DataSet.Relations["Provider*eRxBenefitsDownload.eMedHXClaimDataRequestProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add( "Provider*eRxBenefitsDownload.eMedHXClaimDataRequestProviderUid"
					,table.DataSet.Tables["Provider"].Columns["PersonUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXClaimDataRequestProviderUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["Provider*eRxBenefitsDownload.eMedHXFillDataRequestProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add( "Provider*eRxBenefitsDownload.eMedHXFillDataRequestProviderUid"
					,table.DataSet.Tables["Provider"].Columns["PersonUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["eMedHXFillDataRequestProviderUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if( table.DataSet.Relations["Provider*eRxBenefitsDownload.RXBenefitsRequestProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider") )
			{
				relation = table.DataSet.Relations.Add( "Provider*eRxBenefitsDownload.RXBenefitsRequestProviderUid"
					,table.DataSet.Tables["Provider"].Columns["PersonUid"]
					,table.DataSet.Tables["eRxBenefitsDownload"].Columns["RXBenefitsRequestProviderUid"]
				);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		/// <summary>
		/// Searches the columns array with an ordinal, case-sensitive comparison. For example,
		/// "PatientUid" returns true but "patientuid" returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (String p in columns)
			{
				if (p == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only PatientUid and LastModifiedDate are reported as required. Any other name, including
		/// an unknown one, returns false.
		/// </summary>
		public override bool IsRequired(String propName)
		{
			switch (propName)
			{
				case "PatientUid"                              : return true;
				case "LastModifiedDate"                        : return true;
				default                                        : return false;
			}
		}

		/// <summary>
		/// Returns false for every name.
		/// </summary>
		public override bool IsHidden(String propName)
		{
			switch (propName)
			{
				default                                        : return false;
			}
		}

		/// <summary>
		/// Returns false for every name, which matches the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(String propName)
		{
			switch (propName)
			{
				default                                        : return false;
			}
		}

		/// <summary>
		/// The three message ID columns report 35. Every other name returns -1, including the TEXT
		/// response columns and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				case "RXBenefitsMessageID"                     : return 35;
				case "eMedHXClaimDataMessageID"                : return 35;
				case "eMedHXFillDataMessageID"                 : return 35;
				default                                        : return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name.
		/// </summary>
		public override int GetPropertyScale(String propName)
		{
			switch (propName)
			{
				default                                        : return -1;
			}
		}

		/// <summary>
		/// The three Int32 request-count columns report 10. Everything else returns -1.
		/// </summary>
		public override int GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				case "RXBenefitsRequests"                      : return 10;
				case "eMedHXClaimDataRequests"                 : return 10;
				case "eMedHXFillDataRequests"                  : return 10;
				default                                        : return -1;
			}
		}

		/// <summary>
		/// Every listed column and the default branch all return DateTimeBehavior.None, so the
		/// result does not depend on the name.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				case "RXBenefitsRequestDate"                   : return DateTimeBehavior.None;
				case "eMedHXClaimDataRequestDate"              : return DateTimeBehavior.None;
				case "eMedHXFillDataRequestDate"               : return DateTimeBehavior.None;
				case "LastSucceedRXBenefitsDownloadedDate"     : return DateTimeBehavior.None;
				case "LastSucceedeMedHXDownloadedDate"         : return DateTimeBehavior.None;
				case "LastModifiedDate"                        : return DateTimeBehavior.None;
				default                                        : return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException. The four DateFrom/DateTo columns report PRMDATETIMEUNCONVERTED
		/// instead of DATETIME.
		/// </summary>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				case "PatientUid"                              : return "UNIQUEIDENTIFIER";
				case "RXBenefitsMessageID"                     : return "VARCHAR";
				case "RXBenefitsRequestProviderUid"            : return "UNIQUEIDENTIFIER";
				case "RXBenefitsRequestDate"                   : return "DATETIME";
				case "RXBenefitsDownloadStatusUid"             : return "UNIQUEIDENTIFIER";
				case "RXBenefitsRequests"                      : return "INTEGER";
				case "RXBenefitsDownloadResponse"              : return "TEXT";
				case "eMedHXClaimDataRequestProviderUid"       : return "UNIQUEIDENTIFIER";
				case "eMedHXClaimDataMessageID"                : return "VARCHAR";
				case "eMedHXClaimDataRequestDate"              : return "DATETIME";
				case "eMedHXClaimDataRequestDateFrom"          : return "PRMDATETIMEUNCONVERTED";
				case "eMedHXClaimDataRequestDateTo"            : return "PRMDATETIMEUNCONVERTED";
				case "eMedHXClaimDataDownloadStatusUid"        : return "UNIQUEIDENTIFIER";
				case "eMedHXClaimDataDownloadResponse"         : return "TEXT";
				case "eMedHXClaimDataRequests"                 : return "INTEGER";
				case "eMedHXFillDataRequestProviderUid"        : return "UNIQUEIDENTIFIER";
				case "eMedHXFillDataMessageID"                 : return "VARCHAR";
				case "eMedHXFillDataRequestDate"               : return "DATETIME";
				case "eMedHXFillDataRequestDateFrom"           : return "PRMDATETIMEUNCONVERTED";
				case "eMedHXFillDataRequestDateTo"             : return "PRMDATETIMEUNCONVERTED";
				case "eMedHXFillDataDownloadStatusUid"         : return "UNIQUEIDENTIFIER";
				case "eMedHXFillDataDownloadResponse"          : return "TEXT";
				case "eMedHXFillDataRequests"                  : return "INTEGER";
				case "LastSucceedRXBenefitsDownloadedDate"     : return "DATETIME";
				case "LastSucceedeMedHXDownloadedDate"         : return "DATETIME";
				case "LastModifiedDate"                        : return "DATETIME";
				case "LastModifiedByUid"                       : return "UNIQUEIDENTIFIER";
				default                                        : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names fall through to base.GetPropertyType, so this method does not throw for
		/// them the way GetPropertyTypeName does.
		/// </summary>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				case "PatientUid"                              : return typeof(Guid);
				case "RXBenefitsMessageID"                     : return typeof(String);
				case "RXBenefitsRequestProviderUid"            : return typeof(Guid);
				case "RXBenefitsRequestDate"                   : return typeof(DateTime);
				case "RXBenefitsDownloadStatusUid"             : return typeof(Guid);
				case "RXBenefitsRequests"                      : return typeof(Int32);
				case "RXBenefitsDownloadResponse"              : return typeof(String);
				case "eMedHXClaimDataRequestProviderUid"       : return typeof(Guid);
				case "eMedHXClaimDataMessageID"                : return typeof(String);
				case "eMedHXClaimDataRequestDate"              : return typeof(DateTime);
				case "eMedHXClaimDataRequestDateFrom"          : return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "eMedHXClaimDataRequestDateTo"            : return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "eMedHXClaimDataDownloadStatusUid"        : return typeof(Guid);
				case "eMedHXClaimDataDownloadResponse"         : return typeof(String);
				case "eMedHXClaimDataRequests"                 : return typeof(Int32);
				case "eMedHXFillDataRequestProviderUid"        : return typeof(Guid);
				case "eMedHXFillDataMessageID"                 : return typeof(String);
				case "eMedHXFillDataRequestDate"               : return typeof(DateTime);
				case "eMedHXFillDataRequestDateFrom"           : return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "eMedHXFillDataRequestDateTo"             : return typeof(cyviRix.Framework.Types.PrmDateTime);
				case "eMedHXFillDataDownloadStatusUid"         : return typeof(Guid);
				case "eMedHXFillDataDownloadResponse"          : return typeof(String);
				case "eMedHXFillDataRequests"                  : return typeof(Int32);
				case "LastSucceedRXBenefitsDownloadedDate"     : return typeof(DateTime);
				case "LastSucceedeMedHXDownloadedDate"         : return typeof(DateTime);
				case "LastModifiedDate"                        : return typeof(DateTime);
				case "LastModifiedByUid"                       : return typeof(Guid);
				default                                        : return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the foreign key column name instead of the relation name used in
		/// GetRelationInfos, and builds a new RelationInfo on each call. PatientUid has no case and
		/// returns null, because in the Patient relation it is the parent column, not a reference
		/// held by this entity.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				case "eMedHXClaimDataDownloadStatusUid"        : {
return new RelationInfo(this.Factory,typeof(ListeRxStatus),typeof(eRxBenefitsDownload),"eRxStatusUid","eMedHXClaimDataDownloadStatusUid");
				}
				case "eMedHXFillDataDownloadStatusUid"         : {
return new RelationInfo(this.Factory,typeof(ListeRxStatus),typeof(eRxBenefitsDownload),"eRxStatusUid","eMedHXFillDataDownloadStatusUid");
				}
				case "RXBenefitsDownloadStatusUid"             : {
return new RelationInfo(this.Factory,typeof(ListeRxStatus),typeof(eRxBenefitsDownload),"eRxStatusUid","RXBenefitsDownloadStatusUid");
				}
				case "eMedHXClaimDataRequestProviderUid"       : {
return new RelationInfo(this.Factory,typeof(Provider),typeof(eRxBenefitsDownload),"PersonUid","eMedHXClaimDataRequestProviderUid");
				}
				case "eMedHXFillDataRequestProviderUid"        : {
return new RelationInfo(this.Factory,typeof(Provider),typeof(eRxBenefitsDownload),"PersonUid","eMedHXFillDataRequestProviderUid");
				}
				case "RXBenefitsRequestProviderUid"            : {
return new RelationInfo(this.Factory,typeof(Provider),typeof(eRxBenefitsDownload),"PersonUid","RXBenefitsRequestProviderUid");
				}
				default                                        : return null;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name throws ApplicationException.
		/// </summary>
		public override String GetXmlPropertyRootName(String propName)
		{
			switch (propName)
			{

				default             : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// A single-column key, which is why the factory's lookup methods take one Guid.
		/// </summary>
		private static readonly String[] pkcolumns = new String[]
		{
			"PatientUid"
		};

		/// <summary>
		/// Lists 27 columns in the same order as WriteBasicSchema. HasColumn and the Columns
		/// property both read this array.
		/// </summary>
		private static readonly String[] columns = new String[]
		{
			"PatientUid",
			"RXBenefitsMessageID",
			"RXBenefitsRequestProviderUid",
			"RXBenefitsRequestDate",
			"RXBenefitsDownloadStatusUid",
			"RXBenefitsRequests",
			"RXBenefitsDownloadResponse",
			"eMedHXClaimDataRequestProviderUid",
			"eMedHXClaimDataMessageID",
			"eMedHXClaimDataRequestDate",
			"eMedHXClaimDataRequestDateFrom",
			"eMedHXClaimDataRequestDateTo",
			"eMedHXClaimDataDownloadStatusUid",
			"eMedHXClaimDataDownloadResponse",
			"eMedHXClaimDataRequests",
			"eMedHXFillDataRequestProviderUid",
			"eMedHXFillDataMessageID",
			"eMedHXFillDataRequestDate",
			"eMedHXFillDataRequestDateFrom",
			"eMedHXFillDataRequestDateTo",
			"eMedHXFillDataDownloadStatusUid",
			"eMedHXFillDataDownloadResponse",
			"eMedHXFillDataRequests",
			"LastSucceedRXBenefitsDownloadedDate",
			"LastSucceedeMedHXDownloadedDate",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		/// <summary>
		/// Lists the same 27 names as the columns array.
		/// </summary>
		private static readonly String[] attributes = new String[]
		{
			"PatientUid",
			"RXBenefitsMessageID",
			"RXBenefitsRequestProviderUid",
			"RXBenefitsRequestDate",
			"RXBenefitsDownloadStatusUid",
			"RXBenefitsRequests",
			"RXBenefitsDownloadResponse",
			"eMedHXClaimDataRequestProviderUid",
			"eMedHXClaimDataMessageID",
			"eMedHXClaimDataRequestDate",
			"eMedHXClaimDataRequestDateFrom",
			"eMedHXClaimDataRequestDateTo",
			"eMedHXClaimDataDownloadStatusUid",
			"eMedHXClaimDataDownloadResponse",
			"eMedHXClaimDataRequests",
			"eMedHXFillDataRequestProviderUid",
			"eMedHXFillDataMessageID",
			"eMedHXFillDataRequestDate",
			"eMedHXFillDataRequestDateFrom",
			"eMedHXFillDataRequestDateTo",
			"eMedHXFillDataDownloadStatusUid",
			"eMedHXFillDataDownloadResponse",
			"eMedHXFillDataRequests",
			"LastSucceedRXBenefitsDownloadedDate",
			"LastSucceedeMedHXDownloadedDate",
			"LastModifiedDate",
			"LastModifiedByUid"
		};

		/// <summary>
		/// Lists the seven relation names used as keys in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new String[]
		{
			"eMedHXClaimDataDownloadStatus",
			"eMedHXFillDataDownloadStatus",
			"RXBenefitsDownloadStatus",
			"Patient",
			"eMedHXClaimDataRequestProvider",
			"eMedHXFillDataRequestProvider",
			"RXBenefitsRequestProvider"
		};

		/// <summary>
		/// Empty, so UniqueIndexes returns an array of length zero.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[]
		{
			
		};

		private static readonly String[] largeProperties = new String[]
		{

		};

		/// <summary>
		/// A single empty dictionary shared by every caller of ExtendedProperties.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	}

#region	EntityRelation Class
	/// <summary>
	/// Typed wrapper over ObjectRelationBase. Each list method asks the context's EntityMapFactory
	/// for a new empty eRxBenefitsDownload list, lets the base class fill it, and returns it, so
	/// every call gives the caller a separate list.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxBenefitsDownloadRelation : ObjectRelationBase<eRxBenefitsDownload>
	{
		public eRxBenefitsDownloadRelation(IEntityObject eo, String aRelation)
			: base(eo, aRelation)
		{}

		public eRxBenefitsDownloadRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// The base class copies the related objects into the new list and makes it read-only.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> GetReadOnlyList()
		{
			IEntityObjectList<eRxBenefitsDownload> eolist = ObjectContext.EntityMapFactory.CreateEntityList<eRxBenefitsDownload>();
			this.CopyToListAndMakeReadOnly( eolist );
			return eolist;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<eRxBenefitsDownload> eolist = ObjectContext.EntityMapFactory.CreateEntityList<eRxBenefitsDownload>();
			this.CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}

		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxBenefitsDownload> eolist = ObjectContext.EntityMapFactory.CreateEntityList<eRxBenefitsDownload>();
			this.CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		/// <summary>
		/// Sorts the copy using the caller's comparer.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxBenefitsDownload> eolist = ObjectContext.EntityMapFactory.CreateEntityList<eRxBenefitsDownload>();
			this.CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list interface. If the base
		/// returns an object that does not implement it, the cast throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<eRxBenefitsDownload> Find(String qualifierFormat, params Object[] parameters)
		{
			return (IEntityObjectList<eRxBenefitsDownload> )base.Find(qualifierFormat, parameters);
		}
	}
#endregion

#region	EntityFactory Class
	/// <summary>
	/// Typed front end for ObjectFactoryTable. Each key-based method wraps its single Guid in a
	/// one-element object array, matching the one primary key column PatientUid.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eRxBenefitsDownloadFactory  : ObjectFactoryTable<eRxBenefitsDownload>
	{
		public eRxBenefitsDownloadFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Passes the Guid as the value for PatientUid.
		/// </summary>
		public eRxBenefitsDownload CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite the method's name, it delegates to base.ReloadObject with the same one-element
		/// key array.
		/// </summary>
		public eRxBenefitsDownload ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Delegates to base.FindObject with the Guid as the only key value.
		/// </summary>
		public eRxBenefitsDownload FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<eRxBenefitsDownload> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters first, then runs the same base
		/// Find as the overload above.
		/// </summary>
		public new IEntityObjectList<eRxBenefitsDownload> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through base.FindStoredProcedure and casts the result to
		/// the typed list.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> FetchEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<eRxBenefitsDownload> )base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<eRxBenefitsDownload> FindAllObjects()
		{
			return (IEntityObjectList<eRxBenefitsDownload> )base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the ObjectContext's ReplaceEntityList rather
		/// than the factory base class.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<eRxBenefitsDownload> )this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes the caller's limit to
		/// base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<eRxBenefitsDownload> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxBenefitsDownload> )base.FindWithLimit(limit, q);
		}
	}
#endregion
}
