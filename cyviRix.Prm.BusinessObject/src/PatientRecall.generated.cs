/*
 * Maps the PatientRecall entity onto a table of the same name for the Neo object framework, using
 * three cooperating types. PatientRecallMap holds the table's metadata in static arrays and switch
 * statements: its columns, required fields, database and CLR types, and its eleven relations to
 * other tables. It can also write these into an ADO.NET DataSet as columns, a primary key and
 * DataRelations. PatientRecallFactory is the typed entry point for creating, reloading and
 * querying PatientRecall objects by their single Guid key, by qualifier or by stored procedure.
 * PatientRecallRelation gives typed list views over a relation, and both typed classes mostly
 * rewrap or cast results of their generic bases.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over a relation whose objects are PatientRecall instances. Each list method
	/// creates a new empty list from ObjectContext.EntityMapFactory and lets the base class fill
	/// it, so every call returns a newly created list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientRecallRelation : ObjectRelationBase<PatientRecall>
	{ 
		/// <summary>
		/// eo is the object that owns the relation and aRelation is the relation's name; both go
		/// unchanged to the base.
		/// </summary>
		public PatientRecallRelation(IEntityObject eo, string aRelation)
			: base(eo,  aRelation)
		{
		}

		/// <summary>
		/// This overload also passes System.Data.Rule values for updates and deletes, such as the
		/// Cascade and SetNull used in PatientRecallMap, to the base; the two-argument form leaves
		/// the rules to the base.
		/// </summary>
		public PatientRecallRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo,  aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The list is made read-only after copying, so callers can enumerate the related recalls
		/// but should not change the list's membership.
		/// </summary>
		public  IEntityObjectList<PatientRecall> GetReadOnlyList()
		{
			IEntityObjectList<PatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecall>();
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// propName names a PatientRecall property, and the sorting is done by the base while it
		/// copies into the new list.
		/// </summary>
		public  IEntityObjectList<PatientRecall> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecall>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Several property names share one sort direction, which applies to all of them.
		/// </summary>
		public  IEntityObjectList<PatientRecall> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecall>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sort order comes entirely from the supplied non-generic IComparer, which is handed the
		/// related objects.
		/// </summary>
		public  IEntityObjectList<PatientRecall> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientRecall> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientRecall>();
			CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its untyped result to the PatientRecall list type; if
		/// the base returned another list type, the cast would throw InvalidCastException.
		/// </summary>
		new public  IEntityObjectList<PatientRecall> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientRecall>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed access point for PatientRecall objects within one ObjectContext. Because the table has
	/// a one-column Guid primary key, each key-based method wraps the Guid in a one-element object
	/// array, which is the form the generic base takes for keys of any width.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientRecallFactory : ObjectFactoryTable<PatientRecall>
	{
		public PatientRecallFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The caller supplies the key explicitly, and the array order must match
		/// PatientRecallMap.PrimaryKeyColumns, whose single entry is PatientRecallUid.
		/// </summary>
		public PatientRecall CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Despite its name, this calls the base ReloadObject with the one-element key array.
		/// </summary>
		public PatientRecall ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Key lookup by PatientRecallUid value, with the key wrapped the same way as in
		/// CreateObject.
		/// </summary>
		public PatientRecall FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Hides the base member only to expose it under the typed list return type.
		/// </summary>
		new public IEntityObjectList<PatientRecall> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments first, so both Find
		/// overloads end in the same base call.
		/// </summary>
		new public IEntityObjectList<PatientRecall> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
	
		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure; the cast
		/// assumes the base returns a PatientRecall list.
		/// </summary>
		new public IEntityObjectList<PatientRecall> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientRecall>) base.FindStoredProcedure(sSPName, args);
		}

		new public IEntityObjectList<PatientRecall> FindAllObjects()
		{
			return (IEntityObjectList<PatientRecall>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the shared Context rather than the factory
		/// base before casting the result.
		/// </summary>
		new public IEntityObjectList<PatientRecall> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientRecall>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The qualifier is built exactly as in Find, and limit is passed unchanged to the base
		/// FindWithLimit.
		/// </summary>
		new public IEntityObjectList<PatientRecall> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			
			return(IEntityObjectList<PatientRecall>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static description of the PatientRecall table, which the framework reads for schema, type
	/// and relation information. All of its arrays are static and shared by every instance, and the
	/// properties return the same array objects, so a change made through any property would affect
	/// every map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientRecallMap : EntityMap
	{
		/// <summary>
		/// The single primary-key column; the factory's one-element key arrays follow this order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{ 
			"PatientRecallUid"
		};
		/// <summary>
		/// The nineteen database column names, in the same order used by attributes and by
		/// WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{ 
			"PatientRecallUid"
			, "PatientUid"
			, "ProviderUid"
			, "RecallTypeUid"
			, "Notes"
			, "NotificationMethodUid"
			, "NotificationUserUid"
			, "DateSatisfied"
			, "DateDue"
			, "DateNotified"
			, "CreateDateTime"
			, "Inactive"
			, "LastModifiedDate"
			, "LastModifiedByUid"
			, "PatientHMRuleUid"
			, "SatisfiedUserUid"
			, "AppointmentUid"
			, "VisitUid"
			, "OriginVisitUid"
		};
		/// <summary>
		/// Property names, identical one to one with the column names, so each property maps to a
		/// column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"PatientRecallUid"
			, "PatientUid"
			, "ProviderUid"
			, "RecallTypeUid"
			, "Notes"
			, "NotificationMethodUid"
			, "NotificationUserUid"
			, "DateSatisfied"
			, "DateDue"
			, "DateNotified"
			, "CreateDateTime"
			, "Inactive"
			, "LastModifiedDate"
			, "LastModifiedByUid"
			, "PatientHMRuleUid"
			, "SatisfiedUserUid"
			, "AppointmentUid"
			, "VisitUid"
			, "OriginVisitUid"
		};
		/// <summary>
		/// Relation names, matching the eleven keys that GetRelationInfos adds to its table; a name
		/// added here needs a matching entry there.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"Appointment"
			, "NotificationMethod"
			, "RecallType"
			, "NotificationUser"
			, "OriginVisit"
			, "Patient"
			, "PatientHMRule"
			, "SatisfiedUser"
			, "Provider"
			, "Visit"
			, "VisitPlanDiagnosisRecall"
		};
		/// <summary>
		/// Both arrays are empty: no unique indexes besides the key and no large properties, which
		/// fits GetUniqueIndexColumns returning null and IsLargeProperty returning false for every
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] 
		{
		};
		private static readonly string[] largeProperties = new string[] 
		{ 
		};
		/// <summary>
		/// ExtendedProperties returns this empty dictionary, while ClassMaps returns the null
		/// below, alongside a null ClassMapColumn.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a typed PatientRecall list; a null input yields an empty
		/// list instead of an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientRecall> pl = new EntityObjectList<PatientRecall>();
			if (list != null)
			{
				pl.AddRange(list);
			}

			return pl;
		}

		public override Type ObjectType
		{
			get { return typeof(PatientRecall); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientRecall>); }
		}

		/// <summary>
		/// Also the table name that WriteRelations looks up in the DataSet, so the two must agree.
		/// </summary>
		public override string TableName
		{
			get { return "PatientRecall"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get	{ return columns; }
		}

		public override string[] Attributes
		{
			get	{ return attributes; }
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
			get { return PatientRecallMap.classMaps; }
		}

		/// <summary>
		/// Not a view and no custom insert, update or delete commands, so all three operations are
		/// left to the framework's default handling.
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
		/// Returns null for every index name, consistent with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Built fresh on each call, with a capacity of 11 that matches the relations array. Each
		/// RelationInfo takes the factory, the parent type, the child type, the parent key column
		/// and the child column, the same pairs that WriteRelations joins. Example:
		/// NotificationUser joins UserPRM.PersonUid to PatientRecall.NotificationUserUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationstable = new System.Collections.Hashtable(11);
			relationstable.Add("Appointment", new Neo.Core.Util.RelationInfo(Factory, typeof(Appointment), typeof(PatientRecall), "AppointmentUid", "AppointmentUid"));
			relationstable.Add("NotificationMethod", new Neo.Core.Util.RelationInfo(Factory, typeof(ListNotificationMethod), typeof(PatientRecall), "NotificationMethodUid", "NotificationMethodUid"));
			relationstable.Add("RecallType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListRecallType), typeof(PatientRecall), "RecallTypeUid", "RecallTypeUid"));
			relationstable.Add("NotificationUser", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(PatientRecall), "PersonUid", "NotificationUserUid"));
			// OriginVisit and Visit both point at Visit.VisitUid, but from different child
			// columns, so they are two separate relations.
			relationstable.Add("OriginVisit", new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientRecall), "VisitUid", "OriginVisitUid"));
			relationstable.Add("Patient", new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientRecall), "PersonUid", "PatientUid"));
			relationstable.Add("PatientHMRule", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientHMRule), typeof(PatientRecall), "PatientHMRuleUid", "PatientHMRuleUid"));
			relationstable.Add("SatisfiedUser", new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(PatientRecall), "PersonUid", "SatisfiedUserUid"));
			relationstable.Add("Provider", new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientRecall), "PersonUid", "ProviderUid"));
			relationstable.Add("Visit", new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientRecall), "VisitUid", "VisitUid"));
			// The only relation with PatientRecall as the parent: VisitPlanDiagnosis.RecallUid
			// refers here, a changed PatientRecallUid cascades to it, and deleting a recall sets
			// it to null.
			relationstable.Add("VisitPlanDiagnosisRecall", new Neo.Core.Util.RelationInfo(Factory, typeof(PatientRecall), typeof(VisitPlanDiagnosis), "PatientRecallUid", "RecallUid", System.Data.Rule.Cascade, System.Data.Rule.SetNull));
			return relationstable;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, in line with the Guid type of
		/// PatientRecallUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds one DataColumn per entry in columns, in the same order. The three date-only columns
		/// are typed DateTime here, even though GetPropertyType reports NeoDate for them.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn newCol = null;

			// Marked unique here, and the PrimaryKey assignment at the end also makes ADO.NET
			// reject null values in this column.
			newCol = table.Columns.Add("PatientRecallUid", typeof(System.Guid));
			newCol.Unique = true;

			newCol = table.Columns.Add("PatientUid", typeof(System.Guid));

			newCol = table.Columns.Add("ProviderUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("RecallTypeUid", typeof(System.Guid));

			newCol = table.Columns.Add("Notes", typeof(string));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("NotificationMethodUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("NotificationUserUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("DateSatisfied", typeof(System.DateTime));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("DateDue", typeof(System.DateTime));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("DateNotified", typeof(System.DateTime));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("CreateDateTime", typeof(System.DateTime));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("Inactive", typeof(bool));

			newCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			newCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("PatientHMRuleUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("SatisfiedUserUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("VisitUid", typeof(System.Guid));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("OriginVisitUid", typeof(System.Guid));
			newCol.AllowDBNull = true;


			// Set last because the key column must already exist in the table; the verbatim string
			// is just the plain column name.
			table.PrimaryKey = new DataColumn[] {table.Columns[@"PatientRecallUid"] };
		}

		/// <summary>
		/// Adds a DataRelation for each link to another table, but only when no relation of that
		/// name exists yet and the other table is already in the DataSet. A repeated call, or a
		/// call before the other table exists, therefore adds nothing for that link. Names follow
		/// ParentTable*ChildTable.ChildColumn, for example Visit*PatientRecall.VisitUid. The table
		/// must belong to a DataSet, and the lookups go through the DataSet's table named
		/// PatientRecall.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation newRelation;
			// Rule.None for both update and delete means the constraint does not rewrite or remove
			// PatientRecall rows when an Appointment row changes or is deleted.
			if ((table.DataSet.Relations["Appointment*PatientRecall.AppointmentUid"] == null) && table.DataSet.Tables.Contains("Appointment"))
			{
				newRelation = table.DataSet.Relations.Add("Appointment*PatientRecall.AppointmentUid",
					table.DataSet.Tables["Appointment"].Columns["AppointmentUid"],
					table.DataSet.Tables["PatientRecall"].Columns["AppointmentUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["ListNotificationMethod*PatientRecall.NotificationMethodUid"] == null) && table.DataSet.Tables.Contains("ListNotificationMethod"))
			{
				newRelation = table.DataSet.Relations.Add("ListNotificationMethod*PatientRecall.NotificationMethodUid",
					table.DataSet.Tables["ListNotificationMethod"].Columns["NotificationMethodUid"],
					table.DataSet.Tables["PatientRecall"].Columns["NotificationMethodUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["ListRecallType*PatientRecall.RecallTypeUid"] == null) && table.DataSet.Tables.Contains("ListRecallType"))
			{
				newRelation = table.DataSet.Relations.Add("ListRecallType*PatientRecall.RecallTypeUid",
					table.DataSet.Tables["ListRecallType"].Columns["RecallTypeUid"],
					table.DataSet.Tables["PatientRecall"].Columns["RecallTypeUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["UserPRM*PatientRecall.NotificationUserUid"] == null) && table.DataSet.Tables.Contains("UserPRM"))
			{
				newRelation = table.DataSet.Relations.Add("UserPRM*PatientRecall.NotificationUserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["PatientRecall"].Columns["NotificationUserUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Visit is the parent in two relations, told apart by the child column in the name;
			// each is checked separately, so both are created once Visit exists.
			if ((table.DataSet.Relations["Visit*PatientRecall.OriginVisitUid"] == null) && table.DataSet.Tables.Contains("Visit"))
			{
				newRelation = table.DataSet.Relations.Add("Visit*PatientRecall.OriginVisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["PatientRecall"].Columns["OriginVisitUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["Patient*PatientRecall.PatientUid"] == null) && table.DataSet.Tables.Contains("Patient"))
			{
				newRelation = table.DataSet.Relations.Add("Patient*PatientRecall.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatientRecall"].Columns["PatientUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// The only inbound relation with a cascading delete: removing a PatientHMRule row from
			// the DataSet also removes its PatientRecall rows.
			if ((table.DataSet.Relations["PatientHMRule*PatientRecall.PatientHMRuleUid"] == null) && table.DataSet.Tables.Contains("PatientHMRule"))
			{
				newRelation = table.DataSet.Relations.Add("PatientHMRule*PatientRecall.PatientHMRuleUid",
					table.DataSet.Tables["PatientHMRule"].Columns["PatientHMRuleUid"],
					table.DataSet.Tables["PatientRecall"].Columns["PatientHMRuleUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if ((table.DataSet.Relations["Person*PatientRecall.SatisfiedUserUid"] == null) && table.DataSet.Tables.Contains("Person"))
			{
				newRelation = table.DataSet.Relations.Add("Person*PatientRecall.SatisfiedUserUid",
					table.DataSet.Tables["Person"].Columns["PersonUid"],
					table.DataSet.Tables["PatientRecall"].Columns["SatisfiedUserUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["Provider*PatientRecall.ProviderUid"] == null) && table.DataSet.Tables.Contains("Provider"))
			{
				newRelation = table.DataSet.Relations.Add("Provider*PatientRecall.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["PatientRecall"].Columns["ProviderUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ((table.DataSet.Relations["Visit*PatientRecall.VisitUid"] == null) && table.DataSet.Tables.Contains("Visit"))
			{
				newRelation = table.DataSet.Relations.Add("Visit*PatientRecall.VisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["PatientRecall"].Columns["VisitUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Here PatientRecall is the parent, with the same rules as in GetRelationInfos: key
			// changes cascade into VisitPlanDiagnosis.RecallUid, and deleting a recall sets
			// RecallUid to DBNull.
			if ((table.DataSet.Relations["PatientRecall*VisitPlanDiagnosis.RecallUid"] == null) && table.DataSet.Tables.Contains("VisitPlanDiagnosis"))
			{
				newRelation = table.DataSet.Relations.Add("PatientRecall*VisitPlanDiagnosis.RecallUid",
					table.DataSet.Tables["PatientRecall"].Columns["PatientRecallUid"],
					table.DataSet.Tables["VisitPlanDiagnosis"].Columns["RecallUid"]);
				newRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				newRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the nineteen column names; for example, "DateDue" gives
		/// true, but "datedue" or a relation name such as "Visit" gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Five properties are required; any other name, including an unknown one, is reported as
		/// optional rather than raising an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientRecallUid" : return true;
				case "PatientUid" : return true;
				case "RecallTypeUid" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
				default : return false;
			}
		}

		/// <summary>
		/// No property is hidden, whatever name is passed.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// The switch has only a default, so every name, known or not, is reported as not large.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// These three methods return -1 for every name, so no size, scale or precision is recorded
		/// for any column of this Guid, date, bit and TEXT table.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Only the two DATETIME columns are marked Local; the DATE columns DateSatisfied, DateDue
		/// and DateNotified get None, along with every non-date property.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "CreateDateTime": return Neo.Core.DateTimeBehavior.Local;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Local;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// SQL type names for each property. Unlike IsRequired, an unknown name throws
		/// ApplicationException with the name in the message, for example "Unable to find property
		/// Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientRecallUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "RecallTypeUid" : return "UNIQUEIDENTIFIER";
				case "Notes" : return "TEXT";
				case "NotificationMethodUid" : return "UNIQUEIDENTIFIER";
				case "NotificationUserUid" : return "UNIQUEIDENTIFIER";
				case "DateSatisfied" : return "DATE";
				case "DateDue" : return "DATE";
				case "DateNotified" : return "DATE";
				case "CreateDateTime" : return "DATETIME";
				case "Inactive" : return "BIT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "PatientHMRuleUid" : return "UNIQUEIDENTIFIER";
				case "SatisfiedUserUid" : return "UNIQUEIDENTIFIER";
				case "AppointmentUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "OriginVisitUid" : return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException(string.Format("Unable to find property {0}", propName));
			}
		}

		/// <summary>
		/// The three DATE columns report NeoDate rather than DateTime, and names not listed are
		/// passed to the base GetPropertyType instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientRecallUid" : return typeof(System.Guid);
				case "PatientUid" : return typeof(System.Guid);
				case "ProviderUid" : return typeof(System.Guid);
				case "RecallTypeUid" : return typeof(System.Guid);
				case "Notes" : return typeof(string);
				case "NotificationMethodUid" : return typeof(System.Guid);
				case "NotificationUserUid" : return typeof(System.Guid);
				case "DateSatisfied" : return typeof(NeoDate);
				case "DateDue" : return typeof(NeoDate);
				case "DateNotified" : return typeof(NeoDate);
				case "CreateDateTime" : return typeof(System.DateTime);
				case "Inactive" : return typeof(System.Boolean);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "PatientHMRuleUid" : return typeof(System.Guid);
				case "SatisfiedUserUid" : return typeof(System.Guid);
				case "AppointmentUid" : return typeof(System.Guid);
				case "VisitUid" : return typeof(System.Guid);
				case "OriginVisitUid" : return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo for each of the ten foreign-key properties, with the same
		/// arguments as the matching entry in GetRelationInfos. PatientRecallUid and all other
		/// names get null, so the VisitPlanDiagnosis relation is not reachable through this method.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "AppointmentUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Appointment), typeof(PatientRecall), "AppointmentUid", "AppointmentUid");
			if (propName == "NotificationMethodUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(ListNotificationMethod), typeof(PatientRecall), "NotificationMethodUid", "NotificationMethodUid");
			if (propName == "RecallTypeUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(ListRecallType), typeof(PatientRecall), "RecallTypeUid", "RecallTypeUid");
			if (propName == "NotificationUserUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(PatientRecall), "PersonUid", "NotificationUserUid");
			if (propName == "OriginVisitUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientRecall), "VisitUid", "OriginVisitUid");
			if (propName == "PatientUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientRecall), "PersonUid", "PatientUid");
			if (propName == "PatientHMRuleUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(PatientHMRule), typeof(PatientRecall), "PatientHMRuleUid", "PatientHMRuleUid");
			if (propName == "SatisfiedUserUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Person), typeof(PatientRecall), "PersonUid", "SatisfiedUserUid");
			if (propName == "ProviderUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientRecall), "PersonUid", "ProviderUid");
			if (propName == "VisitUid") return new Neo.Core.Util.RelationInfo(Factory, typeof(Visit), typeof(PatientRecall), "VisitUid", "VisitUid");
			return null;
		}

		/// <summary>
		/// The switch has only a default, so this throws ApplicationException for every name,
		/// including valid properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException(string.Format("Unable to find property {0}", propName));
			}
		}
	}
}
