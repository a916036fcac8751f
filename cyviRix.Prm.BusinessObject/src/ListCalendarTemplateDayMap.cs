/*
 * Describes the ListCalendarTemplateDay table to the Neo entity framework. It gives the table
 * name, the single Guid key, the ten columns with their CLR and SQL types, which columns are
 * required, and three relations. WriteBasicSchema builds the DataTable columns and primary key.
 * WriteRelations then links that table to the head, provider and slot tables already present in
 * the same DataSet. Per-property lookups switch on the property name and send unlisted names to a
 * default, except GetPropertyTypeName and GetXmlPropertyRootName, which throw. The column,
 * relation and other arrays are static, so every instance of the map hands out the same arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no per-instance state; every answer comes from constants or from the static fields at
	/// the end of the class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCalendarTemplateDayMap : Neo.Framework.EntityMap
	{


		/// <summary>
		/// Copies the given entities into a new typed list; a null argument yields an empty list,
		/// not null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListCalendarTemplateDay> newlist = new EntityObjectList<ListCalendarTemplateDay>();
			
			if (list != null)
			{
				newlist.AddRange(list);
			}
			
			return newlist;
		}

		public override Type ObjectType
		{
			get { return typeof(ListCalendarTemplateDay); }

		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ListCalendarTemplateDay>); }
		}
		

		public override string TableName
		{
			// WriteRelations looks this table up by the literal name ListCalendarTemplateDay
			// rather than through TableName, so the two must stay equal or the relation setup
			// fails.
			get { return "ListCalendarTemplateDay"; }

		}

		/// <summary>
		/// These getters return the static arrays themselves, so a caller that writes into one
		/// changes it for every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}
		
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		/// <summary>
		/// All five flags are false: the entity maps to a plain table, not a view or UDF view, with
		/// no custom insert, update or delete command.
		/// </summary>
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
		
		public override string DatabaseSuffix
		{
			get { return @""; }
		}
		
		/// <summary>
		/// No column is named for choosing a class, which matches classMaps being null.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		
		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes;	}
		}
		
		/// <summary>
		/// No unique indexes are declared, so this returns null for every name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Keys match the names in the relations array. Each RelationInfo gives parent type, child
		/// type, parent column and child column; for Provider, the parent column PersonUid is
		/// matched to this table's ProviderUid. Only the slot relation passes rules, and deletes
		/// cascade from a day to its slots.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictionary = new Hashtable(3);
			dictionary.Add("CalendarTemplateHead", new RelationInfo(base.Factory, typeof(ListCalendarTemplateHead), typeof(ListCalendarTemplateDay), "CalendarTemplateHeadUid", "CalendarTemplateHeadUid"));
			dictionary.Add("Provider", new RelationInfo(base.Factory, typeof(Provider), typeof(ListCalendarTemplateDay), "PersonUid", "ProviderUid"));
			dictionary.Add("ListCalendarTemplateDaySlotCalendarTemplateDay", new RelationInfo(base.Factory, typeof(ListCalendarTemplateDay), typeof(ListCalendarTemplateDaySlot), "CalendarTemplateDayUid", "CalendarTemplateDayUid", Rule.None, Rule.Cascade));
			return dictionary;
		}
		
		/// <summary>
		/// Keys of new rows come from freshly generated Guids, matching the Guid type of
		/// CalendarTemplateDayUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array, with CLR types matching
		/// GetPropertyType. Setting PrimaryKey last makes CalendarTemplateDayUid unique and
		/// non-null in ADO.NET, on top of the explicit Unique flag. The four columns marked
		/// AllowDBNull are the four that IsRequired reports as not required.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn dataColumn;

			dataColumn = table.Columns.Add("CalendarTemplateDayUid", typeof(System.Guid));
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("CalendarTemplateHeadUid", typeof(System.Guid));
			dataColumn = table.Columns.Add("TemplateDay", typeof(short));
			dataColumn = table.Columns.Add("ProviderUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IsOpen", typeof(bool));
			dataColumn = table.Columns.Add("StartTime", typeof(short));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("EndTime", typeof(short));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["CalendarTemplateDayUid"] };

		}

		/// <summary>
		/// Requires the table to belong to a DataSet that already holds a table named
		/// ListCalendarTemplateDay. Each relation is added only when its name is not yet in the
		/// DataSet and the other table is present. A repeat call therefore adds nothing twice, and
		/// a link skipped because the other table was missing can still be added by a later call.
		/// Names follow the pattern Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation dataRelation;

			if (table.DataSet.Relations["ListCalendarTemplateHead*ListCalendarTemplateDay.CalendarTemplateHeadUid"] == null
				&& table.DataSet.Tables.Contains("ListCalendarTemplateHead"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCalendarTemplateHead*ListCalendarTemplateDay.CalendarTemplateHeadUid",
					table.DataSet.Tables["ListCalendarTemplateHead"].Columns["CalendarTemplateHeadUid"],
					table.DataSet.Tables["ListCalendarTemplateDay"].Columns["CalendarTemplateHeadUid"]);
				// Removing a head row deletes its day rows, while key changes on the head are not
				// carried into the days.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["Provider*ListCalendarTemplateDay.ProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider"))
			{
				dataRelation = table.DataSet.Relations.Add("Provider*ListCalendarTemplateDay.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["ListCalendarTemplateDay"].Columns["ProviderUid"]);
				// Both rules are None for the provider link, so no change on a provider row is
				// carried into the day rows.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCalendarTemplateDay*ListCalendarTemplateDaySlot.CalendarTemplateDayUid"] == null
				&& table.DataSet.Tables.Contains("ListCalendarTemplateDaySlot"))
			{
				dataRelation = table.DataSet.Relations.Add("ListCalendarTemplateDay*ListCalendarTemplateDaySlot.CalendarTemplateDayUid",
					table.DataSet.Tables["ListCalendarTemplateDay"].Columns["CalendarTemplateDayUid"],
					table.DataSet.Tables["ListCalendarTemplateDaySlot"].Columns["CalendarTemplateDayUid"]);
				// Removing a day row deletes its slot rows, matching the Cascade rule given in
				// GetRelationInfos.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}


		/// <summary>
		/// Linear, case-sensitive match against the columns array; relation names such as
		/// CalendarTemplateHead return false, and so does null.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach(string s in columns)
				if(s == propName)
					return true;
			
			return false;
		}

		/// <summary>
		/// True for the six columns that WriteBasicSchema leaves without AllowDBNull; ProviderUid,
		/// StartTime, EndTime, LastModifiedByUid and any unknown name return false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch(propName)
			{

			case "CalendarTemplateDayUid":
				return true;

			case "CalendarTemplateHeadUid":
				return true;

			case "TemplateDay":
				return true;

			case "IsOpen":
				return true;

			case "Inactive":
				return true;

			case "LastModifiedDate":
				return true;

			default:
				return false; 

			}
		}
		
		/// <summary>
		/// No property is hidden; every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			switch(propName)
			{

			default:
				return false;
			}
		}

		public override bool IsLargeProperty( string propName ) 
		{
			// must match up with LargeProperties
			switch(propName)
			{

			default:
				return false;
			}
		}

		/// <summary>
		/// Returns -1 for every name; the table has no string or binary columns to size.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) 
		{
			switch(propName)
			{

			default:
				return -1; 
			}
		}

		public override int GetPropertyScale( string propName ) 
		{
			switch(propName)
			{

			default:
				return -1; 
			}
		}

		/// <summary>
		/// The three SMALLINT columns report 5, the digit count of the SMALLINT range -32768 to
		/// 32767. All other names, including the Guid and bit columns, return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName ) 
		{
			switch(propName)
			{

			case "TemplateDay":
				return 5;

			case "StartTime":
				return 5;

			case "EndTime":
				return 5;

			default:
				return -1; 
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate, the one date column, is marked UTC.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName ) 
		{
			switch(propName)
			{

			case "LastModifiedDate":
				return Neo.Core.DateTimeBehavior.Utc;

			default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Maps each column to its SQL Server type name. Unlike GetPropertyType, an unknown name
		/// throws an ApplicationException naming the property instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName( string propName ) 
		{
			switch(propName)
			{

			case "CalendarTemplateDayUid":
				return "UNIQUEIDENTIFIER";

			case "CalendarTemplateHeadUid":
				return "UNIQUEIDENTIFIER";

			case "TemplateDay":
				return "SMALLINT";

			case "ProviderUid":
				return "UNIQUEIDENTIFIER";

			case "IsOpen":
				return "BIT";

			case "StartTime":
				return "SMALLINT";

			case "EndTime":
				return "SMALLINT";

			case "Inactive":
				return "BIT";

			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";

			case "LastModifiedDate":
				return "DATETIME";


			default: 
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		

		
		/// <summary>
		/// Types match the DataTable columns built in WriteBasicSchema; unknown names, such as
		/// relation names, go to the base class.
		/// </summary>
		public override Type GetPropertyType( string propName ) 
		{
			switch(propName)
			{

			case "CalendarTemplateDayUid":
				return typeof(System.Guid);

			case "CalendarTemplateHeadUid":
				return typeof(System.Guid);

			case "TemplateDay":
				return typeof(short);

			case "ProviderUid":
				return typeof(System.Guid);

			case "IsOpen":
				return typeof(bool);

			case "StartTime":
				return typeof(short);

			case "EndTime":
				return typeof(short);

			case "Inactive":
				return typeof(bool);

			case "LastModifiedByUid":
				return typeof(System.Guid);

			case "LastModifiedDate":
				return typeof(System.DateTime);


			default: 
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments as the matching entries
		/// in GetRelationInfos. The slot relation has no foreign key column in this table, so, like
		/// any other name, it returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch(propName)
			{

			case "CalendarTemplateHeadUid":
				return new RelationInfo(base.Factory, typeof(ListCalendarTemplateHead), typeof(ListCalendarTemplateDay), "CalendarTemplateHeadUid", "CalendarTemplateHeadUid");

			case "ProviderUid":
				return new RelationInfo(base.Factory, typeof(Provider), typeof(ListCalendarTemplateDay), "PersonUid", "ProviderUid");


			default: 
				return null;
			}
		}

		/// <summary>
		/// No property declares an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName (string propName)
		{
			switch(propName)
			{
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}



		private static readonly string[] pkcolumns = {
			"CalendarTemplateDayUid"}; 

		/// <summary>
		/// Same ten names in the same order as attributes and as the DataTable columns; HasColumn
		/// searches this array.
		/// </summary>
		private static readonly string[] columns = {
			"CalendarTemplateDayUid", 
			"CalendarTemplateHeadUid", 
			"TemplateDay", 
			"ProviderUid", 
			"IsOpen", 
			"StartTime", 
			"EndTime", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate"}; 

		private static readonly string[] attributes = {
			"CalendarTemplateDayUid", 
			"CalendarTemplateHeadUid", 
			"TemplateDay", 
			"ProviderUid", 
			"IsOpen", 
			"StartTime", 
			"EndTime", 
			"Inactive", 
			"LastModifiedByUid", 
			"LastModifiedDate"}; 

		/// <summary>
		/// Must list the same keys that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = {
			"CalendarTemplateHead",
			"Provider",
			"ListCalendarTemplateDaySlotCalendarTemplateDay"}; 

		private static readonly string[] uniqueindexes = new string[0];

		private static readonly string[] largeProperties = new string[0];
		
		/// <summary>
		/// Empty, and shared by all instances through ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

	}
}
