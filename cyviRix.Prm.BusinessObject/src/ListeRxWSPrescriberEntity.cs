using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	//PROJECT=Prm
	//ASSEMBLY=cyviRix.Prm.iMediVaultBusinessObject.dll
	//NAMESPACE=cyviRix.Prm.BusinessObject
	#if !EXCLUDE_CODE_COVERAGE
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	#endif
	public class ListeRxWSPrescriberMap : EntityMap {

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ListeRxWSPrescriber> ret = new EntityObjectList<ListeRxWSPrescriber>();
			if (list != null) ret.AddRange(list);
			return ret;
		}
		static readonly string[] pkcolumns = new string[] {"eRxWSPrescriberUid"};
		static readonly string[] columns = new string[] {"eRxWSPrescriberUid", "eRxWSClinicCenterUid", "PrescriberID", "Name", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid"};
		static readonly string[] attributes = new string[] {"eRxWSPrescriberUid", "eRxWSClinicCenterUid", "PrescriberID", "Name", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid"};
		static readonly string[] relations = new string[] {"eRxWSClinicCenter", "eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber", "eRxWSInboundMessageeRxWSPrescriber", "eRxWSRefillRequestAuditeRxWSPrescriber", "eRxWSRXBenefitRequestAuditeRxWSPrescriber"};
		static readonly string[] uniqueindexes = new string[] {"IX_ListeRxWSPrescriber"};
		static readonly string[] largeProperties = new string[0];
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		public override Type ObjectType { get{ return typeof(ListeRxWSPrescriber); } }
		public override Type ObjectTypeList { get{ return typeof(EntityObjectList<ListeRxWSPrescriber>); } }
		public override string TableName { get{ return "ListeRxWSPrescriber"; } }
		public override string[] PrimaryKeyColumns { get{ return pkcolumns; } }
		public override string[] Columns { get{ return columns; } }
		public override string[] Attributes { get{ return attributes; } }
		public override string[] Relations { get{ return relations; } }
		public override string[] LargeProperties { get{ return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get{ return classMaps; } }
		public override bool IsView { get{ return false; } }
		public override bool IsUDFView { get{ return false; } }
		public override bool CustomUpdateCommand { get{ return false; } }
		public override bool CustomInsertCommand { get{ return false; } }
		public override bool CustomDeleteCommand { get{ return false; } }
		public override String DatabaseSuffix { get{ return ""; } }
		public override String ClassMapColumn { get{ return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override String[] GetUniqueIndexColumns(String uniqueIndex) {
			if (uniqueIndex == "IX_ListeRxWSPrescriber") {return new string[] { "eRxWSClinicCenterUid" , "PrescriberID" , "Name" };}
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		//TABLE=ListeRxWSPrescriber
		protected override System.Collections.IDictionary GetRelationInfos() {
			Hashtable ht = new Hashtable(5);
			ht.Add("eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(ListeRxWSPrescriber), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid"));
			ht.Add("eRxWSlanleRiationHistoryMessageAuditeRxWSPrescriber", new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSlanleRiationHistoryMessageAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid", Rule.None, Rule.None));
			ht.Add("eRxWSInboundMessageeRxWSPrescriber", new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSInboundMessage), "eRxWSPrescriberUid", "eRxWSPrescriberUid", Rule.None, Rule.None));
			ht.Add("eRxWSRefillRequestAuditeRxWSPrescriber", new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSRefillRequestAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid", Rule.None, Rule.None));
			ht.Add("eRxWSRXBenefitRequestAuditeRxWSPrescriber", new RelationInfo(Factory, typeof(ListeRxWSPrescriber), typeof(eRxWSRXBenefitRequestAudit), "eRxWSPrescriberUid", "eRxWSPrescriberUid", Rule.None, Rule.Cascade));
			return ht;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) {
			table.Columns.Add("eRxWSPrescriberUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
			table.Columns.Add("PrescriberID", typeof(string));
			table.Columns.Add("Name", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(bool));
			table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSPrescriberUid"]};
		}

		protected override void WriteRelations(DataTable table) {
			if (table.DataSet.Relations["ListeRxWSClinicCenter*ListeRxWSPrescriber.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListeRxWSClinicCenter*ListeRxWSPrescriber.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSlanleRiationHistoryMessageAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("eRxWSlanleRiationHistoryMessageAudit"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSlanleRiationHistoryMessageAudit.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSlanleRiationHistoryMessageAudit"].Columns["eRxWSPrescriberUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSInboundMessage.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("eRxWSInboundMessage"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSInboundMessage.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSInboundMessage"].Columns["eRxWSPrescriberUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSRefillRequestAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("eRxWSRefillRequestAudit"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSRefillRequestAudit.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSRefillRequestAudit"].Columns["eRxWSPrescriberUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListeRxWSPrescriber*eRxWSRXBenefitRequestAudit.eRxWSPrescriberUid"] == null && table.DataSet.Tables.Contains("eRxWSRXBenefitRequestAudit"))
			{
				DataRelation rel;
				rel = table.DataSet.Relations.Add("ListeRxWSPrescriber*eRxWSRXBenefitRequestAudit.eRxWSPrescriberUid", table.DataSet.Tables["ListeRxWSPrescriber"].Columns["eRxWSPrescriberUid"], table.DataSet.Tables["eRxWSRXBenefitRequestAudit"].Columns["eRxWSPrescriberUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		//Column Methods..
		public override bool HasColumn(string propName) {
			foreach (String prop in columns) if (prop == propName) return true;
			return false;
		}

		public override bool IsRequired(string propName) {
			switch (propName) {
				case "eRxWSPrescriberUid" : return true;
				case "eRxWSClinicCenterUid" : return true;
				case "PrescriberID" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "PrescriberID" : return 13;
				case "Name" : return 100;
				case "Notes" : return 1024;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			if (propName == "LastModifiedDate") {
				return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "eRxWSPrescriberUid" : return "UNIQUEIDENTIFIER";

		 		case "eRxWSClinicCenterUid" : return "UNIQUEIDENTIFIER";

		 		case "PrescriberID" : return "VARCHAR";

		 		case "Name" : return "VARCHAR";

		 		case "Inactive" : return "BIT";

		 		case "Notes" : return "VARCHAR";

		 		case "LastModifiedDate" : return "DATETIME";

		 		case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";

		 	}
			throw new ApplicationException("Unable to find property " + propName);
		}
		//TABLE=ListeRxWSPrescriber
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "eRxWSPrescriberUid" : return typeof(System.Guid);
		 		case "eRxWSClinicCenterUid" : return typeof(System.Guid);
		 		case "PrescriberID" : return typeof(string);
		 		case "Name" : return typeof(string);
		 		case "Inactive" : return typeof(bool);
		 		case "Notes" : return typeof(string);
		 		case "LastModifiedDate" : return typeof(DateTime);
		 		case "LastModifiedByUid" : return typeof(System.Guid);
		 	}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			if (propName == "eRxWSClinicCenterUid") return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(ListeRxWSPrescriber), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
		 	throw new ApplicationException("Unable to find property " + propName);
		}
	}

	//PROJECT=Prm
	//ASSEMBLY=cyviRix.Prm.iMediVaultBusinessObject.dll
	//NAMESPACE=cyviRix.Prm.BusinessObject
	//TABLE=ListeRxWSRetrySchedule
	#if !EXCLUDE_CODE_COVERAGE
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	#endif
	public class ListeRxWSRetryScheduleBase : EntityObject<ListeRxWSRetrySchedule> {
		public ListeRxWSRetryScheduleBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			// Perform any initialization on new objects
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (Row["eRxWSRetryScheduleUid"] == DBNull.Value) Row["eRxWSRetryScheduleUid"] = System.Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Initialize Relationship Attributes
			AddRelation("eRxWSPharmacyClearinghouse", base.EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
		}
		 
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Uid")]public virtual System.Guid eRxWSRetryScheduleUid { get{ return GetRowValue<System.Guid>("eRxWSRetryScheduleUid", false); } set{ SetRowValue<System.Guid>("eRxWSRetryScheduleUid", value, true);}}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Uid")]public virtual System.Guid eRxWSPharmacyClearinghouseUid { get{ return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false); } set{ SetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", value, true);}}
		public virtual int RetryAttempt { get{ return GetRowValue<int>("RetryAttempt"); } set{ SetRowValue<int>("RetryAttempt", value);}}
		public virtual int RetryInterval { get{ return GetRowValue<int>("RetryInterval"); } set{ SetRowValue<int>("RetryInterval", value);}}
		public virtual DateTime LastModifiedDate { get{ DateTime d = GetRowValue<DateTime>("LastModifiedDate");return (d==DateTime.MinValue? d : d.ToLocalTime()); } set{ DateTime d =(DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (d==DateTime.MinValue? d : d.ToUniversalTime()));}}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Uid")]
		public virtual System.Guid LastModifiedByUid { get{ return GetRowValue<System.Guid>("LastModifiedByUid", false); } set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false);}}

		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse {
			get {
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					return Row["eRxWSPharmacyClearinghouseUid"];
				});
				if (val != DBNull.Value) {
				 	return (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", val);
				}
				return (ListeRxWSPharmacyClearinghouse)null;
			}
			set { SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");}
		}

		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
					object val = Row["eRxWSPharmacyClearinghouseUid"];
					if (val != DBNull.Value) {
						return Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(val, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");}
		}

		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() {
				switch (propName) {
					case "eRxWSRetryScheduleUid" : return Row["eRxWSRetryScheduleUid"] == DBNull.Value;
					case "eRxWSPharmacyClearinghouseUid" : return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
					case "RetryAttempt" : return Row["RetryAttempt"] == DBNull.Value;
					case "RetryInterval" : return Row["RetryInterval"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		public override bool IsComplete {
			get { 
				return 
					Row["eRxWSRetryScheduleUid"] != DBNull.Value &&
					Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value &&
					Row["RetryAttempt"] != DBNull.Value &&
					Row["RetryInterval"] != DBNull.Value;
			}
		}
		public override object GetProperty(string propName) {
			switch (propName) {
				case "eRxWSRetryScheduleUid" : return eRxWSRetryScheduleUid;
				case "eRxWSPharmacyClearinghouseUid" : return eRxWSPharmacyClearinghouseUid;
				case "RetryAttempt" : return (Row["RetryAttempt"] == DBNull.Value? (Object)null : RetryAttempt);
				case "RetryInterval" : return (Row["RetryInterval"] == DBNull.Value? (Object)null : RetryInterval);
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value? (Object)null : LastModifiedDate);
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "eRxWSPharmacyClearinghouse" : return eRxWSPharmacyClearinghouse;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value) {
			switch (propName) {
				case "eRxWSRetryScheduleUid" : eRxWSRetryScheduleUid = (value==null? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid))); return;
				case "eRxWSPharmacyClearinghouseUid" : eRxWSPharmacyClearinghouseUid = (value==null? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid))); return;
				case "RetryAttempt" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["RetryAttempt"] = DBNull.Value; }); else RetryAttempt = (int)Convert.ChangeType(value, typeof(int)); return;
				case "RetryInterval" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["RetryInterval"] = DBNull.Value; }); else RetryInterval = (int)Convert.ChangeType(value, typeof(int)); return;
				case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; }); else LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime(); return;
				case "LastModifiedByUid" : LastModifiedByUid = (value==null? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid))); return;
			}
			base.SetProperty(propName, value);
		}
	}

	//PROJECT=Prm
	//ASSEMBLY=cyviRix.Prm.iMediVaultBusinessObject.dll
	//NAMESPACE=cyviRix.Prm.BusinessObject
	//TABLE=ListeRxWSRetrySchedule
	#if !EXCLUDE_CODE_COVERAGE
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	#endif
	public class ListeRxWSRetryScheduleRelation : ObjectRelationBase<ListeRxWSRetrySchedule> {
		public ListeRxWSRetryScheduleRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {}

		public ListeRxWSRetryScheduleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule) {}
		public IEntityObjectList<ListeRxWSRetrySchedule> GetReadOnlyList() {
			IEntityObjectList<ListeRxWSRetrySchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSRetrySchedule>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListeRxWSRetrySchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSRetrySchedule>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListeRxWSRetrySchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSRetrySchedule>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListeRxWSRetrySchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSRetrySchedule>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		public new IEntityObjectList<ListeRxWSRetrySchedule> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListeRxWSRetrySchedule>)base.Find(qualifierFormat, parameters);
		}
	}

	//PROJECT=Prm
	//ASSEMBLY=cyviRix.Prm.iMediVaultBusinessObject.dll
	//NAMESPACE=cyviRix.Prm.BusinessObject
	//TABLE=ListeRxWSRetrySchedule
	#if !EXCLUDE_CODE_COVERAGE
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	#endif
	public class ListeRxWSRetryScheduleFactory : ObjectFactoryTable<ListeRxWSRetrySchedule> {
		public ListeRxWSRetryScheduleFactory(ObjectContext context) : base(context) {}
		public ListeRxWSRetrySchedule CreateObject([System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "3#")]System.Guid pkvalue) {
			return base.CreateObject(new object [] {pkvalue});
		}

		public ListeRxWSRetrySchedule ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListeRxWSRetrySchedule FindObject(System.Guid arg0) {
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListeRxWSRetrySchedule>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListeRxWSRetrySchedule> FindAllObjects() {
			return (IEntityObjectList<ListeRxWSRetrySchedule>)base.FindAllObjects();
		}

		public IEntityObjectList<ListeRxWSRetrySchedule> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListeRxWSRetrySchedule>)Context.ReplaceEntityList(sSPName, args);
		}
		 public IEntityObjectList<ListeRxWSRetrySchedule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListeRxWSRetrySchedule>)base.FindWithLimit(limit, q);
		}
	}
}
