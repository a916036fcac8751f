using System;
using System.Data;
using Neo.Core;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Framework mapping object for ListProblemStatus
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProblemStatusMap : EntityMap
	{
         /// <summary>
         /// Builds a typed list from loosely typed entities; a null input yields an empty list,
         /// never null.
         /// </summary>
         public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListProblemStatus> elist = new EntityObjectList<ListProblemStatus>();
            if (list != null)
                elist.AddRange(list);
            return elist;
         }

		#region Required Definitions

		public override Type ObjectType{ get { return typeof(ListProblemStatus); } }
		public override Type ObjectTypeList{ get { return typeof(EntityObjectList<ListProblemStatus>); } }
		public override string TableName { get { return "ListProblemStatus"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override String[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView{ get { return false;  }}
		public override bool IsUDFView{ get { return false;  }}
		public override bool CustomUpdateCommand{ get { return false;  }}
		public override bool CustomInsertCommand{ get { return false;  }}
		public override bool CustomDeleteCommand{ get { return false;  }}
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } } 
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Gets an IDictionary containing foreign key relation informations, ie RelationInfo objects
		/// </summary>
		/// <returns>IDictionary</returns>
		protected override IDictionary GetRelationInfos()
		{
			// Keys here must match the names in the relations array, which lists the same five
			// entries.
			IDictionary relInfos = new Hashtable(5);
			// Self-reference with no update or delete rules given, unlike the other four entries.
			relInfos.Add("ResolvedProblemStatus",new RelationInfo(Factory, typeof(ListProblemStatus), typeof(ListProblemStatus), "ProblemStatusUid","ResolvedProblemStatusUid"));
			// Same columns as ResolvedProblemStatus but with explicit Rule.None, so parent changes
			// never cascade to children.
			relInfos.Add("ListProblemStatusResolvedProblemStatus",new RelationInfo(Factory, typeof(ListProblemStatus), typeof(ListProblemStatus), "ProblemStatusUid","ResolvedProblemStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			relInfos.Add("ListSurveyAnswerProblemStatus",new RelationInfo(Factory, typeof(ListProblemStatus), typeof(ListSurveyAnswer), "ProblemStatusUid","ProblemStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			relInfos.Add("PatientProblemDiagnosisHistoryProblemStatus",new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientProblemDiagnosisHistory), "ProblemStatusUid","ProblemStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			relInfos.Add("SurveyResponseProblemStatus",new RelationInfo(Factory, typeof(ListProblemStatus), typeof(SurveyResponse), "ProblemStatusUid","ProblemStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			return relInfos;
		}
		
		/// <summary>
		/// Gets the primary key initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// Generates an object schema for the object.
		/// </summary>
		/// <param name="table">Table</param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			/* ProblemStatusUid Property */
			DataColumn column = table.Columns.Add("ProblemStatusUid", typeof(System.Guid));
			// Unique is set as well as the primary key.
			column.Unique = true;

			/* ExternalID Property */
			column = table.Columns.Add("ExternalID", typeof(string));
			// ExternalID may be null; columns without this line default to DataColumn's own
			// AllowDBNull.
			column.AllowDBNull = true;
			/* Name Property */
			column = table.Columns.Add("Name", typeof(string));

			/* Notes Property */
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			/* ActiveStatus Property */
			column = table.Columns.Add("ActiveStatus", typeof(bool));

			/* DurationType Property */
			column = table.Columns.Add("DurationType", typeof(short));

			/* ResolvedProblemStatusUid Property */
			column = table.Columns.Add("ResolvedProblemStatusUid", typeof(System.Guid));
			// Nullable because a status need not point to a resolved status.
			column.AllowDBNull = true;
			/* UserDefined Property */
			column = table.Columns.Add("UserDefined", typeof(short));

			/* Inactive Property */
			column = table.Columns.Add("Inactive", typeof(bool));

			/* LastModifiedByUid Property */
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			/* LastModifiedDate Property */
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));


			// The primary key must match pkcolumns, which holds only ProblemStatusUid.
			table.PrimaryKey = new DataColumn[] { table.Columns["ProblemStatusUid"] };

		}

		/// <summary>
		/// Generates an object schema for the object relations.
		/// </summary>
		/// <param name="table">Table</param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// Each relation is added only when it is not already in the DataSet and its child
			// table is loaded, so repeated calls do not throw on duplicate names.
			if (table.DataSet.Relations["ListProblemStatus*ListProblemStatus.ResolvedProblemStatusUid"] == null &&
				table.DataSet.Tables.Contains("ListProblemStatus"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*ListProblemStatus.ResolvedProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["ListProblemStatus"].Columns["ResolvedProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Repeats the self-relation check above; once the first block has added it, this block
			// finds it and does nothing.
			if (table.DataSet.Relations["ListProblemStatus*ListProblemStatus.ResolvedProblemStatusUid"] == null &&
				table.DataSet.Tables.Contains("ListProblemStatus"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*ListProblemStatus.ResolvedProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["ListProblemStatus"].Columns["ResolvedProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Rule.None on both rules means deleting or changing a status never touches survey
			// answers.
			if (table.DataSet.Relations["ListProblemStatus*ListSurveyAnswer.ProblemStatusUid"] == null &&
				table.DataSet.Tables.Contains("ListSurveyAnswer"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*ListSurveyAnswer.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["ListSurveyAnswer"].Columns["ProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListProblemStatus*PatientProblemDiagnosisHistory.ProblemStatusUid"] == null &&
				table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*PatientProblemDiagnosisHistory.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["ProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListProblemStatus*SurveyResponse.ProblemStatusUid"] == null &&
				table.DataSet.Tables.Contains("SurveyResponse"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*SurveyResponse.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["SurveyResponse"].Columns["ProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

		}
		
		/// <summary>
		/// Checks to see if column exists
		/// </summary>
		/// <param name="propName">item to check</param>
		/// <returns>true or false</returns>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match against the columns array.
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Checks to see if column is required
		/// </summary>
		/// <param name="propName">item to check</param>
		/// <returns>true or false</returns>
		public override bool IsRequired(string propName)
		{
			// Names outside this list, including unknown ones, are reported as optional.
			switch (propName)
			{
				case "ProblemStatusUid" : return true;
				case "Name" : return true;
				case "ActiveStatus" : return true;
				case "DurationType" : return true;
				case "UserDefined" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}
		
		/// <summary>
		/// Checks to see if column is hidden
		/// </summary>
		/// <param name="propName">item to check</param>
		/// <returns>true or false</returns>
		public override bool IsHidden(string propName)
		{
			return false;

		}
		
		/// <summary>
		/// Checks to see if column should be a large property
		/// </summary>
		/// <param name="propName">item to check</param>
		/// <returns>true or false</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Gets the maximum size allowed for a particular property.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Max Length</returns>
		public override int GetPropertyMaxSize(string propName) 
		{
			// Only ExternalID (25) and Name (50) have a length limit; -1 means no limit.
			switch (propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 50;
			}
			return -1;
		}

		/// <summary>
		/// Gets the scale allowed for a particular property.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Scale</returns>
		public override int GetPropertyScale(string propName) 
		{
			return -1; 
		}

		/// <summary>
		/// Gets the precision allowed for a particular property.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Precision</returns>
		public override int GetPropertyPrecision(string propName) 
		{
			// DurationType is a SMALLINT (precision 5) and UserDefined a TINYINT (precision 3);
			// both map to short.
			switch (propName)
			{
				case "DurationType" : return 5;
				case "UserDefined" : return 3;
			}
			return -1; 
		}

		
		/// <summary>
		/// Gets the XML DateTime behavior for a particular property.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>DateTime Behavior</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is saved as local time; every other property uses the default
				// behaviour.
				case "LastModifiedDate" : return DateTimeBehavior.Local;
			}

			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Gets the propertyType for the passed in propName
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Type</returns>
		public override string GetPropertyTypeName(string propName)
		{

			// Unknown names throw here, whereas GetPropertyType passes them on to the base class.
			switch (propName)
			{
				case "ProblemStatusUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "ActiveStatus" : return "BIT";
				case "DurationType" : return "SMALLINT";
				case "ResolvedProblemStatusUid" : return "UNIQUEIDENTIFIER";
				// TINYINT is stored in a short, so values must stay within 0 to 255.
				case "UserDefined" : return "TINYINT";
				case "Inactive" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				default : throw new ApplicationException("Unable to find property " + propName); 
			}
		}
		
		/// <summary>
		/// Gets the propertyType for the passed in propName
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Type</returns>
		public override Type GetPropertyType(string propName)
		{

			switch (propName)
			{
				case "ProblemStatusUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(string);
				case "Name" : return typeof(string);
				case "Notes" : return typeof(string);
				case "ActiveStatus" : return typeof(bool);
				case "DurationType" : return typeof(short);
				case "ResolvedProblemStatusUid" : return typeof(System.Guid);
				case "UserDefined" : return typeof(short);
				case "Inactive" : return typeof(bool);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				// Unknown names are left to the base map instead of throwing.
				default : return base.GetPropertyType(propName); 
			} 
		}
		
		/// <summary>
		/// Gets the relation info for the property.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>RelationInfo or null</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the self-reference is exposed per property, and it carries no explicit
				// delete or update rules.
				case "ResolvedProblemStatusUid" : return new RelationInfo(Factory, typeof(ListProblemStatus), typeof(ListProblemStatus), "ProblemStatusUid","ResolvedProblemStatusUid");

			}
			return null;
		}
		
		/// <summary>
		/// Returns the name to be used at the root level for an attribute or element centric XML.
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <returns>Name to use at root level</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName); 
		}


		#endregion Required Definitions

		#region All Properties
		private static readonly string[] pkcolumns = new string[]{"ProblemStatusUid"};
		/// <summary>
		/// The order matches WriteBasicSchema; keep both in step when adding a column.
		/// </summary>
		private static readonly string[] columns = new string[]{ "ProblemStatusUid", "ExternalID", "Name", "Notes", "ActiveStatus", "DurationType", "ResolvedProblemStatusUid", "UserDefined", "Inactive", "LastModifiedByUid", "LastModifiedDate"};
		
		private static readonly string[] attributes = new string[]{
"ProblemStatusUid", 
"ExternalID", 
"Name", 
"Notes", 
"ActiveStatus", 
"DurationType", 
"ResolvedProblemStatusUid", 
"UserDefined", 
"Inactive", 
"LastModifiedByUid", 
"LastModifiedDate"};
		
		/// <summary>
		/// Must list the same names as the keys in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { 
"ResolvedProblemStatus", 
"ListProblemStatusResolvedProblemStatus", 
"ListSurveyAnswerProblemStatus", 
"PatientProblemDiagnosisHistoryProblemStatus", 
"SurveyResponseProblemStatus" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null because ClassMapColumn is null and no subclass mapping is used.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;
		#endregion All Properties
	}
}
