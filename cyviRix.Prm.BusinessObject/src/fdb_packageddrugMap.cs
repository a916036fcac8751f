/*
 * Describes the fdb_packageddrug view to the Neo entity framework so its rows can be loaded as
 * fdb_packageddrug objects. It names the view, its columns and its Guid key, builds a DataTable
 * schema for them, and answers per-property questions about .NET type, SQL type name, size,
 * precision, scale and whether a value is required. Every answer is a hard-coded switch or array,
 * and they must agree, so adding or renaming a column means editing the columns and attributes
 * arrays, WriteBasicSchema, GetPropertyType and GetPropertyTypeName, plus IsRequired and the size,
 * precision and scale switches where they apply. The map declares no relations, unique indexes,
 * large properties or class maps, and its only state is the static readonly fields at the end of
 * the class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a fdb_packageddrug.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class fdb_packageddrugMap : EntityMap
	{

		/// <summary>
		/// Wraps the given objects in a typed EntityObjectList&lt;fdb_packageddrug&gt;, the same
		/// list type that ObjectTypeList reports.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<fdb_packageddrug> entityList = new EntityObjectList<fdb_packageddrug>();
			// A null argument skips AddRange, so the caller gets an empty list rather than null
			// and can iterate the result without a check.
			if(list != null)
				entityList.AddRange(list);

			return entityList;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity class and list class for this map; they
		/// must stay consistent with the list type built in CreateEntityList.
		/// </summary>
		public override Type ObjectType { get { return typeof(fdb_packageddrug); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<fdb_packageddrug>); } }

		/// <summary>
		/// Name of the database object that is queried; IsView below reports it as a view.
		/// </summary>
		public override string TableName { get { return "fdb_packageddrug"; } }

		/// <summary>
		/// Returns the static pkcolumns array itself, so PK is the single key column; Columns,
		/// Attributes, Relations and LargeProperties hand out their arrays by reference in the same
		/// way.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns the static classMaps field, which is never assigned and so is null; callers must
		/// not assume a dictionary.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// True for every call; IsUDFView below is false for every call.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// All three return false, so this map declares no custom command for updates, inserts or
		/// deletes.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// Returns the empty string rather than null.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Null, so this map names no class-map column, consistent with classMaps also being null.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Always returns null: the switch has only a default branch, matching the empty
		/// uniqueindexes array, and any name, including null, reaches that branch.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Returns the shared extendedProperties dictionary, which starts empty.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new empty Hashtable on each call, matching the empty relations array, so
		/// anything a caller adds to it does not carry over to later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
		    IDictionary emptyRelationInfo = new Hashtable(0);  
			return emptyRelationInfo; 
		}
		
		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, which fits the Guid-typed PK column
		/// declared in WriteBasicSchema.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{ 
			return new NewGuidPkInitializer();
		} 

		/// <summary>
		/// Write out the basic schema, which includes column name and property type
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the order of the columns array and with the same .NET types
			// that GetPropertyType returns; a change here needs the matching change there.
			DataColumn column;

			column = table.Columns.Add("PK", typeof(System.Guid));
			// PK is made unique and nullable here; its nullability is set again after the
			// PrimaryKey assignment at the end of the method.
			column.Unique = true;
			column.AllowDBNull = true;

			// pmid and LastModifiedDate are the only columns whose AllowDBNull is not set here, so
			// they keep the DataColumn default; their required status comes from IsRequired
			// instead.
			column = table.Columns.Add("pmid", typeof(string));
			// From here each Add is followed by AllowDBNull = true on the column it returned,
			// reusing the single column variable.
			column = table.Columns.Add("descdisplay", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("descsearch", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("descaltsearch", typeof(string));
			column.AllowDBNull = true;
			// mnid, rtid and dfid are Int32 here, INTEGER in GetPropertyTypeName and precision 10
			// in GetPropertyPrecision.
			column = table.Columns.Add("mnid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rtid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("dfid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("strength", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("strengthunits", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("labelerid", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("medid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rdfmid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rmid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("gcnseqno", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("rtgenid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("hicl", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("previousndc", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("replacementndc", typeof(string));
			column.AllowDBNull = true;
			// Date-like fields such as bbawpchangedate, adddate and updatedate are strings, not
			// DateTime; GetPropertyMaxSize caps them at 8 characters.
			column = table.Columns.Add("bbawpchangedate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("formatcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("adddate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("updatedate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("desicode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("desieffectivedate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("desi2code", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("desi2effectivedate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("federaldeaclasscode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("federallegendcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("gencomppricecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("gencomppricechangedate", typeof(string));
			column.AllowDBNull = true;
			// Fields ending in ind are short here, SMALLINT in GetPropertyTypeName and precision 5
			// in GetPropertyPrecision.
			column = table.Columns.Add("hospitalind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("innovatorind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("homehealthind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("institutionalprodind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("maintenancedrugind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("miniind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("patientpkginsertind", typeof(short));
			column.AllowDBNull = true;
			// top200rank and top50genrank are strings, capped at 3 and 2 characters by
			// GetPropertyMaxSize, not numeric columns.
			column = table.Columns.Add("top200rank", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("top50genrank", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("multisourcecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("genmfgcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("gennameddrugcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("genpricespreadcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("gentherequivcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("privlabeledprodind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("repackagerind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("orangebookcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("innerpackind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("outerpackind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("packagedescription", typeof(string));
			column.AllowDBNull = true;
			// Decimal columns such as packagesize get precision 16 and scale 6 from the switches
			// further down.
			column = table.Columns.Add("packagesize", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("packagesizeunitscode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("thirdpartyrestrictioncode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("unitdosepackagingind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("unitofusepackagingind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("adddescriptor", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("packagequantity", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("packagesizeequiv", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("needlegauge", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("needlelength", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("syringecapacity", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("shelfpack", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("shipperpack", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("standardpackind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("labelname25", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("labelname25gennamecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfafdaapprovaldate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfadrugcategorycode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfadrugtypecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfamarketentrydate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfaterminationdate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfafdatheraequivcode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfaunitsperpackage", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfaunittypecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("hcfacommonproccode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("nametypecode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("singleingredientind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("medicaldeviceind", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("obsoletedate", typeof(string));
			column.AllowDBNull = true;
			// ndc and ndcformatted are both strings limited to 13 characters by
			// GetPropertyMaxSize.
			column = table.Columns.Add("ndc", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("currentimagefilename", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("genericmnid", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("gcrtsystemic", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ndcformatted", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("numstrength", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("numstrengthuom", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("numvolume", typeof(decimal));
			column.AllowDBNull = true;
			column = table.Columns.Add("numvolumeuom", typeof(string));
			column.AllowDBNull = true;
			// LastModifiedByUid and LastModifiedDate close the column list, matching the end of
			// the columns array.
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Assigning PrimaryKey makes ADO.NET mark PK as not nullable, so the next line puts
			// AllowDBNull back to true; swapping the two lines would leave PK non-nullable in the
			// schema.
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
			table.Columns["PK"].AllowDBNull = true;
		}

		/// <summary>
		/// Linear, case-sensitive scan of the columns array: "PK" is found but "pk" is not, and
		/// null or an unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only pmid and LastModifiedDate are required; every other name, including PK and unknown
		/// names, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case ("pmid") :
				return true;
			case ("LastModifiedDate") :
				return true;
			default :
				return false;
			}
		}
		
		/// <summary>
		/// The name is ignored: no property is ever hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// The name is ignored and false is returned, consistent with the empty largeProperties
		/// array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		} 

		/// <summary>
		/// Returns the VARCHAR length for string columns, for example "ndc" gives 13 and
		/// "labelerid" gives 6; numeric, Guid, DateTime and unknown names fall to default and get
		/// -1 instead of an exception.
		/// </summary>
		public override Int32 GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case ("pmid") :
				return 20;
			case ("descdisplay") :
				return 35;
			case ("descsearch") :
				return 35;
			case ("descaltsearch") :
				return 35;
			case ("strength") :
				return 15;
			case ("strengthunits") :
				return 15;
			case ("labelerid") :
				return 6;
			case ("previousndc") :
				return 20;
			case ("replacementndc") :
				return 20;
			case ("bbawpchangedate") :
				return 8;
			case ("formatcode") :
				return 1;
			case ("adddate") :
				return 8;
			case ("updatedate") :
				return 8;
			case ("desicode") :
				return 1;
			case ("desieffectivedate") :
				return 8;
			case ("desi2code") :
				return 1;
			case ("desi2effectivedate") :
				return 8;
			case ("federaldeaclasscode") :
				return 1;
			case ("federallegendcode") :
				return 1;
			case ("gencomppricecode") :
				return 1;
			case ("gencomppricechangedate") :
				return 8;
			case ("top200rank") :
				return 3;
			case ("top50genrank") :
				return 2;
			case ("multisourcecode") :
				return 1;
			case ("genmfgcode") :
				return 1;
			case ("gennameddrugcode") :
				return 1;
			case ("genpricespreadcode") :
				return 1;
			case ("gentherequivcode") :
				return 1;
			case ("orangebookcode") :
				return 3;
			case ("packagedescription") :
				return 10;
			case ("packagesizeunitscode") :
				return 1;
			case ("thirdpartyrestrictioncode") :
				return 1;
			case ("adddescriptor") :
				return 20;
			case ("labelname25") :
				return 25;
			case ("labelname25gennamecode") :
				return 1;
			case ("hcfafdaapprovaldate") :
				return 8;
			case ("hcfadrugcategorycode") :
				return 1;
			case ("hcfadrugtypecode") :
				return 1;
			case ("hcfamarketentrydate") :
				return 8;
			case ("hcfaterminationdate") :
				return 8;
			case ("hcfafdatheraequivcode") :
				return 2;
			case ("hcfaunittypecode") :
				return 3;
			case ("hcfacommonproccode") :
				return 5;
			case ("nametypecode") :
				return 1;
			case ("obsoletedate") :
				return 8;
			case ("ndc") :
				return 13;
			case ("currentimagefilename") :
				return 8;
			case ("gcrtsystemic") :
				return 1;
			case ("ndcformatted") :
				return 13;
			case ("numstrengthuom") :
				return 10;
			case ("numvolumeuom") :
				return 5;
			default :
				return -1;
			}
		}

		/// <summary>
		/// Scale is defined only for the DECIMAL columns, each with 6 digits after the point; every
		/// other name, including unknown ones, returns -1.
		/// </summary>
		public override Int32 GetPropertyScale(string propName)
		{
			switch (propName)
			{
			case ("packagesize") :
				return 6;
			case ("packagesizeequiv") :
				return 6;
			case ("needlegauge") :
				return 6;
			case ("needlelength") :
				return 6;
			case ("syringecapacity") :
				return 6;
			case ("hcfaunitsperpackage") :
				return 6;
			case ("numstrength") :
				return 6;
			case ("numvolume") :
				return 6;
			default :
				return -1;
			}
		}
		
		/// <summary>
		/// Precision is 10 for INTEGER columns, 5 for SMALLINT and 16 for DECIMAL; combined with
		/// the scale of 6 from GetPropertyScale, a DECIMAL such as packagesize holds up to 16 - 6 =
		/// 10 digits before the point. Strings, PK, LastModifiedByUid, LastModifiedDate and unknown
		/// names return -1.
		/// </summary>
		public override Int32 GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case ("mnid") :
				return 10;
			case ("rtid") :
				return 10;
			case ("dfid") :
				return 10;
			case ("medid") :
				return 10;
			case ("rdfmid") :
				return 10;
			case ("rmid") :
				return 10;
			case ("gcnseqno") :
				return 10;
			case ("rtgenid") :
				return 10;
			case ("hicl") :
				return 10;
			case ("hospitalind") :
				return 5;
			case ("innovatorind") :
				return 5;
			case ("homehealthind") :
				return 5;
			case ("institutionalprodind") :
				return 5;
			case ("maintenancedrugind") :
				return 5;
			case ("miniind") :
				return 5;
			case ("patientpkginsertind") :
				return 5;
			case ("privlabeledprodind") :
				return 5;
			case ("repackagerind") :
				return 5;
			case ("innerpackind") :
				return 5;
			case ("outerpackind") :
				return 5;
			case ("packagesize") :
				return 16;
			case ("unitdosepackagingind") :
				return 5;
			case ("unitofusepackagingind") :
				return 5;
			case ("packagequantity") :
				return 10;
			case ("packagesizeequiv") :
				return 16;
			case ("needlegauge") :
				return 16;
			case ("needlelength") :
				return 16;
			case ("syringecapacity") :
				return 16;
			case ("shelfpack") :
				return 10;
			case ("shipperpack") :
				return 10;
			case ("standardpackind") :
				return 5;
			case ("hcfaunitsperpackage") :
				return 16;
			case ("singleingredientind") :
				return 5;
			case ("medicaldeviceind") :
				return 5;
			case ("genericmnid") :
				return 10;
			case ("numstrength") :
				return 16;
			case ("numvolume") :
				return 16;
			default :
				return -1;
			}
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so LastModifiedDate and every other name get
		/// the same answer.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// SQL type name for each column, paired with GetPropertyType: string maps to VARCHAR,
		/// Int32 to INTEGER, short to SMALLINT, decimal to DECIMAL, Guid to UNIQUEIDENTIFIER and
		/// DateTime to DATETIME.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case ("PK") :
				return "UNIQUEIDENTIFIER";
			case ("pmid") :
				return "VARCHAR";
			case ("descdisplay") :
				return "VARCHAR";
			case ("descsearch") :
				return "VARCHAR";
			case ("descaltsearch") :
				return "VARCHAR";
			case ("mnid") :
				return "INTEGER";
			case ("rtid") :
				return "INTEGER";
			case ("dfid") :
				return "INTEGER";
			case ("strength") :
				return "VARCHAR";
			case ("strengthunits") :
				return "VARCHAR";
			case ("labelerid") :
				return "VARCHAR";
			case ("medid") :
				return "INTEGER";
			case ("rdfmid") :
				return "INTEGER";
			case ("rmid") :
				return "INTEGER";
			case ("gcnseqno") :
				return "INTEGER";
			case ("rtgenid") :
				return "INTEGER";
			case ("hicl") :
				return "INTEGER";
			case ("previousndc") :
				return "VARCHAR";
			case ("replacementndc") :
				return "VARCHAR";
			case ("bbawpchangedate") :
				return "VARCHAR";
			case ("formatcode") :
				return "VARCHAR";
			case ("adddate") :
				return "VARCHAR";
			case ("updatedate") :
				return "VARCHAR";
			case ("desicode") :
				return "VARCHAR";
			case ("desieffectivedate") :
				return "VARCHAR";
			case ("desi2code") :
				return "VARCHAR";
			case ("desi2effectivedate") :
				return "VARCHAR";
			case ("federaldeaclasscode") :
				return "VARCHAR";
			case ("federallegendcode") :
				return "VARCHAR";
			case ("gencomppricecode") :
				return "VARCHAR";
			case ("gencomppricechangedate") :
				return "VARCHAR";
			case ("hospitalind") :
				return "SMALLINT";
			case ("innovatorind") :
				return "SMALLINT";
			case ("homehealthind") :
				return "SMALLINT";
			case ("institutionalprodind") :
				return "SMALLINT";
			case ("maintenancedrugind") :
				return "SMALLINT";
			case ("miniind") :
				return "SMALLINT";
			case ("patientpkginsertind") :
				return "SMALLINT";
			case ("top200rank") :
				return "VARCHAR";
			case ("top50genrank") :
				return "VARCHAR";
			case ("multisourcecode") :
				return "VARCHAR";
			case ("genmfgcode") :
				return "VARCHAR";
			case ("gennameddrugcode") :
				return "VARCHAR";
			case ("genpricespreadcode") :
				return "VARCHAR";
			case ("gentherequivcode") :
				return "VARCHAR";
			case ("privlabeledprodind") :
				return "SMALLINT";
			case ("repackagerind") :
				return "SMALLINT";
			case ("orangebookcode") :
				return "VARCHAR";
			case ("innerpackind") :
				return "SMALLINT";
			case ("outerpackind") :
				return "SMALLINT";
			case ("packagedescription") :
				return "VARCHAR";
			case ("packagesize") :
				return "DECIMAL";
			case ("packagesizeunitscode") :
				return "VARCHAR";
			case ("thirdpartyrestrictioncode") :
				return "VARCHAR";
			case ("unitdosepackagingind") :
				return "SMALLINT";
			case ("unitofusepackagingind") :
				return "SMALLINT";
			case ("adddescriptor") :
				return "VARCHAR";
			case ("packagequantity") :
				return "INTEGER";
			case ("packagesizeequiv") :
				return "DECIMAL";
			case ("needlegauge") :
				return "DECIMAL";
			case ("needlelength") :
				return "DECIMAL";
			case ("syringecapacity") :
				return "DECIMAL";
			case ("shelfpack") :
				return "INTEGER";
			case ("shipperpack") :
				return "INTEGER";
			case ("standardpackind") :
				return "SMALLINT";
			case ("labelname25") :
				return "VARCHAR";
			case ("labelname25gennamecode") :
				return "VARCHAR";
			case ("hcfafdaapprovaldate") :
				return "VARCHAR";
			case ("hcfadrugcategorycode") :
				return "VARCHAR";
			case ("hcfadrugtypecode") :
				return "VARCHAR";
			case ("hcfamarketentrydate") :
				return "VARCHAR";
			case ("hcfaterminationdate") :
				return "VARCHAR";
			case ("hcfafdatheraequivcode") :
				return "VARCHAR";
			case ("hcfaunitsperpackage") :
				return "DECIMAL";
			case ("hcfaunittypecode") :
				return "VARCHAR";
			case ("hcfacommonproccode") :
				return "VARCHAR";
			case ("nametypecode") :
				return "VARCHAR";
			case ("singleingredientind") :
				return "SMALLINT";
			case ("medicaldeviceind") :
				return "SMALLINT";
			case ("obsoletedate") :
				return "VARCHAR";
			case ("ndc") :
				return "VARCHAR";
			case ("currentimagefilename") :
				return "VARCHAR";
			case ("genericmnid") :
				return "INTEGER";
			case ("gcrtsystemic") :
				return "VARCHAR";
			case ("ndcformatted") :
				return "VARCHAR";
			case ("numstrength") :
				return "DECIMAL";
			case ("numstrengthuom") :
				return "VARCHAR";
			case ("numvolume") :
				return "DECIMAL";
			case ("numvolumeuom") :
				return "VARCHAR";
			case ("LastModifiedByUid") :
				return "UNIQUEIDENTIFIER";
			case ("LastModifiedDate") :
				return "DATETIME";
			default :
				// Unlike GetPropertyType, an unknown name here throws ApplicationException instead
				// of deferring to the base class, so a column added to the arrays but not to this
				// switch fails on its first lookup.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// .NET type for each column, matching the typeof arguments used in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case ("PK") :
				return typeof(System.Guid);
			case ("pmid") :
				return typeof(string);
			case ("descdisplay") :
				return typeof(string);
			case ("descsearch") :
				return typeof(string);
			case ("descaltsearch") :
				return typeof(string);
			case ("mnid") :
				return typeof(Int32);
			case ("rtid") :
				return typeof(Int32);
			case ("dfid") :
				return typeof(Int32);
			case ("strength") :
				return typeof(string);
			case ("strengthunits") :
				return typeof(string);
			case ("labelerid") :
				return typeof(string);
			case ("medid") :
				return typeof(Int32);
			case ("rdfmid") :
				return typeof(Int32);
			case ("rmid") :
				return typeof(Int32);
			case ("gcnseqno") :
				return typeof(Int32);
			case ("rtgenid") :
				return typeof(Int32);
			case ("hicl") :
				return typeof(Int32);
			case ("previousndc") :
				return typeof(string);
			case ("replacementndc") :
				return typeof(string);
			case ("bbawpchangedate") :
				return typeof(string);
			case ("formatcode") :
				return typeof(string);
			case ("adddate") :
				return typeof(string);
			case ("updatedate") :
				return typeof(string);
			case ("desicode") :
				return typeof(string);
			case ("desieffectivedate") :
				return typeof(string);
			case ("desi2code") :
				return typeof(string);
			case ("desi2effectivedate") :
				return typeof(string);
			case ("federaldeaclasscode") :
				return typeof(string);
			case ("federallegendcode") :
				return typeof(string);
			case ("gencomppricecode") :
				return typeof(string);
			case ("gencomppricechangedate") :
				return typeof(string);
			case ("hospitalind") :
				return typeof(short);
			case ("innovatorind") :
				return typeof(short);
			case ("homehealthind") :
				return typeof(short);
			case ("institutionalprodind") :
				return typeof(short);
			case ("maintenancedrugind") :
				return typeof(short);
			case ("miniind") :
				return typeof(short);
			case ("patientpkginsertind") :
				return typeof(short);
			case ("top200rank") :
				return typeof(string);
			case ("top50genrank") :
				return typeof(string);
			case ("multisourcecode") :
				return typeof(string);
			case ("genmfgcode") :
				return typeof(string);
			case ("gennameddrugcode") :
				return typeof(string);
			case ("genpricespreadcode") :
				return typeof(string);
			case ("gentherequivcode") :
				return typeof(string);
			case ("privlabeledprodind") :
				return typeof(short);
			case ("repackagerind") :
				return typeof(short);
			case ("orangebookcode") :
				return typeof(string);
			case ("innerpackind") :
				return typeof(short);
			case ("outerpackind") :
				return typeof(short);
			case ("packagedescription") :
				return typeof(string);
			case ("packagesize") :
				return typeof(decimal);
			case ("packagesizeunitscode") :
				return typeof(string);
			case ("thirdpartyrestrictioncode") :
				return typeof(string);
			case ("unitdosepackagingind") :
				return typeof(short);
			case ("unitofusepackagingind") :
				return typeof(short);
			case ("adddescriptor") :
				return typeof(string);
			case ("packagequantity") :
				return typeof(Int32);
			case ("packagesizeequiv") :
				return typeof(decimal);
			case ("needlegauge") :
				return typeof(decimal);
			case ("needlelength") :
				return typeof(decimal);
			case ("syringecapacity") :
				return typeof(decimal);
			case ("shelfpack") :
				return typeof(Int32);
			case ("shipperpack") :
				return typeof(Int32);
			case ("standardpackind") :
				return typeof(short);
			case ("labelname25") :
				return typeof(string);
			case ("labelname25gennamecode") :
				return typeof(string);
			case ("hcfafdaapprovaldate") :
				return typeof(string);
			case ("hcfadrugcategorycode") :
				return typeof(string);
			case ("hcfadrugtypecode") :
				return typeof(string);
			case ("hcfamarketentrydate") :
				return typeof(string);
			case ("hcfaterminationdate") :
				return typeof(string);
			case ("hcfafdatheraequivcode") :
				return typeof(string);
			case ("hcfaunitsperpackage") :
				return typeof(decimal);
			case ("hcfaunittypecode") :
				return typeof(string);
			case ("hcfacommonproccode") :
				return typeof(string);
			case ("nametypecode") :
				return typeof(string);
			case ("singleingredientind") :
				return typeof(short);
			case ("medicaldeviceind") :
				return typeof(short);
			case ("obsoletedate") :
				return typeof(string);
			case ("ndc") :
				return typeof(string);
			case ("currentimagefilename") :
				return typeof(string);
			case ("genericmnid") :
				return typeof(Int32);
			case ("gcrtsystemic") :
				return typeof(string);
			case ("ndcformatted") :
				return typeof(string);
			case ("numstrength") :
				return typeof(decimal);
			case ("numstrengthuom") :
				return typeof(string);
			case ("numvolume") :
				return typeof(decimal);
			case ("numvolumeuom") :
				return typeof(string);
			case ("LastModifiedByUid") :
				return typeof(System.Guid);
			case ("LastModifiedDate") :
				return typeof(System.DateTime);
			default :
				// Names not listed here are passed to the EntityMap implementation, so this class
				// does not decide their result.
				return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Always null: the switch has only a default branch, matching the empty relations array.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default :
				return null;
			}
		}

		/// <summary>
		/// Every name, including each mapped column, throws ApplicationException because the switch
		/// has no cases, so callers asking this map for an XML root name must handle the exception.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default :
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// PK is the only key column; its values come from the initializer returned by
		/// GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PK" };
		/// <summary>
		/// Backs HasColumn and the Columns property; spelling and order must match WriteBasicSchema
		/// and the switches above, since every lookup compares names exactly.
		/// </summary>
		private static readonly string[] columns = new string[] { "PK", "pmid", "descdisplay", "descsearch", "descaltsearch", "mnid", "rtid", "dfid", "strength", "strengthunits", "labelerid", "medid", "rdfmid", "rmid", "gcnseqno", "rtgenid", "hicl", "previousndc", "replacementndc", "bbawpchangedate", "formatcode", "adddate", "updatedate", "desicode", "desieffectivedate", "desi2code", "desi2effectivedate", "federaldeaclasscode", "federallegendcode", "gencomppricecode", "gencomppricechangedate", "hospitalind", "innovatorind", "homehealthind", "institutionalprodind", "maintenancedrugind", "miniind", "patientpkginsertind", "top200rank", "top50genrank", "multisourcecode", "genmfgcode", "gennameddrugcode", "genpricespreadcode", "gentherequivcode", "privlabeledprodind", "repackagerind", "orangebookcode", "innerpackind", "outerpackind", "packagedescription", "packagesize", "packagesizeunitscode", "thirdpartyrestrictioncode", "unitdosepackagingind", "unitofusepackagingind", "adddescriptor", "packagequantity", "packagesizeequiv", "needlegauge", "needlelength", "syringecapacity", "shelfpack", "shipperpack", "standardpackind", "labelname25", "labelname25gennamecode", "hcfafdaapprovaldate", "hcfadrugcategorycode", "hcfadrugtypecode", "hcfamarketentrydate", "hcfaterminationdate", "hcfafdatheraequivcode", "hcfaunitsperpackage", "hcfaunittypecode", "hcfacommonproccode", "nametypecode", "singleingredientind", "medicaldeviceind", "obsoletedate", "ndc", "currentimagefilename", "genericmnid", "gcrtsystemic", "ndcformatted", "numstrength", "numstrengthuom", "numvolume", "numvolumeuom", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same names in the same order as columns and is exposed through Attributes; a
		/// new column has to be added to both arrays.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PK", "pmid", "descdisplay", "descsearch", "descaltsearch", "mnid", "rtid", "dfid", "strength", "strengthunits", "labelerid", "medid", "rdfmid", "rmid", "gcnseqno", "rtgenid", "hicl", "previousndc", "replacementndc", "bbawpchangedate", "formatcode", "adddate", "updatedate", "desicode", "desieffectivedate", "desi2code", "desi2effectivedate", "federaldeaclasscode", "federallegendcode", "gencomppricecode", "gencomppricechangedate", "hospitalind", "innovatorind", "homehealthind", "institutionalprodind", "maintenancedrugind", "miniind", "patientpkginsertind", "top200rank", "top50genrank", "multisourcecode", "genmfgcode", "gennameddrugcode", "genpricespreadcode", "gentherequivcode", "privlabeledprodind", "repackagerind", "orangebookcode", "innerpackind", "outerpackind", "packagedescription", "packagesize", "packagesizeunitscode", "thirdpartyrestrictioncode", "unitdosepackagingind", "unitofusepackagingind", "adddescriptor", "packagequantity", "packagesizeequiv", "needlegauge", "needlelength", "syringecapacity", "shelfpack", "shipperpack", "standardpackind", "labelname25", "labelname25gennamecode", "hcfafdaapprovaldate", "hcfadrugcategorycode", "hcfadrugtypecode", "hcfamarketentrydate", "hcfaterminationdate", "hcfafdatheraequivcode", "hcfaunitsperpackage", "hcfaunittypecode", "hcfacommonproccode", "nametypecode", "singleingredientind", "medicaldeviceind", "obsoletedate", "ndc", "currentimagefilename", "genericmnid", "gcrtsystemic", "ndcformatted", "numstrength", "numstrengthuom", "numvolume", "numvolumeuom", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// The empty relations, uniqueindexes and largeProperties arrays agree with
		/// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty.
		/// </summary>
		private static readonly string[] relations = new string[] {};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// A single StringDictionary shared by every instance through ExtendedProperties; it starts
		/// empty and nothing in this class adds to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null, so ClassMaps returns null rather than an empty dictionary and readers must
		/// check for null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
