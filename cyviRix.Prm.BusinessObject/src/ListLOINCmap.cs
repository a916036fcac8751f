using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ListLOINCMap
	[ExcludeFromCodeCoverage]
	public class ListLOINCMap : EntityMap
	{
		// Auto-Generated. Do not edit
		#region EntityMap Method and Property Overrides
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListLOINC> theList = new EntityObjectList<ListLOINC>();
			if (list != null)
				theList.AddRange(list);
			return theList;
		}
		public override Type ObjectType
		{
			get	{ return typeof(ListLOINC); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListLOINC>); }
		}
		public override string TableName
		{
			get	{	return "ListLOINC"; }
		}
		/// <summary>
		/// An array containing the primary key column names. These names will match the actual DB column names.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// An array containing all DB bound column names, excluding blobs.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// An array containing all attribute but not DB bound column names.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// An array containing all the relation names.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// An array containing all the blob column names.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		/// <summary>
		/// A Dictionary containing the maps for object property names to local Types. The Type must be a sub class of Neo.Framework.EntityObject
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// Flag indicating that the Map is for a View. Read-Only
		/// </summary>
		public override bool IsView { get { return false; } }
		/// <summary>
		/// Flag indicating that the Map is for a User Defined Function. Read-Only
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		/// <summary>
		/// Returns whether the table has a custom update stored procedure.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get{ return false;}
		}
		/// <summary>
		/// Returns whether the table has a custom insert stored procedure.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get{ return false;}
		}
		/// <summary>
		/// Returns whether the table has a custom delete stored procedure.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get{ return false;}
		}
		/// <summary>
		/// Returns the suffix of the physical database name where the data is stored.
		/// </summary>
		public override string DatabaseSuffix
		{
			get	{return "";	}
		}
		/// <summary>
		/// Returns the name of the column where the class map item is referenced.
		/// </summary>
		public override string ClassMapColumn
		{
			get	{ return null; }
		}

		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get	{return extendedProperties;}
		}

		#endregion
        #region EntityMap Methods

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationinfos = new Hashtable(12);
			relationinfos.Add("ListAppointmentTypeLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListAppointmentType), "LOINCUid", "LOINCUid", Rule.None, Rule.SetNull));
			relationinfos.Add("ListAttachmentTypeLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListAttachmentType), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListClinicalNoteTypeLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListClinicalNoteType), "LOINCUid", "LOINCUid", Rule.None, Rule.SetNull));
			relationinfos.Add("ListCP_CarePlanLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListCP_CarePlan), "LOINCUid", "LOINCUid", Rule.None, Rule.SetNull));
			relationinfos.Add("ListCP_GoalLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListCP_Goal), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListObservationLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListObservation), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListObservationItemLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListObservationItem), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListProcedureLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListProcedure), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListProcedureHistoryStatusLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListProcedureHistoryStatus), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListProcedureHistoryTermLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListProcedureHistoryTerm), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("ListQuestionLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListQuestion), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			relationinfos.Add("RelQuestionAnswerSnomedLOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(RelQuestionAnswerSnomed), "LOINCUid", "LOINCUid", Rule.None, Rule.None));
			return relationinfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("LOINCUid",typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("Name",typeof(string));
			col = table.Columns.Add("Inactive",typeof(bool));
			col = table.Columns.Add("COMPONENT",typeof(string));
			col = table.Columns.Add("SYSTEM",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("CLASS",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("STATUS",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("MAP_TO",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("EX_US_UNITS",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("RelatedNames2",typeof(string));
				col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate",typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid",typeof(Guid));
				col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined",typeof(short));
			table.PrimaryKey = new DataColumn[] {table.Columns["LOINCUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Create relationships
			DataRelation rel;
			if(table.DataSet.Relations["ListLOINC*ListAppointmentType.LOINCUid"] == null && table.DataSet.Tables.Contains("ListAppointmentType"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListAppointmentType.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListAppointmentType"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["ListLOINC*ListAttachmentType.LOINCUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListAttachmentType.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListAttachmentType"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListClinicalNoteType.LOINCUid"] == null && table.DataSet.Tables.Contains("ListClinicalNoteType"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListClinicalNoteType.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListClinicalNoteType"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["ListLOINC*ListCP_CarePlan.LOINCUid"] == null && table.DataSet.Tables.Contains("ListCP_CarePlan"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListCP_CarePlan.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListCP_CarePlan"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["ListLOINC*ListCP_Goal.LOINCUid"] == null && table.DataSet.Tables.Contains("ListCP_Goal"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListCP_Goal.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListCP_Goal"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListObservation.LOINCUid"] == null && table.DataSet.Tables.Contains("ListObservation"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListObservation.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListObservation"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListObservationItem.LOINCUid"] == null && table.DataSet.Tables.Contains("ListObservationItem"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListObservationItem.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListObservationItem"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListProcedure.LOINCUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListProcedure.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListProcedure"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListProcedureHistoryStatus.LOINCUid"] == null && table.DataSet.Tables.Contains("ListProcedureHistoryStatus"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListProcedureHistoryStatus.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListProcedureHistoryTerm.LOINCUid"] == null && table.DataSet.Tables.Contains("ListProcedureHistoryTerm"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListProcedureHistoryTerm.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*ListQuestion.LOINCUid"] == null && table.DataSet.Tables.Contains("ListQuestion"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*ListQuestion.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["ListQuestion"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListLOINC*RelQuestionAnswerSnomed.LOINCUid"] == null && table.DataSet.Tables.Contains("RelQuestionAnswerSnomed"))
			{
				rel = table.DataSet.Relations.Add("ListLOINC*RelQuestionAnswerSnomed.LOINCUid",table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"],table.DataSet.Tables["RelQuestionAnswerSnomed"].Columns["LOINCUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "LOINCUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "COMPONENT": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name": return 50;
				case "SYSTEM": return 250;
				case "CLASS": return 250;
				case "STATUS": return 250;
				case "MAP_TO": return 50;
				case "EX_US_UNITS": return 50;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.DateOnly;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "LOINCUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "Inactive": return "BIT";
				case "COMPONENT": return "TEXT";
				case "SYSTEM": return "VARCHAR";
				case "CLASS": return "VARCHAR";
				case "STATUS": return "VARCHAR";
				case "MAP_TO": return "VARCHAR";
				case "EX_US_UNITS": return "VARCHAR";
				case "RelatedNames2": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "LOINCUid": return typeof (Guid);
				case "Name": return typeof (string);
				case "Inactive": return typeof (bool);
				case "COMPONENT": return typeof (string);
				case "SYSTEM": return typeof (string);
				case "CLASS": return typeof (string);
				case "STATUS": return typeof (string);
				case "MAP_TO": return typeof (string);
				case "EX_US_UNITS": return typeof (string);
				case "RelatedNames2": return typeof (string);
				case "LastModifiedDate": return typeof (System.DateTime);
				case "LastModifiedByUid": return typeof (Guid);
				case "UserDefined": return typeof (short);
				default: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default: return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		} 
			#endregion

		#region Static Map Data
		private static readonly string[] pkcolumns = new string[] {"LOINCUid"};
		private static readonly string[] columns = new string[] {"LOINCUid", "Name", "Inactive", "COMPONENT", "SYSTEM", "CLASS", "STATUS", "MAP_TO", "EX_US_UNITS", "RelatedNames2", "LastModifiedDate", "LastModifiedByUid", "UserDefined"};
		private static readonly string[] attributes = new string[] {"LOINCUid", "Name", "Inactive", "COMPONENT", "SYSTEM", "CLASS", "STATUS", "MAP_TO", "EX_US_UNITS", "RelatedNames2", "LastModifiedDate", "LastModifiedByUid", "UserDefined"};
		private static readonly string[] relations = new string[] {"ListAppointmentTypeLOINC", "ListAttachmentTypeLOINC", "ListClinicalNoteTypeLOINC", "ListCP_CarePlanLOINC", "ListCP_GoalLOINC", "ListObservationLOINC", "ListObservationItemLOINC", "ListProcedureLOINC", "ListProcedureHistoryStatusLOINC", "ListProcedureHistoryTermLOINC", "ListQuestionLOINC", "RelQuestionAnswerSnomedLOINC"};
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary() {{ "CanTranslate", "false" }};
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
	#endregion
}
