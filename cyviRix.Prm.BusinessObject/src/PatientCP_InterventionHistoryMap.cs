/*
 * Describes how the PatientCP_InterventionHistory entity maps onto its database table and onto an
 * in-memory DataTable. The static name arrays feed the key, column, attribute and relation
 * properties. WriteBasicSchema and WriteRelations build the ADO.NET schema. The per-property
 * switch methods answer questions about each column's SQL type, CLR type, required flag and date
 * handling. The columns and attributes arrays hold the same nineteen names in the same order, and
 * the relations array names the four keys that GetRelationInfos fills. These lists are separate
 * literals, so adding a column means editing the arrays, the schema writer and every switch that
 * names columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is a map of the the corresponding table for the business entity PatientCP_InterventionHistory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCP_InterventionHistoryMap : EntityMap
	{
		/// <summary>
		/// Holds a single key column, which is also the first entry of columns and is made the
		/// DataTable primary key in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "PatientCP_InterventionHistoryUid" };
		/// <summary>
		/// HasColumn scans this array with an exact, case-sensitive comparison, so a name left out
		/// here is reported as absent even if WriteBasicSchema adds it.
		/// </summary>
		private static readonly string[] columns = {   "PatientCP_InterventionHistoryUid", "PatientCP_CarePlanUid", "IsCurrentHistoryRow", "GroupingUid", "VisitProcedureUid", "Description", "CompletedTimeFrame", "CompletedDate", "StatusUid", "VisitUid", "IsDelete", "Inactive", "Notes", "ActiveDate", "InactiveDate", "CreatedDateTime", "Sequence", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = {   "PatientCP_InterventionHistoryUid", "PatientCP_CarePlanUid", "IsCurrentHistoryRow", "GroupingUid", "VisitProcedureUid", "Description", "CompletedTimeFrame", "CompletedDate", "StatusUid", "VisitUid", "IsDelete", "Inactive", "Notes", "ActiveDate", "InactiveDate", "CreatedDateTime", "Sequence", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos. In the first three this
		/// entity is the child; in the last it is the parent of the link table.
		/// </summary>
		private static readonly string[] relations = { "Status", "PatientCP_CarePlan", "Visit", "RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory" };
		/// <summary>
		/// Empty, which matches GetUniqueIndexColumns returning null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = {   };
		private static readonly string[] largeProperties = {  };
		/// <summary>
		/// Static and never filled in this class, so every map instance shares one empty dictionary
		/// through ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, as ClassMapColumn is, so this map declares no per-row type mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty typed list rather than null, so the result can always be
        /// enumerated.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var ret = new EntityObjectList<PatientCP_InterventionHistory>();
            if (list != null)
            {
                ret.AddRange(list);
            }
            return ret;
        }

		public override Type ObjectType
		{
			get
			{
				return typeof( PatientCP_InterventionHistory );
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof( EntityObjectList<PatientCP_InterventionHistory> );
			}
		}

	    public override string TableName
	    {
	        get
	        {
	            return "PatientCP_InterventionHistory";
	        }
	    }


	    public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}


		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			} 
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// This flag and the insert and delete flags below are all false, so this map supplies no
		/// command overrides of its own for writes.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}


		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}


		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for every name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
        /// <summary>
        /// Builds a new Hashtable on each call, keyed by the names in the relations array. The
        /// first three entries pass the related type first and this entity second, then the related
        /// key column and then the local foreign key. The last entry reverses the roles, with this
        /// entity as the parent of the link table.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(4);
            // StatusUid is matched against MiscUid in ListMisc, the only relation here whose two
            // column names differ.
            dict.Add( "Status", new RelationInfo( Factory, typeof( ListMisc ), typeof( PatientCP_InterventionHistory ), "MiscUid", "StatusUid" ) );
            dict.Add( "PatientCP_CarePlan", new RelationInfo( Factory, typeof( PatientCP_CarePlan ), typeof( PatientCP_InterventionHistory ), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid" ) );
            dict.Add( "Visit", new RelationInfo( Factory, typeof( Visit ), typeof( PatientCP_InterventionHistory ), "VisitUid", "VisitUid" ) );
            // Passes Rule.None for both rules, matching the update and delete rules that
            // WriteRelations sets on the same link in the DataSet.
            dict.Add( "RelPatientCP_Goal_PatientCP_InterventionPatientCP_InterventionHistory", new RelationInfo( Factory, typeof( PatientCP_InterventionHistory ), typeof( RelPatientCP_Goal_PatientCP_Intervention ), "PatientCP_InterventionHistoryUid", "PatientCP_InterventionHistoryUid", Rule.None, Rule.None ) );
            return dict;
        }
	    /// <inheritdoc/>
	    public override IPkInitializer GetPkInitializer()
	    {
	        // Returns a new NewGuidPkInitializer on every call; the key column it serves is the
	        // Guid PatientCP_InterventionHistoryUid.
	        return new NewGuidPkInitializer();
	    }
	
		/// <summary>
		/// Adds the nineteen columns in the same order as the columns array and sets the primary
		/// key last, once the key column exists. ADO.NET columns already allow DBNull by default,
		/// so the mandatory columns are stated by IsRequired rather than by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
		     DataColumn column;
			 column = table.Columns.Add("PatientCP_InterventionHistoryUid", typeof(System.Guid));
			 // Assigning table.PrimaryKey later also makes this column unique and non-null in
			 // ADO.NET.
			 column.Unique = true;
			 column = table.Columns.Add("PatientCP_CarePlanUid", typeof(System.Guid));
			 column = table.Columns.Add("IsCurrentHistoryRow", typeof(System.Boolean));
			 column = table.Columns.Add("GroupingUid", typeof(System.Guid));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("Description", typeof(System.String));
			 column.AllowDBNull = true;
			 // Stored as a String in the DataTable. GetPropertyTypeName calls it XML,
			 // GetPropertyType exposes it as TimeFrame, and GetXmlPropertyRootName gives its root
			 // element.
			 column = table.Columns.Add("CompletedTimeFrame", typeof(System.String));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("CompletedDate", typeof(System.DateTime));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("StatusUid", typeof(System.Guid));
			 column = table.Columns.Add("VisitUid", typeof(System.Guid));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("IsDelete", typeof(System.Boolean));
			 column = table.Columns.Add("Inactive", typeof(System.Boolean));
			 column = table.Columns.Add("Notes", typeof(System.String));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			 // Sequence is a DateTime, not a number, and GetPropertyDateTimeBehavior treats it as
			 // UTC.
			 column = table.Columns.Add("Sequence", typeof(System.DateTime));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			 column.AllowDBNull = true;
			 column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			 table.PrimaryKey = new DataColumn[] { table.Columns["PatientCP_InterventionHistoryUid"] };
		}
	
		/// <summary>
		/// Each of the four relations is added only if no relation of that name exists yet and the
		/// other table is already in the DataSet. That lets each table's map call this in any
		/// order: the relation is created by whichever call runs once both tables are present, and
		/// no DuplicateNameException is raised for a name already added. Names follow the pattern
		/// Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		     DataRelation relation;
		     if (table.DataSet.Relations["ListMisc*PatientCP_InterventionHistory.StatusUid"] == null && table.DataSet.Tables.Contains("ListMisc"))  
		     {  
						relation = table.DataSet.Relations.Add("ListMisc*PatientCP_InterventionHistory.StatusUid", 
			         table.DataSet.Tables["ListMisc"].Columns["MiscUid"], 
			         table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["StatusUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
			} 
		     if (table.DataSet.Relations["PatientCP_CarePlan*PatientCP_InterventionHistory.PatientCP_CarePlanUid"] == null && table.DataSet.Tables.Contains("PatientCP_CarePlan"))  
		     {  
						relation = table.DataSet.Relations.Add("PatientCP_CarePlan*PatientCP_InterventionHistory.PatientCP_CarePlanUid", 
			         table.DataSet.Tables["PatientCP_CarePlan"].Columns["PatientCP_CarePlanUid"], 
			         table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["PatientCP_CarePlanUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						// Cascade delete: removing a PatientCP_CarePlan row from the DataSet also
						// removes its history rows, while key updates take no action on child
						// rows.
						relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			} 
		     if (table.DataSet.Relations["Visit*PatientCP_InterventionHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))  
		     {  
						relation = table.DataSet.Relations.Add("Visit*PatientCP_InterventionHistory.VisitUid", 
			         table.DataSet.Tables["Visit"].Columns["VisitUid"], 
			         table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["VisitUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						// SetNull: deleting a Visit row clears VisitUid on its history rows, which
						// the schema allows because VisitUid was marked nullable.
						relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			} 
		     // Here this table is the parent: the link table's PatientCP_InterventionHistoryUid
		     // points back at this table's key, and both rules are None.
		     if (table.DataSet.Relations["PatientCP_InterventionHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_InterventionHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_Goal_PatientCP_Intervention"))  
		     {  
						relation = table.DataSet.Relations.Add("PatientCP_InterventionHistory*RelPatientCP_Goal_PatientCP_Intervention.PatientCP_InterventionHistoryUid", 
			         table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["PatientCP_InterventionHistoryUid"], 
			         table.DataSet.Tables["RelPatientCP_Goal_PatientCP_Intervention"].Columns["PatientCP_InterventionHistoryUid"]);
						relation.ChildKeyConstraint.UpdateRule = Rule.None;
						relation.ChildKeyConstraint.DeleteRule = Rule.None;
			} 
		}
		
		/// <summary>
		/// Checks for an exact, case-sensitive match in the columns array. For example, "Notes"
		/// returns true and "notes" returns false, and relation names such as "Visit" are not
		/// columns.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( string name in columns )
			{
				if ( name == propName )
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Eight columns are reported as required: the key, the care plan and status foreign keys,
		/// the three Boolean flags, CreatedDateTime and LastModifiedDate. Every other name,
		/// including unknown ones, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{

			switch( propName )
			{

				case "PatientCP_InterventionHistoryUid":	
					return true;

				case "PatientCP_CarePlanUid":	
					return true;

				case "IsCurrentHistoryRow":	
					return true;

				case "StatusUid":	
					return true;

				case "IsDelete":	
					return true;

				case "Inactive":	
					return true;

				case "CreatedDateTime":	
					return true;

				case "LastModifiedDate":	
					return true;


		        default:
	 				return false;
			}
		}

		/// <summary>
		/// No property is hidden, since the switch has only a default.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				

				default:
					return false;

			}
		}

		/// <summary>
		/// Returns false for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				

				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns -1 for every name, as do the scale and precision methods below, so no column
		/// gets a size, scale or precision from this map.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				

				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{

				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{

				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only the three DATETIME columns are marked Utc. The DATE columns CompletedDate,
		/// ActiveDate and InactiveDate, and any unknown name, get None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
                case "CreatedDateTime":
                    return DateTimeBehavior.Utc;
                case "Sequence":
                    return DateTimeBehavior.Utc;
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Returns the SQL type name for each of the nineteen columns and throws
		/// ApplicationException for anything else, including relation names such as "Status".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    switch (propName)
			{
				case "PatientCP_InterventionHistoryUid":	
					return "UNIQUEIDENTIFIER";

				case "PatientCP_CarePlanUid":	
					return "UNIQUEIDENTIFIER";

				case "IsCurrentHistoryRow":	
					return "BIT";

				case "GroupingUid":	
					return "UNIQUEIDENTIFIER";

				case "VisitProcedureUid":	
					return "UNIQUEIDENTIFIER";

				case "Description":	
					return "TEXT";

				case "CompletedTimeFrame":	
					return "XML";

				case "CompletedDate":	
					return "DATE";

				case "StatusUid":	
					return "UNIQUEIDENTIFIER";

				case "VisitUid":	
					return "UNIQUEIDENTIFIER";

				case "IsDelete":	
					return "BIT";

				case "Inactive":	
					return "BIT";

				case "Notes":	
					return "TEXT";

				case "ActiveDate":	
					return "DATE";

				case "InactiveDate":	
					return "DATE";

				case "CreatedDateTime":	
					return "DATETIME";

				case "Sequence":	
					return "DATETIME";

				case "LastModifiedByUid":	
					return "UNIQUEIDENTIFIER";

				case "LastModifiedDate":	
					return "DATETIME";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gives the CLR type exposed by the entity. This differs from the DataTable column type
		/// for CompletedTimeFrame (TimeFrame) and for the DATE columns (NeoDate). Unknown names
		/// fall through to the base class instead of throwing.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
		    switch (propName)
			{
				case "PatientCP_InterventionHistoryUid":	
					return typeof(System.Guid);

				case "PatientCP_CarePlanUid":	
					return typeof(System.Guid);

				case "IsCurrentHistoryRow":	
					return typeof(System.Boolean);

				case "GroupingUid":	
					return typeof(System.Guid);

				case "VisitProcedureUid":	
					return typeof(System.Guid);

				case "Description":	
					return typeof(System.String);

				case "CompletedTimeFrame":	
					return typeof(TimeFrame);

				case "CompletedDate":	
					return typeof(NeoDate);

				case "StatusUid":	
					return typeof(System.Guid);

				case "VisitUid":	
					return typeof(System.Guid);

				case "IsDelete":	
					return typeof(System.Boolean);

				case "Inactive":	
					return typeof(System.Boolean);

				case "Notes":	
					return typeof(System.String);

				case "ActiveDate":	
					return typeof(NeoDate);

				case "InactiveDate":	
					return typeof(NeoDate);

				case "CreatedDateTime":	
					return typeof(System.DateTime);

				case "Sequence":	
					return typeof(System.DateTime);

				case "LastModifiedByUid":	
					return typeof(System.Guid);

				case "LastModifiedDate":	
					return typeof(System.DateTime);

				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Returns a new RelationInfo for the three foreign-key columns, built with the same
		/// arguments as the matching GetRelationInfos entries. Any other name, including the key
		/// used by the link-table relation, returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
                case "StatusUid":
                    return new RelationInfo( Factory, typeof( ListMisc ), typeof( PatientCP_InterventionHistory ), "MiscUid", "StatusUid");
                case "PatientCP_CarePlanUid":
                    return new RelationInfo( Factory, typeof( PatientCP_CarePlan ), typeof( PatientCP_InterventionHistory ), "PatientCP_CarePlanUid", "PatientCP_CarePlanUid");
                case "VisitUid":
                    return new RelationInfo( Factory, typeof( Visit ), typeof( PatientCP_InterventionHistory ), "VisitUid", "VisitUid");
                default:
					return null;
			}
		}

		/// <summary>
		/// Only CompletedTimeFrame, the one XML column, has a root name; every other name throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "CompletedTimeFrame":				return TimeFrameBase.RootName;

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
