using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using System.Xml.Serialization;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;



namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// relation class. All methods return a typed entity collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSlanleRiationHistoryMessageRelation : ObjectRelationBase<eRxWSlanleRiationHistoryMessage> {
		/// <summary>
		/// constructor, using an Entity and a relation name
		/// </summary>
		public eRxWSlanleRiationHistoryMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// constructor, using an Entity and a relation name, with update and delete rule
		/// </summary>
		public eRxWSlanleRiationHistoryMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Get the read-only list where the parent entity is this object.
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> GetReadOnlyList() {
			IEntityObjectList<eRxWSlanleRiationHistoryMessage> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessage>();
			// The copy is read-only, so callers cannot add or remove children through it.
			base.CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Get a sorted list where the parent entity is this object.
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<eRxWSlanleRiationHistoryMessage> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessage>();
			// propName must be a property of this entity.
			base.CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Get a sorted list where the parent entity is this object.
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<eRxWSlanleRiationHistoryMessage> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessage>();
			base.CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Get a sorted list where the parent entity is this object.
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> GetSortedList(IComparer comparer) {
			IEntityObjectList<eRxWSlanleRiationHistoryMessage> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSlanleRiationHistoryMessage>();
			base.CopyToListAndSort(result, comparer);
			return result;
		}
		/// <summary>
		/// Find with a qualifier on this set of children
		/// </summary>
		/// <param name="qualifierFormat">Where part, before the where clause is added. Use {0},{1},etc. for parameters</param>
		/// <param name="parameters">things to be replaced in the where clause. Strings must be quoted, dates must be #ed </param>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> Find(string qualifierFormat, params object[] parameters) {
			// The qualifier applies only to the children of the parent entity, not the whole
			// table.
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.Find(qualifierFormat, parameters);
		}

	}
	/// <summary>
	/// ObjectFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSlanleRiationHistoryMessageFactory : ObjectFactoryTable<eRxWSlanleRiationHistoryMessage> {
		/// <summary>
		/// constructor
		/// </summary>
		public eRxWSlanleRiationHistoryMessageFactory(ObjectContext context) : base(context) {
		}
		/// <summary>
		/// createObject needed since primary key is not an identity.
		/// </summary>
		public eRxWSlanleRiationHistoryMessage CreateObject(Guid pkvalue) {
			return (eRxWSlanleRiationHistoryMessage) base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Force read of object from database
		/// </summary>
		public new eRxWSlanleRiationHistoryMessage ReplaceObject(Guid arg0 ) {
			// Unlike FindObject, this reloads from the database instead of returning a cached
			// instance.
			return (eRxWSlanleRiationHistoryMessage) base.ReloadObject(arg0 );
		}

		/// <summary>
		/// Find an object by its primary key
		/// </summary>
		public new eRxWSlanleRiationHistoryMessage FindObject(Guid arg0 ) {
			return (eRxWSlanleRiationHistoryMessage) base.FindObject(arg0 );
		}

		/// <summary>
		/// Find a list based on a Qualifier
		/// </summary>
		public new IEntityObjectList<eRxWSlanleRiationHistoryMessage> Find(Qualifier q) {
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.Find(q);
		}

		/// <summary>
		/// Make a qualifier and find on it. Use {0},{1},etc. to place the parameters in the right place.
		/// The actual number of parameters is allowed to be smaller or larger than the number of
		/// parameters in the qualifierFormat. 
		/// Strings need to be single quoted. Datetimes are allowed to have the format
		/// #2000-10-10 10:10:10# which will always work, but also #2000-10-10#,#10:10:10# or 
		/// #2000-2-10#, #1:1:1# because SQL Server heuristics are used to parse things like this.
		/// All you queries and stored procedures should contain constructs like:
		/// @timestamp gt #2002-10-12#
		/// Please note also that when the Like operator is used, you probably need to quote
		/// the arguments. e.g. Find("myfield Like '{0}'","%plus"). 
		/// Find("myfield Like {0}","%plus") probably won't work!
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> Find(string qualifierFormat, params object[] parameters) {
			// Parameters are placed into the format text. As described above, strings must be
			// single-quoted and dates wrapped in #.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.Find(q);
		}
        /// <summary>
        /// Find with stored procedure
        /// </summary>
        public IEntityObjectList<eRxWSlanleRiationHistoryMessage> FetchEntityList(string sSPName, params object[] args)
        {
            // sSPName names a stored procedure, and the args are passed through to it in order.
            return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>)base.FindStoredProcedure(sSPName, args);
        }

        
		/// <summary>
		/// Find all objects and put them in a list
		/// </summary>
		public new IEntityObjectList<eRxWSlanleRiationHistoryMessage> FindAllObjects() {
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.FindAllObjects();
		}

		/// <summary>
		/// Replace an EntityObjectList with a stored procedure
		/// </summary>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> ReplaceEntityList(string sSPName,params object[] args) {
			// This goes through the context rather than the factory. The result is cast to this
			// entity type, so the procedure must return rows of this table.
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find with an SQL limit
		/// </summary>
		/// <param name="limit">max number objects (rows) returned</param>
		public IEntityObjectList<eRxWSlanleRiationHistoryMessage> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// The limit caps the number of rows returned. The qualifier is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSlanleRiationHistoryMessage>) base.FindWithLimit(limit,q);
		}

	}

	/// <summary>
	/// ObjectMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSlanleRiationHistoryMessageMap :  EntityMap {


		/// <summary>
		/// Create a typed list holding the given entities.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<eRxWSlanleRiationHistoryMessage> l = new EntityObjectList<eRxWSlanleRiationHistoryMessage>();
			// A null input yields an empty list instead of throwing.
			if (list != null) {
				l.AddRange(list);
			}
			return l;
		}

		/// <summary>
		/// Type of the EntityObject that this map is for.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(eRxWSlanleRiationHistoryMessage); } }

		/// <summary>
		/// Type of the EntityObjectList that this map is for.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<eRxWSlanleRiationHistoryMessage>); } }

		/// <summary>
		/// Name of the database table that this eRxWSlanleRiationHistoryMessage is mapped to.
		/// </summary>
		public override string TableName { get { return "eRxWSlanleRiationHistoryMessage"; } }

		/// <summary>
		/// Name of the columns that comprise the primary key for this class.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Name of the columns that comprise this class.
		/// </summary>
		public override string[] Columns { get { return  columns; } }

		/// <summary>
		/// Name of the properties that are in this class. Mostly the same as the column names.
		/// </summary>
		public override string[] Attributes { get { return  attributes; } }

		/// <summary>
		/// Name of the relations that are available for this class.
		/// </summary>
		public override string[] Relations { get { return  relations; } }

		/// <summary>
		/// Large properties for lazy loading. The properties are stored in the table but are not 
		/// loaded immediately.
		/// </summary>
		public override string[] LargeProperties  { get { return largeProperties; } }

		/// <summary>
		/// Give all mappings from value to class that is identified by that value. Can be useful when 
		/// different subclasses are stored in one database table. Whether this is actually possible, depends on the 
		/// database engine. Also, is it slow, since on a retrieve, all classmaps need to be retrieved per
		/// object.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Returns a boolean value that determines whether this EntityMap maps a Database View, and if it is,
		/// during synchronization, MyGeneration will be directed to skip updating the TDBO code if the 
		/// source has changed in the database.
		/// </summary>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Returns a boolean value that determines whether this EntityMap maps a User Defined Function View, and if it is,
		/// during synchronization, MyGeneration will be directed to skip updating the TDBO code if the
		/// source has changed in the database.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Whether a custom update command is used for this class.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Whether a custom insert command is used for this class.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Whether a custom delete command is used for this class.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Suffix of the database that holds the table.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Column that identifies the class of a row. Null if not available.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Get the name of an unique index
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }


		/// <summary>
		///  Get the columns contained in a  named unique index
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// The name must match the entry in uniqueindexes exactly, since any other string
			// returns null. The four columns form one composite key, so two messages may share a
			// MessageID when the clearinghouse, clinic center or MessageFunction differs.
			if(uniqueIndex == "IX_eRxWSPharmacyClearinghouseUid_eRxWSClinicCenterUid_MessageFunction_MessageID") {
				return new string[] { "eRxWSPharmacyClearinghouseUid", "eRxWSClinicCenterUid", "MessageFunction", "MessageID" };
			} else {
				return null;
			}
		}


		/// <summary>
		/// Extended properties contain contextual insight information. They are used by several frameworks,
		/// like for example by TDBO.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary  ExtendedProperties
		{
			get { return extendedProperties; }
		}


		/// <summary>
		/// The RelationInfo object contains information about a relation so that it can be used in a DataSet.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// The capacity of 2 matches the two relations listed in the relations array.
			IDictionary result = new Hashtable(2);
			// Each entry names a parent list type, this type as the child, and the FK column on
			// both sides. GetPropertyRelationInfo builds the same objects, so both places need to
			// change together.
			result.Add("eRxWSClinicCenter", new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSlanleRiationHistoryMessage),"eRxWSClinicCenterUid","eRxWSClinicCenterUid"));
			result.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSlanleRiationHistoryMessage),"eRxWSPharmacyClearinghouseUid","eRxWSPharmacyClearinghouseUid"));

			return result;
		}

		/// <summary>
		/// Return PK initializer for the type of PK that this EntityMap is for.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			// New keys come from NewGuidPkInitializer. CreateObject(Guid) on the factory lets a
			// caller supply a key instead.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the Dataset and XML Schema definition.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			// Unique is set on the key column before PrimaryKey is assigned below. The primary key
			// also makes the column non-null.
			table.Columns.Add("eRxWSlanleRiationHistoryMessageUid", typeof(Guid)).Unique = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(Guid));
			table.Columns.Add("MessageID", typeof(string));
			// Columns with AllowDBNull set to true here are the nullable ones. They should stay in
			// line with IsRequired, which reports the columns that were left at the default.
			table.Columns.Add("DateTimeReceived", typeof(DateTime)).AllowDBNull = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(Guid));
			table.Columns.Add("MessageFunction", typeof(string)).AllowDBNull = true;
			table.Columns.Add("MessageXML", typeof(string));
			// Processed is stored as a short, matching SMALLINT in GetPropertyTypeName and
			// precision 5 in GetPropertyPrecision. Its value range is -32768 to 32767.
			table.Columns.Add("Processed", typeof(short));
			table.Columns.Add("LastProcessAttempt", typeof(DateTime)).AllowDBNull = true;
			table.Columns.Add("RequestXML", typeof(string)).AllowDBNull = true;
			table.Columns.Add("RequestNCPDP", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ResponseXML", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ResponseNCPDP", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ProcessStatus", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;

			// This must run after the key column is added, because the lookup by name would return
			// null before it exists.
			table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSlanleRiationHistoryMessageUid"] };
		}

		protected override void WriteRelations(DataTable table) {
			// Each relation is added only when no relation of that name exists yet and the parent
			// table is already in the DataSet. Writing the schema again does not add a duplicate
			// relation, and a DataSet without the parent table gets no relation.
			if(table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSlanleRiationHistoryMessage.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter")) {
				// The parent column is eRxWSClinicCenterUid in ListeRxWSClinicCenter and the child
				// column is the same-named column in this table. ADO.NET also adds a matching
				// unique constraint on the parent and a foreign-key constraint on the child.
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSlanleRiationHistoryMessage.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["eRxWSlanleRiationHistoryMessage"].Columns["eRxWSClinicCenterUid"]);
				// With Rule.None, changing or deleting a clinic-center row in the DataSet does not
				// cascade to its messages. With constraints enforced, such a change fails while
				// child rows still refer to it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This check follows the same pattern for the clearinghouse relation. The name keeps
			// the "Parent*Child.Column" format, and the format must match exactly or the duplicate
			// check will miss it.
			if(table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSlanleRiationHistoryMessage.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse")) {
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSlanleRiationHistoryMessage.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["eRxWSlanleRiationHistoryMessage"].Columns["eRxWSPharmacyClearinghouseUid"]);
				// As above, changes to the parent do not cascade to its messages.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// For a given property name, return whether there is a database column. Basically, whether this
		/// property is backed by a database field.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string attrib in Columns) {
				if(attrib == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// For a given property name, return whether the property is required.
		/// </summary>
		public override bool IsRequired(string propName) {
			// This list matches the columns left non-nullable in WriteBasicSchema. Any name not
			// listed, including an unknown one, returns false.
			switch(propName) {
				case "eRxWSlanleRiationHistoryMessageUid":
					return true;
				case "eRxWSClinicCenterUid":
					return true;
				case "MessageID":
					return true;
				case "eRxWSPharmacyClearinghouseUid":
					return true;
				case "MessageXML":
					return true;
				case "Processed":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// For a given property name, return whether the property is hidden. Hidden
		/// properties should not show up in lists in the GUI, for example.
		/// </summary>
		public override bool IsHidden(string propName) {
			return false;
		}

		/// <summary>
		/// For a given property name, return whether the property is large and could therefore
		/// be delay-loaded.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// For a given string property name, return the maximum allowed length. -1 if not available.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			// The limits are 35 characters for MessageID and 50 for MessageFunction. Every other
			// property, including the XML and TEXT columns, returns -1, meaning no size is known.
			switch(propName) {
				case "MessageID":
					return 35;
				case "MessageFunction":
					return 50;
			}
			return -1;
		}

		/// <summary>
		/// For a given decimal property name, return the scale of the decimal (-1 if not available).
		/// </summary>
		public override int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// For a given decimal property name, return the precision of the decimal (-1 if not available).
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "Processed":
					return 5;
			}
			return -1;
		}

		/// <summary>
		/// For a given datetime property name, return the desired behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "DateTimeReceived":
					// All three datetime columns have their Kind set to Unspecified when stored,
					// so no local or UTC conversion is implied by the value.
					return DateTimeBehavior.None;
				case "LastProcessAttempt":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		/// <summary>
		/// For a given string property name, return the type name of the column.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "eRxWSlanleRiationHistoryMessageUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "MessageID":
					return "VARCHAR";
				case "DateTimeReceived":
					return "DATETIME";
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "MessageFunction":
					return "VARCHAR";
				case "MessageXML":
					return "XML";
				case "Processed":
					return "SMALLINT";
				case "LastProcessAttempt":
					return "DATETIME";
				case "RequestXML":
					return "XML";
				case "RequestNCPDP":
					return "TEXT";
				case "ResponseXML":
					return "XML";
				case "ResponseNCPDP":
					return "TEXT";
				case "ProcessStatus":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// This throws for an unknown name instead of returning a default, so callers must pass
			// only names from the columns list.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// For a given property name, return the value type.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "eRxWSlanleRiationHistoryMessageUid":
					return typeof(Guid);
				case "eRxWSClinicCenterUid":
					return typeof(Guid);
				case "MessageID":
					return typeof(string);
				case "DateTimeReceived":
					return typeof(DateTime);
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(Guid);
				case "MessageFunction":
					return typeof(string);
				case "MessageXML":
					return typeof(string);
				case "Processed":
					return typeof(short);
				case "LastProcessAttempt":
					return typeof(DateTime);
				case "RequestXML":
					return typeof(string);
				case "RequestNCPDP":
					return typeof(string);
				case "ResponseXML":
					return typeof(string);
				case "ResponseNCPDP":
					return typeof(string);
				case "ProcessStatus":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			// Unknown names are passed to the base map rather than throwing.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// For a given property name, return RelationInfo of the relation that owns the
		/// taregt entity (typical FK relationship).
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				case "eRxWSClinicCenterUid":
					return new RelationInfo(this.Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSlanleRiationHistoryMessage), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
				case "eRxWSPharmacyClearinghouseUid":
					return new RelationInfo(this.Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSlanleRiationHistoryMessage), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
			// Null means the property is not a foreign key.
			return null;
		}

		/// <summary>
		/// Get the name of the xml element that is used to surround a "value wrapper" property in
		/// an XML serialization.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			// This always throws, because no property of this type uses a value wrapper.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		// --------- private maps -------------

		private static readonly string[] pkcolumns = new string[] { "eRxWSlanleRiationHistoryMessageUid"};


		// --------- private members -----------

		private static readonly string[] columns = new string[] {
			"eRxWSlanleRiationHistoryMessageUid", 
			"eRxWSClinicCenterUid", 
			"MessageID", 
			"DateTimeReceived", 
			"eRxWSPharmacyClearinghouseUid", 
			"MessageFunction", 
			"MessageXML", 
			"Processed", 
			"LastProcessAttempt", 
			"RequestXML", 
			"RequestNCPDP", 
			"ResponseXML", 
			"ResponseNCPDP", 
			"ProcessStatus", 
			"LastModifiedDate", 
			"LastModifiedByUid"
		};

		/// <summary>
		/// This array repeats the columns list in the same order. Property names equal column names
		/// for this table.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"eRxWSlanleRiationHistoryMessageUid", 
			"eRxWSClinicCenterUid", 
			"MessageID", 
			"DateTimeReceived", 
			"eRxWSPharmacyClearinghouseUid", 
			"MessageFunction", 
			"MessageXML", 
			"Processed", 
			"LastProcessAttempt", 
			"RequestXML", 
			"RequestNCPDP", 
			"ResponseXML", 
			"ResponseNCPDP", 
			"ProcessStatus", 
			"LastModifiedDate", 
			"LastModifiedByUid"
		};

		private static readonly string[] relations = new string[] { "eRxWSClinicCenter", "eRxWSPharmacyClearinghouse"};
		private static readonly string[] uniqueindexes = new string[] { "IX_eRxWSPharmacyClearinghouseUid_eRxWSClinicCenterUid_MessageFunction_MessageID" };

		/// <summary>
		/// The array is empty, which matches IsLargeProperty always returning false, so every
		/// column loads with the row.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// The value is null because no class-map column is used (ClassMapColumn is null). Every
		/// row maps to this single type.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}

}
