/***************************************************************/
/*             THIS FILE IS GENERATED, DO NOT EDIT             */ 
/***************************************************************/ 

using System; 
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591 

namespace cyviRix.Prm.BusinessObject {

[ExcludeFromCodeCoverage]
public class ClinicCenterCppBase : EntityObject<ClinicCenterCpp> {


	public ClinicCenterCppBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{ 


		if(this.IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				() =>
				{			

			if (aRow["ClinicCenterCppUid"] == DBNull.Value) aRow["ClinicCenterCppUid"] = Guid.NewGuid();

			if (aRow["DisplayOrder"] == DBNull.Value) aRow["DisplayOrder"] = 0;

			if (aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = DateTime.UtcNow;
				
				});
			AddRelation("ClinicCenter", this.EntityMap.GetRelationInfo("ClinicCenter")); 
			AddRelation("Cpp", this.EntityMap.GetRelationInfo("Cpp")); 
}
	public virtual System.Guid  ClinicCenterCppUid	{
		get { return GetRowValue<System.Guid >("ClinicCenterCppUid", false); }
		set { SetRowValue<System.Guid >("ClinicCenterCppUid", value); }
	}

	public virtual System.Guid  ClinicCenterUid	{
		get { return GetRowValue<System.Guid >("ClinicCenterUid", false); }
		set { SetRowValue<System.Guid >("ClinicCenterUid", value); }
	}

	public virtual System.Guid  CppUid	{
		get { return GetRowValue<System.Guid >("CppUid", false); }
		set { SetRowValue<System.Guid >("CppUid", value); }
	}

	public virtual System.Int32 DisplayOrder	{
		get { return GetRowValue<System.Int32 >("DisplayOrder"); }
		set { SetRowValue<System.Int32 >("DisplayOrder", value); }
	}

	public virtual System.DateTime  LastModifiedDate	{
		get {
			DateTime utcTime = GetRowValue<System.DateTime >("LastModifiedDate");
			if (utcTime != DateTime.MinValue)
					return utcTime.ToLocalTime();
			return utcTime;
		}
		set {
				DateTime utcTime = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime >("LastModifiedDate", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime());
		}
	}

	public virtual System.Guid LastModifiedByUid	{
		get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		set { SetRowValue<System.Guid> ("LastModifiedByUid", value, false); }
	}

	public virtual ListClinicCenter  ClinicCenter	{
		get {
			object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ClinicCenterUid"]);
			if (val != DBNull.Value)
				return (ListClinicCenter) GetRelatedObject("ListClinicCenter", val );
			return null;
		}
		set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
	}

	public virtual ListClinicCenter  ClinicCenterPreferred	{
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object fkToUse = Row["ClinicCenterUid"];
				if (fkToUse != DBNull.Value)
					return Context.GetObjectFromTable<ListClinicCenter>(fkToUse, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set { SetRelatedObject(value, "ClinicCenterUid", "ClinicCenterUid"); }
	}

	public virtual ListCpp  Cpp	{
		get {
			object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CppUid"]);
			if (val != DBNull.Value)
				return (ListCpp) GetRelatedObject("ListCpp", val );
			return null;
		}
		set { SetRelatedObject(value, "CppUid", "CppUid"); }
	}

	public virtual ListCpp  CppPreferred	{
		get {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				object fkToUse = Row["CppUid"];
				if (fkToUse != DBNull.Value)
					return Context.GetObjectFromTable<ListCpp>(fkToUse, ObjectContext.LoadRules.Preferred);
				return null;
			});
		}
		set { SetRelatedObject(value, "CppUid", "CppUid"); }
	}



	public override bool IsDBNullValue(string propName) {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		{
		if (propName == "ClinicCenterCppUid") return Row["ClinicCenterCppUid"] == DBNull.Value;
		if (propName == "ClinicCenterUid") return Row["ClinicCenterUid"] == DBNull.Value;
		if (propName == "CppUid") return Row["CppUid"] == DBNull.Value;
		if (propName == "DisplayOrder") return Row["DisplayOrder"] == DBNull.Value;
		if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
		if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
			return  false;
		});

	}

	public override bool IsComplete {
		get { return Row["ClinicCenterCppUid"] != DBNull.Value &&
			Row["ClinicCenterUid"] != DBNull.Value &&
			Row["CppUid"] != DBNull.Value &&
			Row["DisplayOrder"] != DBNull.Value;
		}
	}

	public override object GetProperty(string propName) {
		switch (propName) {
		case "ClinicCenterCppUid":
			return this.ClinicCenterCppUid;
		case "ClinicCenterUid":
			return this.ClinicCenterUid;
		case "CppUid":
			return this.CppUid;
		case "DisplayOrder":
			if (Row["DisplayOrder"] == DBNull.Value)
				return null;
			return this.DisplayOrder;
		case "LastModifiedDate":
			if (Row["LastModifiedDate"] == DBNull.Value)
				return null;
			return this.LastModifiedDate;
		case "LastModifiedByUid":
			return this.LastModifiedByUid;
		case "ClinicCenter":
			return this.ClinicCenter;
		case "Cpp":
			return this.Cpp;
		default:
			return base.GetProperty(propName );
		}
	}

	public override void SetProperty(string propName, object value) {
		switch (propName) {
		case "ClinicCenterCppUid":
			this.ClinicCenterCppUid = value != null ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
			break;
		case "ClinicCenterUid":
			this.ClinicCenterUid = value != null ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
			break;
		case "CppUid":
			this.CppUid = value != null ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
			break;
		case "DisplayOrder":
			if (value == null) {				
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
				return;
			}
			this.DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
			break;
		case "LastModifiedDate":
			if (value == null)	{			
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
				return;
			}
			this.LastModifiedDate =(System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			break;
		case "LastModifiedByUid":
			this.LastModifiedByUid = value != null ? (System.Guid) Convert.ChangeType(value, typeof(System.Guid)) : System.Guid.Empty;
			break;
		default:
			base.SetProperty(propName, value);
			break;
		}
	}
} // end of ClinicCenterCppBase class definition

} // end of namespace

#pragma warning restore 1591 
