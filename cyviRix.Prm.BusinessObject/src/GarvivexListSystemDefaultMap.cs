/*
 * Describes one database table to the Neo mapping layer: its name, column list, key, per-column
 * metadata and a single link to the InsuranceCarrier table. The framework reads the static arrays
 * through the overridden properties, and calls WriteBasicSchema and WriteRelations to build the
 * in-memory DataTable and its DataSet relation. The link is declared in three places that must
 * agree: the "SFCorporation" entry in the relations array, GetRelationInfos, and
 * GetPropertyRelationInfo for SFCorporationUid. All three pair parent CorporationUid with child
 * SFCorporationUid. New rows get a fresh Guid key from the initializer.
 */
using System;
using System.Collections;
namespace cyviRix.Prm.BusinessObject {
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
/// <summary>
/// Maps the GarvivexListSystemDefault table to GarvivexListSystemDefault objects, with an optional link from
/// SFCorporationUid to an insurance carrier's CorporationUid.
/// </summary>
[ExcludeFromCodeCoverage]
public class GarvivexListSystemDefaultMap : EntityMap {
	/// <summary>
	/// Wraps the supplied objects in a typed list, so a null argument yields an empty list rather
	/// than null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
		EntityObjectList<GarvivexListSystemDefault> result = new EntityObjectList<GarvivexListSystemDefault>();
		if (list != null)
			result.AddRange(list);
		return result;
	}

	public override Type ObjectType {
		get { return typeof(GarvivexListSystemDefault); }
	}

	public override Type ObjectTypeList {
		get { return typeof(EntityObjectList<GarvivexListSystemDefault>); }
	}
	public override string TableName {
		get { return "GarvivexListSystemDefault"; }
	}
	public override string[] PrimaryKeyColumns  {
		get { return pkcolumns; }
	}

	public override string[] Columns  {
		get { return columns; }
	}

	public override string[] Attributes  {
		get { return attributes; }
	}

	public override string[] Relations {
		get { return relations; }
	}

	public override string[] LargeProperties {
		get { return largeProperties; }
	}

	public override IDictionary<object, Type> ClassMaps {
		get { return classMaps; }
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
		get { return ""; }
	}

	public override string ClassMapColumn {
		get { return null; }
	}

	public override string[] UniqueIndexes {
		get { return uniqueindexes; }
	}

	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override StringDictionary ExtendedProperties {
		get { return extendedProperties; }
	}

	/// <summary>
	/// The key "SFCorporation" matches the single name in the relations array, and the capacity of
	/// 1 fits that one entry.
	/// </summary>
	protected override IDictionary GetRelationInfos() {
		IDictionary relationInfos = 
			new Hashtable(1);
		relationInfos.Add("SFCorporation", new RelationInfo(this.Factory, typeof(InsuranceCarrier), typeof(GarvivexListSystemDefault), "CorporationUid", "SFCorporationUid"));
		return relationInfos;
	}

