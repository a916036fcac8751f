/*
 * Describes the PatientHMRule table to the entity framework. It lists key, column, attribute and
 * relation names, builds the DataTable schema and adds DataRelations to the surrounding DataSet.
 * It also answers per-property questions: whether a property is required, its size, scale,
 * precision, date-time behaviour, SQL type, CLR type and foreign-key relation. All instance
 * members read the same static arrays, and the per-property switches use the same 13 column names
 * that WriteBasicSchema creates. WriteRelations links this table to six others, but only to those
 * already in the DataSet, and it never adds a relation twice. Lookups by a name that is not a
 * column mostly return a neutral value, but GetPropertyTypeName and GetXmlPropertyRootName throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Strongly typed information about PatientHMRule
/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientHMRuleMap : EntityMap
	{
        /// <summary>
        /// A null sequence yields an empty typed list instead of null, so callers can always
        /// enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<PatientHMRule> mylist = new EntityObjectList<PatientHMRule>();
            if (list != null)
            {
                mylist.AddRange(list);
            }
            return mylist;
        }

		public override Type ObjectType
		{
			get{ return typeof(PatientHMRule); }
		}
		
		public override Type ObjectTypeList
		{
			get{ return typeof(EntityObjectList<PatientHMRule>); }
		}
		
		public override string TableName
		{
			// This string must match the table name that WriteRelations looks up with
			// Tables["PatientHMRule"].
			get{ return "PatientHMRule"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			// There is a single key column, the same one WriteBasicSchema sets as the DataTable
			// primary key.
			get{ return pkcolumns; }
		}
		
		public override string[] Columns
		{
			// These getters return the static arrays themselves rather than copies, so every map
			// instance and caller sees the same arrays.
			get{ return columns; }
		}
		
		public override string[] Attributes
		{
			get{ return attributes; }
		}
		
		public override string[] Relations
		{
			get{ return relations; }
		}
		
		public override string[] LargeProperties
		{
			get{ return largeProperties; }
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get{ return classMaps; }
		}
		
		public override bool IsView
		{
			get{ return false; }
		}
		
		public override bool IsUDFView
		{
			get{ return false; }
		}
		
		public override bool CustomUpdateCommand
		{
			get{ return false; }
		}
		
		public override bool CustomInsertCommand
		{
			get{ return false; }
		}
		
		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}		

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			// No class-map column is named, and ClassMaps returns null.
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			// The list is empty, and GetUniqueIndexColumns returns null for any index name.
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Six entries are built on each call, and their keys match the relations array.
			// Arguments run as parent type, child type, parent column, child column. The first
			// three make this table the child of ListHMRule, Patient and Provider. The last three
			// make it the parent of MessageTask, PatientHMRuleDetail and PatientRecall, passing
			// Rule.None and Rule.Cascade.
			IDictionary Relations = new Hashtable(6);
			Relations.Add("HMRule",new RelationInfo(Factory,typeof(ListHMRule),typeof(PatientHMRule),"HMRuleUid","HMRuleUid"));
			Relations.Add("Patient",new RelationInfo(Factory,typeof(Patient),typeof(PatientHMRule),"PersonUid","PatientUid"));
			Relations.Add("LastPerformProvider",new RelationInfo(Factory,typeof(Provider),typeof(PatientHMRule),"PersonUid","LastPerformProviderUid"));
			Relations.Add("MessageTaskPatientHMRule",new RelationInfo(Factory,typeof(PatientHMRule),typeof(MessageTask),"PatientHMRuleUid","PatientHMRuleUid",Rule.None, Rule.Cascade));
			Relations.Add("PatientHMRuleDetailPatientHMRule",new RelationInfo(Factory,typeof(PatientHMRule),typeof(PatientHMRuleDetail),"PatientHMRuleUid","PatientHMRuleUid",Rule.None, Rule.Cascade));
			Relations.Add("PatientRecallPatientHMRule",new RelationInfo(Factory,typeof(PatientHMRule),typeof(PatientRecall),"PatientHMRuleUid","PatientHMRuleUid",Rule.None, Rule.Cascade));
			return Relations;
		}

        public override IPkInitializer GetPkInitializer()
        {
            // New rows get their key values from NewGuidPkInitializer.
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the same order as the columns array. DataColumn.AllowDBNull
            // defaults to true, so the DataTable itself accepts DBNull even where the line is
            // absent; required columns are instead reported by IsRequired.
            DataColumn column;

            column = table.Columns.Add(@"PatientHMRuleUid", typeof(Guid));
			column.Unique = true;
            column = table.Columns.Add(@"HMRuleUid", typeof(Guid));
            column = table.Columns.Add(@"PatientUid", typeof(Guid));
            column = table.Columns.Add(@"IsDue", typeof(bool));
            column = table.Columns.Add(@"DueDate", typeof(DateTime));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"PastDueDate", typeof(DateTime));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"LastPerformDate", typeof(DateTime));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"LastPerformProviderUid", typeof(Guid));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"ReportPreventativeFollowupDate", typeof(DateTime));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"Notes", typeof(string));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"Inactive", typeof(bool));
            column = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
            column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));

			// The primary key reuses the column already marked Unique, matching pkcolumns.
			table.PrimaryKey = new DataColumn[]{table.Columns[@"PatientHMRuleUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			// Each block runs only if the relation name is absent and the other table is already
			// in the DataSet. Repeated calls therefore add nothing twice, and a relation to a
			// missing table is skipped on this call. Names follow the form
			// Parent*Child.ChildColumn.
			DataRelation relation;
			
			if (table.DataSet.Relations["ListHMRule*PatientHMRule.HMRuleUid"] == null &&
			    table.DataSet.Tables.Contains(@"ListHMRule"))
			{
				relation = table.DataSet.Relations.Add("ListHMRule*PatientHMRule.HMRuleUid",
				                                       table.DataSet.Tables[@"ListHMRule"].Columns["HMRuleUid"],
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns["HMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Patient*PatientHMRule.PatientUid"] == null &&
			    table.DataSet.Tables.Contains(@"Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*PatientHMRule.PatientUid",
				                                       table.DataSet.Tables[@"Patient"].Columns["PersonUid"],
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Patient row in the DataSet cascades to its PatientHMRule rows,
				// whereas the ListHMRule and Provider links use Rule.None.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Provider*PatientHMRule.LastPerformProviderUid"] == null &&
			    table.DataSet.Tables.Contains(@"Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*PatientHMRule.LastPerformProviderUid",
				                                       table.DataSet.Tables[@"Provider"].Columns["PersonUid"],
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns["LastPerformProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if(table.DataSet.Relations["PatientHMRule*MessageTask.PatientHMRuleUid"] == null &&
			    table.DataSet.Tables.Contains(@"MessageTask"))
			{
				relation = table.DataSet.Relations.Add("PatientHMRule*MessageTask.PatientHMRuleUid",
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns[@"PatientHMRuleUid"],
				                                       table.DataSet.Tables[@"MessageTask"].Columns[@"PatientHMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// This block and the next two cascade deletes from a PatientHMRule row to its
				// MessageTask, PatientHMRuleDetail and PatientRecall rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if(table.DataSet.Relations["PatientHMRule*PatientHMRuleDetail.PatientHMRuleUid"] == null &&
			    table.DataSet.Tables.Contains(@"PatientHMRuleDetail"))
			{
				relation = table.DataSet.Relations.Add("PatientHMRule*PatientHMRuleDetail.PatientHMRuleUid",
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns[@"PatientHMRuleUid"],
				                                       table.DataSet.Tables[@"PatientHMRuleDetail"].Columns[@"PatientHMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if(table.DataSet.Relations["PatientHMRule*PatientRecall.PatientHMRuleUid"] == null &&
			    table.DataSet.Tables.Contains(@"PatientRecall"))
			{
				relation = table.DataSet.Relations.Add("PatientHMRule*PatientRecall.PatientHMRuleUid",
				                                       table.DataSet.Tables[@"PatientHMRule"].Columns[@"PatientHMRuleUid"],
				                                       table.DataSet.Tables[@"PatientRecall"].Columns[@"PatientHMRuleUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

        public override bool HasColumn(string propName)
		{
			// This is a linear, case-sensitive scan of the static columns array. Attribute and
			// relation names that are not also column names return false.
			foreach(string column in columns)
			{
				if(column == propName)
				{
					return true;
				}
			}
		
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// These are exactly the six columns that WriteBasicSchema leaves without an explicit
			// AllowDBNull line. Any other name, known or not, returns false.
			switch (propName)
			{
              	case "PatientHMRuleUid":
                    return true;
              	case "HMRuleUid":
                    return true;
              	case "PatientUid":
                    return true;
              	case "IsDue":
                    return true;
              	case "Inactive":
                    return true;
              	case "LastModifiedDate":
                    return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			// Every name returns false; the switch has only a default case. IsLargeProperty below
			// follows the same pattern.
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Every listed column and any unknown name get -1, so the result never depends on
			// propName. The same holds for GetPropertyScale and GetPropertyPrecision.
			switch (propName)
			{
              	case "PatientHMRuleUid":
                    return -1;
              	case "HMRuleUid":
                    return -1;
              	case "PatientUid":
                    return -1;
              	case "IsDue":
                    return -1;
              	case "DueDate":
                    return -1;
              	case "PastDueDate":
                    return -1;
              	case "LastPerformDate":
                    return -1;
              	case "LastPerformProviderUid":
                    return -1;
              	case "ReportPreventativeFollowupDate":
                    return -1;
              	case "Notes":
                    return -1;
              	case "Inactive":
                    return -1;
              	case "LastModifiedByUid":
                    return -1;
              	case "LastModifiedDate":
                    return -1;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
              	case "PatientHMRuleUid":
                    return -1;
              	case "HMRuleUid":
                    return -1;
              	case "PatientUid":
                    return -1;
              	case "IsDue":
                    return -1;
              	case "DueDate":
                    return -1;
              	case "PastDueDate":
                    return -1;
              	case "LastPerformDate":
                    return -1;
              	case "LastPerformProviderUid":
                    return -1;
              	case "ReportPreventativeFollowupDate":
                    return -1;
              	case "Notes":
                    return -1;
              	case "Inactive":
                    return -1;
              	case "LastModifiedByUid":
                    return -1;
              	case "LastModifiedDate":
                    return -1;
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
              	case "PatientHMRuleUid":
                    return -1;
              	case "HMRuleUid":
                    return -1;
              	case "PatientUid":
                    return -1;
              	case "IsDue":
                    return -1;
              	case "DueDate":
                    return -1;
              	case "PastDueDate":
                    return -1;
              	case "LastPerformDate":
                    return -1;
              	case "LastPerformProviderUid":
                    return -1;
              	case "ReportPreventativeFollowupDate":
                    return -1;
              	case "Notes":
                    return -1;
              	case "Inactive":
                    return -1;
              	case "LastModifiedByUid":
                    return -1;
              	case "LastModifiedDate":
                    return -1;
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is marked Utc. The DATE columns and any unknown name get None.
			switch (propName)
			{
              	case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}


	    public override string GetPropertyTypeName(string propName)
	    {
            // Unknown names throw an ApplicationException, unlike GetPropertyType, which passes
            // them to the base class.
            switch (propName)
            {
              	case "PatientHMRuleUid":
                    return "UNIQUEIDENTIFIER";
              	case "HMRuleUid":
                    return "UNIQUEIDENTIFIER";
              	case "PatientUid":
                    return "UNIQUEIDENTIFIER";
              	case "IsDue":
                    return "BIT";
              	case "DueDate":
                    return "DATE";
              	case "PastDueDate":
                    return "DATE";
              	case "LastPerformDate":
                    return "DATE";
              	case "LastPerformProviderUid":
                    return "UNIQUEIDENTIFIER";
              	case "ReportPreventativeFollowupDate":
                    return "DATE";
              	case "Notes":
                    return "TEXT";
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

	    public override Type GetPropertyType(string propName)
	    {
            // The columns typed DATE in GetPropertyTypeName map to NeoDate, while the single
            // DATETIME column maps to DateTime.
            switch (propName)
            {
              	case "PatientHMRuleUid":
                    return typeof(Guid);
              	case "HMRuleUid":
                    return typeof(Guid);
              	case "PatientUid":
                    return typeof(Guid);
              	case "IsDue":
                    return typeof(bool);
              	case "DueDate":
                    return typeof(NeoDate);
              	case "PastDueDate":
                    return typeof(NeoDate);
              	case "LastPerformDate":
                    return typeof(NeoDate);
              	case "LastPerformProviderUid":
                    return typeof(Guid);
              	case "ReportPreventativeFollowupDate":
                    return typeof(NeoDate);
              	case "Notes":
                    return typeof(string);
              	case "Inactive":
                    return typeof(bool);
              	case "LastModifiedByUid":
                    return typeof(Guid);
              	case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
	    }

	    public override RelationInfo GetPropertyRelationInfo(string propName)
	    {
            // Each call builds a new RelationInfo with the same arguments as the matching
            // GetRelationInfos entry. Only the three foreign-key columns have one; any other name
            // returns null.
            if (propName == "HMRuleUid")
				return new RelationInfo(Factory,typeof(ListHMRule),typeof(PatientHMRule),"HMRuleUid","HMRuleUid");
            if (propName == "PatientUid")
				return new RelationInfo(Factory,typeof(Patient),typeof(PatientHMRule),"PersonUid","PatientUid");
            if (propName == "LastPerformProviderUid")
				return new RelationInfo(Factory,typeof(Provider),typeof(PatientHMRule),"PersonUid","LastPerformProviderUid");
                
            return null;
	    }
	    public override string GetXmlPropertyRootName(string propName)
	    {
            // Throws for every name, including real columns.
            throw new ApplicationException("Unable to find property " + propName);
	    }

		static readonly string[] pkcolumns = new string[] {
		                                                	"PatientHMRuleUid"
		                                                };
		/// <summary>
		/// The columns and attributes arrays hold the same 13 names in the same order as
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] columns = new string[] {
		                                                	"PatientHMRuleUid", "HMRuleUid", "PatientUid", "IsDue", "DueDate", "PastDueDate", "LastPerformDate", "LastPerformProviderUid", "ReportPreventativeFollowupDate", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate"
		                                                };
		static readonly string[] attributes = new string[] {
		                                                   		"PatientHMRuleUid", "HMRuleUid", "PatientUid", "IsDue", "DueDate", "PastDueDate", "LastPerformDate", "LastPerformProviderUid", "ReportPreventativeFollowupDate", "Notes", "Inactive", "LastModifiedByUid", "LastModifiedDate"
		                                                   };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		static readonly string[] relations= new string[] {
		                                                  	"HMRule", "Patient", "LastPerformProvider", "MessageTaskPatientHMRule", "PatientHMRuleDetailPatientHMRule", "PatientRecallPatientHMRule"
		                                                  	};
		/// <summary>
		/// Both of these arrays are empty, so UniqueIndexes and LargeProperties return zero-length
		/// arrays rather than null.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] {
		                                                  	}; 
		static readonly string[] largeProperties = new string[] {
		                                                    };
		/// <summary>
		/// A single StringDictionary instance is shared by all map instances and returned directly
		/// by ExtendedProperties.
		/// </summary>
		static readonly StringDictionary extendedProperties = new StringDictionary();
#pragma warning disable 169
		/// <summary>
		/// This field is never assigned, so ClassMaps always returns null.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
#pragma warning restore 169


	}
}
