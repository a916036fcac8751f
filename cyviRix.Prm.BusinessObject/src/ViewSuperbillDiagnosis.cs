/*
 * Describes to the Neo object-relational framework a read-only view, keyed by one Guid, that holds
 * up to 24 numbered pairs of a diagnosis code (string) and an integer, plus two free-text columns.
 * The map class supplies the framework with this metadata: the table name, the column list, the
 * in-memory DataTable schema, and the SQL type, .NET type, size and precision of each column. The
 * factory loads and searches rows through the framework base class, using a one-element key array
 * that matches the single primary-key column. The relation class turns a related set of rows into
 * typed lists that are read-only or sorted. The column list is held in several places that must
 * agree: the static arrays, WriteBasicSchema and each per-property switch.
 */
namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Defines an object relation for the entity object, ViewSuperbillProcedureDiagnosis.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureDiagnosisRelation
		: Neo.Framework.ObjectRelationBase<ViewSuperbillProcedureDiagnosis> {

		/// <summary>
		/// Passes the owning entity and the relation name straight to the base class, which keeps
		/// all of the relation's state.
		/// </summary>
		public ViewSuperbillProcedureDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// Also passes explicit update and delete rules to the base class; the first constructor
		/// leaves those choices to the base.
		/// </summary>
		public ViewSuperbillProcedureDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation,
			global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Builds a new typed list from the framework's entity map factory and has the base fill it
		/// and mark it read-only. Callers get that list, not the relation itself.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> list =
				Neo.Core.ObjectContext.EntityMapFactory
					.CreateEntityList<ViewSuperbillProcedureDiagnosis>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The result goes into a new typed
		/// list, so each call returns its own sorted copy.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> GetSortedList(
			string propName, Neo.Core.SortDirection dir) {

			Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> list =
				Neo.Core.ObjectContext.EntityMapFactory
				.CreateEntityList<ViewSuperbillProcedureDiagnosis>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-name overload but takes several property names. All of them share one
		/// sort direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> GetSortedList(
			string[] propertyNames, Neo.Core.SortDirection dir) {

			Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> list =
				Neo.Core.ObjectContext.EntityMapFactory
				.CreateEntityList<ViewSuperbillProcedureDiagnosis>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a non-generic IComparer supplied by the caller. The comparer receives the
		/// entity objects as plain objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> GetSortedList(
			global::System.Collections.IComparer comparer) {

			Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> list =
				Neo.Core.ObjectContext.EntityMapFactory
				.CreateEntityList<ViewSuperbillProcedureDiagnosis>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with a typed return; a caller holding a base-typed reference still
		/// gets the base method. Because of the 'as' cast, the result is null if the base returns a
		/// list of another type.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> Find(
			string qualifierFormat, params object[] parameters) {

			return (base.Find(qualifierFormat, parameters)
				as Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis>);
		}
	}

	/// <summary>
	/// Defines an factory for the entity object, ViewSuperbillProcedureDiagnosis.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureDiagnosisFactory
		: Neo.Framework.ObjectFactoryView<ViewSuperbillProcedureDiagnosis> {

		/// <summary>
		/// The factory keeps no state of its own; all context use goes through the base class.
		/// </summary>
		public ViewSuperbillProcedureDiagnosisFactory(Neo.Core.ObjectContext context)
			: base(context) {
		}

		/// <summary>
		/// Wraps the Guid in a one-element key array, matching the single entry in the map's
		/// pkcolumns, and asks the base to reload that object. The array order must follow
		/// PrimaryKeyColumns, so a composite key would need more arguments here.
		/// </summary>
		public ViewSuperbillProcedureDiagnosis ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Looks up one object by its Guid key through the base class, using the same one-element
		/// key array as ReplaceObject.
		/// </summary>
		public ViewSuperbillProcedureDiagnosis FindObject(System.Guid arg0) {
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Hides the base Find only to narrow its return type. The base result is returned without
		/// a cast.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> Find(
			Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from a format string and its parameters, then runs the same base
		/// search as the Qualifier overload. So both Find overloads end in one code path.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> Find(
			string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q =
				Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the base class and casts the result to the typed
		/// list. The result is null if the base returns something that is not that list type.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> FetchEntityList(
			string sSPName, params object[] args) {

			return (base.FindStoredProcedure(sSPName, args)
				as Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis>);
		}

		/// <summary>
		/// Fetches every row of the view through the base class. It uses the same 'as' cast, so a
		/// result of another type comes back as null.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> FindAllObjects() {
			return (base.FindAllObjects()
				as Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis>);
		}

		/// <summary>
		/// Unlike FetchEntityList, goes through the shared Context rather than the factory base. So
		/// whatever the context does with the loaded rows applies here.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis> ReplaceEntityList(
			string sSPName, params object[] args) {

			return (base.Context.ReplaceEntityList(sSPName, args)
				as Neo.Core.IEntityObjectList<ViewSuperbillProcedureDiagnosis>);
		}
	}

	/// <summary>
	/// Defines an map for the entity object, ViewSuperbillProcedureDiagnosis.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillProcedureDiagnosisMap : Neo.Framework.EntityMap {

		/// <summary>
		/// Always returns a new typed list; a null input gives an empty list instead of an
		/// exception. The list type matches ObjectTypeList, so the framework gets a consistent
		/// pairing.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(
			global::System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {

			Neo.Framework.EntityObjectList<ViewSuperbillProcedureDiagnosis> eolist =
				new Neo.Framework.EntityObjectList<ViewSuperbillProcedureDiagnosis>();
			if (list != null) {
				eolist.AddRange(list);
			}
			return eolist;
		}

		/// <summary>
		/// Entity type this map describes; it must be the same type the factory and relation
		/// classes are generic over.
		/// </summary>
		public override global::System.Type ObjectType {
			get { return typeof(ViewSuperbillProcedureDiagnosis); }
		}

		/// <summary>
		/// List type that CreateEntityList builds; the two must stay in step.
		/// </summary>
		public override global::System.Type ObjectTypeList {
			get {
				return typeof(Neo.Framework.EntityObjectList<ViewSuperbillProcedureDiagnosis>);
			}
		}

		/// <summary>
		/// Name of the database object the framework reads this entity from.
		/// </summary>
		public override string TableName {
			get { return "ViewSuperbillProcedureDiagnosis"; }
		}

		/// <summary>
		/// Returns the shared static array itself. A caller that writes into it changes the key
		/// columns for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}

		/// <summary>
		/// Shared static array of all 51 column names: the key, 24 code/number pairs, and two text
		/// columns.
		/// </summary>
		public override string[] Columns {
			get { return columns; }
		}

		public override string[] Attributes {
			get { return attributes; }
		}

		public override string[] Relations {
			get { return relations; }
		}

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// Marks the source as a view. Together with the three Custom*Command flags below being
		/// false, no custom insert, update or delete commands are declared.
		/// </summary>
		public override bool IsView {
			get { return true; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		/// <summary>
		/// No class-map column, matching the null classMaps field, so all rows map to the one
		/// entity type.
		/// </summary>
		public override string ClassMapColumn {
			get { return null; }
		}

		/// <summary>
		/// Empty, matching GetUniqueIndexColumns returning null for any name.
		/// </summary>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new empty Hashtable on each call, because the view declares no relations (the
		/// relations array is empty).
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos() {
			global::System.Collections.IDictionary ht =
				new global::System.Collections.Hashtable(0);
			return ht;
		}

		/// <summary>
		/// Returns a new initializer on each call. The single key column is a Guid, which fits this
		/// initializer's name.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. Only the key is marked Unique;
		/// every other column explicitly allows DBNull. The key column is then set as the table's
		/// primary key.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table) {
			global::System.Data.DataColumn dc;
			// The key column's type must stay Guid to match GetPropertyType, GetPropertyTypeName
			// and the Guid arguments in the factory.
			dc = table.Columns.Add("SuperbillProcedureUid", typeof(global::System.Guid));
			dc.Unique = true;
			dc = table.Columns.Add("DiagnosisCode1", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt1", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode2", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt2", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode3", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt3", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode4", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt4", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode5", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt5", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode6", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt6", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode7", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt7", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode8", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt8", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode9", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt9", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode10", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt10", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode11", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt11", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode12", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt12", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode13", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt13", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode14", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt14", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode15", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt15", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode16", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt16", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode17", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt17", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode18", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt18", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode19", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt19", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode20", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt20", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode21", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt21", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode22", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt22", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode23", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt23", typeof(int));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisCode24", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPt24", typeof(int));
			dc.AllowDBNull = true;
			// The two text columns come last in both the schema and the columns array; their
			// maximum sizes are set in GetPropertyMaxSize.
			dc = table.Columns.Add("Diagnosis", typeof(string));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DiagnosisPointer", typeof(string));
			dc.AllowDBNull = true;
			// Setting the primary key after every column exists makes DataTable enforce uniqueness
			// and non-null values on this one column.
			table.PrimaryKey = new global::System.Data.DataColumn[] {table.Columns["SuperbillProcedureUid"] };
		}

		/// <summary>
		/// Linear, case-sensitive scan of the 51 names, so a different casing such as
		/// "diagnosiscode1" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string str in columns) {
				if (str == propName) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the key is required; every code, number and text column may be null, in line with
		/// AllowDBNull in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "SuperbillProcedureUid":
				return true;
			default:
				return false;
			}
		}

		/// <summary>
		/// No property is hidden: every name, known or not, falls to the default.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}

		/// <summary>
		/// Code columns return 25 and the two text columns return their own larger sizes. The
		/// integer, key and unknown columns return -1. For example, "DiagnosisPt3" and "Foo" both
		/// give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "DiagnosisCode1":
				return 25;
			case "DiagnosisCode2":
				return 25;
			case "DiagnosisCode3":
				return 25;
			case "DiagnosisCode4":
				return 25;
			case "DiagnosisCode5":
				return 25;
			case "DiagnosisCode6":
				return 25;
			case "DiagnosisCode7":
				return 25;
			case "DiagnosisCode8":
				return 25;
			case "DiagnosisCode9":
				return 25;
			case "DiagnosisCode10":
				return 25;
			case "DiagnosisCode11":
				return 25;
			case "DiagnosisCode12":
				return 25;
			case "DiagnosisCode13":
				return 25;
			case "DiagnosisCode14":
				return 25;
			case "DiagnosisCode15":
				return 25;
			case "DiagnosisCode16":
				return 25;
			case "DiagnosisCode17":
				return 25;
			case "DiagnosisCode18":
				return 25;
			case "DiagnosisCode19":
				return 25;
			case "DiagnosisCode20":
				return 25;
			case "DiagnosisCode21":
				return 25;
			case "DiagnosisCode22":
				return 25;
			case "DiagnosisCode23":
				return 25;
			case "DiagnosisCode24":
				return 25;
			case "Diagnosis":
				return 738;
			case "DiagnosisPointer":
				return 743;
			default:
				return -1;
			}
		}

		/// <summary>
		/// No column has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default:
				return -1;
			}
		}

		/// <summary>
		/// Only the 24 integer columns report a precision of 10; the codes, texts, key and unknown
		/// names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "DiagnosisPt1":
				return 10;
			case "DiagnosisPt2":
				return 10;
			case "DiagnosisPt3":
				return 10;
			case "DiagnosisPt4":
				return 10;
			case "DiagnosisPt5":
				return 10;
			case "DiagnosisPt6":
				return 10;
			case "DiagnosisPt7":
				return 10;
			case "DiagnosisPt8":
				return 10;
			case "DiagnosisPt9":
				return 10;
			case "DiagnosisPt10":
				return 10;
			case "DiagnosisPt11":
				return 10;
			case "DiagnosisPt12":
				return 10;
			case "DiagnosisPt13":
				return 10;
			case "DiagnosisPt14":
				return 10;
			case "DiagnosisPt15":
				return 10;
			case "DiagnosisPt16":
				return 10;
			case "DiagnosisPt17":
				return 10;
			case "DiagnosisPt18":
				return 10;
			case "DiagnosisPt19":
				return 10;
			case "DiagnosisPt20":
				return 10;
			case "DiagnosisPt21":
				return 10;
			case "DiagnosisPt22":
				return 10;
			case "DiagnosisPt23":
				return 10;
			case "DiagnosisPt24":
				return 10;
			default:
				return -1;
			}
		}

		/// <summary>
		/// None for every name; the view has no date or time columns.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			default:
				return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which defers to the base, an unknown name throws
		/// ApplicationException here. So "Foo" throws, whereas GetPropertyType("Foo") returns
		/// whatever the base gives. Keep this switch in step with the columns array.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "SuperbillProcedureUid":
				return "UNIQUEIDENTIFIER";
			case "DiagnosisCode1":
				return "VARCHAR";
			case "DiagnosisPt1":
				return "INTEGER";
			case "DiagnosisCode2":
				return "VARCHAR";
			case "DiagnosisPt2":
				return "INTEGER";
			case "DiagnosisCode3":
				return "VARCHAR";
			case "DiagnosisPt3":
				return "INTEGER";
			case "DiagnosisCode4":
				return "VARCHAR";
			case "DiagnosisPt4":
				return "INTEGER";
			case "DiagnosisCode5":
				return "VARCHAR";
			case "DiagnosisPt5":
				return "INTEGER";
			case "DiagnosisCode6":
				return "VARCHAR";
			case "DiagnosisPt6":
				return "INTEGER";
			case "DiagnosisCode7":
				return "VARCHAR";
			case "DiagnosisPt7":
				return "INTEGER";
			case "DiagnosisCode8":
				return "VARCHAR";
			case "DiagnosisPt8":
				return "INTEGER";
			case "DiagnosisCode9":
				return "VARCHAR";
			case "DiagnosisPt9":
				return "INTEGER";
			case "DiagnosisCode10":
				return "VARCHAR";
			case "DiagnosisPt10":
				return "INTEGER";
			case "DiagnosisCode11":
				return "VARCHAR";
			case "DiagnosisPt11":
				return "INTEGER";
			case "DiagnosisCode12":
				return "VARCHAR";
			case "DiagnosisPt12":
				return "INTEGER";
			case "DiagnosisCode13":
				return "VARCHAR";
			case "DiagnosisPt13":
				return "INTEGER";
			case "DiagnosisCode14":
				return "VARCHAR";
			case "DiagnosisPt14":
				return "INTEGER";
			case "DiagnosisCode15":
				return "VARCHAR";
			case "DiagnosisPt15":
				return "INTEGER";
			case "DiagnosisCode16":
				return "VARCHAR";
			case "DiagnosisPt16":
				return "INTEGER";
			case "DiagnosisCode17":
				return "VARCHAR";
			case "DiagnosisPt17":
				return "INTEGER";
			case "DiagnosisCode18":
				return "VARCHAR";
			case "DiagnosisPt18":
				return "INTEGER";
			case "DiagnosisCode19":
				return "VARCHAR";
			case "DiagnosisPt19":
				return "INTEGER";
			case "DiagnosisCode20":
				return "VARCHAR";
			case "DiagnosisPt20":
				return "INTEGER";
			case "DiagnosisCode21":
				return "VARCHAR";
			case "DiagnosisPt21":
				return "INTEGER";
			case "DiagnosisCode22":
				return "VARCHAR";
			case "DiagnosisPt22":
				return "INTEGER";
			case "DiagnosisCode23":
				return "VARCHAR";
			case "DiagnosisPt23":
				return "INTEGER";
			case "DiagnosisCode24":
				return "VARCHAR";
			case "DiagnosisPt24":
				return "INTEGER";
			case "Diagnosis":
				return "VARCHAR";
			case "DiagnosisPointer":
				return "VARCHAR";
			default:
				throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Each case must agree with the type used for the same column in WriteBasicSchema;
		/// otherwise values read through the DataTable would not match the reported type.
		/// </summary>
		public override global::System.Type GetPropertyType(string propName) {
			switch (propName) {
			case "SuperbillProcedureUid":
				return typeof(global::System.Guid);
			case "DiagnosisCode1":
				return typeof(string);
			case "DiagnosisPt1":
				return typeof(int);
			case "DiagnosisCode2":
				return typeof(string);
			case "DiagnosisPt2":
				return typeof(int);
			case "DiagnosisCode3":
				return typeof(string);
			case "DiagnosisPt3":
				return typeof(int);
			case "DiagnosisCode4":
				return typeof(string);
			case "DiagnosisPt4":
				return typeof(int);
			case "DiagnosisCode5":
				return typeof(string);
			case "DiagnosisPt5":
				return typeof(int);
			case "DiagnosisCode6":
				return typeof(string);
			case "DiagnosisPt6":
				return typeof(int);
			case "DiagnosisCode7":
				return typeof(string);
			case "DiagnosisPt7":
				return typeof(int);
			case "DiagnosisCode8":
				return typeof(string);
			case "DiagnosisPt8":
				return typeof(int);
			case "DiagnosisCode9":
				return typeof(string);
			case "DiagnosisPt9":
				return typeof(int);
			case "DiagnosisCode10":
				return typeof(string);
			case "DiagnosisPt10":
				return typeof(int);
			case "DiagnosisCode11":
				return typeof(string);
			case "DiagnosisPt11":
				return typeof(int);
			case "DiagnosisCode12":
				return typeof(string);
			case "DiagnosisPt12":
				return typeof(int);
			case "DiagnosisCode13":
				return typeof(string);
			case "DiagnosisPt13":
				return typeof(int);
			case "DiagnosisCode14":
				return typeof(string);
			case "DiagnosisPt14":
				return typeof(int);
			case "DiagnosisCode15":
				return typeof(string);
			case "DiagnosisPt15":
				return typeof(int);
			case "DiagnosisCode16":
				return typeof(string);
			case "DiagnosisPt16":
				return typeof(int);
			case "DiagnosisCode17":
				return typeof(string);
			case "DiagnosisPt17":
				return typeof(int);
			case "DiagnosisCode18":
				return typeof(string);
			case "DiagnosisPt18":
				return typeof(int);
			case "DiagnosisCode19":
				return typeof(string);
			case "DiagnosisPt19":
				return typeof(int);
			case "DiagnosisCode20":
				return typeof(string);
			case "DiagnosisPt20":
				return typeof(int);
			case "DiagnosisCode21":
				return typeof(string);
			case "DiagnosisPt21":
				return typeof(int);
			case "DiagnosisCode22":
				return typeof(string);
			case "DiagnosisPt22":
				return typeof(int);
			case "DiagnosisCode23":
				return typeof(string);
			case "DiagnosisPt23":
				return typeof(int);
			case "DiagnosisCode24":
				return typeof(string);
			case "DiagnosisPt24":
				return typeof(int);
			case "Diagnosis":
				return typeof(string);
			case "DiagnosisPointer":
				return typeof(string);
			default:
				// Unknown names are handed to the base instead of throwing, which differs from
				// GetPropertyTypeName.
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Null for every name, as the view has no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			default:
				return null;
			}
		}

		/// <summary>
		/// Throws for every name, so XML root names are not available for any property of this
		/// entity.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Holds one entry, which is why the factory methods build one-element key arrays.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"SuperbillProcedureUid"}

		;
		/// <summary>
		/// Order matches WriteBasicSchema. HasColumn searches this array, so a name missing here is
		/// reported as absent even if the switches handle it.
		/// </summary>
		private static readonly string[] columns = new string[] {"SuperbillProcedureUid", "DiagnosisCode1", "DiagnosisPt1", "DiagnosisCode2", "DiagnosisPt2", "DiagnosisCode3", "DiagnosisPt3", "DiagnosisCode4", "DiagnosisPt4", "DiagnosisCode5", "DiagnosisPt5", "DiagnosisCode6", "DiagnosisPt6", "DiagnosisCode7", "DiagnosisPt7", "DiagnosisCode8", "DiagnosisPt8", "DiagnosisCode9", "DiagnosisPt9", "DiagnosisCode10", "DiagnosisPt10", "DiagnosisCode11", "DiagnosisPt11", "DiagnosisCode12", "DiagnosisPt12", "DiagnosisCode13", "DiagnosisPt13", "DiagnosisCode14", "DiagnosisPt14", "DiagnosisCode15", "DiagnosisPt15", "DiagnosisCode16", "DiagnosisPt16", "DiagnosisCode17", "DiagnosisPt17", "DiagnosisCode18", "DiagnosisPt18", "DiagnosisCode19", "DiagnosisPt19", "DiagnosisCode20", "DiagnosisPt20", "DiagnosisCode21", "DiagnosisPt21", "DiagnosisCode22", "DiagnosisPt22", "DiagnosisCode23", "DiagnosisPt23", "DiagnosisCode24", "DiagnosisPt24", "Diagnosis", "DiagnosisPointer"}

		;
		/// <summary>
		/// Same names in the same order as columns; the view has no relation properties to add.
		/// </summary>
		private static readonly string[] attributes = new string[] {"SuperbillProcedureUid", "DiagnosisCode1", "DiagnosisPt1", "DiagnosisCode2", "DiagnosisPt2", "DiagnosisCode3", "DiagnosisPt3", "DiagnosisCode4", "DiagnosisPt4", "DiagnosisCode5", "DiagnosisPt5", "DiagnosisCode6", "DiagnosisPt6", "DiagnosisCode7", "DiagnosisPt7", "DiagnosisCode8", "DiagnosisPt8", "DiagnosisCode9", "DiagnosisPt9", "DiagnosisCode10", "DiagnosisPt10", "DiagnosisCode11", "DiagnosisPt11", "DiagnosisCode12", "DiagnosisPt12", "DiagnosisCode13", "DiagnosisPt13", "DiagnosisCode14", "DiagnosisPt14", "DiagnosisCode15", "DiagnosisPt15", "DiagnosisCode16", "DiagnosisPt16", "DiagnosisCode17", "DiagnosisPt17", "DiagnosisCode18", "DiagnosisPt18", "DiagnosisCode19", "DiagnosisPt19", "DiagnosisCode20", "DiagnosisPt20", "DiagnosisCode21", "DiagnosisPt21", "DiagnosisCode22", "DiagnosisPt22", "DiagnosisCode23", "DiagnosisPt23", "DiagnosisCode24", "DiagnosisPt24", "Diagnosis", "DiagnosisPointer"}

		;
		private static readonly string[] relations = new string[] {}

		;
		private static readonly string[] uniqueindexes = new string[] {}

		;
		private static readonly string[] largeProperties = new string[] {}

		;
		/// <summary>
		/// One static instance shared by every map instance and returned by reference. An entry
		/// added through ExtendedProperties is therefore seen by all of them.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties =
			new global::System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, so code reading ClassMaps must check for null
		/// first.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
	}
}
