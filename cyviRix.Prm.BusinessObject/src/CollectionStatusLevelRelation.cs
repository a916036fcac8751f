/*
 * Describes the CollectionStatusLevel table to the Neo object-relational layer through three
 * classes: a relation wrapper, a factory and a map. The map supplies the table name, column list,
 * Guid primary key, relation definitions and per-property metadata (required, size, precision, SQL
 * type, CLR type) that the base classes read, and it writes the matching DataTable schema and
 * DataRelations into a DataSet. The relation and factory classes add typed entry points: each
 * builds the typed list or key array the base API expects, delegates to the base or context, and
 * casts the result to IEntityObjectList<CollectionStatusLevel>. The map's column, key and relation
 * arrays are static, so every map instance shares them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using Newtonsoft.Json;
namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// Relation class for the mapping CollectionStatusLevel
    /// </summary>
    [ExcludeFromCodeCoverage]
	public  class CollectionStatusLevelRelation	: ObjectRelationBase<CollectionStatusLevel>
	{
		/// <summary>
		/// Passes the owning entity and the relation name to the base class. This class keeps no
		/// state of its own; every list below is built from what the base holds.
		/// </summary>
		public  CollectionStatusLevelRelation(IEntityObject eo,string aRelation) : base(eo,aRelation)
		{
		}
		/// <summary>
		/// Same as the two-argument constructor, but also hands the base the System.Data update and
		/// delete rules to apply to the relation.
		/// </summary>
		public  CollectionStatusLevelRelation(IEntityObject eo,string aRelation, Rule updateRule,Rule deleteRule) : base (eo,aRelation,updateRule,deleteRule)
		{
		}
		/// <summary>
		/// Asks the context's EntityMapFactory for a typed list on every call, then lets the base
		/// copy the related objects into it and lock it. Callers therefore receive a list they
		/// cannot change rather than the relation's own collection.
		/// </summary>
		public IEntityObjectList<CollectionStatusLevel> GetReadOnlyList()
		{
			IEntityObjectList<CollectionStatusLevel> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusLevel>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Builds a new typed list the same way as GetReadOnlyList, and the base fills it sorted on
		/// the single named property in the given direction.
		/// </summary>
		public IEntityObjectList<CollectionStatusLevel> GetSortedList(string propName,SortDirection dir)
		{
			IEntityObjectList<CollectionStatusLevel> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusLevel>();
			CopyToListAndSort(list,propName,dir);
			return list;
		}
		/// <summary>
		/// Overload that sorts on several property names, passed as given to the base, all in one
		/// direction.
		/// </summary>
		public IEntityObjectList<CollectionStatusLevel> GetSortedList(string[] propertyNames,SortDirection dir)
		{
			IEntityObjectList<CollectionStatusLevel> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusLevel>();
			CopyToListAndSort(list,propertyNames,dir);
			return list;
		}
		/// <summary>
		/// Overload that leaves ordering to a caller-supplied non-generic IComparer, which is
		/// handed straight to the base copy-and-sort.
		/// </summary>
		public IEntityObjectList<CollectionStatusLevel> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<CollectionStatusLevel> list = ObjectContext.EntityMapFactory.CreateEntityList<CollectionStatusLevel>();
			CopyToListAndSort(list,comparer);
			return list;
		}
		/// <summary>
		/// The base Find result has no static conversion to the typed list, so it is cast through
		/// object first. If the base returns some other list type at run time, the cast throws
		/// InvalidCastException instead of returning null.
		/// </summary>
		public IEntityObjectList<CollectionStatusLevel> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CollectionStatusLevel>)(object)base.Find(qualifierFormat,parameters);
		}
	}

    /// <summary>
    /// Factory class for the mapping CollectionStatusLevel
    /// </summary>
    [ExcludeFromCodeCoverage]
	public  class CollectionStatusLevelFactory  : ObjectFactoryTable<CollectionStatusLevel>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionStatusLevelFactory"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
		public CollectionStatusLevelFactory(ObjectContext context) : 
				base(context)
		{
		}
        /// <summary>
        /// Creates the object.
        /// </summary>
        /// <param name="pkvalue">The pkvalue.</param>
        /// <returns></returns>
		public CollectionStatusLevel CreateObject(System.Guid pkvalue) 
		{
		    // The base CreateObject takes one value per primary-key column, in PrimaryKeyColumns
		    // order. This table has a single Guid key column, so the Guid is wrapped in a
		    // one-element array.
		    return CreateObject(new object[] { pkvalue });
		}
		
        /// <summary>
        /// Replaces the object.
        /// </summary>
        /// <param name="arg0">The arg0.</param>
        /// <returns></returns>
		public CollectionStatusLevel ReplaceObject(System.Guid arg0)
		{
			// Wraps the key in a one-element array, as CreateObject does, and forwards it to the
			// base ReloadObject.
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Finds a object in the table mapping CollectionStatusLevel.
		/// </summary>
		/// <returns>Returns the found object or null if not found.</returns>
		public CollectionStatusLevel FindObject(System.Guid arg0)
		{
			// Looks up by the single Guid key. Casting a null result to the class yields null, so
			// a missing row reaches the caller as null rather than as an exception.
			return (CollectionStatusLevel) FindObject(new object[]{arg0});
		}

        /// <summary>
        /// Finds the specified q.
        /// </summary>
        /// <param name="q">The q.</param>
        /// <returns></returns>
		public IEntityObjectList<CollectionStatusLevel> Find(Qualifier q)
		{
			// Takes an already-built Qualifier, so no formatting happens here, unlike the string
			// overload below.
			return base.Find(q);
		}
		/// <summary>
		/// Finds records in the table mapping CollectionStatusLevel that matches the query supplied.
		/// </summary>
		/// <returns>Returns a EntityObjectList.</returns>
		public IEntityObjectList<CollectionStatusLevel> Find(string qualifierFormat, params object[] parameters) 
		{
			// The format string and its parameters are turned into a Qualifier first; the query
			// itself is the same as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Executes a stored procedure that should return a EntityObjectList object.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure including any parameters.</param>
		/// <returns>Returns a filled EntityObjectList.</returns>
		public IEntityObjectList<CollectionStatusLevel> FetchEntityList(string sSPName, params object[] args)
		{
			// Forwards the procedure name and arguments to the base FindStoredProcedure and casts
			// its untyped result to the typed list.
			return (IEntityObjectList<CollectionStatusLevel>) FindStoredProcedure(sSPName, args);
		}

        /// <summary>
        /// Finds all objects.
        /// </summary>
        /// <returns></returns>
		public IEntityObjectList<CollectionStatusLevel> FindAllObjects()
		{
			// The base returns an untyped result, which is cast to the typed list for callers.
			return (IEntityObjectList<CollectionStatusLevel>) base.FindAllObjects();
		}
		
        /// <summary>
        /// Replaces the entity list.
        /// </summary>
        /// <param name="sSPName">Name of the s SP.</param>
        /// <param name="args">The arguments.</param>
        /// <returns></returns>
		public IEntityObjectList<CollectionStatusLevel> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other finders, this goes through the ObjectContext instead of the factory
			// base, then casts the context's result to the typed list.
			return (IEntityObjectList<CollectionStatusLevel>) Context.ReplaceEntityList(sSPName, args);
		}
	
        /// <summary>
        /// Finds the with limit.
        /// </summary>
        /// <param name="limit">The limit.</param>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
		public IEntityObjectList<CollectionStatusLevel> FindWithLimit(int limit,string qualifierFormat, params object[] parameters) 
		{
			// Builds the Qualifier as Find does, then passes the row limit along with it to the
			// base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<CollectionStatusLevel>) base.FindWithLimit(limit, q);
		}
	}
    /// <summary>
    /// The map class for the mapping CollectionStatusLevel
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class CollectionStatusLevelMap  : EntityMap
	{
		/// <summary>
		/// A null sequence is treated as empty. For example, CreateEntityList(null) returns an
		/// empty EntityObjectList&lt;CollectionStatusLevel&gt;, and a sequence of three entities
		/// returns a list of those three in the order given.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list ) 
		{
			EntityObjectList<CollectionStatusLevel> aList = new  EntityObjectList<CollectionStatusLevel>();
			if(list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}
		public CollectionStatusLevelMap() 
		{}

		/// <summary>
		/// The entity type and list type reported here must match the classes this file's factory
		/// and relation methods cast to.
		/// </summary>
		public override Type ObjectType
		{
			get {
				return typeof(CollectionStatusLevel);
			}
		}
		public override Type ObjectTypeList
		{
			get {
				return typeof(EntityObjectList<CollectionStatusLevel>);
			}
		}
		/// <summary>
		/// The same table name is looked up by name in WriteRelations, so renaming it here means
		/// changing those lookups too.
		/// </summary>
		public override string TableName
		{
			get {
			    return "CollectionStatusLevel";
			}
		}

		/// <summary>
		/// One key column. Its position fixes where the single Guid goes in the key arrays that the
		/// factory methods build.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"CollectionStatusLevelUid"
		};

		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes the key
		/// columns for every map instance.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get {
				return pkcolumns;
			}
		}

		/// <summary>
		/// The 24 column names, in the same order WriteBasicSchema adds them. HasColumn scans this
		/// array, so a column added to the schema must also be added here.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CollectionStatusLevelUid",
			"CollectionStatusUid",
			"ExternalID",
			"Name",
			"BalanceFrom",
			"BalanceTo",
			"GreaterThan",
			"EnteringLetterModelUid",
			"EnteringPatientRemark",
			"ExpirationNextStatusSufficientUid",
			"ExpirationNextStatusInsufficientUid",
			"ExpirationNumberOfDays",
			"InsufficientPatientRemark",
			"InsufficientExpirationMessageRecipientUserUid",
			"InsufficientExpirationMessageRecipientUserGroupUid",
			"InsufficientExpirationMessageUrgencyUid",
			"ChargeFee",
			"IsFeeFixedAmount",
			"ExpirationPercent",
			"ExpirationFixedFeeAmount",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		public override string[] Columns
		{
			get {
				return columns;
			}
		}

		/// <summary>
		/// Lists the same 24 names in the same order as columns; the two arrays are kept separate
		/// but currently agree entry for entry.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"CollectionStatusLevelUid",
			"CollectionStatusUid",
			"ExternalID",
			"Name",
			"BalanceFrom",
			"BalanceTo",
			"GreaterThan",
			"EnteringLetterModelUid",
			"EnteringPatientRemark",
			"ExpirationNextStatusSufficientUid",
			"ExpirationNextStatusInsufficientUid",
			"ExpirationNumberOfDays",
			"InsufficientPatientRemark",
			"InsufficientExpirationMessageRecipientUserUid",
			"InsufficientExpirationMessageRecipientUserGroupUid",
			"InsufficientExpirationMessageUrgencyUid",
			"ChargeFee",
			"IsFeeFixedAmount",
			"ExpirationPercent",
			"ExpirationFixedFeeAmount",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		public override string[] Attributes
		{
			get {
				return attributes;
			}
		}

		/// <summary>
		/// Each name here is also a key in GetRelationInfos. The first seven reach rows that this
		/// row references; the last three reach rows in other tables that reference this row.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"CollectionStatus",
			"ExpirationNextStatusInsufficient",
			"ExpirationNextStatusSufficient",
			"EnteringLetterModel",
			"InsufficientExpirationMessageUrgency",
			"InsufficientExpirationMessageRecipientUserGroup",
			"InsufficientExpirationMessageRecipientUser",
			"AccountResponsiblePartyCollectionStatusLevel",
			"CollectionHistoryInitialCollectionStatusLevel",
			"CollectionHistoryNewCollectionStatusLevel"
		};
		public override string[] Relations
		{
			get {
				return relations;
			}
		}
		/// <summary>
		/// Builds a new Hashtable on every call, sized for its ten entries. The arguments follow
		/// the parent-then-child order that WriteRelations uses: parent type, child type, parent
		/// column, child column. Hashtable.Add throws on a repeated key, so each relation name may
		/// appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(10);
			// Three entries point at the same parent column,
			// ListCollectionStatus.CollectionStatusUid, through three different foreign-key
			// columns of this table. Their distinct names are what keep them apart.
			relationInfos.Add("CollectionStatus",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","CollectionStatusUid"));
			relationInfos.Add("ExpirationNextStatusInsufficient",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","ExpirationNextStatusInsufficientUid"));
			relationInfos.Add("ExpirationNextStatusSufficient",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","ExpirationNextStatusSufficientUid"));
			relationInfos.Add("EnteringLetterModel",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListFormattingTemplate),typeof(CollectionStatusLevel),"FormattingTemplateUid","EnteringLetterModelUid"));
			relationInfos.Add("InsufficientExpirationMessageUrgency",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListMessageUrgency),typeof(CollectionStatusLevel),"MessageUrgencyUid","InsufficientExpirationMessageUrgencyUid"));
			relationInfos.Add("InsufficientExpirationMessageRecipientUserGroup",new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListUserGroup),typeof(CollectionStatusLevel),"UserGroupUid","InsufficientExpirationMessageRecipientUserGroupUid"));
			// The user relation joins on the parent's PersonUid column, not on a column named
			// after the user.
			relationInfos.Add("InsufficientExpirationMessageRecipientUser",new Neo.Core.Util.RelationInfo(this.Factory,typeof(UserPRM),typeof(CollectionStatusLevel),"PersonUid","InsufficientExpirationMessageRecipientUserUid"));
			// In these last three entries this table is the parent, and both the update and the
			// delete rule are set explicitly to Rule.None, so parent changes do not cascade to the
			// child rows.
			relationInfos.Add("AccountResponsiblePartyCollectionStatusLevel",new Neo.Core.Util.RelationInfo(this.Factory,typeof(CollectionStatusLevel),typeof(AccountResponsibleParty),"CollectionStatusLevelUid","CollectionStatusLevelUid",System.Data.Rule.None,System.Data.Rule.None));
			relationInfos.Add("CollectionHistoryInitialCollectionStatusLevel",new Neo.Core.Util.RelationInfo(this.Factory,typeof(CollectionStatusLevel),typeof(CollectionHistory),"CollectionStatusLevelUid","InitialCollectionStatusLevelUid",System.Data.Rule.None,System.Data.Rule.None));
			relationInfos.Add("CollectionHistoryNewCollectionStatusLevel",new Neo.Core.Util.RelationInfo(this.Factory,typeof(CollectionStatusLevel),typeof(CollectionHistory),"CollectionStatusLevelUid","NewCollectionStatusLevelUid",System.Data.Rule.None,System.Data.Rule.None));
			return relationInfos;

		}

		/// <summary>
		/// Supplies the initializer the base uses for new primary keys. The key column is a Guid,
		/// matching the initializer returned.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// This and the following flags report a plain table: not a view, not a UDF view, and no
		/// custom update, insert or delete command, so the base uses its default commands.
		/// </summary>
		public override bool IsView
		{
			get {
				return false;
			}
		}
		public override bool IsUDFView
		{
			get {
				return false;
			}
		}
		public override bool CustomUpdateCommand
		{
			get {
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get {
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get {
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get {
				return "";
			}
		}
		/// <summary>
		/// Both class-mapping members return null, not an empty value, so any caller must check for
		/// null before using them.
		/// </summary>
		public override string ClassMapColumn
		{
			get {
				return null;
			}
		}

		/// <summary>
		/// An empty array rather than null, so callers can enumerate UniqueIndexes without a check.
		/// GetUniqueIndexColumns below still returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for every index name, which fits UniqueIndexes being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every property.
		/// </summary>
		static readonly string[] largeProperties = new string[0];
		public override string[] LargeProperties
		{
			get {
				return largeProperties;
			}
		}

		/// <summary>
		/// A single static dictionary shared by all instances. The readonly modifier only stops
		/// reassignment; entries added through the property are seen by every map.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{
			get 
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// The field is always null, so ClassMaps returns null.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object,Type> ClassMaps
		{
			get 
			{
				return classMaps;
			}
		}
		/// <summary>
		/// Adds the 24 columns in the same order as the columns array, with CLR types that match
		/// GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn dc = table.Columns.Add("CollectionStatusLevelUid", typeof(System.Guid));
			// Marks the Guid key column as unique before the primary key is set at the end of the
			// method.
			dc.Unique = true;
			dc = table.Columns.Add("CollectionStatusUid", typeof(System.Guid));
			dc = table.Columns.Add("ExternalID", typeof(string));
			// The eight columns given AllowDBNull = true in this method are exactly the ones
			// IsRequired reports false for; keep the two in step when a column's nullability
			// changes.
			dc.AllowDBNull = true;
			dc = table.Columns.Add("Name", typeof(string));
			dc = table.Columns.Add("BalanceFrom", typeof(decimal));
			dc = table.Columns.Add("BalanceTo", typeof(decimal));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("GreaterThan", typeof(bool));
			dc = table.Columns.Add("EnteringLetterModelUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("EnteringPatientRemark", typeof(bool));
			dc = table.Columns.Add("ExpirationNextStatusSufficientUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ExpirationNextStatusInsufficientUid", typeof(System.Guid));
			dc = table.Columns.Add("ExpirationNumberOfDays", typeof(int));
			dc = table.Columns.Add("InsufficientPatientRemark", typeof(bool));
			dc = table.Columns.Add("InsufficientExpirationMessageRecipientUserUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InsufficientExpirationMessageRecipientUserGroupUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("InsufficientExpirationMessageUrgencyUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("ChargeFee", typeof(bool));
			dc = table.Columns.Add("IsFeeFixedAmount", typeof(bool));
			dc = table.Columns.Add("ExpirationPercent", typeof(decimal));
			dc = table.Columns.Add("ExpirationFixedFeeAmount", typeof(decimal));
			dc = table.Columns.Add("Inactive", typeof(bool));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("UserDefined", typeof(Int16));
			// The primary key is set after all columns exist. It names the same single column as
			// pkcolumns.
			table.PrimaryKey  =new DataColumn[] { table.Columns["CollectionStatusLevelUid"] };
		}
		/// <summary>
		/// Adds a DataRelation for each relation listed in GetRelationInfos, named
		/// "Parent*Child.ChildColumn". Each block runs only when that relation name is not already
		/// in the DataSet and the other table is present, so calling this again, or before the
		/// other table is loaded, neither throws on a duplicate name nor dereferences a missing
		/// table.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
		    DataRelation dr;
			if (table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.CollectionStatusUid"] == null 
			    && table.DataSet.Tables.Contains("ListCollectionStatus")) 
			{
				// This overload of Relations.Add also creates constraints, so the parent and child
				// columns must have the same type (Guid here). A unique constraint is put on the
				// parent column if it has none.
				dr = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.CollectionStatusUid",
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusUid"]);
			// Rule.None on the child's foreign-key constraint means that updating or deleting a
			// ListCollectionStatus row does not cascade into CollectionStatusLevel rows.
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusInsufficientUid"] == null 
			    && table.DataSet.Tables.Contains("ListCollectionStatus")) 
			{
				dr = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusInsufficientUid",
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["ExpirationNextStatusInsufficientUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusSufficientUid"] == null 
			    && table.DataSet.Tables.Contains("ListCollectionStatus")) 
			{
				dr = table.DataSet.Relations.Add("ListCollectionStatus*CollectionStatusLevel.ExpirationNextStatusSufficientUid",
					table.DataSet.Tables["ListCollectionStatus"].Columns["CollectionStatusUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["ExpirationNextStatusSufficientUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListFormattingTemplate*CollectionStatusLevel.EnteringLetterModelUid"] == null 
			    && table.DataSet.Tables.Contains("ListFormattingTemplate")) 
			{
				dr = table.DataSet.Relations.Add("ListFormattingTemplate*CollectionStatusLevel.EnteringLetterModelUid",
					table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["EnteringLetterModelUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListMessageUrgency*CollectionStatusLevel.InsufficientExpirationMessageUrgencyUid"] == null 
			    && table.DataSet.Tables.Contains("ListMessageUrgency")) 
			{
				dr = table.DataSet.Relations.Add("ListMessageUrgency*CollectionStatusLevel.InsufficientExpirationMessageUrgencyUid",
					table.DataSet.Tables["ListMessageUrgency"].Columns["MessageUrgencyUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageUrgencyUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListUserGroup*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserGroupUid"] == null 
			    && table.DataSet.Tables.Contains("ListUserGroup")) 
			{
				dr = table.DataSet.Relations.Add("ListUserGroup*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageRecipientUserGroupUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserUid"] == null 
			    && table.DataSet.Tables.Contains("UserPRM")) 
			{
				dr = table.DataSet.Relations.Add("UserPRM*CollectionStatusLevel.InsufficientExpirationMessageRecipientUserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["CollectionStatusLevel"].Columns["InsufficientExpirationMessageRecipientUserUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on the direction is reversed: this table's key column is the parent and
			// the other table holds the child column. That is why the presence check is on the
			// child table.
			if (table.DataSet.Relations["CollectionStatusLevel*AccountResponsibleParty.CollectionStatusLevelUid"] == null 
			    && table.DataSet.Tables.Contains("AccountResponsibleParty")) 
			{
				dr = table.DataSet.Relations.Add("CollectionStatusLevel*AccountResponsibleParty.CollectionStatusLevelUid",
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
					table.DataSet.Tables["AccountResponsibleParty"].Columns["CollectionStatusLevelUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// CollectionHistory gets two relations to this table, through
			// InitialCollectionStatusLevelUid and NewCollectionStatusLevelUid. Their names differ
			// only in the column, which lets both coexist in one DataSet.
			if (table.DataSet.Relations["CollectionStatusLevel*CollectionHistory.InitialCollectionStatusLevelUid"] == null 
			    && table.DataSet.Tables.Contains("CollectionHistory")) 
			{
				dr = table.DataSet.Relations.Add("CollectionStatusLevel*CollectionHistory.InitialCollectionStatusLevelUid",
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
					table.DataSet.Tables["CollectionHistory"].Columns["InitialCollectionStatusLevelUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["CollectionStatusLevel*CollectionHistory.NewCollectionStatusLevelUid"] == null 
			    && table.DataSet.Tables.Contains("CollectionHistory")) 
			{
				dr = table.DataSet.Relations.Add("CollectionStatusLevel*CollectionHistory.NewCollectionStatusLevelUid",
					table.DataSet.Tables["CollectionStatusLevel"].Columns["CollectionStatusLevelUid"],
					table.DataSet.Tables["CollectionHistory"].Columns["NewCollectionStatusLevelUid"]);
			dr.ChildKeyConstraint.UpdateRule = Rule.None;
			dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		/// <summary>
		/// Linear, case-sensitive scan of the columns array. For example, HasColumn("Name") returns
		/// true, while HasColumn("name") and HasColumn(null) return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if ( s ==  propName ) 
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Sixteen properties are reported as required. Every other name, including an unknown or
		/// null name, falls to default and returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName){
				case "CollectionStatusLevelUid":
					return true;
				case "CollectionStatusUid":
					return true;
				case "Name":
					return true;
				case "BalanceFrom":
					return true;
				case "GreaterThan":
					return true;
				case "EnteringPatientRemark":
					return true;
				case "ExpirationNextStatusInsufficientUid":
					return true;
				case "ExpirationNumberOfDays":
					return true;
				case "InsufficientPatientRemark":
					return true;
				case "ChargeFee":
					return true;
				case "IsFeeFixedAmount":
					return true;
				case "ExpirationPercent":
					return true;
				case "ExpirationFixedFeeAmount":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The switch holds only a default branch, so no property is reported hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
		switch(propName){
			default:
				return false;
		}
		}
		/// <summary>
		/// Returns false for every name, matching the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName){
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR properties have a size. For example, "Name" gives 100, "ExternalID"
		/// gives 25, and "BalanceTo" falls to default and gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName){
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only ExpirationPercent reports a scale, 0. Together with its precision of 18 and its
		/// "DECIMAL" type name, that describes a decimal with no digits after the point. Every
		/// other name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName){
				case "ExpirationPercent":
					return 0;
				default:
					return -1;
			}
		}

		/// <summary>
		/// The MONEY properties report 19 and ExpirationNumberOfDays reports 10. Any name not
		/// listed, including the Guid, string and bit columns, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName){
				case "BalanceFrom":
					return 19;
				case "BalanceTo":
					return 19;
				case "ExpirationNumberOfDays":
					return 10;
				case "ExpirationPercent":
					return 18;
				case "ExpirationFixedFeeAmount":
					return 19;
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every property, LastModifiedDate
		/// included, gets the same result.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName){
				case "LastModifiedDate":
					return DateTimeBehavior.None;
                default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Covers all 24 columns with an SQL type name. An unknown name throws ApplicationException
		/// naming the property, while GetPropertyType below defers to the base instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName){
				case "CollectionStatusLevelUid":
					return "UNIQUEIDENTIFIER";
				case "CollectionStatusUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "BalanceFrom":
					return "MONEY";
				case "BalanceTo":
					return "MONEY";
				case "GreaterThan":
					return "BIT";
				case "EnteringLetterModelUid":
					return "UNIQUEIDENTIFIER";
				case "EnteringPatientRemark":
					return "BIT";
				case "ExpirationNextStatusSufficientUid":
					return "UNIQUEIDENTIFIER";
				case "ExpirationNextStatusInsufficientUid":
					return "UNIQUEIDENTIFIER";
				case "ExpirationNumberOfDays":
					return "INTEGER";
				case "InsufficientPatientRemark":
					return "BIT";
				case "InsufficientExpirationMessageRecipientUserUid":
					return "UNIQUEIDENTIFIER";
				case "InsufficientExpirationMessageRecipientUserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "InsufficientExpirationMessageUrgencyUid":
					return "UNIQUEIDENTIFIER";
				case "ChargeFee":
					return "BIT";
				case "IsFeeFixedAmount":
					return "BIT";
				case "ExpirationPercent":
					return "DECIMAL";
				case "ExpirationFixedFeeAmount":
					return "MONEY";
				case "Inactive":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		/// <summary>
		/// Gives the same CLR types that WriteBasicSchema uses for the DataTable columns. Names not
		/// listed here are resolved by the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName){
				case "CollectionStatusLevelUid":
					return typeof(System.Guid);
				case "CollectionStatusUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "BalanceFrom":
					return typeof(System.Decimal);
				case "BalanceTo":
					return typeof(System.Decimal);
				case "GreaterThan":
					return typeof(System.Boolean);
				case "EnteringLetterModelUid":
					return typeof(System.Guid);
				case "EnteringPatientRemark":
					return typeof(System.Boolean);
				case "ExpirationNextStatusSufficientUid":
					return typeof(System.Guid);
				case "ExpirationNextStatusInsufficientUid":
					return typeof(System.Guid);
				case "ExpirationNumberOfDays":
					return typeof(System.Int32);
				case "InsufficientPatientRemark":
					return typeof(System.Boolean);
				case "InsufficientExpirationMessageRecipientUserUid":
					return typeof(System.Guid);
				case "InsufficientExpirationMessageRecipientUserGroupUid":
					return typeof(System.Guid);
				case "InsufficientExpirationMessageUrgencyUid":
					return typeof(System.Guid);
				case "ChargeFee":
					return typeof(System.Boolean);
				case "IsFeeFixedAmount":
					return typeof(System.Boolean);
				case "ExpirationPercent":
					return typeof(System.Decimal);
				case "ExpirationFixedFeeAmount":
					return typeof(System.Decimal);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "UserDefined":
					return typeof(System.Int16);
			}
			return base.GetPropertyType (propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on every call, for the seven foreign-key columns of this table
		/// only, with the same arguments as the matching GetRelationInfos entry. The three
		/// relations where this table is the parent are keyed on other tables' columns and are
		/// absent here, so their columns, like any other name, give null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName){
				case "CollectionStatusUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","CollectionStatusUid");
				case "ExpirationNextStatusInsufficientUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","ExpirationNextStatusInsufficientUid");
				case "ExpirationNextStatusSufficientUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListCollectionStatus),typeof(CollectionStatusLevel),"CollectionStatusUid","ExpirationNextStatusSufficientUid");
				case "EnteringLetterModelUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListFormattingTemplate),typeof(CollectionStatusLevel),"FormattingTemplateUid","EnteringLetterModelUid");
				case "InsufficientExpirationMessageUrgencyUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListMessageUrgency),typeof(CollectionStatusLevel),"MessageUrgencyUid","InsufficientExpirationMessageUrgencyUid");
				case "InsufficientExpirationMessageRecipientUserGroupUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(ListUserGroup),typeof(CollectionStatusLevel),"UserGroupUid","InsufficientExpirationMessageRecipientUserGroupUid");
				case "InsufficientExpirationMessageRecipientUserUid":
					return new Neo.Core.Util.RelationInfo(this.Factory,typeof(UserPRM),typeof(CollectionStatusLevel),"PersonUid","InsufficientExpirationMessageRecipientUserUid");
			}
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every property name, so no caller receives an XML root
		/// name from this map.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
