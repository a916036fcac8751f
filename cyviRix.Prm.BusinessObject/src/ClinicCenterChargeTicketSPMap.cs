/***************************************************************/
/*             THIS FILE IS GENERATED, DO NOT EDIT             */
/***************************************************************/

using System;
using System.Data;
using Neo.Core;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

[ExcludeFromCodeCoverage]
public class ClinicCenterChargeTicketSPMap : EntityMap {
	private static readonly string[] pkcolumns = new string[] {"ClinicCenterChargeTicketSPUid"};
	private static readonly string[] columns = new string[] {"ClinicCenterChargeTicketSPUid","ClinicCenterUid","ChargeTicketSPUid","Name","LastModifiedByUid","LastModifiedDate"};
	private static readonly string[] attributes = new string[] {"ClinicCenterChargeTicketSPUid","ClinicCenterUid","ChargeTicketSPUid","Name","LastModifiedByUid","LastModifiedDate"};
	private static readonly string[] relations = new string[] {"ChargeTicketSP","ClinicCenter"};
	private static readonly string[] uniqueindexes = new string[] {"IX_ClinicCenterChargeTicketSP"};
	private static readonly string[] largeProperties = new string[] {};
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;

	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
		EntityObjectList<ClinicCenterChargeTicketSP> response= new EntityObjectList<ClinicCenterChargeTicketSP>();
		if(list != null) {
			response.AddRange(list);
		}
		return response;
	}

	public override Type ObjectType{
		get { return typeof(ClinicCenterChargeTicketSP); }
	}

	public override Type ObjectTypeList{
		get { return typeof(EntityObjectList<ClinicCenterChargeTicketSP>); }
	}

	public override string TableName{
		get { return "ClinicCenterChargeTicketSP"; }
	}

	public override string[] PrimaryKeyColumns {
		get { return pkcolumns;	}
	}

	public override string[] Columns {
		get { return columns; }
	}

	public override string[] Attributes {
		get { return attributes; }
	}

	public override string[] Relations {
		get { return relations; }
	}

	public override string[] LargeProperties {
		get { return largeProperties; }
	}

	public override System.Collections.Generic.IDictionary<object,Type> ClassMaps {
		get { return classMaps;	}
	}

	public override bool IsView {
		get { return false; }
	}

	public override bool IsUDFView {
		get { return false; }
	}

	public override bool CustomUpdateCommand {
		get { return false; }
	}

	public override bool CustomInsertCommand {
		get { return false; }
	}

	public override bool CustomDeleteCommand {
		get { return false; }
	}

	public override string DatabaseSuffix {
		get { return "";}
	}

	public override string ClassMapColumn {
		get { return null; }
	}

	public override string[] UniqueIndexes {
		get { return uniqueindexes; }
	}

	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		switch(uniqueIndex) {
			case "IX_ClinicCenterChargeTicketSP":
				return new string[] {"ClinicCenterUid","ChargeTicketSPUid"};
		}
		return null;
	}

	public override StringDictionary ExtendedProperties {
		get { return extendedProperties; }
	}	

	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary response = new System.Collections.Hashtable(2);
		response.Add("ChargeTicketSP", new RelationInfo(this.Factory, typeof(ListChargeTicketSP), typeof(ClinicCenterChargeTicketSP), "ChargeTicketSPUid", "ChargeTicketSPUid"));
		response.Add("ClinicCenter", new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterChargeTicketSP), "ClinicCenterUid", "ClinicCenterUid"));
		return response;
	}

	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	protected override void WriteBasicSchema(System.Data.DataTable table) {
		DataColumn col;
		// ClinicCenterChargeTicketSP Uid
			col = table.Columns.Add("ClinicCenterChargeTicketSPUid", typeof(Guid));
			col.Unique = true;
		// ClinicCenter Uid
			col = table.Columns.Add("ClinicCenterUid", typeof(Guid));
		// ChargeTicketSP Uid
			col = table.Columns.Add("ChargeTicketSPUid", typeof(Guid));
		// Name
			col = table.Columns.Add("Name", typeof(string));
			col.AllowDBNull = true;
		// LastModifiedBy Uid
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
		// LastModifiedDate
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		// Primary key
		table.PrimaryKey = new DataColumn[] { table.Columns["ClinicCenterChargeTicketSPUid"] };
	}

	protected override void WriteRelations(DataTable table) {
		DataRelation rel;
		if (table.DataSet.Relations["ListChargeTicketSP*ClinicCenterChargeTicketSP.ChargeTicketSPUid"] == null &&
			table.DataSet.Tables.Contains("ListChargeTicketSP")) {
			rel = table.DataSet.Relations.Add("ListChargeTicketSP*ClinicCenterChargeTicketSP.ChargeTicketSPUid",
				table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"],
				table.DataSet.Tables["ClinicCenterChargeTicketSP"].Columns["ChargeTicketSPUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
			rel.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["ListClinicCenter*ClinicCenterChargeTicketSP.ClinicCenterUid"] == null &&
			table.DataSet.Tables.Contains("ListClinicCenter")) {
			rel = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterChargeTicketSP.ClinicCenterUid",
				table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"],
				table.DataSet.Tables["ClinicCenterChargeTicketSP"].Columns["ClinicCenterUid"]);
			rel.ChildKeyConstraint.UpdateRule = Rule.None;
			rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
	}

	public override bool HasColumn(string propName){
		foreach (string i in columns)
			if (i == propName)
				return true;
		return false;
	}

	public override bool IsRequired(string propName) {
		switch(propName) {
			case "ClinicCenterChargeTicketSPUid":
				return true;
			case "ClinicCenterUid":
				return true;
			case "ChargeTicketSPUid":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
		}
	}

	public override bool IsHidden(string propName){
		return false;
	}

	public override bool IsLargeProperty(string propName) {
		return false;
	}

	public override int GetPropertyMaxSize(string propName){
		switch(propName) {
			case "Name":
				return 100;
			default:
				return -1;
		}
	}
	public override int GetPropertyScale(string propName){
		return -1;
	}
	public override int GetPropertyPrecision(string propName){
		return -1;
	}

	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName){
		 switch (propName) {
			case "LastModifiedDate":
				return DateTimeBehavior.None;
		 }

		return  DateTimeBehavior.Utc;
	}

	public override string GetPropertyTypeName(string propName){
		switch (propName) {
			case "ClinicCenterChargeTicketSPUid":
				return "UNIQUEIDENTIFIER";
			case "ClinicCenterUid":
				return "UNIQUEIDENTIFIER";
			case "ChargeTicketSPUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}


	public override Type GetPropertyType(string propName){
		switch (propName) {
			case "ClinicCenterChargeTicketSPUid":
				return typeof(Guid);
			case "ClinicCenterUid":
				return typeof(Guid);
			case "ChargeTicketSPUid":
				return typeof(Guid);
			case "Name":
				return typeof(string);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			default:
				return base.GetPropertyType(propName);
		}
	}

	public override RelationInfo GetPropertyRelationInfo(string propName) {
		if(propName == "ChargeTicketSPUid")
			return new RelationInfo(this.Factory, typeof(ListChargeTicketSP), typeof(ClinicCenterChargeTicketSP), "ChargeTicketSPUid", "ChargeTicketSPUid");
		if(propName == "ClinicCenterUid")
			return new RelationInfo(this.Factory, typeof(ListClinicCenter), typeof(ClinicCenterChargeTicketSP), "ClinicCenterUid", "ClinicCenterUid");
		return null;
	}

	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}


}}
#pragma warning restore 1591
