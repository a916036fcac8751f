/*
 * Supplies the PatientCase entity's typed wrappers and mapping metadata for the Neo object layer.
 * PatientCaseRelation and PatientCaseFactory re-declare inherited relation and factory calls so
 * that callers get IEntityObjectList<PatientCase> or PatientCase back instead of untyped results.
 * They do this mostly by casting or passing through what the base classes return. PatientCaseMap
 * holds static arrays of key columns, columns, attributes and relation names, builds an ADO.NET
 * DataTable schema and the DataSet relations for the PatientCase table, and answers per-property
 * questions such as required, size, precision, SQL type, CLR type, date behaviour and foreign-key
 * relation. The columns and attributes arrays, WriteBasicSchema, GetPropertyTypeName and
 * GetPropertyType each list the same 21 properties, so adding or renaming a column means changing
 * each of them together.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;



namespace
cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// This class encapsulates the relationship between two EntityObjects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCaseRelation : ObjectRelationBase<PatientCase>
	{
		/// <summary>
		/// Binds the relation to the owning entity object and the relation name, passing both
		/// straight to ObjectRelationBase; no update or delete rule is supplied by this overload.
		/// </summary>
		public PatientCaseRelation(IEntityObject eo, string aRelation)
			:base(eo, aRelation)
		{

		}
		/// <summary>
		/// Same as the two-argument form, but also hands the base class the System.Data.Rule values
		/// for key updates and deletes. These are the same kind of rule pairs that
		/// PatientCaseMap.GetRelationInfos declares, such as SetNull for appointments and Cascade
		/// for case authorizations.
		/// </summary>
		public PatientCaseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule)
		{

		}
		/// <summary>
		/// Gets a list containing the children. The order in the list is based upn the current order in the database.
		/// This list is read only.
		/// </summary>
		/// <returns></returns>
		public new IEntityObjectList<PatientCase> GetReadOnlyList()
		{
			// The typed list is requested from the context's entity map factory, then handed to
			// the base helper to be filled. Returning it as IEntityObjectList<PatientCase> is what
			// this new method adds over the inherited one.
			IEntityObjectList<PatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCase>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Gets a list containing the children.  The order in the list is arbitrary.
		/// This list is read only.
		/// </summary>
		/// <param name="propName">The name of the property to sort on</param>
		/// <param name="dir">SortDirection</param>
		/// <returns></returns>
		public new IEntityObjectList<PatientCase> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// Single-property overload: the property name and direction go unchanged to the base
			// helper, which fills and orders the supplied list in one call.
			IEntityObjectList<PatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCase>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Gets a list containing the children.  The order is defined in the Database based on non-unique indexes on the table (in descending key order).
		/// This list is read only.
		/// </summary>
		/// <param name="propertyNames">The names of the property to sort on</param>
		/// <param name="dir">SortDirection</param>
		/// <returns></returns>
		public new IEntityObjectList<PatientCase> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Multi-property overload: propertyNames are passed through as given, with one
			// direction applied to all of them.
			IEntityObjectList<PatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCase>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Gets a list containing the children.  The order in the list is based on the comparer given.
		/// This list is read only.
		/// </summary>
		/// <param name="comparer">The comparer</param>
		/// <returns></returns>
		public new IEntityObjectList<PatientCase> GetSortedList(System.Collections.IComparer comparer)
		{
			// Comparer overload: ordering is decided entirely by the caller's non-generic
			// IComparer, which is handed to the base helper unchanged.
			IEntityObjectList<PatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientCase>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Hides the inherited Find only to narrow its result type. The format and parameters go
		/// straight to the base implementation and the returned list is cast, so a base result of
		/// another list type would raise InvalidCastException here.
		/// </summary>
		public new IEntityObjectList<PatientCase> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientCase>)base.Find(qualifierFormat, parameters);
		}
	}

	//------------------------------------------------------------------------------
	/// <summary>
	/// This class provides a set of method to create, replace, find and delete PatientCase objects obtainable from the database
	/// </summary>
	/// <remarks>Each business object must have an Factory object.</remarks>
	[ExcludeFromCodeCoverage]
	public class PatientCaseFactory : ObjectFactoryTable<PatientCase>
	{
		/// <summary>
		/// The ObjectContext given here is passed to ObjectFactoryTable; ReplaceEntityList later
		/// reads it back through Context.
		/// </summary>
		public PatientCaseFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Constructor to be used when an instance of the object needs to be created
		/// </summary>
		/// <param name="pkvalue">PatientCaseUid</param>
		/// <returns>An instance of PatientCase</returns>
		public PatientCase CreateObject(Guid pkvalue)
		{
			// The primary key is supplied by the caller rather than produced by the map's key
			// initializer, and the untyped base result is cast to PatientCase.
			return (PatientCase)base.CreateObject(
				pkvalue);
		}

	    /// <summary>
	    /// ReplaceObject is a thin alias for the base ReloadObject with the same Guid key; the base
	    /// result is already typed, so no cast is needed.
	    /// </summary>
	    public PatientCase ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Looks up one PatientCase by its PatientCaseUid through the base factory; what comes back
		/// for an unknown key is decided there.
		/// </summary>
		public PatientCase FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		/// <summary>
		/// Takes an already built Qualifier, whereas the next overload builds one from a format
		/// string first.
		/// </summary>
		public new IEntityObjectList<PatientCase> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<PatientCase> Find(string qualifierFormat, params object[] parameters)
		{
		    // Qualifier.Format merges the format text and parameters into a Qualifier, which is
		    // then run by the same base Find as the Qualifier overload.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure and casts
		/// the outcome to the typed list interface.
		/// </summary>
		public IEntityObjectList<PatientCase> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientCase>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
        /// Find all the PatientCases. 
		/// </summary>
		/// <returns>A list containing all PatientCases.</returns>
        public new IEntityObjectList<PatientCase> FindAllObjects()
		{
			// The new modifier hides the untyped inherited version; the cast fails with
			// InvalidCastException if the base returns a different list type.
			return (IEntityObjectList<PatientCase>)base.FindAllObjects();
		}

		/// <summary>
		/// Stored procedure that returns an entity list.
		/// </summary>
		/// <returns>An initialized list of PatientCase objects.</returns>
		public IEntityObjectList<PatientCase> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes to the ObjectContext directly rather than
			// through the base factory, passing the procedure name and arguments on unchanged.
			return (IEntityObjectList<PatientCase>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Method to execute a custom query and limit the number of results (from Qualifier - see http://www.neoframework.com/documentation/Reference/Qualifier_Class.htm)
		/// <see href="http://www.neoframework.com/documentation/Reference/ObjectFactoryTable_Class.htm#FindWithLimit">FindWithLimit</see>
		/// </summary>
		/// <param name="limit">limit of number to retrieve.</param>
		/// <param name="qualifierFormat">query string in the Neo Qualifier format.</param>
		/// <param name="parameters">query parameters in the Neo Qualifier format.</param>
		/// <returns>An initialized list of PatientCase objects.</returns>
		public new IEntityObjectList<PatientCase> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built from the format string exactly as in Find, then passed with
			// limit to the base FindWithLimit; the result is cast to the typed list.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientCase>)base.FindWithLimit(limit, q);
		}
	}


	//------------------------------------------------------------------------------
	/// <summary>
	/// The EntityMap class defines the meta-data used to map database tables to and from entity objects
	/// at runtime.  A custom map is usualy provided for each EntityObject.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientCaseMap : EntityMap
	{
		#region Static Tables
		/// <summary>
		/// Single-column primary key. WriteBasicSchema sets the same column as the DataTable
		/// primary key, and it is typed Guid there.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {
			"PatientCaseUid" };

		/// <summary>
		/// Database column names in schema order. HasColumn searches only this array, so a name
		/// missing here is reported absent even if the switch methods below know it.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"PatientCaseUid",
				"PatientUid",
				"AccountUid",
				"CaseTypeUid",
				"CaseNum",
				"Name",
				"StartDate",
				"EndDate",
				"InitialVisitNum",
				"RemainingVisitNum",
				"AuthorizationCode",
				"AuthorizationExpirationDate",
				"ProviderUid",
				"ReferredByProviderUid",
				"ReferringDate",
				"CaseTypePhaseUid",
				"Notes",
				"Inactive",
				"LastModifiedByUid",
				"LastModifiedDate",
				"BillingDefaults" };
		/// <summary>
		/// Property names; in this map each one equals its column name, one for one and in the same
		/// order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] {"PatientCaseUid","PatientUid","AccountUid","CaseTypeUid","CaseNum","Name","StartDate","EndDate","InitialVisitNum","RemainingVisitNum","AuthorizationCode","AuthorizationExpirationDate","ProviderUid","ReferredByProviderUid","ReferringDate","CaseTypePhaseUid","Notes","Inactive","LastModifiedByUid","LastModifiedDate","BillingDefaults"};
		/// <summary>
		/// Sixteen relation names, each matching a key added in GetRelationInfos. For the first
		/// six, PatientCase is the second type in the RelationInfo; for the other ten, it is the
		/// first type.
		/// </summary>
		private static readonly string[] relations = new string[] { 
		    "Account",
		    "CaseType",
		    "CaseTypePhase",
		    "Patient",
		    "Provider",
		    "ReferredByProvider",
			"AppointmentPatientCase",
			"CaseAuthorizationPatientCase",
			"ObservationOrderPatientCase",
			"PatientCaseModuleDataPatientCase",
			"PatientOBCaseInfoPatientCase",
			"PatientRecordReleasePatientCase",
			"SuperbillPatientCase",
			"VisitPatientCase",
				"ViewProvider",
				"ViewReferredByProvider"  };

		/// <summary>
		/// No unique indexes besides the primary key are declared, so UniqueIndexes returns this
		/// empty array and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			};
		/// <summary>
		/// Empty, which agrees with IsLargeProperty answering false for every property, Notes and
		/// BillingDefaults included.
		/// </summary>
		static readonly string[] largeProperties = new string[]{};
		/// <summary>
		/// A static, initially empty dictionary returned by ExtendedProperties. Because the field
		/// is static, anything added to it is seen through every PatientCaseMap instance.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null because this map has no class-map column (ClassMapColumn also returns null), so
		/// ClassMaps yields null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion

		#region Implemented Abstract Methods
		/// <summary>
		/// Builds a new EntityObjectList&lt;PatientCase&gt; and copies the items in only when list
		/// is not null; a null argument yields an empty list. AddRange is reached through the cast
		/// to EntityObjectCollection&lt;PatientCase&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var retval = new EntityObjectList<PatientCase>();
			if (list != null)
			{
				((EntityObjectCollection<PatientCase>)retval).AddRange(list);
			}
			return retval;
		}
		/// <summary>
		/// ObjectTypeList must name the same list type that CreateEntityList builds,
		/// EntityObjectList&lt;PatientCase&gt;.
		/// </summary>
		public override Type ObjectType { get { return typeof(PatientCase); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PatientCase>); } }
		/// <summary>
		/// WriteRelations looks this table up in the DataSet by the same literal, so renaming the
		/// table means changing those strings too.
		/// </summary>
		public override string TableName { get { return "PatientCase"; } }
		/// <summary>
		/// These getters return the static arrays themselves rather than copies, so writing into an
		/// element changes it for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks PatientCase as a plain table: it is neither a view nor a UDF-backed view, and
		/// inserts, updates and deletes use no custom commands.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion

		#region EntityMap contract
		/// <summary>
		/// Builds a fresh table of RelationInfo objects keyed by the names in relations, sized for
		/// its 16 entries. Each entry gives the factory, two entity types and two key columns. For
		/// the first six, the second column is PatientCase's own foreign key; for example,
		/// PatientUid matches PersonUid on Patient. The later entries also carry an update and a
		/// delete rule. Hashtable.Add throws ArgumentException on a repeated key, so each name may
		/// appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary retVal = new System.Collections.Hashtable(16);
			retVal.Add("Account", new RelationInfo(this.Factory, typeof(Account), typeof(PatientCase),"AccountUid", "AccountUid"));
			retVal.Add("CaseType", new RelationInfo(this.Factory, typeof(ListCaseType), typeof(PatientCase),"CaseTypeUid", "CaseTypeUid"));
			retVal.Add("CaseTypePhase", new RelationInfo(this.Factory, typeof(ListCaseTypePhase), typeof(PatientCase),"CaseTypePhaseUid", "CaseTypePhaseUid"));
			retVal.Add("Patient", new RelationInfo(this.Factory, typeof(Patient), typeof(PatientCase),"PersonUid", "PatientUid"));
			retVal.Add("Provider", new RelationInfo(this.Factory, typeof(Provider), typeof(PatientCase),"PersonUid", "ProviderUid"));
			retVal.Add("ReferredByProvider", new RelationInfo(this.Factory, typeof(Provider), typeof(PatientCase),"PersonUid", "ReferredByProviderUid"));
			// Delete rules differ per dependent table: Appointment gets SetNull, CaseAuthorization
			// and PatientCaseModuleData get Cascade, and the rest get None. WriteRelations applies
			// the same choices to the DataSet constraints.
			retVal.Add("AppointmentPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(Appointment), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.SetNull));
			retVal.Add("CaseAuthorizationPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(CaseAuthorization), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			retVal.Add("ObservationOrderPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(ObservationOrder), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.None));
			retVal.Add("PatientCaseModuleDataPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(PatientCaseModuleData), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			retVal.Add("PatientOBCaseInfoPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(PatientOBCaseInfo), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.None));
			retVal.Add("PatientRecordReleasePatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(PatientRecordRelease), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.None));
			retVal.Add("SuperbillPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(Superbill), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.None));
			retVal.Add("VisitPatientCase", new RelationInfo(this.Factory, typeof(PatientCase), typeof(Visit), "PatientCaseUid", "PatientCaseUid", System.Data.Rule.None, System.Data.Rule.None));
			// The two view relations pair PatientCase's ProviderUid or ReferredByProviderUid with
			// PersonUid on ViewFindProvider, reaching the same view through different local
			// columns.
			retVal.Add("ViewProvider", new RelationInfo(this.Factory, typeof(PatientCase), typeof(ViewFindProvider), "ProviderUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None));
			retVal.Add("ViewReferredByProvider", new RelationInfo(this.Factory, typeof(PatientCase), typeof(ViewFindProvider), "ReferredByProviderUid", "PersonUid", System.Data.Rule.None, System.Data.Rule.None));
			return retVal;
		}

		/// <summary>
		/// Each call returns a new NewGuidPkInitializer; the key involved is the single Guid-typed
		/// PatientCaseUid column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the 21 columns in the same order as columns. CLR types match GetPropertyType,
		/// except that the four DATE properties stay DateTime here while GetPropertyType reports
		/// NeoDate for them. AllowDBNull is set to true on each column that IsRequired reports as
		/// optional and is left untouched on the six it reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
			// Unique here and the PrimaryKey set at the end both hold PatientCaseUid to one row
			// per value in the in-memory table.
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("AccountUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CaseTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CaseNum", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("StartDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("EndDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InitialVisitNum", typeof(System.Int16));
			column = table.Columns.Add("RemainingVisitNum", typeof(System.Int16));
			column = table.Columns.Add("AuthorizationCode", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("AuthorizationExpirationDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferredByProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferringDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("CaseTypePhaseUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("BillingDefaults", typeof(System.String));
			column.AllowDBNull = true;
			// The primary key is assigned only after the column exists, because the DataColumn
			// must already belong to this table.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientCaseUid"] };
		}

		/// <summary>
		/// Adds a DataRelation for each foreign key only when the other table is already in the
		/// same DataSet and no relation of that name exists yet, so a repeated run does not make
		/// DataRelationCollection.Add throw on a duplicate name. The table must already belong to a
		/// DataSet, since table.DataSet is read in every condition.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Relation names follow ParentTable*ChildTable.ChildColumn. For example,
			// Account*PatientCase.AccountUid links Account.AccountUid to PatientCase.AccountUid.
			if (table.DataSet.Relations["Account*PatientCase.AccountUid"] == null
				&& table.DataSet.Tables.Contains("Account"))
			{
				// Adding a relation by parent and child column also creates a ForeignKeyConstraint
				// on the child table. That constraint is the ChildKeyConstraint whose rules are
				// set next.
				relation = table.DataSet.Relations.Add("Account*PatientCase.AccountUid", table.DataSet.Tables["Account"].Columns["AccountUid"], table.DataSet.Tables["PatientCase"].Columns["AccountUid"]);
				// Rule.None on both means ADO.NET does not carry Account key changes or deletes
				// over to PatientCase rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListCaseType*PatientCase.CaseTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListCaseType"))
			{
				relation = table.DataSet.Relations.Add("ListCaseType*PatientCase.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["PatientCase"].Columns["CaseTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListCaseTypePhase*PatientCase.CaseTypePhaseUid"] == null
				&& table.DataSet.Tables.Contains("ListCaseTypePhase"))
			{
				relation = table.DataSet.Relations.Add("ListCaseTypePhase*PatientCase.CaseTypePhaseUid", table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"], table.DataSet.Tables["PatientCase"].Columns["CaseTypePhaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Patient*PatientCase.PatientUid"] == null
				&& table.DataSet.Tables.Contains("Patient"))
			{
				// Patient and Provider are joined on their PersonUid column, matching the
				// RelationInfo entries in GetRelationInfos.
				relation = table.DataSet.Relations.Add("Patient*PatientCase.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientCase"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Provider*PatientCase.ProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*PatientCase.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCase"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// ReferredByProvider reuses the Provider table with a different child column, so it
			// has its own relation name ending in ReferredByProviderUid.
			if (table.DataSet.Relations["Provider*PatientCase.ReferredByProviderUid"] == null
				&& table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*PatientCase.ReferredByProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientCase"].Columns["ReferredByProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*Appointment.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("Appointment"))
			{
				// From here on PatientCase is the parent: its PatientCaseUid is linked to a
				// PatientCaseUid column in each dependent table.
				relation = table.DataSet.Relations.Add("PatientCase*Appointment.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["Appointment"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull: deleting a PatientCase row in the DataSet clears PatientCaseUid on its
				// Appointment rows instead of removing them.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["PatientCase*CaseAuthorization.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("CaseAuthorization"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*CaseAuthorization.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["CaseAuthorization"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade: deleting a PatientCase row in the DataSet also deletes its
				// CaseAuthorization rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["PatientCase*ObservationOrder.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("ObservationOrder"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*ObservationOrder.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["ObservationOrder"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*PatientCaseModuleData.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("PatientCaseModuleData"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*PatientCaseModuleData.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["PatientCaseModuleData"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Cascade again, so PatientCaseModuleData rows are removed along with their
				// PatientCase row in the DataSet.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["PatientCase*PatientOBCaseInfo.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("PatientOBCaseInfo"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*PatientOBCaseInfo.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["PatientOBCaseInfo"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*PatientRecordRelease.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("PatientRecordRelease"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*PatientRecordRelease.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["PatientRecordRelease"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*Superbill.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*Superbill.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["Superbill"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*Visit.PatientCaseUid"] == null
				&& table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*Visit.PatientCaseUid", 
							table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"], 
							table.DataSet.Tables["Visit"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*ViewFindProvider.PersonUid"] == null
				&& table.DataSet.Tables.Contains("ViewFindProvider"))
			{
				// PatientCase is the parent side here, with ViewFindProvider.PersonUid as the
				// child column, the reverse of the Provider relation above.
				relation = table.DataSet.Relations.Add("PatientCase*ViewFindProvider.PersonUid", 
							table.DataSet.Tables["PatientCase"].Columns["ProviderUid"], 
							table.DataSet.Tables["ViewFindProvider"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PatientCase*ViewFindProvider.PersonUid"] == null
				&& table.DataSet.Tables.Contains("ViewFindProvider"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*ViewFindProvider.PersonUid", 
							table.DataSet.Tables["PatientCase"].Columns["ReferredByProviderUid"], 
							table.DataSet.Tables["ViewFindProvider"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search of the 21-entry columns array; a null or differently cased
		/// propName returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Six properties are required. Every other name, including unknown ones and null, falls to
		/// the default and is reported optional. These are the six columns WriteBasicSchema leaves
		/// without an AllowDBNull assignment.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return true;
				case "PatientUid": return true;
				case "InitialVisitNum": return true;
				case "RemainingVisitNum": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default : return false;
			}
		}
		/// <summary>
		/// Answers false for every name, known or not.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Only the two VARCHAR properties have a maximum length: Name is 100 and AuthorizationCode
		/// is 30. Every other name, including Notes and BillingDefaults, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name" : return 100;
				case "AuthorizationCode" : return 30;
				default : return -1;
			}
		}
		/// <summary>
		/// No property has a scale, so every name falls to the default of -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default : return -1;
			}
		}
		/// <summary>
		/// The three SMALLINT properties report precision 5; the largest SMALLINT value, 32767, has
		/// five digits, and GetPropertyType maps these properties to Int16.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "CaseNum" : return 5;
				case "InitialVisitNum" : return 5;
				case "RemainingVisitNum" : return 5;
				default : return -1;
			}
		}
		/// <summary>
		/// LastModifiedDate is the only property reported as UTC; every other name, date-valued or
		/// not, gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
				default : return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Returns the SQL type name for each of the 21 columns and throws ApplicationException for
		/// anything else. A misspelled name therefore fails here, whereas IsRequired or
		/// GetPropertyMaxSize quietly fall to their defaults.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "CaseTypeUid": return "UNIQUEIDENTIFIER";
				case "CaseNum": return "SMALLINT";
				case "Name": return "VARCHAR";
				case "StartDate": return "DATE";
				case "EndDate": return "DATE";
				case "InitialVisitNum": return "SMALLINT";
				case "RemainingVisitNum": return "SMALLINT";
				case "AuthorizationCode": return "VARCHAR";
				case "AuthorizationExpirationDate": return "DATE";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ReferredByProviderUid": return "UNIQUEIDENTIFIER";
				case "ReferringDate": return "DATE";
				case "CaseTypePhaseUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "Inactive": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// BillingDefaults is XML on the database side but a String in GetPropertyType.
				case "BillingDefaults": return "XML";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	    /// <summary>
	    /// Gives the CLR type for each property. The four DATE columns map to NeoDate, while the
	    /// DATETIME LastModifiedDate stays DateTime. Unknown names are passed to the base
	    /// implementation instead of throwing, as GetPropertyTypeName does.
	    /// </summary>
	    public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientCaseUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "AccountUid": return typeof(System.Guid);
				case "CaseTypeUid": return typeof(System.Guid);
				case "CaseNum": return typeof(System.Int16);
				case "Name": return typeof(System.String);
				case "StartDate": return typeof(NeoDate);
				case "EndDate": return typeof(NeoDate);
				case "InitialVisitNum": return typeof(System.Int16);
				case "RemainingVisitNum": return typeof(System.Int16);
				case "AuthorizationCode": return typeof(System.String);
				case "AuthorizationExpirationDate": return typeof(NeoDate);
				case "ProviderUid": return typeof(System.Guid);
				case "ReferredByProviderUid": return typeof(System.Guid);
				case "ReferringDate": return typeof(NeoDate);
				case "CaseTypePhaseUid": return typeof(System.Guid);
				case "Notes": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "BillingDefaults": return typeof(System.String);
				default: return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Returns a new RelationInfo only for the six foreign-key properties, with the same
		/// arguments as the matching GetRelationInfos entries. Any other name, including
		/// PatientCaseUid, gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    if (propName == "AccountUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(Account), typeof(PatientCase),"AccountUid", "AccountUid");
		    }
		    if (propName == "CaseTypeUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseType), typeof(PatientCase),"CaseTypeUid", "CaseTypeUid");
		    }
		    if (propName == "CaseTypePhaseUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(PatientCase),"CaseTypePhaseUid", "CaseTypePhaseUid");
		    }
		    if (propName == "PatientUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(Patient), typeof(PatientCase),"PersonUid", "PatientUid");
		    }
		    if (propName == "ProviderUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientCase),"PersonUid", "ProviderUid");
		    }
		    if (propName == "ReferredByProviderUid")
		    {
	    		return new Neo.Core.Util.RelationInfo(Factory, typeof(Provider), typeof(PatientCase),"PersonUid", "ReferredByProviderUid");
		    }

			return null;
		}
		/// <summary>
		/// Throws ApplicationException for every name passed in; this map answers no XML root name
		/// for any property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
