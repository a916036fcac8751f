/*
 * Describes to the Neo entity layer how FDB_Dispensable rows are stored: the entity type the rows
 * become, the table name, a one-column key and the full column list. The base EntityMap reads
 * these properties and calls WriteBasicSchema to build a DataTable whose columns carry the .NET
 * types and nullability given there. The map declares no relations, so every Uid column is a plain
 * value column to this layer.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Map of the FDB_Dispensable view of the drug knowledge base, read off its base class (the map was missing).</summary>
	public class FDB_DispensableMap : EntityMap
	{
		/// <summary>
		/// DispensableUid is the whole key and the only column the schema marks as non-nullable. A
		/// row can be stored with every other field null, but never without this key.
		/// </summary>
		private static readonly string[] pkcolumns = { "DispensableUid" };
		/// <summary>
		/// These names must match the DataTable columns added in WriteBasicSchema one for one, and
		/// the schema adds them in this same order. A column added, renamed or removed here needs
		/// the matching change there.
		/// </summary>
		private static readonly string[] columns = { "DispensableUid", "medid", "descdisplay", "descsearch", "descaltsearch", "mnid", "DrugNameUid", "rtid", "RouteUid", "dfid", "DoseFormUid", "strength", "strengthunits", "rmid", "rdfmid", "gcnseqno", "rtgenid", "hicl", "genericlinkindicator", "nametypecode", "namesourcecode", "genderspecificdrugcode", "reffederallegendcode", "refmultisourcecode", "reffederaldeaclasscode", "refgenericdrugnamecode", "refgenericcomppricecode", "refgenericpricespreadcode", "refinnovatorcode", "refgenerictheraequivcode", "refdesicode", "refdesi2code", "singleingredientind", "medicaldeviceind", "obsoletedate", "replacedindicator", "singledoserouteind", "haspackageddrugsind", "hasequivpackageddrugsind", "hasimagesind", "genericmnid", "genericmedid", "refrepackagercode", "refprivlabeledprodcode", "statuscode", "numstrength", "numstrengthuom", "numvolume", "numvolumeuom", "ExternalID", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
		public override Type ObjectType { get { return typeof(FDB_Dispensable); } }
		public override string TableName { get { return "FDB_Dispensable"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// An empty table means this entity has no named relations. DrugNameUid, RouteUid and
		/// DoseFormUid therefore hold Guids without being tied to another entity through this map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			return new Hashtable();
		}
		/// <summary>
		/// Every column except the key allows DBNull, so a row needs only DispensableUid. Storing
		/// DBNull in the key makes the DataTable raise an error.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("DispensableUid", typeof(System.Guid)).AllowDBNull = false;
			table.Columns.Add("medid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("descdisplay", typeof(string)).AllowDBNull = true;
			table.Columns.Add("descsearch", typeof(string)).AllowDBNull = true;
			table.Columns.Add("descaltsearch", typeof(string)).AllowDBNull = true;
			table.Columns.Add("mnid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("DrugNameUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("rtid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("RouteUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("dfid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("DoseFormUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("strength", typeof(string)).AllowDBNull = true;
			table.Columns.Add("strengthunits", typeof(string)).AllowDBNull = true;
			table.Columns.Add("rmid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("rdfmid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("gcnseqno", typeof(int)).AllowDBNull = true;
			table.Columns.Add("rtgenid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("hicl", typeof(int)).AllowDBNull = true;
			// The indicator fields are typed short rather than bool, so they hold small integers
			// as read, not true or false. Inactive further down is the only bool column in this
			// table.
			table.Columns.Add("genericlinkindicator", typeof(short)).AllowDBNull = true;
			table.Columns.Add("nametypecode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("namesourcecode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("genderspecificdrugcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("reffederallegendcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refmultisourcecode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("reffederaldeaclasscode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refgenericdrugnamecode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refgenericcomppricecode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refgenericpricespreadcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refinnovatorcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refgenerictheraequivcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refdesicode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refdesi2code", typeof(string)).AllowDBNull = true;
			table.Columns.Add("singleingredientind", typeof(short)).AllowDBNull = true;
			table.Columns.Add("medicaldeviceind", typeof(short)).AllowDBNull = true;
			// obsoletedate is held as text, so the DataTable neither parses it nor orders it as a
			// date.
			table.Columns.Add("obsoletedate", typeof(string)).AllowDBNull = true;
			table.Columns.Add("replacedindicator", typeof(short)).AllowDBNull = true;
			table.Columns.Add("singledoserouteind", typeof(short)).AllowDBNull = true;
			table.Columns.Add("haspackageddrugsind", typeof(short)).AllowDBNull = true;
			table.Columns.Add("hasequivpackageddrugsind", typeof(short)).AllowDBNull = true;
			table.Columns.Add("hasimagesind", typeof(short)).AllowDBNull = true;
			table.Columns.Add("genericmnid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("genericmedid", typeof(int)).AllowDBNull = true;
			table.Columns.Add("refrepackagercode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("refprivlabeledprodcode", typeof(string)).AllowDBNull = true;
			table.Columns.Add("statuscode", typeof(string)).AllowDBNull = true;
			// numstrength and numvolume are decimal, unlike the text strength column above, so
			// they can be compared numerically. Each has its unit in the string column that
			// follows it.
			table.Columns.Add("numstrength", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("numstrengthuom", typeof(string)).AllowDBNull = true;
			table.Columns.Add("numvolume", typeof(decimal)).AllowDBNull = true;
			table.Columns.Add("numvolumeuom", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Inactive", typeof(bool)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(short)).AllowDBNull = true;
			// The key is built from the column objects just added, looked up by name, so this line
			// must stay after the column adds. Setting it also makes the DataTable enforce that
			// DispensableUid is unique within the table.
			table.PrimaryKey = Array.ConvertAll(pkcolumns, c => table.Columns[c]);
		}
	}
}
