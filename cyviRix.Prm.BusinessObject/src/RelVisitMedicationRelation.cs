/*
 * Describes the RelVisitMedication entity to the Neo persistence layer and gives typed access to
 * it, through three cooperating classes. The factory turns a single Guid key or a formatted
 * qualifier string into the object array or Qualifier that its base expects, and casts the untyped
 * results back to typed lists. The relation class does the same for one entity's related rows: it
 * asks the context's EntityMapFactory for an empty typed list and lets the base fill it. The map
 * holds static name arrays and per-property switches for column types, sizes and requiredness. It
 * also builds the DataTable schema and the DataSet relations, which must agree with
 * GetRelationInfos on parents, children, key columns and rules.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.CodeDom;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Typed collection of RelVisitMedication rows reached through one named relation of an owning
	/// entity; every member delegates to ObjectRelationBase and only narrows the return type.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelVisitMedicationRelation : ObjectRelationBase<RelVisitMedication>
	{
		/// <summary>
		/// Both constructors pass the owning entity and the relation name straight to the base; the
		/// second also passes the update and delete rules, which the first leaves to the base.
		/// </summary>
		public RelVisitMedicationRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}
		public RelVisitMedicationRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Hides the base method so callers get the typed list interface; a fresh list is created
		/// from the context's map factory, then the base fills it and marks it read-only.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> GetReadOnlyList()
		{
			IEntityObjectList<RelVisitMedication> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
			base.CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Sorts on a single property name; the result is a new list object built the same way as
		/// in GetReadOnlyList, with the base sorting into it.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelVisitMedication> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
			base.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Multi-property variant of the sort; the base applies the names and the direction to the
		/// new typed list.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelVisitMedication> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
			base.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Sorting is left to the caller's IComparer, which receives the RelVisitMedication items
		/// of the relation.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelVisitMedication> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<RelVisitMedication>();
			base.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException at run time if the base result does not
		/// implement the typed list interface.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelVisitMedication>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for loading, creating and querying RelVisitMedication objects in one
	/// ObjectContext; each method wraps its arguments in the shape the base table factory expects.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelVisitMedicationFactory : ObjectFactoryTable<RelVisitMedication>
	{
		/// <summary>
		/// The context is handed to the base and is the one that ReplaceEntityList later uses
		/// through base.Context.
		/// </summary>
		public RelVisitMedicationFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The base takes the key as an object array, one element per primary key column; the map
		/// declares a single key column, RelVisitMedicationUid, so the array always holds just the
		/// Guid.
		/// </summary>
		public new RelVisitMedication CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue});
		}

		/// <summary>
		/// Despite its name this calls the base ReloadObject with the one-element key array.
		/// </summary>
		public RelVisitMedication ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0});
		}

		/// <summary>
		/// Looks up a single object by its one-column Guid key, using the same key array shape as
		/// CreateObject.
		/// </summary>
		public RelVisitMedication FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0});
		}

		new public IEntityObjectList<RelVisitMedication> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format combines the format string with the parameters before the base query
		/// runs, so the string form and the Qualifier overload reach the same base Find.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// This method will execute the specified stored procedure and return the result as an IEntityObjectList.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to execute</param>
		/// <param name="args">Coma seperated list of parameters required by the stored procedure</param>
		/// <returns>Result as an IEntityObjectList</returns>
		public IEntityObjectList<RelVisitMedication> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure name and arguments go to the base unchanged; the cast expects
			// the base to return a list of RelVisitMedication.
			return (IEntityObjectList<RelVisitMedication>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns every RelVisitMedication the base factory can find, cast to the typed list.
		/// </summary>
		new public IEntityObjectList<RelVisitMedication> FindAllObjects()
		{
			return (IEntityObjectList<RelVisitMedication>) base.FindAllObjects();
		}

		public IEntityObjectList<RelVisitMedication> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context rather than the factory base,
			// then casts the result to the typed list.
			return (IEntityObjectList<RelVisitMedication>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed ahead of the formatted qualifier; the qualifier is built the same
		/// way as in Find.
		/// </summary>
		public IEntityObjectList<RelVisitMedication> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelVisitMedication>) base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static description of the RelVisitMedication table: names, key, column types, nullability,
	/// sizes and relations that the persistence layer reads per property name.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class RelVisitMedicationMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelVisitMedication> col = new EntityObjectList<RelVisitMedication>();
			if (list != null)
			{
				col.AddRange(list);
			}
			return col;
		}

		public override System.Type ObjectType
		{
			get { return typeof(RelVisitMedication); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelVisitMedication>); }
		}

		/// <summary>
		/// Table name used both here and in WriteRelations, which looks up this entity's table in
		/// the DataSet by this exact string.
		/// </summary>
		public override string TableName
		{
			get { return "RelVisitMedication"; }
		}

		/// <summary>
		/// A single key column, matching the one-element arrays built by the factory's
		/// CreateObject, ReplaceObject and FindObject.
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

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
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

		/// <summary>
		/// Backed by an empty array, so no unique index is declared beyond the primary key.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, consistent with UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Ten entries, matching the Hashtable's initial capacity and the relations array;
		/// Hashtable.Add throws ArgumentException on a duplicate key, so each name must appear
		/// once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfo = new System.Collections.Hashtable(10);
			// The first five entries name a parent type whose key is copied into a column of this
			// table, the same pairs GetPropertyRelationInfo returns per column and WriteRelations
			// links as parent and child.
			relationInfo.Add("eRxStatus", new RelationInfo(this.Factory, typeof(ListeRxStatus), typeof(RelVisitMedication), "eRxStatusUid", "eRxStatusUid"));
			relationInfo.Add("MedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelVisitMedication), "MedicationSIGUid", "MedicationSIGUid"));
			relationInfo.Add("RxWorkflowStatus", new RelationInfo(this.Factory, typeof(ListRxWorkflowStatus), typeof(RelVisitMedication), "RxWorkflowStatusUid", "RxWorkflowStatusUid"));
			relationInfo.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(RelVisitMedication), "VisitUid", "VisitUid"));
			relationInfo.Add("VisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelVisitMedication), "VisitProcedureUid", "VisitProcedureUid"));
			// The last five entries make RelVisitMedication the parent, keyed by
			// RelVisitMedicationUid; the Cascade delete rule given here for eRxOutbound and
			// RelPatientMedication matches the DataRelation rules set in WriteRelations.
			relationInfo.Add("eRxOutboundRelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(eRxOutbound), "RelVisitMedicationUid", "RelVisitMedicationUid", Rule.None, Rule.Cascade));
			relationInfo.Add("MessageERxRefillRequestRelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(MessageERxRefillRequest), "RelVisitMedicationUid", "RelVisitMedicationUid", Rule.None, Rule.None));
			relationInfo.Add("MessageRxRefillRelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(MessageRxRefill), "RelVisitMedicationUid", "RelVisitMedicationUid", Rule.None, Rule.None));
			relationInfo.Add("MessageRxRefillMedicationRelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(MessageRxRefillMedication), "RelVisitMedicationUid", "RelVisitMedicationUid", Rule.None, Rule.None));
			relationInfo.Add("RelPatientMedicationRelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(RelPatientMedication), "RelVisitMedicationUid", "RelVisitMedicationUid", Rule.None, Rule.Cascade));
			return relationInfo;
		}

		/// <summary>
		/// A new initializer instance is returned on every call; the key column it serves is the
		/// Guid column RelVisitMedicationUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the 35 columns in the same order as the columns array; the thirteen columns left
		/// without an AllowDBNull line are exactly the names for which IsRequired returns true, so
		/// a new column must be added to both places and to the arrays.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column = null;
			column = table.Columns.Add("RelVisitMedicationUid", typeof(System.Guid));
			// The unique constraint on the key column also lets other tables' DataRelations use it
			// as a parent column in WriteRelations.
			column.Unique = true;
			column = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eRxStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("eRxEligibilityDownLoadDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReadyToPrescribe", typeof(System.Boolean));
			column = table.Columns.Add("Prescribed", typeof(System.Boolean));
			column = table.Columns.Add("ConsentCreated", typeof(System.Boolean));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReprintReason", typeof(System.String));
			column.AllowDBNull = true;
			// The XML-backed columns eRxRequest, PreviousData, FormularyXML and RxWorkflowXML are
			// held as strings in the DataTable, while GetPropertyType reports data classes for all
			// of them except DigitalSignatureXML.
			column = table.Columns.Add("eRxRequest", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PreviousData", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DigitalSignatureXML", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FormularyXML", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FulfillmentMethod", typeof(System.Int16));
			column = table.Columns.Add("FulfillmentDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("FulfillmentSequentialNumber", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ScriptSave", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("ePAStatus", typeof(System.Int16));
			column = table.Columns.Add("ePAMessageID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ePAResults", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SpoStatus", typeof(System.Int16));
			column = table.Columns.Add("SpoRequest", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SpoResponse", typeof(System.String));
			column.AllowDBNull = true;
			// Status is Int16 here and in GetPropertyType, while GetPropertyTypeName reports
			// TINYINT with precision 3; the TINYINT range 0 to 255 fits in Int16.
			column = table.Columns.Add("Status", typeof(System.Int16));
			column = table.Columns.Add("StatusMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("RxWorkflowStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RxWorkflowXML", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RxWorkflowQueuedDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("AddendumNotes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsDelete", typeof(System.Boolean));
			column = table.Columns.Add("IsAddendum", typeof(System.Boolean));
			// Setting PrimaryKey last lets ADO.NET mark the already-created key column as non-null
			// and unique in one step.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelVisitMedicationUid"]};
		}

		/// <summary>
		/// Expects the table to belong to a DataSet, since table.DataSet is dereferenced without a
		/// check; each block adds a relation only if its name is not yet registered and the other
		/// table is present, so calling this again does not add a relation twice.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// DataRelationCollection's string indexer returns null for an unknown name, which is
			// what makes this check work.
			if (table.DataSet.Relations["ListeRxStatus*RelVisitMedication.eRxStatusUid"] == null && table.DataSet.Tables.Contains("ListeRxStatus"))
			{
				// Relations.Add creates a foreign key constraint on the child column, which is why
				// ChildKeyConstraint can be configured on the next lines; UpdateRule None means a
				// changed parent key is not pushed to child rows.
				relation = table.DataSet.Relations.Add("ListeRxStatus*RelVisitMedication.eRxStatusUid", table.DataSet.Tables["ListeRxStatus"].Columns["eRxStatusUid"], table.DataSet.Tables["RelVisitMedication"].Columns["eRxStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["MedicationSIG*RelVisitMedication.MedicationSIGUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				relation = table.DataSet.Relations.Add("MedicationSIG*RelVisitMedication.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["RelVisitMedication"].Columns["MedicationSIGUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListRxWorkflowStatus*RelVisitMedication.RxWorkflowStatusUid"] == null && table.DataSet.Tables.Contains("ListRxWorkflowStatus"))
			{
				relation = table.DataSet.Relations.Add("ListRxWorkflowStatus*RelVisitMedication.RxWorkflowStatusUid", table.DataSet.Tables["ListRxWorkflowStatus"].Columns["RxWorkflowStatusUid"], table.DataSet.Tables["RelVisitMedication"].Columns["RxWorkflowStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["Visit*RelVisitMedication.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelVisitMedication.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["RelVisitMedication"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["VisitProcedure*RelVisitMedication.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				relation = table.DataSet.Relations.Add("VisitProcedure*RelVisitMedication.VisitProcedureUid", table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"], table.DataSet.Tables["RelVisitMedication"].Columns["VisitProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// From here on RelVisitMedication is the parent; the Cascade delete rule removes
			// matching eRxOutbound rows from the DataSet when a RelVisitMedication row is deleted.
			if (table.DataSet.Relations["RelVisitMedication*eRxOutbound.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
			{
				relation = table.DataSet.Relations.Add("RelVisitMedication*eRxOutbound.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["eRxOutbound"].Columns["RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			// DeleteRule None here, and in the next two blocks, means deleting the parent row
			// neither deletes nor changes these child rows in the DataSet.
			if (table.DataSet.Relations["RelVisitMedication*MessageERxRefillRequest.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				relation = table.DataSet.Relations.Add("RelVisitMedication*MessageERxRefillRequest.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["MessageERxRefillRequest"].Columns["RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["RelVisitMedication*MessageRxRefill.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("MessageRxRefill"))
			{
				relation = table.DataSet.Relations.Add("RelVisitMedication*MessageRxRefill.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["MessageRxRefill"].Columns["RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["RelVisitMedication*MessageRxRefillMedication.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("MessageRxRefillMedication"))
			{
				relation = table.DataSet.Relations.Add("RelVisitMedication*MessageRxRefillMedication.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["MessageRxRefillMedication"].Columns["RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// Second cascading relation: deleting a RelVisitMedication row also deletes its
			// RelPatientMedication rows in the DataSet.
			if (table.DataSet.Relations["RelVisitMedication*RelPatientMedication.RelVisitMedicationUid"] == null && table.DataSet.Tables.Contains("RelPatientMedication"))
			{
				relation = table.DataSet.Relations.Add("RelVisitMedication*RelPatientMedication.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["RelPatientMedication"].Columns["RelVisitMedicationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 35 names, so "VisitUid" returns true and "visituid"
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string name in RelVisitMedicationMap.columns)
			{
				if(name == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Unknown names fall through to false, so a misspelled property name is reported as
		/// optional rather than raising an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelVisitMedicationUid": return true;
				case "MedicationSIGUid": return true;
				case "VisitUid": return true;
				case "ReadyToPrescribe": return true;
				case "Prescribed": return true;
				case "ConsentCreated": return true;
				case "FulfillmentMethod": return true;
				case "ePAStatus": return true;
				case "SpoStatus": return true;
				case "Status": return true;
				case "LastModifiedDate": return true;
				case "IsDelete": return true;
				case "IsAddendum": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}


		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Only the VARCHAR column ePAMessageID has a size of 50; TEXT and XML columns, all other
		/// properties and unknown names get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ePAMessageID": return 50;
			}
			return  -1;
		}

		/// <summary>
		/// Returns -1 for every name, since no decimal column is declared.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return   -1;
		}

		/// <summary>
		/// Precision counts decimal digits of the integer type's range: SMALLINT up to 32767 gives
		/// 5, INTEGER up to 2147483647 gives 10, TINYINT up to 255 gives 3; other names get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "FulfillmentMethod": return 5;
				case "FulfillmentSequentialNumber": return 10;
				case "ePAStatus": return 5;
				case "SpoStatus": return 5;
				case "Status": return 3;
			}
			return  -1;
		}

		/// <summary>
		/// Every listed date column and every other name get DateTimeBehavior.None, so the switch
		/// does not change the result.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "eRxEligibilityDownLoadDate": return DateTimeBehavior.None;
				case "FulfillmentDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				case "RxWorkflowQueuedDateTime": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name; unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of deferring to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelVisitMedicationUid": return "UNIQUEIDENTIFIER";
				case "MedicationSIGUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
				case "eRxStatusUid": return "UNIQUEIDENTIFIER";
				case "eRxEligibilityDownLoadDate": return "DATETIME";
				case "ReadyToPrescribe": return "BIT";
				case "Prescribed": return "BIT";
				case "ConsentCreated": return "BIT";
				case "Notes": return "TEXT";
				case "ReprintReason": return "TEXT";
				case "eRxRequest": return "XML";
				case "PreviousData": return "XML";
				case "DigitalSignatureXML": return "XML";
				case "FormularyXML": return "XML";
				case "FulfillmentMethod": return "SMALLINT";
				case "FulfillmentDateTime": return "DATETIME";
				case "FulfillmentSequentialNumber": return "INTEGER";
				case "ScriptSave": return "BIT";
				case "ePAStatus": return "SMALLINT";
				case "ePAMessageID": return "VARCHAR";
				case "ePAResults": return "TEXT";
				case "SpoStatus": return "SMALLINT";
				case "SpoRequest": return "TEXT";
				case "SpoResponse": return "TEXT";
				case "Status": return "TINYINT";
				case "StatusMessage": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "RxWorkflowStatusUid": return "UNIQUEIDENTIFIER";
				case "RxWorkflowXML": return "XML";
				case "RxWorkflowQueuedDateTime": return "DATETIME";
				case "AddendumNotes": return "TEXT";
				case "IsDelete": return "BIT";
				case "IsAddendum": return "BIT";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Reports the .NET type a property exposes, which differs from the DataTable column type
		/// for the XML columns that map to data classes; unknown names are passed to the base map.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelVisitMedicationUid": return typeof(System.Guid);
				case "MedicationSIGUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "VisitProcedureUid": return typeof(System.Guid);
				case "eRxStatusUid": return typeof(System.Guid);
				case "eRxEligibilityDownLoadDate": return typeof(System.DateTime);
				case "ReadyToPrescribe": return typeof(System.Boolean);
				case "Prescribed": return typeof(System.Boolean);
				case "ConsentCreated": return typeof(System.Boolean);
				case "Notes": return typeof(System.String);
				case "ReprintReason": return typeof(System.String);
				case "eRxRequest": return typeof(RelVisitMedicationeRxRequestData);
				case "PreviousData": return typeof(PreviousData);
				case "DigitalSignatureXML": return typeof(System.String);
				case "FormularyXML": return typeof(FormularyData);
				case "FulfillmentMethod": return typeof(System.Int16);
				case "FulfillmentDateTime": return typeof(System.DateTime);
				case "FulfillmentSequentialNumber": return typeof(System.Int32);
				case "ScriptSave": return typeof(System.Boolean);
				case "ePAStatus": return typeof(System.Int16);
				case "ePAMessageID": return typeof(System.String);
				case "ePAResults": return typeof(System.String);
				case "SpoStatus": return typeof(System.Int16);
				case "SpoRequest": return typeof(System.String);
				case "SpoResponse": return typeof(System.String);
				case "Status": return typeof(System.Int16);
				case "StatusMessage": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "RxWorkflowStatusUid": return typeof(System.Guid);
				case "RxWorkflowXML": return typeof(RelVisitMedicationRxWorkflowData);
				case "RxWorkflowQueuedDateTime": return typeof(System.DateTime);
				case "AddendumNotes": return typeof(System.String);
				case "IsDelete": return typeof(System.Boolean);
				case "IsAddendum": return typeof(System.Boolean);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Covers only the five foreign key columns on this table and builds a new RelationInfo on
		/// each call; RelVisitMedicationUid and every other name return null even though child
		/// tables reference that key.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxStatusUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListeRxStatus), typeof(RelVisitMedication), "eRxStatusUid", "eRxStatusUid");
				case "MedicationSIGUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelVisitMedication), "MedicationSIGUid", "MedicationSIGUid");
				case "RxWorkflowStatusUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListRxWorkflowStatus), typeof(RelVisitMedication), "RxWorkflowStatusUid", "RxWorkflowStatusUid");
				case "VisitUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(Visit), typeof(RelVisitMedication), "VisitUid", "VisitUid");
				case "VisitProcedureUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelVisitMedication), "VisitProcedureUid", "VisitProcedureUid");
			}
			return  null;
		}

		/// <summary>
		/// Only PreviousData and FormularyXML have a root name, taken from their base data classes;
		/// every other name, including eRxRequest and RxWorkflowXML, throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "PreviousData":
					return PreviousDataBase.RootName;
				case "FormularyXML":
					return FormularyDataBase.RootName;
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Static arrays are shared by all instances of the map and returned directly by the
		/// property getters above.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelVisitMedicationUid" };
		/// <summary>
		/// HasColumn scans this array; its order matches the column order written by
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = { "RelVisitMedicationUid", "MedicationSIGUid", "VisitUid", "VisitProcedureUid", "eRxStatusUid", "eRxEligibilityDownLoadDate", "ReadyToPrescribe", "Prescribed", "ConsentCreated", "Notes", "ReprintReason", "eRxRequest", "PreviousData", "DigitalSignatureXML", "FormularyXML", "FulfillmentMethod", "FulfillmentDateTime", "FulfillmentSequentialNumber", "ScriptSave", "ePAStatus", "ePAMessageID", "ePAResults", "SpoStatus", "SpoRequest", "SpoResponse", "Status", "StatusMessage", "LastModifiedByUid", "LastModifiedDate"
		, "RxWorkflowStatusUid", "RxWorkflowXML", "RxWorkflowQueuedDateTime", "AddendumNotes", "IsDelete", "IsAddendum" };
		/// <summary>
		/// Holds the same 35 names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = { "RelVisitMedicationUid", "MedicationSIGUid", "VisitUid", "VisitProcedureUid", "eRxStatusUid", "eRxEligibilityDownLoadDate", "ReadyToPrescribe", "Prescribed", "ConsentCreated", "Notes", "ReprintReason", "eRxRequest", "PreviousData", "DigitalSignatureXML", "FormularyXML", "FulfillmentMethod", "FulfillmentDateTime", "FulfillmentSequentialNumber", "ScriptSave", "ePAStatus", "ePAMessageID", "ePAResults", "SpoStatus", "SpoRequest", "SpoResponse", "Status", "StatusMessage", "LastModifiedByUid", "LastModifiedDate"
		, "RxWorkflowStatusUid", "RxWorkflowXML", "RxWorkflowQueuedDateTime", "AddendumNotes", "IsDelete", "IsAddendum" };
		/// <summary>
		/// Names must match the keys added in GetRelationInfos one for one.
		/// </summary>
		private static readonly string[] relations = { "eRxStatus", "MedicationSIG", "RxWorkflowStatus", "Visit", "VisitProcedure", "eRxOutboundRelVisitMedication", "MessageERxRefillRequestRelVisitMedication", "MessageRxRefillRelVisitMedication", "MessageRxRefillMedicationRelVisitMedication", "RelPatientMedicationRelVisitMedication" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		/// <summary>
		/// A single empty StringDictionary shared by every map instance through ExtendedProperties.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, in line with ClassMapColumn also returning null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
	}
}
