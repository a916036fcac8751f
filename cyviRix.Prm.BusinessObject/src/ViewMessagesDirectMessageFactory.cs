/*
 * Provides data access for the ViewMessagesDirectMessage entity, which is mapped to a database
 * view keyed by one Guid column, "Uid". The factory finds entities by that key, by a qualifier, by
 * a stored procedure or all at once, and returns typed lists. The relation class copies the
 * related entities of one owning object into a fresh list that is read-only or sorted. The map
 * describes the view's 29 columns: their .NET and SQL types, sizes, precision, required flags and
 * date handling. It also builds the matching DataTable schema. The one-element key arrays built by
 * the factory line up with the map's single primary key column.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region ViewMessagesDirectMessageBase Class

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewMessagesDirectMessageFactory : ObjectFactoryView<ViewMessagesDirectMessage>
	{
		/// <summary>
		/// Only passes the context to the base factory; every lookup below runs against that
		/// context.
		/// </summary>
		public ViewMessagesDirectMessageFactory(ObjectContext context) : base(context)
		{
		}
	
		/// <summary>
		/// Wraps the Guid in a one-element key array, matching the map's single "Uid" key column,
		/// and returns the result of the base ReloadObject.
		/// </summary>
		public ViewMessagesDirectMessage ReplaceObject( Guid arg0 )
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public ViewMessagesDirectMessage FindObject( Guid arg0 )
		{
			// Overload resolution binds this call to the inherited object[] overload, because an
			// object[] cannot convert to Guid, so the method does not call itself.
			return this.FindObject(new object[] {arg0});		
		}

		public IEntityObjectList<ViewMessagesDirectMessage> Find( Qualifier q )
		{
			return base.Find(q);
		}
    
		/// <summary>
		/// Builds the qualifier from a format string and its arguments, then runs the same base
		/// search as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewMessagesDirectMessage> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ViewMessagesDirectMessage> FetchEntityList(string sSPName, params Object[] args)
		{
			// The cast to the generic list interface throws InvalidCastException if the base
			// returns an object that does not implement it.
			return (IEntityObjectList<ViewMessagesDirectMessage>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewMessagesDirectMessage> FindAllObjects()
		{
			 return (IEntityObjectList<ViewMessagesDirectMessage>)base.FindAllObjects();
		}

		public IEntityObjectList<ViewMessagesDirectMessage> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes through the context, not the factory base, and casts its result the same way
			// FetchEntityList does.
			return (IEntityObjectList<ViewMessagesDirectMessage>)base.Context.ReplaceEntityList(sSPName, args);
		}
 }
  
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewMessagesDirectMessageRelation : ObjectRelationBase<ViewMessagesDirectMessage>
	{
		/// <summary>
		/// Gives access to the ViewMessagesDirectMessage objects linked to one entity through the
		/// named relation, with or without update and delete rules.
		/// </summary>
		public ViewMessagesDirectMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ViewMessagesDirectMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ViewMessagesDirectMessage> GetReadOnlyList()
		{
			// Each call creates a new empty list and has the base copy the related objects into it
			// and make it read-only, so callers never receive the relation's own collection.
			IEntityObjectList<ViewMessagesDirectMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesDirectMessage>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewMessagesDirectMessage> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesDirectMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesDirectMessage>();
			// Sorts by a single property name in the given direction, in a new list, so the
			// relation's own order is left as it was.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewMessagesDirectMessage> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMessagesDirectMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesDirectMessage>();
			// The multi-property overload, sorting by each of the given names in turn in one
			// shared direction.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewMessagesDirectMessage> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewMessagesDirectMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessagesDirectMessage>();
			// Sorting is left entirely to the given comparer, which must be able to compare two
			// ViewMessagesDirectMessage objects.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find with new, so that calls made through this type get the typed list;
		/// calls made through a base reference still get the base return type.
		/// </summary>
		public new IEntityObjectList<ViewMessagesDirectMessage> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewMessagesDirectMessage>) base.Find(qualifierFormat, parameters);
		}
	}

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewMessagesDirectMessageMap : EntityMap
	{
		#region EntityMap Implementation
		
		/// <summary>
		/// The single key column; it must stay in step with the Unique flag and the PrimaryKey set
		/// in WriteBasicSchema.
		/// </summary>
		static readonly String[] pkcolumns = new String[] { "Uid"};

		public override System.Type ObjectType { get { return typeof(ViewMessagesDirectMessage); } }

		/// <summary>
		/// Lists built by CreateEntityList are of this type.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewMessagesDirectMessage>); } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Returns an empty table with capacity 0, because the view declares no relations; it
			// agrees with the empty relations array.
			System.Collections.IDictionary relationInfo = new System.Collections.Hashtable(0);
			 return relationInfo;
		}

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMessagesDirectMessage> myList = new EntityObjectList<ViewMessagesDirectMessage>();
			// A null input yields an empty list instead of an exception; otherwise every item is
			// added in order.
			if(list != null) myList.AddRange(list);
			return myList;
		}

		/// <summary>
		/// A new initializer is returned on each call; none is cached.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		/// <summary>
		/// The 29 names in the same order as attributes and as the columns added in
		/// WriteBasicSchema; the properties return this shared static array itself, so changing its
		/// elements would change it for every caller.
		/// </summary>
		static readonly String[] columns = new String[] { "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid"};

		protected override void WriteBasicSchema(DataTable table)
		{
				DataColumn col;
				// Setting PrimaryKey at the end also makes Uid non-null. The seven columns
				// reported by IsRequired are exactly those added without an explicit AllowDBNull
				// line.
				col = table.Columns.Add("Uid", typeof(System.Guid));
				col.Unique = true;
				col = table.Columns.Add("Type", typeof(Int32)); 
				col = table.Columns.Add("ViewXmlMessage", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("XmlMessageText", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("XmlMessage", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("RawMessage", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("StatusCode", typeof(Int32)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Status", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("RetryTime", typeof(System.DateTime)); 
				col = table.Columns.Add("RetryMinutes", typeof(Int32)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("MessageControlID", typeof(Int32)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Error", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("HL7PartnerMessageUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("HL7PartnerUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Name", typeof(System.String)); 
				col = table.Columns.Add("MessageType", typeof(System.String)); 
				col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("InOut", typeof(System.String)); 
				col = table.Columns.Add("Reprocess", typeof(Int32)); 
				col = table.Columns.Add("Patient", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Provider", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("ServiceSite", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Description", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("Pharmacy", typeof(System.String)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("VisitUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("PatientUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("ProviderUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
				col = table.Columns.Add("PharmacyUid", typeof(System.Guid)); 
				col.AllowDBNull = true;
			// The key is assigned after all columns exist, using the same name as pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["Uid"] };
		}

		public override string TableName { get { return "ViewMessagesDirectMessage" ; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against the column list; for example "uid" returns
			// false and "Uid" returns true, and a null name returns false.
			foreach( string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		static readonly string[] attributes =  new String[] { "Uid", "Type", "ViewXmlMessage", "XmlMessageText", "XmlMessage", "RawMessage", "StatusCode", "Status", "RetryTime", "RetryMinutes", "MessageControlID", "Error", "HL7PartnerMessageUid", "HL7PartnerUid", "Name", "MessageType", "LastModifiedDate", "InOut", "Reprocess", "Patient", "Provider", "ServiceSite", "Description", "Pharmacy", "VisitUid", "PatientUid", "ProviderUid", "ServiceSiteUid", "PharmacyUid"};
		public override string[] Attributes { get { return attributes; } }
		static readonly string[] relations =  new String[] { };
		public override string[] Relations { get { return relations; } }

		public override bool IsRequired(string propName) 
		{
			switch (propName)
			{
				// Required properties: Uid, Type, RetryTime, Name, MessageType, InOut and
				// Reprocess. Any other name, including an unknown one, is reported as optional.
				case "Uid": return true;
				case "Type": return true;
				case "RetryTime": return true;
				case "Name": return true;
				case "MessageType": return true;
				case "InOut": return true;
				case "Reprocess": return true;
				default: return false;
			}	
		}

        public override bool IsHidden(string propName)
        {
            return false;
        }

		/// <summary>
		/// Marks the mapping as a view rather than a table; the custom insert, update and delete
		/// flags below are all false.
		/// </summary>
		public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Length limits for string columns only; every other name, including Error and the
				// XML and TEXT columns, gets -1. For example, "Name" gives 14.
				case "Status": return 50;
				case "Name": return 14;
				case "MessageType": return 50;
				case "InOut": return 4;
				case "Patient": return 2;
				case "Provider": return 2;
				case "ServiceSite": return 2;
				case "Description": return 2;
				case "Pharmacy": return 2;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// No property has a scale, so every name gives -1.
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The five Int32 columns report precision 10, the number of digits in
				// Int32.MaxValue (2,147,483,647); every other name gives -1.
				case "Type": return 10;
				case "StatusCode": return 10;
				case "RetryMinutes": return 10;
				case "MessageControlID": return 10;
				case "Reprocess": return 10;
				default: return -1;
			}
		}

		public override bool IsLargeProperty(string propName) { return false; }
		static readonly string[] largeProperties = new string[] { };
		public override string[] LargeProperties { get { return largeProperties; } }

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch( propName ) {
				// Only the two DateTime columns are Local. Every other name falls through to Utc,
				// including names that are not dates.
				case "RetryTime" : return DateTimeBehavior.Local;
				case "LastModifiedDate" : return DateTimeBehavior.Local;
			}

			return DateTimeBehavior.Utc; 
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
					// SQL type names for each column. Unlike GetPropertyType, an unknown name here
					// throws instead of falling back to the base.
					case "Uid" : return "UNIQUEIDENTIFIER";
					case "Type" : return "INTEGER";
					case "ViewXmlMessage" : return "XML";
					case "XmlMessageText" : return "TEXT";
					case "XmlMessage" : return "XML";
					case "RawMessage" : return "TEXT";
					case "StatusCode" : return "INTEGER";
					case "Status" : return "VARCHAR";
					case "RetryTime" : return "DATETIME";
					case "RetryMinutes" : return "INTEGER";
					case "MessageControlID" : return "INTEGER";
					case "Error" : return "TEXT";
					case "HL7PartnerMessageUid" : return "UNIQUEIDENTIFIER";
					case "HL7PartnerUid" : return "UNIQUEIDENTIFIER";
					case "Name" : return "VARCHAR";
					case "MessageType" : return "VARCHAR";
					case "LastModifiedDate" : return "DATETIME";
					case "InOut" : return "VARCHAR";
					case "Reprocess" : return "INTEGER";
					case "Patient" : return "VARCHAR";
					case "Provider" : return "VARCHAR";
					case "ServiceSite" : return "VARCHAR";
					case "Description" : return "VARCHAR";
					case "Pharmacy" : return "VARCHAR";
					case "VisitUid" : return "UNIQUEIDENTIFIER";
					case "PatientUid" : return "UNIQUEIDENTIFIER";
					case "ProviderUid" : return "UNIQUEIDENTIFIER";
					case "ServiceSiteUid" : return "UNIQUEIDENTIFIER";
					case "PharmacyUid" : return "UNIQUEIDENTIFIER";
				default : throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
					// Must agree with the column types in WriteBasicSchema; a name not listed is
					// passed on to the base EntityMap.
					case "Uid" : return typeof(System.Guid);
					case "Type" : return typeof(System.Int32);
					case "ViewXmlMessage" : return typeof(System.String);
					case "XmlMessageText" : return typeof(System.String);
					case "XmlMessage" : return typeof(System.String);
					case "RawMessage" : return typeof(System.String);
					case "StatusCode" : return typeof(System.Int32);
					case "Status" : return typeof(System.String);
					case "RetryTime" : return typeof(System.DateTime);
					case "RetryMinutes" : return typeof(System.Int32);
					case "MessageControlID" : return typeof(System.Int32);
					case "Error" : return typeof(System.String);
					case "HL7PartnerMessageUid" : return typeof(System.Guid);
					case "HL7PartnerUid" : return typeof(System.Guid);
					case "Name" : return typeof(System.String);
					case "MessageType" : return typeof(System.String);
					case "LastModifiedDate" : return typeof(System.DateTime);
					case "InOut" : return typeof(System.String);
					case "Reprocess" : return typeof(System.Int32);
					case "Patient" : return typeof(System.String);
					case "Provider" : return typeof(System.String);
					case "ServiceSite" : return typeof(System.String);
					case "Description" : return typeof(System.String);
					case "Pharmacy" : return typeof(System.String);
					case "VisitUid" : return typeof(System.Guid);
					case "PatientUid" : return typeof(System.Guid);
					case "ProviderUid" : return typeof(System.Guid);
					case "ServiceSiteUid" : return typeof(System.Guid);
					case "PharmacyUid" : return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		static readonly string[] uniqueindexes =  new String[] { };

		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null; 
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Always null, since the view has no relations.
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// One shared empty dictionary for all instances of the map.
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();


		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the XML-typed ViewXmlMessage and XmlMessage
			// columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Null here, and ClassMapColumn below is null as well, so this map defines no class
		/// mapping.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
 
		public override string ClassMapColumn { get { return null; } }
 
		#endregion
	} 
	#endregion
} 
