/*
 * Describes the VisitPlan table to the Neo mapping layer. This covers its column and attribute
 * names, its single primary key VisitUid, its six relations, and per-column metadata such as
 * requiredness, size, precision, SQL type name and CLR type. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations links the table to neighbouring tables, but only to those
 * already present in the same DataSet, and it needs VisitPlan itself to be in that DataSet with
 * its columns. The switch methods repeat the same twelve column names as the static arrays, so a
 * column added in one place needs adding to each of them to stay consistent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	// Common implementation for TableMaps.
	[ExcludeFromCodeCoverage]
	public class VisitPlanMap : EntityMap
	{
		/// <summary>
		/// The key is VisitUid, the same column that refers to Visit, so a visit can have at most
		/// one plan row.
		/// </summary>
		private static readonly string[] pkcolumns = { "VisitUid" };
		/// <summary>
		/// Columns and attributes list the same twelve names in the same order, and the
		/// per-property switches below cover exactly these names.
		/// </summary>
		private static readonly string[] columns = { "VisitUid", "FUAppointmentUid", "ReturnNum", "ReturnUnitID", "ExcerciseStyleID", "BririrenText", "SymptomText", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PlanBririrenConditionUid", "PlanSymptomConditionUid" };
		private static readonly string[] attributes = { "VisitUid", "FUAppointmentUid", "ReturnNum", "ReturnUnitID", "ExcerciseStyleID", "BririrenText", "SymptomText", "Inactive", "LastModifiedByUid", "LastModifiedDate", "PlanBririrenConditionUid", "PlanSymptomConditionUid" };
		/// <summary>
		/// These names are the keys that GetRelationInfos fills.
		/// </summary>
		private static readonly string[] relations = { "FUAppointment", "PlanBririrenCondition", "PlanSymptomCondition", "Visit", "VisitDietVisit", "VisitExerciseVisit" };
		/// <summary>
		/// Both lists are empty, so GetUniqueIndexColumns returns null and IsLargeProperty is false
		/// for every column.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is defined: ClassMaps and ClassMapColumn both return null, and ObjectType
		/// is VisitPlan.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
        
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitPlan> newList = new EntityObjectList<VisitPlan>();
			if (list != null) newList.AddRange(list);
			return newList;
		}
		public override Type ObjectType
		{
			get { return typeof(VisitPlan); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VisitPlan>); }
		}
        		
		public override string TableName
		{
			get { return "VisitPlan"; }
		}
		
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
		
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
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
			get { return ""; }
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		/// <summary>
		/// Returns null for any name, in line with the empty UniqueIndexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		public override StringDictionary ExtendedProperties
		{
			get{ return extendedProperties; }
		} 
		
		/// <summary>
		/// Capacity 6 matches the six relation names. The first three point from a parent table
		/// into this one through a nullable foreign key, and Visit through the key VisitUid; the last
		/// two treat this table as parent, keyed on VisitUid, and cascade deletes to the child rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable(6);
			
															relationInfos.Add("FUAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(VisitPlan), "AppointmentUid", "FUAppointmentUid"));
											relationInfos.Add("PlanBririrenCondition", new RelationInfo(Factory, typeof(ListPlanBririrenCondition), typeof(VisitPlan), "PlanBririrenConditionUid", "PlanBririrenConditionUid"));
											relationInfos.Add("PlanSymptomCondition", new RelationInfo(Factory, typeof(ListPlanSymptomCondition), typeof(VisitPlan), "PlanSymptomConditionUid", "PlanSymptomConditionUid"));
											relationInfos.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(VisitPlan), "VisitUid", "VisitUid", Rule.None, Rule.Cascade));
											relationInfos.Add("VisitDietVisit", new RelationInfo(Factory, typeof(VisitPlan), typeof(VisitDiet), "VisitUid", "VisitUid", Rule.None, Rule.Cascade));
											relationInfos.Add("VisitExerciseVisit", new RelationInfo(Factory, typeof(VisitPlan), typeof(VisitExercise), "VisitUid", "VisitUid", Rule.None, Rule.Cascade));
			return relationInfos;
		}

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Columns are added in the same order as the columns array, and each optional column is
		/// explicitly marked AllowDBNull = true.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Create columns
			DataColumn column = null;
			// Assigning PrimaryKey at the end of this method also makes VisitUid unique and
			// non-nullable in the DataTable, so the Unique flag set here agrees with the key.
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("FUAppointmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReturnNum", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReturnUnitID", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExcerciseStyleID", typeof(Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("BririrenText", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("SymptomText", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("PlanBririrenConditionUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PlanSymptomConditionUid", typeof(System.Guid));
			column.AllowDBNull = true;

			
			// Set table properties
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitUid"] };
		}
		
		/// <summary>
		/// Each relation is added only when no relation with that name exists yet and the other
		/// table is already in the DataSet. Repeated calls therefore add nothing new, and a missing
		/// table just skips its relation on that call. Names follow the pattern
		/// Parent*Child.Column, and Relations.Add also creates the foreign key constraint whose
		/// rules are set right after.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Child relations for VisitPlan
			
			// VisitPlan * -> 0..1 Appointment
			if (table.DataSet.Relations["Appointment*VisitPlan.FUAppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("Appointment*VisitPlan.FUAppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["VisitPlan"].Columns["FUAppointmentUid"]);
				// With both rules at None and constraints enforced, changing or deleting an
				// Appointment row that a plan still references is rejected instead of being
				// carried over to the plan.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// VisitPlan * -> 0..1 ListPlanBririrenCondition
			if (table.DataSet.Relations["ListPlanBririrenCondition*VisitPlan.PlanBririrenConditionUid"] == null && table.DataSet.Tables.Contains("ListPlanBririrenCondition"))
			{
				relation = table.DataSet.Relations.Add("ListPlanBririrenCondition*VisitPlan.PlanBririrenConditionUid", table.DataSet.Tables["ListPlanBririrenCondition"].Columns["PlanBririrenConditionUid"], table.DataSet.Tables["VisitPlan"].Columns["PlanBririrenConditionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Removing a BRIRIREN condition entry clears the reference on plans instead of deleting
				// them.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			// VisitPlan * -> 0..1 ListPlanSymptomCondition
			if (table.DataSet.Relations["ListPlanSymptomCondition*VisitPlan.PlanSymptomConditionUid"] == null && table.DataSet.Tables.Contains("ListPlanSymptomCondition"))
			{
				relation = table.DataSet.Relations.Add("ListPlanSymptomCondition*VisitPlan.PlanSymptomConditionUid", table.DataSet.Tables["ListPlanSymptomCondition"].Columns["PlanSymptomConditionUid"], table.DataSet.Tables["VisitPlan"].Columns["PlanSymptomConditionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// This relation works like the PlanBririrenCondition one above: deleting the
				// condition row sets the plan's PlanSymptomConditionUid to DBNull, which the
				// column allows.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

			// VisitPlan * -> 0..1 Visit
			if (table.DataSet.Relations["Visit*VisitPlan.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				// Visit is the parent row here, so a visit may exist without a plan; deleting the
				// Visit row cascades to the plan row with the same VisitUid. The relation has the
				// name VisitMap gives it, so it is added once.
				relation = table.DataSet.Relations.Add("Visit*VisitPlan.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitPlan"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// VisitPlan 1 -> * VisitDiet
			if (table.DataSet.Relations["VisitPlan*VisitDiet.VisitUid"] == null && table.DataSet.Tables.Contains("VisitDiet"))
			{
				// Here VisitPlan is the parent, and VisitDiet rows share its VisitUid, so deleting
				// a plan deletes its diet rows. Together with the Visit cascade, deleting a Visit
				// removes its plan and then these rows.
				relation = table.DataSet.Relations.Add("VisitPlan*VisitDiet.VisitUid", table.DataSet.Tables["VisitPlan"].Columns["VisitUid"], table.DataSet.Tables["VisitDiet"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// VisitPlan 1 -> * VisitExercise
			if (table.DataSet.Relations["VisitPlan*VisitExercise.VisitUid"] == null && table.DataSet.Tables.Contains("VisitExercise"))
			{
				// This is the same cascade as VisitDiet, applied to VisitExercise rows.
				relation = table.DataSet.Relations.Add("VisitPlan*VisitExercise.VisitUid", table.DataSet.Tables["VisitPlan"].Columns["VisitUid"], table.DataSet.Tables["VisitExercise"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
        
		/// <summary>
		/// Returns true exactly for the twelve mapped columns; relation names such as Visit return
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return true;
								case "FUAppointmentUid": return true;
								case "ReturnNum": return true;
								case "ReturnUnitID": return true;
								case "ExcerciseStyleID": return true;
								case "BririrenText": return true;
								case "SymptomText": return true;
								case "Inactive": return true;
								case "LastModifiedByUid": return true;
								case "LastModifiedDate": return true;
								case "PlanBririrenConditionUid": return true;
								case "PlanSymptomConditionUid": return true;
				                default: return false;
			}
		}

		/// <summary>
		/// Only VisitUid, Inactive and LastModifiedDate are required. These are the three columns
		/// that WriteBasicSchema leaves without an AllowDBNull = true assignment.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return true;
								case "FUAppointmentUid": return false;
								case "ReturnNum": return false;
								case "ReturnUnitID": return false;
								case "ExcerciseStyleID": return false;
								case "BririrenText": return false;
								case "SymptomText": return false;
								case "Inactive": return true;
								case "LastModifiedByUid": return false;
								case "LastModifiedDate": return true;
								case "PlanBririrenConditionUid": return false;
								case "PlanSymptomConditionUid": return false;
				                default: return false;
			}
		}

		/// <summary>
		/// No column is hidden, and every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return false;
								case "FUAppointmentUid": return false;
								case "ReturnNum": return false;
								case "ReturnUnitID": return false;
								case "ExcerciseStyleID": return false;
								case "BririrenText": return false;
								case "SymptomText": return false;
								case "Inactive": return false;
								case "LastModifiedByUid": return false;
								case "LastModifiedDate": return false;
								case "PlanBririrenConditionUid": return false;
								case "PlanSymptomConditionUid": return false;
				                default: return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return false;
								case "FUAppointmentUid": return false;
								case "ReturnNum": return false;
								case "ReturnUnitID": return false;
								case "ExcerciseStyleID": return false;
								case "BririrenText": return false;
								case "SymptomText": return false;
								case "Inactive": return false;
								case "LastModifiedByUid": return false;
								case "LastModifiedDate": return false;
								case "PlanBririrenConditionUid": return false;
								case "PlanSymptomConditionUid": return false;
				                default: return false;
			}
		}

		/// <summary>
		/// Only the two text columns carry a length, which is 50; every other column and any
		/// unknown name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return -1;
								case "FUAppointmentUid": return -1;
								case "ReturnNum": return -1;
								case "ReturnUnitID": return -1;
								case "ExcerciseStyleID": return -1;
								case "BririrenText": return 50;
								case "SymptomText": return 50;
								case "Inactive": return -1;
								case "LastModifiedByUid": return -1;
								case "LastModifiedDate": return -1;
								case "PlanBririrenConditionUid": return -1;
								case "PlanSymptomConditionUid": return -1;
				                default: return -1;
			}
		}
		
		/// <summary>
		/// Every name returns -1, whether it is a known column or not.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return -1;
								case "FUAppointmentUid": return -1;
								case "ReturnNum": return -1;
								case "ReturnUnitID": return -1;
								case "ExcerciseStyleID": return -1;
								case "BririrenText": return -1;
								case "SymptomText": return -1;
								case "Inactive": return -1;
								case "LastModifiedByUid": return -1;
								case "LastModifiedDate": return -1;
								case "PlanBririrenConditionUid": return -1;
								case "PlanSymptomConditionUid": return -1;
				                default: return -1;
			}
		}
		
		/// <summary>
		/// The three Int32 columns report precision 10, the number of digits in Int32.MaxValue
		/// (2147483647); all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
								case "VisitUid": return -1;
								case "FUAppointmentUid": return -1;
								case "ReturnNum": return 10;
								case "ReturnUnitID": return 10;
								case "ExcerciseStyleID": return 10;
								case "BririrenText": return -1;
								case "SymptomText": return -1;
								case "Inactive": return -1;
								case "LastModifiedByUid": return -1;
								case "LastModifiedDate": return -1;
								case "PlanBririrenConditionUid": return -1;
								case "PlanSymptomConditionUid": return -1;
				                default: return -1;
			}
		}


		/// <summary>
		/// LastModifiedDate is the only column marked Utc; every other name, known or not, gets
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            switch (propName)
			{
								case "VisitUid": return DateTimeBehavior.None;
								case "FUAppointmentUid": return DateTimeBehavior.None;
								case "ReturnNum": return DateTimeBehavior.None;
								case "ReturnUnitID": return DateTimeBehavior.None;
								case "ExcerciseStyleID": return DateTimeBehavior.None;
								case "BririrenText": return DateTimeBehavior.None;
								case "SymptomText": return DateTimeBehavior.None;
								case "Inactive": return DateTimeBehavior.None;
								case "LastModifiedByUid": return DateTimeBehavior.None;
								case "LastModifiedDate": return DateTimeBehavior.Utc;
								case "PlanBririrenConditionUid": return DateTimeBehavior.None;
								case "PlanSymptomConditionUid": return DateTimeBehavior.None;
				                default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
		/// going to the base class. The names follow the CLR types: Guid maps to UNIQUEIDENTIFIER,
		/// Int32 to INTEGER, string to VARCHAR, bool to BIT and DateTime to DATETIME.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "FUAppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "ReturnNum":
					return "INTEGER";
				case "ReturnUnitID":
					return "INTEGER";
				case "ExcerciseStyleID":
					return "INTEGER";
				case "BririrenText":
					return "VARCHAR";
				case "SymptomText":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "PlanBririrenConditionUid":
					return "UNIQUEIDENTIFIER";
				case "PlanSymptomConditionUid":
					return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Matches the column types that WriteBasicSchema creates; unknown names fall back to the
		/// base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
								case "VisitUid":
					return typeof(System.Guid);
								case "FUAppointmentUid":
					return typeof(System.Guid);
								case "ReturnNum":
					return typeof(System.Int32);
								case "ReturnUnitID":
					return typeof(System.Int32);
								case "ExcerciseStyleID":
					return typeof(System.Int32);
								case "BririrenText":
					return typeof(System.String);
								case "SymptomText":
					return typeof(System.String);
								case "Inactive":
					return typeof(System.Boolean);
								case "LastModifiedByUid":
					return typeof(System.Guid);
								case "LastModifiedDate":
					return typeof(System.DateTime);
								case "PlanBririrenConditionUid":
					return typeof(System.Guid);
								case "PlanSymptomConditionUid":
					return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the three nullable foreign key columns return a relation. Each uses the same
		/// arguments as in GetRelationInfos but is a new instance on every call. VisitUid and every
		/// other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
								case "FUAppointmentUid":
					return new RelationInfo(Factory, typeof(Appointment), typeof(VisitPlan), "AppointmentUid", "FUAppointmentUid");
								case "PlanBririrenConditionUid":
					return new RelationInfo(Factory, typeof(ListPlanBririrenCondition), typeof(VisitPlan), "PlanBririrenConditionUid", "PlanBririrenConditionUid");
								case "PlanSymptomConditionUid":
					return new RelationInfo(Factory, typeof(ListPlanSymptomCondition), typeof(VisitPlan), "PlanSymptomConditionUid", "PlanSymptomConditionUid");
                				default: return null;
			}
		}

		/// <summary>
		/// Every name, known or not, throws ApplicationException, because this map lists no XML
		/// property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
