/*
 * Maps the "ViewMessages" table for the Neo object framework and gives typed, read-only access to
 * its rows. ViewMessagesMap declares the schema: 30 columns keyed by the Guid column Uid, their
 * database types, sizes, precisions and required flags, and an empty relation set.
 * ViewMessagesFactory and ViewMessagesRelation wrap inherited lookups (by key, by qualifier, by
 * stored procedure, by relation) and cast the untyped results to ViewMessages lists.
 * ViewMessagesDirectMessageBase reads one DataRow through typed getters and turns DBNull into null
 * for its nullable and by-name accessors. Its by-name accessors and IsDBNullValue match on these
 * same column names, so a rename must be made in every switch and array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewMessagesRelation
	/// <summary>
	/// Typed wrapper over a relation whose targets are ViewMessages objects; every accessor builds
	/// a new list from the context's EntityMapFactory and lets an inherited copy helper fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesRelation : ObjectRelationBase<ViewMessages>
	{
		/// <summary>
		/// Binds the relation to the owning entity object and the relation name; the second
		/// overload also passes update and delete rules to the base.
		/// </summary>
		public ViewMessagesRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{ }

		public ViewMessagesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{ }
		
		public IEntityObjectList<ViewMessages> GetReadOnlyList()
		{
			// A new list is created on every call, so two callers never share or mutate the same
			// list instance.
			IEntityObjectList<ViewMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessages>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts the copied items by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewMessages> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessages>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as the single-property overload but takes several property names at once.
		/// </summary>
		public IEntityObjectList<ViewMessages> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessages>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts with a caller-supplied IComparer instead of property names.
		/// </summary>
		public IEntityObjectList<ViewMessages> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessages>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with "new" only to narrow the return type; if the base result is not
		/// an IEntityObjectList&lt;ViewMessages&gt; the explicit cast throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ViewMessages> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMessages>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region ViewMessagesFactory
	/// <summary>
	/// The DataAccess for the <see cref="ViewMessages"/> entity.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesFactory : ObjectFactoryTable<ViewMessages>
	{
		/// <summary>
		/// Every lookup below goes through this ObjectContext, which also owns the cache that
		/// FindObject and ReplaceObject work against.
		/// </summary>
		public ViewMessagesFactory(ObjectContext context) : base(context) { }

		#region Object Manipulation

		/// <summary>
		/// Create a ViewMessages object
		/// </summary>
		public ViewMessages CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array to match the map's single primary key
			// column, Uid; passing object[] cannot bind to this Guid overload, so the call reaches
			// the inherited array version instead of recursing.
			return (ViewMessages) CreateObject(new object[] { pkvalue });
		}

			
		/// <summary>
		/// ReplaceObject should almost never be called. The method AcceptAllChanges should
		/// be called instead if possible. This method replaces the cached object
		/// with the one provided. This is for unique situations where the programmer wants
		/// to replace the object in the cache without having to call DeleteObject and
		/// CreateObject.
		/// </summary>
		public ViewMessages ReplaceObject(System.Guid arg0)
		{
			// The Guid is the Uid key; it is wrapped into a one-element array for the inherited
			// ReloadObject and the result is cast back to ViewMessages.
			return (ViewMessages) base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// FindObject will create an unique key based on the primary key for this
		/// entity and if a pre-existing entity exists in the cache, it will return
		/// that pre-existing object. Otherwise it will retrieve the entity from the
		///  database.
		/// </summary>
		public ViewMessages FindObject(System.Guid arg0)
		{
			// As with CreateObject, the object[] argument picks the inherited overload, not this
			// Guid one, so there is no self-call.
			return (ViewMessages) FindObject(new object[] {arg0});
		}

		#endregion

		#region FindXXX Standard Functions

		/// <summary>
		/// This is the standard find function which takes Neo.Core.Qualifier as its core parameter.
		/// This can be useful if you need to store the qualifier as an object by itself. Otherwise,
		/// the other version of Find (which takes the string and params arguments as its arguments)
		/// may be preferred.
		/// </summary>
		public IEntityObjectList<ViewMessages> Find(Qualifier q)
		{
			// The explicit "base." is needed: without it this call would resolve to this same
			// Find(Qualifier) and recurse without end.
			return (IEntityObjectList<ViewMessages>) base.Find(q);
		}
		/// <summary>
		/// This is the standard find function used to retrieve entity objects. 
		/// It is typical to pass a Qualifier object (in the parameters array below) that applies
		/// to each of the columns in the find object. An order by clause (OrderBy) can allso be
		/// applied to the qualifier to have the results returned in a specific order.
		/// </summary>
		/// <param name="qualifierFormat">
		/// This is a qualifier string like "{0} = {1}". Some examples follow:
		///  1)	IEntityObjectList<Client> list = f.Find("{0} = {1} and {4} = {5} like '%{2}' or {3} = {6}",
		/// 			Client.ClientIDProp, 1, "WHERE ", Client.LastNameProp, 3); 
		///  2)	IEntityObjectList<Client> list = f.Find("{0} &gt; {1} and {0} &lt; {2}", Client.ClientIDProp, 1, 50);
		///  3)	IEntityObjectList<Client> list = f.Find("{0} in ({1}, {2})", Client.ClientIDProp, 1, 10); 
		///  4)	IEntityObjectList<Client> list = f.Find("{0} like {1}", Person.FirstNameProp, "M%"); 
		///  5)	IEntityObjectList<Client> list = f.Find("{0} = {1}", Person.FirstNameProp, "Sample");
		/// </param>
		/// <param name="parameters">
		///	The parameter values in order to apply to the qualifierFormat string.
		///	See the qualifierFormat above.
		/// </param>
		public IEntityObjectList<ViewMessages> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders index into parameters, so in "{0} = {1}" with (Client.ClientIDProp, 1)
			// the property fills {0} and the value 1 fills {1}; the result then takes the same
			// path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewMessages>) base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with args in order through the inherited
		/// FindStoredProcedure and casts the returned list.
		/// </summary>
		public IEntityObjectList<ViewMessages> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessages>) base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all entity objects and returns them.
		/// </summary>
		public IEntityObjectList<ViewMessages> FindAllObjects()
		{
			// The "base." prefix is required because this method has the same name and no
			// parameters; a bare call would call itself.
			return (IEntityObjectList<ViewMessages>) base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other finders this goes to the context rather than the factory base, passing
		/// the procedure name and arguments straight through.
		/// </summary>
		public IEntityObjectList<ViewMessages> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewMessages>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds entity objects with a row limit. These can then be retrieved using the EntityList
		/// Next() enumerator method.
		/// </summary>
		/// <param name="limit">
		/// The row limit for the number of entity objects to return.
		/// </param>
		/// <param name="qualifierFormat">
		/// This is a qualifier string like "{0} = {1}". Some examples follow:
		///  1)	IEntityObjectList<Client> list = f.FindWithLimit(100, "{0} = {1} and {4} = {5} like '%{2}' or {3} = {6}",
		/// 			Client.ClientIDProp, 1, "WHERE ", Client.LastNameProp, 3); 
		///  2)	IEntityObjectList<Client> list = f.FindWithLimit(100, "{0} &gt; {1} and {0} &lt; {2}", Client.ClientIDProp, 1, 50);
		///  3)	IEntityObjectList<Client> list = f.FindWithLimit(100, "{0} in ({1}, {2})", Client.ClientIDProp, 1, 10); 
		///  4)	IEntityObjectList<Client> list = f.FindWithLimit(100, "{0} like {1}", Person.FirstNameProp, "M%"); 
		///  5)	IEntityObjectList<Client> list = f.FindWithLimit(100, "{0} = {1}", Person.FirstNameProp, "Sample");
		/// </param>
		/// <param name="parameters">
		///	The parameter values in order to apply to the qualifierFormat string.
		///	See the qualifierFormat above.
		/// </param>
		public IEntityObjectList<ViewMessages> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed unchanged to the inherited FindWithLimit; the qualifier is built
			// exactly as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewMessages>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion

	#region ViewMessagesMap
	/// <summary>
	/// Static description of the ViewMessages table that the framework queries for names, types,
	/// sizes and keys; every answer comes from the static arrays at the end of the class or from a
	/// switch on the property name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list instead of an exception; otherwise every item is
			// added in enumeration order.
			EntityObjectList<ViewMessages> Ilist = new EntityObjectList<ViewMessages>();
			if (list != null)
				Ilist.AddRange(list);
			return Ilist;
		}

		/// <summary>
		/// ObjectType and ObjectTypeList must agree with the concrete list type that
		/// CreateEntityList builds.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewMessages); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewMessages>); }
		}
		public override string TableName
		{
			get { return "ViewMessages"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get { return (pkcolumns); }
		}
		public override string[] Columns
		{
			get { return (columns); }
		}
		/// <summary>
		/// Attributes holds the same 30 names in the same order as Columns.
		/// </summary>
		public override string[] Attributes
		{
			get { return (attributes); }
		}
		public override string[] Relations
		{
			get { return (relations); }
		}
		/// <summary>
		/// No column is listed as large, which matches IsLargeProperty returning false for every
		/// name.
		/// </summary>
		public override string[] LargeProperties 
		{
			get { return (largeProperties); }
		}
		public override IDictionary<object, Type> ClassMaps
		{
			get { return(classMaps); }
		}
		/// <summary>
		/// Both view flags are false, so the map describes a plain table.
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
			// You can have a different table than view (usually more bare bones) for updating
			get { return false; }
		}
		public override bool CustomInsertCommand
		{
			// You can have a different table than view (usually more bare bones) for inserting
			get { return false; }
		}
		public override bool CustomDeleteCommand
		{
			// You can have a different table than view (usually more bare bones) for deleting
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
		/// The unique index list is empty, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return (uniqueindexes); }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return (extendedProperties); }
		}
		protected override IDictionary GetRelationInfos()
		{
			// No relations are described, matching the empty relations array and
			// GetPropertyRelationInfo returning null for every name.
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a NewGuidPkInitializer, the initializer paired with the Guid-typed Uid key;
			// a new instance is made per call.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory DataTable schema in the same column order as the columns array,
		/// with the same CLR types that GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Uid is marked unique here and is also made the primary key at the end of the method.
			column = table.Columns.Add("Uid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Type", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("ViewXmlMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("XmlMessageText", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("XmlMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RawMessage", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("StatusCode", typeof(System.Int32));
			column = table.Columns.Add("Status", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("RetryTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("RetryMinutes", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageControlID", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Error", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("MessageType", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InOut", typeof(System.String));
			column = table.Columns.Add("Reprocess", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Patient", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Provider", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSite", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Description", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Pharmacy", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PharmacyUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OutboundReprocessorAQN", typeof(System.String));
			column.AllowDBNull = true;

			// Setting PrimaryKey in ADO.NET makes Uid unique and non-nullable in the DataTable, so
			// rows with a duplicate or missing Uid are rejected there.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["Uid"]};
		}

		/// <summary>
		/// Linear scan over the 30 column names using case-sensitive string equality, so "Uid"
		/// returns true and "uid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string key in columns)
			{
				if (key == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly three properties are required: Uid, StatusCode and InOut; any other name,
		/// including unknown ones, gives false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "Uid":
					return true;
				case "StatusCode":
					return true;
				case "InOut":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Every name, known or not, is reported as visible.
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
		/// Each VARCHAR column from GetPropertyTypeName has a limit here, for example Name allows
		/// 250 and InOut 7; TEXT, numeric, Guid and date columns and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 250;
				case "MessageType":
					return 100;
				case "InOut":
					return 7;
				case "Patient":
					return 225;
				case "Provider":
					return 225;
				case "ServiceSite":
					return 50;
				case "Description":
					return 1000;
				case "Pharmacy":
					return 256;
				case "OutboundReprocessorAQN":
					return 1024;
				default:
					return -1;
			}
		}
		/// <summary>
		/// No column declares a scale, so -1 is returned for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		/// <summary>
		/// The five INTEGER columns (Type, StatusCode, RetryMinutes, MessageControlID, Reprocess)
		/// report precision 10; all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Type":
					return 10;
				case "StatusCode":
					return 10;
				case "RetryMinutes":
					return 10;
				case "MessageControlID":
					return 10;
				case "Reprocess":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only the two DATETIME columns, RetryTime and LastModifiedDate, are marked Local;
		/// everything else is None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "RetryTime":
					return DateTimeBehavior.Local;
				case "LastModifiedDate":
					return DateTimeBehavior.Local;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// This method will return type of database column.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike GetPropertyType, an unknown name is not deferred to the base class but raises
			// an ApplicationException naming the property.
			switch(propName)
			{
				case "Uid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "INTEGER";
				case "ViewXmlMessage":
					return "TEXT";
				case "XmlMessageText":
					return "TEXT";
				case "XmlMessage":
					return "TEXT";
				case "RawMessage":
					return "TEXT";
				case "StatusCode":
					return "INTEGER";
				case "Status":
					return "TEXT";
				case "RetryTime":
					return "DATETIME";
				case "RetryMinutes":
					return "INTEGER";
				case "MessageControlID":
					return "INTEGER";
				case "Error":
					return "TEXT";
				case "HL7PartnerMessageUid":
					return "UNIQUEIDENTIFIER";
				case "HL7PartnerUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "MessageType":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "InOut":
					return "VARCHAR";
				case "Reprocess":
					return "INTEGER";
				case "Patient":
					return "VARCHAR";
				case "Provider":
					return "VARCHAR";
				case "ServiceSite":
					return "VARCHAR";
				case "Description":
					return "VARCHAR";
				case "Pharmacy":
					return "VARCHAR";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ProviderUid":
					return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "PharmacyUid":
					return "UNIQUEIDENTIFIER";
				case "OutboundReprocessorAQN":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}

		}

		/// <summary>
		/// Unknown names fall through to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "Uid":
					return typeof(System.Guid);
				case "Type":
					return typeof(System.Int32);
				case "ViewXmlMessage":
					return typeof(System.String);
				case "XmlMessageText":
					return typeof(System.String);
				case "XmlMessage":
					return typeof(System.String);
				case "RawMessage":
					return typeof(System.String);
				case "StatusCode":
					return typeof(System.Int32);
				case "Status":
					return typeof(System.String);
				case "RetryTime":
					return typeof(System.DateTime);
				case "RetryMinutes":
					return typeof(System.Int32);
				case "MessageControlID":
					return typeof(System.Int32);
				case "Error":
					return typeof(System.String);
				case "HL7PartnerMessageUid":
					return typeof(System.Guid);
				case "HL7PartnerUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "MessageType":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "InOut":
					return typeof(System.String);
				case "Reprocess":
					return typeof(System.Int32);
				case "Patient":
					return typeof(System.String);
				case "Provider":
					return typeof(System.String);
				case "ServiceSite":
					return typeof(System.String);
				case "Description":
					return typeof(System.String);
				case "Pharmacy":
					return typeof(System.String);
				case "VisitUid":
					return typeof(System.Guid);
				case "PatientUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "PharmacyUid":
					return typeof(System.Guid);
				case "OutboundReprocessorAQN":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}

		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}

		}

		/// <summary>
		/// There is no case for any column, so every call, even for a valid name, throws an
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Single-column key; the factory's CreateObject, FindObject and ReplaceObject each wrap
		/// one Guid to match it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { 
			"Uid"};

		/// <summary>
		/// HasColumn searches this array, and WriteBasicSchema adds the same names in this order.
		/// </summary>
		private static readonly string[] columns = new string[] { 
			"Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid", "OutboundReprocessorAQN"};

		private static readonly string[] attributes = new string[] { 
			"Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid", "OutboundReprocessorAQN"};

		private static readonly string[] relations = new string[] {
			};

		private static readonly string[] uniqueindexes = new string[] { 
			};
		
		private static readonly string[] largeProperties = new string[] { 
			};

		/// <summary>
		/// One static instance is shared by all map instances and returned as-is, so anything a
		/// caller adds through ExtendedProperties is seen everywhere.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// ClassMaps therefore returns null rather than an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

	}
	#endregion

	#region ViewMessagesDirectMessageBase
	/// <summary>
	/// Read-only entity over one DataRow of this table: each column has a getter but no setter, and
	/// GetProperty and IsDBNullValue give name-based access to the same columns;
	/// OutboundReprocessorAQN has no typed getter here.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessagesDirectMessageBase : EntityObject<ViewMessagesDirectMessage>
	{
		/// <summary>
		/// This constructor is for internal use only.
		/// </summary>
		public ViewMessagesDirectMessageBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{ bool _validateIsCreated = this.IsCreated; }

		#region CLR Properties

		public virtual System.Guid Uid
		{
			get { return(GetRowValue<System.Guid>("Uid", false)); }
		}
		
		public virtual int Type
		{
			get { return(GetRowValue<System.Int32>("Type", true)); }
		}
		
		public virtual string ViewXmlMessage
		{
			get { return(GetRowValue<System.String>("ViewXmlMessage", false)); }
		}
		
		public virtual string XmlMessageText
		{
			get { return(GetRowValue<System.String>("XmlMessageText", false)); }
		}
		
		public virtual string XmlMessage
		{
			get { return(GetRowValue<System.String>("XmlMessage", false)); }
		}
		
		public virtual string RawMessage
		{
			get { return(GetRowValue<System.String>("RawMessage", false)); }
		}
		
		public virtual int StatusCode
		{
			get { return(GetRowValue<System.Int32>("StatusCode", false)); }
		}
		
		/// <summary>
		/// Runs under the context's read lock keyed by the table name; a DBNull column yields null,
		/// otherwise the StatusCode getter's value is returned from inside the same locked
		/// delegate.
		/// </summary>
		public virtual int? StatusCodeNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, delegate() { 
							   object rowValue = Row["StatusCode"];
							   if (rowValue == DBNull.Value)
									return null;
							   return StatusCode; }); }
		}
		
		public virtual string Status
		{
			get { return(GetRowValue<System.String>("Status", false)); }
		}
		
		/// <summary>
		/// DateTime.MinValue is returned unchanged so that value is never shifted by the local
		/// offset; any other value goes through ToLocalTime, which leaves Local values as they are
		/// and treats Unspecified values as UTC.
		/// </summary>
		public virtual System.DateTime RetryTime
		{
			get 
			{ 
				System.DateTime dt = GetRowValue<System.DateTime>("RetryTime", true);
				if (dt == System.DateTime.MinValue)
					return dt;
				else
					return (dt.ToLocalTime()); 
			}
		}
		
		public virtual int RetryMinutes
		{
			get { return(GetRowValue<System.Int32>("RetryMinutes", false)); }
		}
		
		/// <summary>
		/// Same pattern as StatusCodeNull: null for DBNull, otherwise the RetryMinutes getter's
		/// value, all under the read lock.
		/// </summary>
		public virtual int? RetryMinutesNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, delegate() { 
							   object rowValue = Row["RetryMinutes"];
							   if (rowValue == DBNull.Value)
									return null;
							   return RetryMinutes; }); }
		}
		
		public virtual int MessageControlID
		{
			get { return(GetRowValue<System.Int32>("MessageControlID", false)); }
		}
		
		/// <summary>
		/// Null for a DBNull MessageControlID, otherwise the int getter's value, read under the
		/// lock.
		/// </summary>
		public virtual int? MessageControlIDNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<int?>(this.Context.EntityObjectLock, emap.TableName, delegate() { 
							   object rowValue = Row["MessageControlID"];
							   if (rowValue == DBNull.Value)
									return null;
							   return MessageControlID; }); }
		}
		
		public virtual string Error
		{
			get { return(GetRowValue<System.String>("Error", false)); }
		}
		
		public virtual System.Guid HL7PartnerMessageUid
		{
			get { return(GetRowValue<System.Guid>("HL7PartnerMessageUid", false)); }
		}
		
		public virtual System.Guid HL7PartnerUid
		{
			get { return(GetRowValue<System.Guid>("HL7PartnerUid", false)); }
		}
		
		public virtual string Name
		{
			get { return(GetRowValue<System.String>("Name", true)); }
		}
		
		public virtual string MessageType
		{
			get { return(GetRowValue<System.String>("MessageType", true)); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// Same MinValue rule as RetryTime: the sentinel is returned untouched and every
				// other value is converted to local time.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", false);
				if (dt == System.DateTime.MinValue)
					return dt;
				else
					return (dt.ToLocalTime()); 
			}
		}
		
		/// <summary>
		/// Returns null for DBNull; otherwise it goes through the LastModifiedDate getter, so the
		/// result is already converted to local time.
		/// </summary>
		public virtual System.DateTime? LastModifiedDateNull
		{
			get { return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime?>(this.Context.EntityObjectLock, emap.TableName, delegate() { 
							   object rowValue = Row["LastModifiedDate"];
							   if (rowValue == DBNull.Value)
									return null;
							   return LastModifiedDate; }); }
		}
		
		public virtual string InOut
		{
			get { return(GetRowValue<System.String>("InOut", true)); }
		}
		
		public virtual int Reprocess
		{
			get { return(GetRowValue<System.Int32>("Reprocess", true)); }
		}
		
		public virtual string Patient
		{
			get { return(GetRowValue<System.String>("Patient", false)); }
		}
		
		public virtual string Provider
		{
			get { return(GetRowValue<System.String>("Provider", false)); }
		}
		
		public virtual string ServiceSite
		{
			get { return(GetRowValue<System.String>("ServiceSite", false)); }
		}
		
		public virtual string Description
		{
			get { return(GetRowValue<System.String>("Description", false)); }
		}
		
		public virtual string Pharmacy
		{
			get { return(GetRowValue<System.String>("Pharmacy", false)); }
		}
		
		public virtual System.Guid VisitUid
		{
			get { return(GetRowValue<System.Guid>("VisitUid", false)); }
		}
		
		public virtual System.Guid PatientUid
		{
			get { return(GetRowValue<System.Guid>("PatientUid", false)); }
		}
		
		public virtual System.Guid ProviderUid
		{
			get { return(GetRowValue<System.Guid>("ProviderUid", false)); }
		}
		
		public virtual System.Guid ServiceSiteUid
		{
			get { return(GetRowValue<System.Guid>("ServiceSiteUid", false)); }
		}
		
		public virtual System.Guid PharmacyUid
		{
			get { return(GetRowValue<System.Guid>("PharmacyUid", false)); }
		}
		
		#endregion

		#region Non-CLR Accessible methods -- all NonPublic

		/// <summary>
		/// Checks the raw row under the read lock; any name without a case, including
		/// OutboundReprocessorAQN and unknown names, reports false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, delegate() { 
				switch(propName)
				{
					case "Uid":
						return (Row["Uid"] == DBNull.Value);
					case "Type":
						return (Row["Type"] == DBNull.Value);
					case "ViewXmlMessage":
						return (Row["ViewXmlMessage"] == DBNull.Value);
					case "XmlMessageText":
						return (Row["XmlMessageText"] == DBNull.Value);
					case "XmlMessage":
						return (Row["XmlMessage"] == DBNull.Value);
					case "RawMessage":
						return (Row["RawMessage"] == DBNull.Value);
					case "StatusCode":
						return (Row["StatusCode"] == DBNull.Value);
					case "Status":
						return (Row["Status"] == DBNull.Value);
					case "RetryTime":
						return (Row["RetryTime"] == DBNull.Value);
					case "RetryMinutes":
						return (Row["RetryMinutes"] == DBNull.Value);
					case "MessageControlID":
						return (Row["MessageControlID"] == DBNull.Value);
					case "Error":
						return (Row["Error"] == DBNull.Value);
					case "HL7PartnerMessageUid":
						return (Row["HL7PartnerMessageUid"] == DBNull.Value);
					case "HL7PartnerUid":
						return (Row["HL7PartnerUid"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "MessageType":
						return (Row["MessageType"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					case "InOut":
						return (Row["InOut"] == DBNull.Value);
					case "Reprocess":
						return (Row["Reprocess"] == DBNull.Value);
					case "Patient":
						return (Row["Patient"] == DBNull.Value);
					case "Provider":
						return (Row["Provider"] == DBNull.Value);
					case "ServiceSite":
						return (Row["ServiceSite"] == DBNull.Value);
					case "Description":
						return (Row["Description"] == DBNull.Value);
					case "Pharmacy":
						return (Row["Pharmacy"] == DBNull.Value);
					case "VisitUid":
						return (Row["VisitUid"] == DBNull.Value);
					case "PatientUid":
						return (Row["PatientUid"] == DBNull.Value);
					case "ProviderUid":
						return (Row["ProviderUid"] == DBNull.Value);
					case "ServiceSiteUid":
						return (Row["ServiceSiteUid"] == DBNull.Value);
					case "PharmacyUid":
						return (Row["PharmacyUid"] == DBNull.Value);
					default:
						return false;
				}
			} );
		}

		/// <summary>
		/// True only when all seven of Uid, Type, RetryTime, Name, MessageType, InOut and Reprocess
		/// hold a value; this set is its own list, separate from the map's IsRequired, which names
		/// Uid, StatusCode and InOut.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (this.Row["Uid"] != DBNull.Value && this.Row["Type"] != DBNull.Value && this.Row["RetryTime"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["MessageType"] != DBNull.Value && this.Row["InOut"] != DBNull.Value && this.Row["Reprocess"] != DBNull.Value);
			}
		}

		/// <summary>
		/// By-name access that turns DBNull into null for most columns, so "Type" on an empty cell
		/// returns null while a stored 5 returns the boxed int 5; names without a case go to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// Uid has no DBNull check and always returns the typed getter's result.
				case "Uid":
					return(Uid);
				case "Type":
					if (Row["Type"] == DBNull.Value)
						return (null);
					else
						return(Type);
				case "ViewXmlMessage":
					if (Row["ViewXmlMessage"] == DBNull.Value)
						return (null);
					else
						return(ViewXmlMessage);
				case "XmlMessageText":
					if (Row["XmlMessageText"] == DBNull.Value)
						return (null);
					else
						return(XmlMessageText);
				case "XmlMessage":
					if (Row["XmlMessage"] == DBNull.Value)
						return (null);
					else
						return(XmlMessage);
				case "RawMessage":
					if (Row["RawMessage"] == DBNull.Value)
						return (null);
					else
						return(RawMessage);
				case "StatusCode":
					if (Row["StatusCode"] == DBNull.Value)
						return (null);
					else
						return(StatusCode);
				case "Status":
					if (Row["Status"] == DBNull.Value)
						return (null);
					else
						return(Status);
				case "RetryTime":
					if (Row["RetryTime"] == DBNull.Value)
						return (null);
					else
						return(RetryTime);
				case "RetryMinutes":
					if (Row["RetryMinutes"] == DBNull.Value)
						return (null);
					else
						return(RetryMinutes);
				case "MessageControlID":
					if (Row["MessageControlID"] == DBNull.Value)
						return (null);
					else
						return(MessageControlID);
				case "Error":
					if (Row["Error"] == DBNull.Value)
						return (null);
					else
						return(Error);
				// The Guid columns HL7PartnerMessageUid, HL7PartnerUid, VisitUid, PatientUid,
				// ProviderUid, ServiceSiteUid and PharmacyUid skip the DBNull check and return
				// whatever their typed getter gives.
				case "HL7PartnerMessageUid":
					return(HL7PartnerMessageUid);
				case "HL7PartnerUid":
					return(HL7PartnerUid);
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return (null);
					else
						return(Name);
				case "MessageType":
					if (Row["MessageType"] == DBNull.Value)
						return (null);
					else
						return(MessageType);
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return (null);
					else
						return(LastModifiedDate);
				case "InOut":
					if (Row["InOut"] == DBNull.Value)
						return (null);
					else
						return(InOut);
				case "Reprocess":
					if (Row["Reprocess"] == DBNull.Value)
						return (null);
					else
						return(Reprocess);
				case "Patient":
					if (Row["Patient"] == DBNull.Value)
						return (null);
					else
						return(Patient);
				case "Provider":
					if (Row["Provider"] == DBNull.Value)
						return (null);
					else
						return(Provider);
				case "ServiceSite":
					if (Row["ServiceSite"] == DBNull.Value)
						return (null);
					else
						return(ServiceSite);
				case "Description":
					if (Row["Description"] == DBNull.Value)
						return (null);
					else
						return(Description);
				case "Pharmacy":
					if (Row["Pharmacy"] == DBNull.Value)
						return (null);
					else
						return(Pharmacy);
				case "VisitUid":
					return(VisitUid);
				case "PatientUid":
					return(PatientUid);
				case "ProviderUid":
					return(ProviderUid);
				case "ServiceSiteUid":
					return(ServiceSiteUid);
				case "PharmacyUid":
					return(PharmacyUid);
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Concrete entity type named as the generic argument of the base class; it adds no members and
	/// only forwards the row and context to the base constructor.
	/// </summary>
	public class ViewMessagesDirectMessage : ViewMessagesDirectMessageBase
	{
		/// <summary>
		/// Protected internal, so only code in the same assembly or a subclass can build it from a
		/// DataRow and ObjectContext.
		/// </summary>
		protected internal ViewMessagesDirectMessage(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