	/// <summary>
	/// Primary keys come from new Guid values, which matches the Guid type of SystemDefaultUid.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Columns are added in the same order as the columns array. Only the optional columns set
	/// AllowDBNull. Assigning PrimaryKey at the end also makes SystemDefaultUid non-null and unique
	/// in the DataTable.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table) {
		System.Data.DataColumn col;
		col = table.Columns.Add("SystemDefaultUid", typeof(System.Guid));
		col.Unique = true;
		col = table.Columns.Add("ExternalID", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("Inactive", typeof(bool));
		col = table.Columns.Add("Name", typeof(string));
		col = table.Columns.Add("Notes", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("SFCorporationUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("AllowInputOnNotFedQualified", typeof(bool));
		col = table.Columns.Add("DefaultFirstSlidingFeeClass", typeof(bool));
		col = table.Columns.Add("UserDefined", typeof(short));
		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["SystemDefaultUid"] };
	}

	/// <summary>
	/// Adds the carrier link only if it is not already in the DataSet and the InsuranceCarrier
	/// table is present. Calling this twice is therefore harmless, but if the carrier table joins
	/// the DataSet later, this call creates no relation.
	/// </summary>
	protected override void WriteRelations(System.Data.DataTable table) {
		if (table.DataSet.Relations["InsuranceCarrier*GarvivexListSystemDefault.SFCorporationUid"] == null  && table.DataSet.Tables.Contains("InsuranceCarrier")) {
			System.Data.DataRelation rel;
			rel = table.DataSet.Relations.Add("InsuranceCarrier*GarvivexListSystemDefault.SFCorporationUid", 
				table.DataSet.Tables["InsuranceCarrier"].Columns["CorporationUid"], 
				table.DataSet.Tables["GarvivexListSystemDefault"].Columns["SFCorporationUid"]);
			// Rule.None means that changing or deleting a carrier's CorporationUid does not
			// cascade to rows here. A null SFCorporationUid is still allowed, because that column
			// accepts DBNull.
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
	}

	/// <summary>
	/// The getters return these same shared arrays, so any change to their contents affects every
	/// instance of the map. The columns and attributes arrays list the same eleven names in the
	/// same order.
	/// </summary>
	static readonly String[] pkcolumns = new String[] { "SystemDefaultUid" };
	static readonly String[] columns = new String[] { "SystemDefaultUid", "ExternalID", "Inactive", "Name", "Notes", "SFCorporationUid", "AllowInputOnNotFedQualified", "DefaultFirstSlidingFeeClass", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
	static readonly String[] attributes = new String[] { "SystemDefaultUid", "ExternalID", "Inactive", "Name", "Notes", "SFCorporationUid", "AllowInputOnNotFedQualified", "DefaultFirstSlidingFeeClass", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
	static readonly String[] relations = new String[] { "SFCorporation" };
	static readonly String[] uniqueindexes = new String[] {  };
	static readonly String[] largeProperties = new String[] {  };
	static readonly StringDictionary extendedProperties = new StringDictionary();
	static readonly IDictionary<object, Type> classMaps = null;

	/// <summary>
	/// Does a linear, case-sensitive comparison against the columns array: "Name" returns true, but
	/// "name" returns false.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach (string s in columns) 
			if (s == propName) return true;
		return false;
	}

	/// <summary>
	/// The seven names listed are exactly the columns that WriteBasicSchema leaves without
	/// AllowDBNull. Any other name, known or unknown, returns false.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch (propName) {
		case "SystemDefaultUid" : 
			return true;
		case "Inactive" : 
			return true;
		case "Name" : 
			return true;
		case "AllowInputOnNotFedQualified" : 
			return true;
		case "DefaultFirstSlidingFeeClass" : 
			return true;
		case "UserDefined" : 
			return true;
		case "LastModifiedDate" : 
			return true;
		}
		return false;
	}

	public override bool IsHidden(string propName) {
		switch (propName) {
		}
		return false;
	}

	public override bool IsLargeProperty(string propName) {
		switch (propName) {
		}
		return false;
	}

	/// <summary>
	/// Only the two VARCHAR columns have a length limit. Every other name, including the TEXT
	/// column Notes, returns -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
		case "ExternalID": return 25;
		case "Name": return 50;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName) {
		switch (propName) {
		}
		return -1;
	}

	/// <summary>
	/// UserDefined is the only column with a precision, which is 3; all other names get -1.
	/// </summary>
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
		case "UserDefined": return 3;
		}
		return -1;
	}

	/// <summary>
	/// Every name, whether listed or not, yields DateTimeBehavior.None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch (propName) {
		case "LastModifiedDate": return DateTimeBehavior.None;
		}
		return DateTimeBehavior.None;
	}

	/// <summary>
	/// Gives the database type name for each of the eleven columns. Unlike GetPropertyType, an
	/// unknown name throws ApplicationException instead of deferring to the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch (propName) {
		case "SystemDefaultUid" : return "UNIQUEIDENTIFIER"; 
		case "ExternalID" : return "VARCHAR"; 
		case "Inactive" : return "BIT"; 
		case "Name" : return "VARCHAR"; 
		case "Notes" : return "TEXT"; 
		case "SFCorporationUid" : return "UNIQUEIDENTIFIER"; 
		case "AllowInputOnNotFedQualified" : return "BIT"; 
		case "DefaultFirstSlidingFeeClass" : return "BIT"; 
		case "UserDefined" : return "TINYINT"; 
		case "LastModifiedByUid" : return "UNIQUEIDENTIFIER"; 
		case "LastModifiedDate" : return "DATETIME"; 
		}
		throw new ApplicationException("Unable to find property " +propName);
	}

	/// <summary>
	/// Unknown names fall through to the base implementation. UserDefined maps to Int16, matching
	/// the short column added in WriteBasicSchema.
	/// </summary>
	public override Type GetPropertyType(string propName) {
		switch (propName) {
		case "SystemDefaultUid" : return typeof(System.Guid);
		case "ExternalID" : return typeof(string);
		case "Inactive" : return typeof(bool);
		case "Name" : return typeof(string);
		case "Notes" : return typeof(string);
		case "SFCorporationUid" : return typeof(System.Guid);
		case "AllowInputOnNotFedQualified" : return typeof(bool);
		case "DefaultFirstSlidingFeeClass" : return typeof(bool);
		case "UserDefined" : return typeof(Int16);
		case "LastModifiedByUid" : return typeof(System.Guid);
		case "LastModifiedDate" : return typeof(System.DateTime);
		default: return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Builds a new RelationInfo on each call, with the same arguments as GetRelationInfos. Every
	/// other property name returns null.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
		case "SFCorporationUid":
			return new RelationInfo(this.Factory, typeof(InsuranceCarrier), typeof(GarvivexListSystemDefault), "CorporationUid", "SFCorporationUid");
		}
		return null;
	}

	/// <summary>
	/// No cases are listed, so every name reaches the throw.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
		}
		throw new ApplicationException("Unable to find property " + propName);
	}
}
}
