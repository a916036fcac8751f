/*
 * Describes a database view of portal message subtypes to the Neo framework and exposes each of
 * its rows as a typed object with getters only. The map class answers the framework's questions
 * about the view by property name: columns, key, DataTable schema, SQL type names, sizes and which
 * columns are required. The factory loads objects by Guid key, by qualifier, by stored procedure
 * or all at once. The relation class hands out copied or sorted lists. The base entity class reads
 * each value from its DataRow. Column names are repeated as string literals in every array and
 * switch, so adding or renaming a column means editing all of them together.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientPortalMessageSubTypesMap : EntityMap
	{
		
		
		/// <summary>
		/// Wraps the given objects in a new typed list. A null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList < ViewPatientPortalMessageSubTypes> eol = new EntityObjectList<ViewPatientPortalMessageSubTypes>();

			if (list != null)
			{
				eol.AddRange (list);
			}

			return eol;

		}
		
		// VIEW
		public override Type ObjectType { get { return typeof(ViewPatientPortalMessageSubTypes); } }
		/// <summary>
		/// Names the list type that CreateEntityList actually builds, so the two must change
		/// together.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewPatientPortalMessageSubTypes>); } }

		public override string TableName { get { return "ViewPatientPortalMessageSubTypes"; } }

		/// <summary>
		/// The single key column is the one WriteBasicSchema makes the DataTable primary key, and
		/// the Guid that the factory's lookups take.
		/// </summary>
		private static readonly string[] pkcolumns = { "MessageSubTypeUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Order and spelling must match the view's columns; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = { "MessageSubTypeUid", "ExternalID", "Name", "IsSystemGeneratedMessage", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "Color", "ConfigurationXML", "MessageTypeUid" };
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Holds the same twelve names in the same order as columns, because each property name
		/// here equals its column name.
		/// </summary>
		private static readonly string[] attributes = { "MessageSubTypeUid", "ExternalID", "Name", "IsSystemGeneratedMessage", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "Notes", "Color", "ConfigurationXML", "MessageTypeUid" };
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Empty, in step with GetRelationInfos and GetPropertyRelationInfo, which also report no
		/// relations.
		/// </summary>
		private static readonly string[] relations = { };
		public override string[] Relations { get {  return relations;  } }

		//Relationship Definitions
		protected override IDictionary GetRelationInfos()
		{
			// No relations, so the table is empty.
			IDictionary info = new Hashtable(0);
			return info;
		}

		private static readonly string[] uniqueindexes = { };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any name; UniqueIndexes is empty, so there is no index to look up.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}


		private static readonly string[] largeProperties = { };
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// A single static instance shared by every map object; it starts empty and this class adds
		/// nothing to it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Null rather than an empty dictionary, and ClassMapColumn below is null as well.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		// VIEW
		public override bool IsView { get { return true; } }

		// UDF - TABLE-VALUED FUNCTION
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Name, IsSystemGeneratedMessage, Inactive, UserDefined, LastModifiedDate and Color
			// reject DBNull; the rest accept it, in line with IsRequired.
			col = table.Columns.Add("MessageSubTypeUid", typeof(Guid)); col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			// IsSystemGeneratedMessage is an int, not a bool, and is read as an int everywhere
			// below.
			col = table.Columns.Add("IsSystemGeneratedMessage", typeof(int));
			col = table.Columns.Add("Inactive", typeof(bool));
			// TINYINT in the database is held as short here, so the schema, GetPropertyType and
			// the UserDefined getter must all agree on Int16.
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid)); col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("Color", typeof(int));
			col = table.Columns.Add("ConfigurationXML", typeof(string)); col.AllowDBNull = true;
			col = table.Columns.Add("MessageTypeUid", typeof(Guid)); col.AllowDBNull = true;

			// Set only after all columns exist, since it looks up MessageSubTypeUid by name in the
			// finished collection; in ADO.NET a primary key column is also made unique and
			// non-nullable.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["MessageSubTypeUid"]
			};

		}

		// COLUMN RULES

		public override bool HasColumn(string propName)
		{
			// Linear scan with ordinal, case-sensitive equality over the twelve names: "Name"
			// gives true, "name" gives false, and null matches nothing and gives false.
			foreach (string col in columns)
			{
				if ( col == propName )
				{
					return true;
				}

			}
			return false;
		}

		/// <summary>
		/// Seven names return true; any other name, including one that is not a column at all,
		/// returns false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MessageSubTypeUid": return true;
				case "Name": return true;
				case "IsSystemGeneratedMessage": return true;
				case "Inactive": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
				case "Color": return true;
			}
			return false;
		}

		/// <summary>
		/// The switch is empty, so every name, known or not, is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Always false, consistent with the empty LargeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// For example, "Name" gives 50, while "Notes" gives -1, as does any unknown name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Lengths for the two VARCHAR columns; -1 means no limit is declared.
				case "ExternalID" : return 25;
				case "Name" : return 50;
			}
			return -1;
		}

		/// <summary>
		/// No column declares a scale, so every name yields -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Precision is given only for the numeric columns: 10 for INTEGER, 3 for TINYINT.
				case "IsSystemGeneratedMessage" : return 10;
				case "UserDefined" : return 3;
				case "Color" : return 10;
			}
			// Every other column, and any unknown name, gets -1.
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate returns Local; every other name, whether a column or not, returns
		/// Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is treated as local time; other dates default to
				// UniversalTimeSmart.
				case "LastModifiedDate": return DateTimeBehavior.Local;
			}
			return DateTimeBehavior.Utc;
		}

		/// <summary>
		/// Covers the same twelve names as GetPropertyType and WriteBasicSchema, and the three case
		/// lists must stay in step.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MessageSubTypeUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "IsSystemGeneratedMessage": return "INTEGER";
				case "Inactive": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "Color": return "INTEGER";
				// ConfigurationXML is XML in the database but is read and typed as a plain string.
				case "ConfigurationXML": return "XML";
				case "MessageTypeUid": return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw here, while GetPropertyType defers to the base class.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gives the same CLR types that WriteBasicSchema puts on the DataTable columns; Int16 here
		/// and short there are the same type.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MessageSubTypeUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Name": return typeof(string);
				case "IsSystemGeneratedMessage": return typeof(int);
				case "Inactive": return typeof(bool);
				case "UserDefined": return typeof(Int16);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				case "Notes": return typeof(string);
				case "Color": return typeof(int);
				case "ConfigurationXML": return typeof(string);
				case "MessageTypeUid": return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// No property maps to a relation, so this always returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default : break;
			}
			return null;
		}
		/// <summary>
		/// Throws for every name, ConfigurationXML included, so no XML root name is defined for any
		/// property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}

	#region Collections

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	public class ViewPatientPortalMessageSubTypesFactory : ObjectFactoryView<ViewPatientPortalMessageSubTypes>
	{
		/// <summary>
		/// The context is handed to ObjectFactoryView, and the lookups below run through it.
		/// </summary>
		public ViewPatientPortalMessageSubTypesFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Reloads by key and uses a direct cast: a null result passes through as null, but an
		/// object of another type throws InvalidCastException.
		/// </summary>
		public ViewPatientPortalMessageSubTypes ReplaceObject(Guid arg0)
		{
			return (ViewPatientPortalMessageSubTypes)base.ReloadObject(arg0);
		}
		/// <summary>
		/// Calls the base method explicitly through base, so it does not recurse into itself, and
		/// casts the result the same way as ReplaceObject.
		/// </summary>
		public ViewPatientPortalMessageSubTypes FindObject(Guid arg0)
		{
			return (ViewPatientPortalMessageSubTypes)base.FindObject(arg0);
		}

		public IEntityObjectList<ViewPatientPortalMessageSubTypes> Find(Qualifier q) { return base.Find(q); }
		/// <summary>
		/// Turns the format and parameters into a Qualifier with Qualifier.Format, then queries
		/// through base.Find.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> Find (string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The stored procedure's list is cast directly, so a list of another type throws
		/// InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> FetchEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientPortalMessageSubTypes>)this.FindStoredProcedure(sSPName,args);
		}

		public IEntityObjectList<ViewPatientPortalMessageSubTypes> FindAllObjects()
		{
			return (IEntityObjectList<ViewPatientPortalMessageSubTypes>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, with the same direct cast on the
		/// returned list.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> ReplaceEntityList (string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewPatientPortalMessageSubTypes>)this.Context.ReplaceEntityList(sSPName,args);
		}
	}

	#endregion // Collections

	#region Relation classes

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientPortalMessageSubTypesRelation : ObjectRelationBase<ViewPatientPortalMessageSubTypes>
	{
		public ViewPatientPortalMessageSubTypesRelation(IEntityObject eo, string aRelation):base(eo, aRelation) { }
		public ViewPatientPortalMessageSubTypesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns a copy of the related objects as a read-only list, so changing the copy does not
		/// alter the relation.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> GetReadOnlyList()
		{
			// Starts from an empty typed list, which CopyToListAndMakeReadOnly then fills.
			IEntityObjectList<ViewPatientPortalMessageSubTypes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientPortalMessageSubTypes> ();
			this.CopyToListAndMakeReadOnly (list);
			return list;
		}

		/// <summary>
		/// Each GetSortedList overload sorts a fresh copy, leaving the relation's own order
		/// unchanged.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewPatientPortalMessageSubTypes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientPortalMessageSubTypes> ();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewPatientPortalMessageSubTypes> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPatientPortalMessageSubTypes> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientPortalMessageSubTypes> ();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The order is decided entirely by the comparer; no SortDirection is passed.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewPatientPortalMessageSubTypes> l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientPortalMessageSubTypes> ();
			this.CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Casts the base result directly, so a list of another type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewPatientPortalMessageSubTypes> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewPatientPortalMessageSubTypes>)base.Find(qualifierFormat, parameters);
		}

	}


	#endregion

	#region VIEW-Only classes

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientPortalMessageSubTypesBase : EntityObject<ViewPatientPortalMessageSubTypes>
	{

		// Constructor
		public ViewPatientPortalMessageSubTypesBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Reads IsCreated and discards the value; only the evaluation of the getter has any
			// effect.
			bool created = this.IsCreated;
		}

		public virtual Guid MessageSubTypeUid
		{
			// The second GetRowValue argument is true for Name, IsSystemGeneratedMessage,
			// Inactive, UserDefined, LastModifiedDate and Color, and false for the key and the
			// nullable columns.
			get { return GetRowValue<Guid>("MessageSubTypeUid",false); } 
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID",false); } 
		}
		public virtual string Name
		{
			get { return GetRowValue<string>("Name",true); } 
		}
		public virtual int IsSystemGeneratedMessage
		{
			get { return GetRowValue<int>("IsSystemGeneratedMessage",true); } 
		}
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive",true); } 
		}
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined",true); } 
		}
		/// <summary>
		/// ToLocalTime treats a value of Kind Unspecified as UTC. For example, a stored 12:00
		/// becomes 07:00 on a machine at UTC-5.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue marks a missing date and is returned without local conversion.
			get { DateTime utc = GetRowValue<DateTime>("LastModifiedDate",true); return (utc==DateTime.MinValue)? utc : utc.ToLocalTime(); } 
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid",false); } 
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes",false); } 
		}
		public virtual int Color
		{
			get { return GetRowValue<int>("Color",true); } 
		}
		public virtual string ConfigurationXML
		{
			get { return GetRowValue<string>("ConfigurationXML",false); } 
		}
		public virtual Guid MessageTypeUid
		{
			get { return GetRowValue<Guid>("MessageTypeUid",false); } 
		}
		/// <summary>
		/// Runs under the table's read lock; an unknown property name returns false here, unlike
		/// the referral history view, which returns true.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The read lock is keyed by the view's table name, so every entity of this view shares
			// it; the bool returned by the delegate becomes the method's result.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName,delegate {
			switch (propName)
			{
				case "MessageSubTypeUid": return (Row["MessageSubTypeUid"] == DBNull.Value);
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
				case "Name": return (Row["Name"] == DBNull.Value);
				case "IsSystemGeneratedMessage": return (Row["IsSystemGeneratedMessage"] == DBNull.Value);
				case "Inactive": return (Row["Inactive"] == DBNull.Value);
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
				case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
				case "Notes": return (Row["Notes"] == DBNull.Value);
				case "Color": return (Row["Color"] == DBNull.Value);
				case "ConfigurationXML": return (Row["ConfigurationXML"] == DBNull.Value);
				case "MessageTypeUid": return (Row["MessageTypeUid"] == DBNull.Value);
			}
			// Also reached for a null propName, which matches no case.
			return false;
			});
		}

		/// <summary>
		/// The six columns are joined with &amp;&amp;, so the first DBNull found ends the check and
		/// gives false; any other column may be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// LastModifiedDate is required by IsRequired and the schema but is not checked
				// here.
				return (Row["MessageSubTypeUid"] != DBNull.Value
				&& Row["Name"] != DBNull.Value
				&& Row["IsSystemGeneratedMessage"] != DBNull.Value
				&& Row["Inactive"] != DBNull.Value
				&& Row["UserDefined"] != DBNull.Value
				&& Row["Color"] != DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns boxed values for the twelve column names; any other name goes to
		/// base.GetProperty.
		/// </summary>
		public override Object GetProperty(string propName)
		{
			switch (propName)
			{
				// The key column has no DBNull check either, so it always goes through its typed
				// getter.
				case "MessageSubTypeUid": return MessageSubTypeUid; 
				// Nullable columns return null for DBNull rather than the typed getter's default.
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID; 
				case "Name": if (Row["Name"] == DBNull.Value) return null; else return Name; 
				case "IsSystemGeneratedMessage": if (Row["IsSystemGeneratedMessage"] == DBNull.Value) return null; else return IsSystemGeneratedMessage; 
				case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive; 
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined; 
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate; 
				// LastModifiedByUid and MessageTypeUid skip the DBNull check and go straight to
				// the typed getter.
				case "LastModifiedByUid": return LastModifiedByUid; 
				case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes; 
				case "Color": if (Row["Color"] == DBNull.Value) return null; else return Color; 
				case "ConfigurationXML": if (Row["ConfigurationXML"] == DBNull.Value) return null; else return ConfigurationXML; 
				case "MessageTypeUid": return MessageTypeUid; 
			}
			return base.GetProperty(propName);
		}

	}

	#endregion
}
