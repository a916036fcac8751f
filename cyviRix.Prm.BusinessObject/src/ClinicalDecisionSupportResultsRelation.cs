/*
 * Defines the typed relation, factory and entity map for ClinicalDecisionSupportResults rows,
 * which tie a request and a response, both held as XML text, to an optional appointment, visit and
 * patient. The relation and factory classes forward to the Neo base classes with typed casts,
 * wrapping the single Guid key in a one-element array. The map describes the table to the
 * framework: its column and attribute lists, three relations and their DataSet wiring, and
 * per-property SQL type names, CLR types, UTC behaviour and required flags. WriteBasicSchema
 * builds the DataTable columns and key, and WriteRelations then links the table to any parent
 * tables already in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicalDecisionSupportResultsRelation : ObjectRelationBase<ClinicalDecisionSupportResults>
	{
		public ClinicalDecisionSupportResultsRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ClinicalDecisionSupportResultsRelation(IEntityObject eo, string aRelation, 
			Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a new list from the EntityMapFactory, has the base copy the relation's
		/// members into it, and makes the list read-only.
		/// </summary>
		public IEntityObjectList<ClinicalDecisionSupportResults> GetReadOnlyList()
		{
			IEntityObjectList<ClinicalDecisionSupportResults> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicalDecisionSupportResults>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Same fresh-list pattern, with the base sorting the copy by propName in direction dir.
		/// </summary>
		public IEntityObjectList<ClinicalDecisionSupportResults> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ClinicalDecisionSupportResults> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicalDecisionSupportResults>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ClinicalDecisionSupportResults> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicalDecisionSupportResults>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		public IEntityObjectList<ClinicalDecisionSupportResults> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ClinicalDecisionSupportResults> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ClinicalDecisionSupportResults>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ClinicalDecisionSupportResults>)base.Find(qualifierFormat, parameters);
		}

	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicalDecisionSupportResultsFactory : ObjectFactoryTable<ClinicalDecisionSupportResults>
	{
		public ClinicalDecisionSupportResultsFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The Guid key is boxed into a one-element array because the base methods take the key as
		/// an object array.
		/// </summary>
		public ClinicalDecisionSupportResults CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Delegates to ReloadObject despite its name.
		/// </summary>
		public ClinicalDecisionSupportResults ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		
		public ClinicalDecisionSupportResults FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ClinicalDecisionSupportResults>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ClinicalDecisionSupportResults> FindAllObjects()
		{
			return (IEntityObjectList<ClinicalDecisionSupportResults>)base.FindAllObjects();
		}
		
		public IEntityObjectList<ClinicalDecisionSupportResults> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ClinicalDecisionSupportResults>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the Qualifier from the format and parameters, then passes limit through to the
		/// base FindWithLimit.
		/// </summary>
		public IEntityObjectList<ClinicalDecisionSupportResults> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<ClinicalDecisionSupportResults>)base.FindWithLimit(limit, q);
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ClinicalDecisionSupportResultsMap : EntityMap
	{
		/// <summary>
		/// These arrays are static and returned directly by the properties below, so every map
		/// instance shares them and a change made through a returned array affects all of them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { @"ClinicalDecisionSupportResultsUid" };
		/// <summary>
		/// Columns and attributes list the same ten names in the same order, so each property name
		/// equals its column name for this table.
		/// </summary>
		private static readonly string[] columns = new string[] { @"ClinicalDecisionSupportResultsUid", @"AppointmentUid", @"VisitUid", @"PatientUid", @"RequestGeneratedDateTime", @"DateRequested", @"Request", @"Response", @"LastModifiedByUid", @"LastModifiedDate" };
		private static readonly string[] attributes = new string[] { @"ClinicalDecisionSupportResultsUid", @"AppointmentUid", @"VisitUid", @"PatientUid", @"RequestGeneratedDateTime", @"DateRequested", @"Request", @"Response", @"LastModifiedByUid", @"LastModifiedDate" };
		/// <summary>
		/// These names match the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly string[] relations = new string[] { @"Appointment", @"Patient", @"Visit" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// extendedProperties starts empty, and nothing here adds to it.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<Object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(
			System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ClinicalDecisionSupportResults> eList =
				new EntityObjectList<ClinicalDecisionSupportResults>();
			// A null source gives an empty typed list rather than an exception.
			if(list != null)
				eList.AddRange(list);

			return eList;
		}

		public override Type ObjectType { get { return typeof(ClinicalDecisionSupportResults); } }
		
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ClinicalDecisionSupportResults>); } }
		
		public override string TableName { get { return @"ClinicalDecisionSupportResults"; } }
		
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }
		
		public override string[] Attributes { get { return attributes; } }
		
		public override string[] Relations { get { return relations; } }
		
		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<Object, Type> ClassMaps => classMaps;
		
		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		
		public override bool CustomInsertCommand { get { return false; } }
		
		public override bool CustomDeleteCommand { get { return false; } }
		
		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }
		
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Returns null for any index name; uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
			
		}
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// The table is built fresh on each call with capacity 3. Patient pairs its PersonUid
			// with this table's PatientUid, while Appointment and Visit use the same column name
			// on both sides.
			IDictionary relations = new Hashtable(3);
			relations.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(ClinicalDecisionSupportResults), "AppointmentUid", "AppointmentUid"));
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(ClinicalDecisionSupportResults), "PersonUid", "PatientUid"));
			relations.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(ClinicalDecisionSupportResults), "VisitUid", "VisitUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Keys for new rows come from a NewGuidPkInitializer, and each call creates a new one.
			return new NewGuidPkInitializer();
		}


		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			// The column is made unique here, and assigning PrimaryKey at the end also makes it
			// non-nullable under DataTable rules.
			column = table.Columns.Add(@"ClinicalDecisionSupportResultsUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add(@"AppointmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"RequestGeneratedDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"DateRequested", typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"Request", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"Response", typeof(System.String));
			column.AllowDBNull = true;
			
			column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// AllowDBNull is not set, so the column keeps the DataColumn default. IsRequired is
			// where LastModifiedDate is marked required.
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

			// Write the primary index
			table.PrimaryKey = new DataColumn[] { table.Columns[@"ClinicalDecisionSupportResultsUid"]};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. Calling this again, or before a parent is loaded, therefore
		/// neither duplicates a relation nor fails. The table must already belong to a DataSet, and
		/// relation names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// Write the relations
			if(table.DataSet.Relations[@"Appointment*ClinicalDecisionSupportResults.AppointmentUid"] == null && table.DataSet.Tables.Contains(@"Appointment"))
			{
				relation = table.DataSet.Relations.Add(@"Appointment*ClinicalDecisionSupportResults.AppointmentUid",
				table.DataSet.Tables[@"Appointment"].Columns[@"AppointmentUid"],
				table.DataSet.Tables[@"ClinicalDecisionSupportResults"].Columns[@"AppointmentUid"]);
				// UpdateRule None does not propagate a changed parent key to child rows.
				// DeleteRule Cascade removes this table's rows from the DataSet when their
				// Appointment row is deleted.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
			if(table.DataSet.Relations[@"Patient*ClinicalDecisionSupportResults.PatientUid"] == null && table.DataSet.Tables.Contains(@"Patient"))
			{
				// Patient's parent column is PersonUid, matching the Patient entry in
				// GetRelationInfos.
				relation = table.DataSet.Relations.Add(@"Patient*ClinicalDecisionSupportResults.PatientUid",
				table.DataSet.Tables[@"Patient"].Columns[@"PersonUid"],
				table.DataSet.Tables[@"ClinicalDecisionSupportResults"].Columns[@"PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
			if(table.DataSet.Relations[@"Visit*ClinicalDecisionSupportResults.VisitUid"] == null && table.DataSet.Tables.Contains(@"Visit"))
			{
				relation = table.DataSet.Relations.Add(@"Visit*ClinicalDecisionSupportResults.VisitUid",
				table.DataSet.Tables[@"Visit"].Columns[@"VisitUid"],
				table.DataSet.Tables[@"ClinicalDecisionSupportResults"].Columns[@"VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
		}

		/// <summary>
		/// Linear, case-sensitive scan of columns: "PatientUid" is found, "patientuid" is not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if(c == propName)
					return true;
			}
			
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// Only the key and LastModifiedDate are required. The foreign keys, the other dates,
			// Request and Response are optional, matching their AllowDBNull columns in
			// WriteBasicSchema.
			switch(propName)
			{
				case @"ClinicalDecisionSupportResultsUid":
					return true;
				case @"LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// No property is hidden, and in IsLargeProperty below none is large, which agrees with the
		/// empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns -1 for every name, as GetPropertyScale and GetPropertyPrecision do.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// RequestGeneratedDateTime and LastModifiedDate are marked UTC. DateRequested, a DATE
			// column typed as NeoDate, and any other name get None.
			switch (propName)
			{
 				case "RequestGeneratedDateTime": return DateTimeBehavior.Utc;
 				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the
		/// base instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case @"ClinicalDecisionSupportResultsUid":
					return "UNIQUEIDENTIFIER";
				case @"AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case @"VisitUid":
					return "UNIQUEIDENTIFIER";
				case @"PatientUid":
					return "UNIQUEIDENTIFIER";
				case @"RequestGeneratedDateTime":
					return "DATETIME";
				case @"DateRequested":
					return "DATE";
				case @"Request":
					// Request and Response are XML in the database but plain strings in
					// GetPropertyType.
					return "XML";
				case @"Response":
					return "XML";
				case @"LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case @"ClinicalDecisionSupportResultsUid":
					return typeof(Guid);
				case @"AppointmentUid":
					return typeof(Guid);
				case @"VisitUid":
					return typeof(Guid);
				case @"PatientUid":
					return typeof(Guid);
				case @"RequestGeneratedDateTime":
					return typeof(DateTime);
				case @"DateRequested":
					// DateRequested is the only property typed NeoDate rather than a CLR type.
					return typeof(NeoDate);
				case @"Request":
					return typeof(string);
				case @"Response":
					return typeof(string);
				case @"LastModifiedByUid":
					return typeof(Guid);
				case @"LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Keyed by foreign-key column rather than relation name. It returns a new RelationInfo
			// on each call with the same column pairs as GetRelationInfos, and null for any other
			// property, including the key itself.
			switch(propName)
			{
				case @"AppointmentUid":
					return new RelationInfo(Factory, typeof(Appointment), typeof(ClinicalDecisionSupportResults), "AppointmentUid", "AppointmentUid");
				case @"PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(ClinicalDecisionSupportResults), "PersonUid", "PatientUid");
				case @"VisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(ClinicalDecisionSupportResults), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, Request and Response included.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
	}
	
}
