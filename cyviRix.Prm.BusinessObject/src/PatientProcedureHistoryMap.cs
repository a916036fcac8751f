using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map class for the PatientProcedureHistory object
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientProcedureHistoryMap : EntityMap
	{
		/// <summary>
		/// Creates an EntityObjectList of the same type as this map.
		/// </summary>
		/// <param name="list">List to copy objects from.</param>
		/// <returns>List of business objects.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientProcedureHistory> realList = new EntityObjectList<PatientProcedureHistory>();
			if (list != null)
			{
				realList.AddRange(list);
			}
			return realList;
		}

		/// <summary>
		/// Property Type for the underlying business object.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(PatientProcedureHistory); }
		}

		/// <summary>
		/// Property Type for the business list object.
		/// </summary>
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<PatientProcedureHistory>); }
		} 
		
		/// <summary>
		/// Property TableName for DataTable and Procedure access
		/// </summary>
		public override string TableName
		{
			get { return "PatientProcedureHistory"; }
		}

		/// <summary>
		/// Column Names for primary keys
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The primary key is this single Guid column, so lookups, reloads and the DataTable key
		/// all take exactly one value.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientProcedureHistoryUid"};

		/// <summary>
		/// Column Names for Entity Object
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Order and spelling must match the attributes array and the DataTable built in
		/// WriteBasicSchema; HasColumn compares against this list with exact, case-sensitive
		/// equality.
		/// </summary>
		private static readonly string[] columns = new string[] {"PatientProcedureHistoryUid","IsCurrentHistoryRow","PatientUid","GroupingUid","Code","TermName","ShortDescription","ProcedureHistoryTermUid","VisitUid","ProcedureUid","HistoryGroupUid","ProcedureHistoryStatusUid","NegationReasonUid","PerformTimeFrame","PerformDate","ResultTimeFrame","ResultDate","OrderDate","IsDelete","Notes","ActiveDate","InactiveDate","Sequence","IsPatientInput","LastModifiedByUid","LastModifiedDate","HealthCareServiceLocationUid","NegatedDate"};

		/// <summary>
		/// Column Names for table attributes
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		private static readonly string[] attributes = new string[] {"PatientProcedureHistoryUid","IsCurrentHistoryRow","PatientUid","GroupingUid","Code","TermName","ShortDescription","ProcedureHistoryTermUid","VisitUid","ProcedureUid","HistoryGroupUid","ProcedureHistoryStatusUid","NegationReasonUid","PerformTimeFrame","PerformDate","ResultTimeFrame","ResultDate","OrderDate","IsDelete","Notes","ActiveDate","InactiveDate","Sequence","IsPatientInput","LastModifiedByUid","LastModifiedDate","HealthCareServiceLocationUid","NegatedDate"};

		/// <summary>
		/// Columns names for relations
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] relations = new string[] {"HealthCareServiceLocation","HistoryGroup","NegationReason","Procedure","ProcedureHistoryStatus","Patient","ProcedureHistoryTerm","Visit","RelAttachmentGroupPatientProcedureHistory","RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory","RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory"};

		/// <summary>
		/// Columns which have been defined as "Unique"
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] uniqueindexes = new string[] {};

		/// <summary>
		/// Retrieves the columns specified by the unique index
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			default:
				return null;
			}
		}

		/// <summary>
		/// Columns which are of type LargProperty
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly string[] largeProperties = new string[] {};

		/// <summary>
		/// Class maps keyed by the class map column value
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// True if the table is a view
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		/// <summary>
		/// True if the table is a user defined function view
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// True if a custom update command is used
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if a custom insert command is used
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if a custom delete command is used
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Suffix for the database name
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Column used to pick the class map
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// StringDictionary which holds extended information about a column
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 11 matches the eleven relation names listed in the relations array;
			// a new relation must be added to both.
			IDictionary ht = new System.Collections.Hashtable(11);
			ht.Add("HealthCareServiceLocation" , new RelationInfo(Factory, typeof( ListHealthCareServiceLocation ), typeof( PatientProcedureHistory ), "HealthCareServiceLocationUid", "HealthCareServiceLocationUid" ));
			ht.Add("HistoryGroup" , new RelationInfo(Factory, typeof( ListHistoryGroup ), typeof( PatientProcedureHistory ), "HistoryGroupUid", "HistoryGroupUid" ));
			ht.Add("NegationReason" , new RelationInfo(Factory, typeof( ListNegationReason ), typeof( PatientProcedureHistory ), "NegationReasonUid", "NegationReasonUid" ));
			ht.Add("Procedure" , new RelationInfo(Factory, typeof( ListProcedure ), typeof( PatientProcedureHistory ), "ProcedureUid", "ProcedureUid" ));
			ht.Add("ProcedureHistoryStatus" , new RelationInfo(Factory, typeof( ListProcedureHistoryStatus ), typeof( PatientProcedureHistory ), "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid" ));
			// This link joins PatientUid on the history row to PersonUid on Patient, not to a
			// column named PatientUid, so the two key names differ here.
			ht.Add("Patient" , new RelationInfo(Factory, typeof( Patient ), typeof( PatientProcedureHistory ), "PersonUid", "PatientUid" ));
			ht.Add("ProcedureHistoryTerm" , new RelationInfo(Factory, typeof( ListProcedureHistoryTerm ), typeof( PatientProcedureHistory ), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid" ));
			ht.Add("Visit" , new RelationInfo(Factory, typeof( Visit ), typeof( PatientProcedureHistory ), "VisitUid", "VisitUid" ));
			// The deleted attachment link keeps its row with a nulled key, while the two procedure
			// links below are removed along with the history row.
			ht.Add("RelAttachmentGroupPatientProcedureHistory" , new RelationInfo(Factory, typeof( PatientProcedureHistory ), typeof( RelAttachmentGroup ), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid", Rule.None, Rule.SetNull ));
			ht.Add("RelOrderedProcedurePatientProcedureHistoryPatientProcedureHistory" , new RelationInfo(Factory, typeof( PatientProcedureHistory ), typeof( RelOrderedProcedurePatientProcedureHistory ), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid", Rule.None, Rule.Cascade ));
			ht.Add("RelPerformProcedurePatientProcedureHistoryPatientProcedureHistory" , new RelationInfo(Factory, typeof( PatientProcedureHistory ), typeof( RelPerformProcedurePatientProcedureHistory ), "PatientProcedureHistoryUid", "PatientProcedureHistoryUid", Rule.None, Rule.Cascade ));
			return ht;
		}

		/// <summary>
		/// Get a class that implements the IPkInitializer which sets the next value of the key
		/// </summary>
		/// <returns>Implements the IPkInitializer interface</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new record gets a fresh Guid key, so CreateObject callers do not need to supply
			// a sequential value.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initialize the DataTable to have the correct schema. This doesn't create the relationships
		/// between DataTables.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn c;
			// Unique is set before PrimaryKey is assigned at the end, so duplicate Guids are
			// rejected even while the table is still being built.
			c = table.Columns.Add("PatientProcedureHistoryUid", typeof(System.Guid));
			c.Unique=true;
			// Columns left without AllowDBNull keep the DataColumn default; the required set here
			// matches the columns IsRequired reports as true.
			c = table.Columns.Add("IsCurrentHistoryRow", typeof(System.Boolean));
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			c = table.Columns.Add("GroupingUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Code", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("TermName", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ShortDescription", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProcedureHistoryTermUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("VisitUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ProcedureHistoryStatusUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("NegationReasonUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PerformTimeFrame", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("PerformDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ResultTimeFrame", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ResultDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("OrderDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsDelete", typeof(System.Boolean));
			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			// Sequence is a DateTime, not a number, and is required, so ordering by it sorts by
			// time stamp.
			c = table.Columns.Add("Sequence", typeof(System.DateTime));
			c = table.Columns.Add("IsPatientInput", typeof(System.Boolean));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("HealthCareServiceLocationUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("NegatedDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			// The key is assigned last, after every column exists, so the table schema is complete
			// before constraints are applied.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientProcedureHistoryUid"]};
		}

		/// <summary>
		/// Create the relationship between the nested tables.
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(DataTable table) 
		{
			// Each relation is added only when it is not already in the DataSet and the other
			// table is present, so calling this twice, or with only some tables loaded, does not
			// throw.
			if (table.DataSet.Relations["ListHealthCareServiceLocation*PatientProcedureHistory.HealthCareServiceLocationUid"] == null 
				&& table.DataSet.Tables.Contains("ListHealthCareServiceLocation"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListHealthCareServiceLocation*PatientProcedureHistory.HealthCareServiceLocationUid" , table.DataSet.Tables["ListHealthCareServiceLocation"].Columns["HealthCareServiceLocationUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["HealthCareServiceLocationUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListHistoryGroup*PatientProcedureHistory.HistoryGroupUid"] == null 
				&& table.DataSet.Tables.Contains("ListHistoryGroup"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListHistoryGroup*PatientProcedureHistory.HistoryGroupUid" , table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["HistoryGroupUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListNegationReason*PatientProcedureHistory.NegationReasonUid"] == null 
				&& table.DataSet.Tables.Contains("ListNegationReason"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListNegationReason*PatientProcedureHistory.NegationReasonUid" , table.DataSet.Tables["ListNegationReason"].Columns["NegationReasonUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["NegationReasonUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListProcedure*PatientProcedureHistory.ProcedureUid"] == null 
				&& table.DataSet.Tables.Contains("ListProcedure"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListProcedure*PatientProcedureHistory.ProcedureUid" , table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["ProcedureUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["ListProcedureHistoryStatus*PatientProcedureHistory.ProcedureHistoryStatusUid"] == null 
				&& table.DataSet.Tables.Contains("ListProcedureHistoryStatus"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListProcedureHistoryStatus*PatientProcedureHistory.ProcedureHistoryStatusUid" , table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["ProcedureHistoryStatusUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["ProcedureHistoryStatusUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["Patient*PatientProcedureHistory.PatientUid"] == null 
				&& table.DataSet.Tables.Contains("Patient"))
			{
				// Patient is the parent here, and deleting a patient row cascades to remove its
				// history rows in the DataSet.
				DataRelation r = table.DataSet.Relations.Add("Patient*PatientProcedureHistory.PatientUid" , table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only incoming link that cascades; the lookup and visit links below
				// set the foreign key to null instead.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListProcedureHistoryTerm*PatientProcedureHistory.ProcedureHistoryTermUid"] == null 
				&& table.DataSet.Tables.Contains("ListProcedureHistoryTerm"))
			{
				DataRelation r = table.DataSet.Relations.Add("ListProcedureHistoryTerm*PatientProcedureHistory.ProcedureHistoryTermUid" , table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["ProcedureHistoryTermUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["ProcedureHistoryTermUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["Visit*PatientProcedureHistory.VisitUid"] == null 
				&& table.DataSet.Tables.Contains("Visit"))
			{
				DataRelation r = table.DataSet.Relations.Add("Visit*PatientProcedureHistory.VisitUid" , table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["VisitUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["PatientProcedureHistory*RelAttachmentGroup.PatientProcedureHistoryUid"] == null 
				&& table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				// For the three outgoing links this table is the parent, and its
				// PatientProcedureHistoryUid is the key the child tables reference.
				DataRelation r = table.DataSet.Relations.Add("PatientProcedureHistory*RelAttachmentGroup.PatientProcedureHistoryUid" , table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"], table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientProcedureHistoryUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["PatientProcedureHistory*RelOrderedProcedurePatientProcedureHistory.PatientProcedureHistoryUid"] == null 
				&& table.DataSet.Tables.Contains("RelOrderedProcedurePatientProcedureHistory"))
			{
				DataRelation r = table.DataSet.Relations.Add("PatientProcedureHistory*RelOrderedProcedurePatientProcedureHistory.PatientProcedureHistoryUid" , table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"], table.DataSet.Tables["RelOrderedProcedurePatientProcedureHistory"].Columns["PatientProcedureHistoryUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a history row also deletes its ordered and performed procedure link
				// rows.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["PatientProcedureHistory*RelPerformProcedurePatientProcedureHistory.PatientProcedureHistoryUid"] == null 
				&& table.DataSet.Tables.Contains("RelPerformProcedurePatientProcedureHistory"))
			{
				DataRelation r = table.DataSet.Relations.Add("PatientProcedureHistory*RelPerformProcedurePatientProcedureHistory.PatientProcedureHistoryUid" , table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureHistoryUid"], table.DataSet.Tables["RelPerformProcedurePatientProcedureHistory"].Columns["PatientProcedureHistoryUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// Finds out if the object has a column defined with the give name.
		/// </summary>
		/// <param name="propName">Case sensitive name of column</param>
		/// <returns>true if column exists.</returns>
		public override bool HasColumn(string propName)
		{
			// Linear scan over the 28 names; case matters, so "code" is not found though "Code"
			// is.
			foreach (string found in columns)
			{
				if (found == propName )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Finds out if the column with the given name is required.
		/// </summary>
		/// <param name="propName">Case sensitive name of column</param>
		/// <returns>true if column is required.</returns>
		public override bool IsRequired(string propName)
		{
			// Seven columns are required: the key, PatientUid, the three flags, Sequence and
			// LastModifiedDate. All others may be null.
			switch (propName)
			{
				case "PatientProcedureHistoryUid":
					return true;
				case "IsCurrentHistoryRow":
					return true;
				case "PatientUid":
					return true;
				case "IsDelete":
					return true;
				case "Sequence":
					return true;
				case "IsPatientInput":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Finds out if the object has a column with a hidden attribute.
		/// </summary>
		/// <param name="propName">Name of the column to check for a hidden attribute.</param>
		/// <returns>true if the column has the attribute.</returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the given property is of type LargeProperty
		/// </summary>
		/// <param name="propName">Case sensitive name of column</param>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Return MaxSize on property, used by validation.
		/// </summary>
		/// <param name="propName">Name of propery to get MaxSize for.</param>
		/// <returns>-1 if no MaxSize specified, else size.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the three VARCHAR columns have limits; for example a 31-character Code fails
			// validation while 30 passes. Notes, a TEXT column, has none.
			switch (propName)
			{
				case "Code":
					return 30;
				case "TermName":
					return 255;
				case "ShortDescription":
					return 750;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Return Scale on property, used by validation.
		/// </summary>
		/// <param name="propName">Name of property to get Scale for.</param>
		/// <returns>-1 if no Scale defined, else scale.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Return Precision on property, used by validation.
		/// </summary>
		/// <param name="propName">Name of property to get Precision for.</param>
		/// <returns>-1 if no Precision defined, else precision.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior for a column
		/// </summary>
		/// <param name="propName">Name of property to get DateTimeBehavior for.</param>
		/// <returns>DateTimeBehavior enum</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only the two DATETIME columns keep time of day; the DATE columns map to NeoDate and
			// report NotSpecified.
			if (propName == "Sequence")
			{
				return DateTimeBehavior.None;
			}
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Retrieves the type name in string form.
		/// </summary>
		/// <param name="propName">The name of the column.</param>
		/// <returns>Returns the column type name.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			// Unknown names throw here, unlike GetPropertyType, which passes them to the base
			// class.
			switch (propName)
			{
				case "PatientProcedureHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "IsCurrentHistoryRow":
					return "BIT";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "GroupingUid":
					return "UNIQUEIDENTIFIER";
				case "Code":
					return "VARCHAR";
				case "TermName":
					return "VARCHAR";
				case "ShortDescription":
					return "VARCHAR";
				case "ProcedureHistoryTermUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "HistoryGroupUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureHistoryStatusUid":
					return "UNIQUEIDENTIFIER";
				case "NegationReasonUid":
					return "UNIQUEIDENTIFIER";
				// The two time frame columns are stored as XML text and exposed as TimeFrame
				// objects.
				case "PerformTimeFrame":
					return "XML";
				case "PerformDate":
					return "DATE";
				case "ResultTimeFrame":
					return "XML";
				case "ResultDate":
					return "DATE";
				case "OrderDate":
					return "DATE";
				case "IsDelete":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "ActiveDate":
					return "DATE";
				case "InactiveDate":
					return "DATE";
				case "Sequence":
					return "DATETIME";
				case "IsPatientInput":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "HealthCareServiceLocationUid":
					return "UNIQUEIDENTIFIER";
				case "NegatedDate":
					return "DATE";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Retrieves the type of the column.
		/// </summary>
		/// <param name="propName">Name of the column.</param>
		/// <returns>Property type.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientProcedureHistoryUid":
					return typeof(System.Guid);
				case "IsCurrentHistoryRow":
					return typeof(System.Boolean);
				case "PatientUid":
					return typeof(System.Guid);
				case "GroupingUid":
					return typeof(System.Guid);
				case "Code":
					return typeof(System.String);
				case "TermName":
					return typeof(System.String);
				case "ShortDescription":
					return typeof(System.String);
				case "ProcedureHistoryTermUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "HistoryGroupUid":
					return typeof(System.Guid);
				case "ProcedureHistoryStatusUid":
					return typeof(System.Guid);
				case "NegationReasonUid":
					return typeof(System.Guid);
				case "PerformTimeFrame":
					// These types differ from the DataTable column types: TimeFrame is held as
					// String and NeoDate as DateTime in WriteBasicSchema.
					return typeof(TimeFrame);
				case "PerformDate":
					return typeof(NeoDate);
				case "ResultTimeFrame":
					return typeof(TimeFrame);
				case "ResultDate":
					return typeof(NeoDate);
				case "OrderDate":
					return typeof(NeoDate);
				case "IsDelete":
					return typeof(System.Boolean);
				case "Notes":
					return typeof(System.String);
				case "ActiveDate":
					return typeof(NeoDate);
				case "InactiveDate":
					return typeof(NeoDate);
				case "Sequence":
					return typeof(System.DateTime);
				case "IsPatientInput":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "HealthCareServiceLocationUid":
					return typeof(System.Guid);
				case "NegatedDate":
					return typeof(NeoDate);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for a column in the table, where the column has a ForeignKey Reference.
		/// </summary>
		/// <param name="propName">Name of the column to get the RelationInfo on.</param>
		/// <returns>RelationInfo if it has a foreign key.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the eight foreign key columns of this table return a RelationInfo; the three
			// outgoing relations and all other columns return null.
			if (propName == "HealthCareServiceLocationUid")
			{
				return new RelationInfo(Factory, typeof( ListHealthCareServiceLocation ), typeof( PatientProcedureHistory ), "HealthCareServiceLocationUid", "HealthCareServiceLocationUid" );
			}
			if (propName == "HistoryGroupUid")
			{
				return new RelationInfo(Factory, typeof( ListHistoryGroup ), typeof( PatientProcedureHistory ), "HistoryGroupUid", "HistoryGroupUid" );
			}
			if (propName == "NegationReasonUid")
			{
				return new RelationInfo(Factory, typeof( ListNegationReason ), typeof( PatientProcedureHistory ), "NegationReasonUid", "NegationReasonUid" );
			}
			if (propName == "ProcedureUid")
			{
				return new RelationInfo(Factory, typeof( ListProcedure ), typeof( PatientProcedureHistory ), "ProcedureUid", "ProcedureUid" );
			}
			if (propName == "ProcedureHistoryStatusUid")
			{
				return new RelationInfo(Factory, typeof( ListProcedureHistoryStatus ), typeof( PatientProcedureHistory ), "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid" );
			}
			if (propName == "PatientUid")
			{
				return new RelationInfo(Factory, typeof( Patient ), typeof( PatientProcedureHistory ), "PersonUid", "PatientUid" );
			}
			if (propName == "ProcedureHistoryTermUid")
			{
				return new RelationInfo(Factory, typeof( ListProcedureHistoryTerm ), typeof( PatientProcedureHistory ), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid" );
			}
			if (propName == "VisitUid")
			{
				return new RelationInfo(Factory, typeof( Visit ), typeof( PatientProcedureHistory ), "VisitUid", "VisitUid" );
			}
			return null;
		}

		/// <summary>
		/// Returns the root element name for a property that supports XML.
		///</summary>
		///<param name="propName">Case sensitive name of the column.</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "PerformTimeFrame":
					return TimeFrameBase.RootName;
				case "ResultTimeFrame":
					return TimeFrameBase.RootName;
				default:
					// Only PerformTimeFrame and ResultTimeFrame are XML columns, so any other name
					// throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
	} // class PatientProcedureHistoryMap
} // namespace cyviRix.Prm.BusinessObject
