/*
 * Maps the ListPrivacyPolicyAcceptance table onto typed entity objects through the Neo framework.
 * The entity base class reads and writes its DataRow through typed properties and through
 * string-keyed GetProperty/SetProperty, and it fills defaults into newly created rows under the
 * context's write lock. The relation class copies related objects into fresh read-only or sorted
 * lists. The factory creates, finds, reloads and queries objects by Guid key, qualifier or stored
 * procedure. The map class describes the table's columns, key, SQL types, sizes and its single
 * relation to Patient, and builds the DataTable schema and DataSet relation that the objects read.
 * All four classes refer to columns by plain string names, so renaming a column means changing it
 * in every class.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.Versioning;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// ListPrivacyPolicyAcceptance
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPrivacyPolicyAcceptanceBase : EntityObject<ListPrivacyPolicyAcceptance>
	{
		/// <summary>
		/// Link from this row to Patient rows that share its PrivacyPolicyAcceptanceUid. It is
		/// built once in the constructor and exposed read-only by PatientPrivacyPolicyAcceptance.
		/// </summary>
		private readonly PatientRelation _PatientPrivacyPolicyAcceptance;

		//==========================================================
		#region CONSTRUCTORS
		//==========================================================

		public ListPrivacyPolicyAcceptanceBase(DataRow aRow, ObjectContext aContext)
			:base(aRow, aContext)
		{
			// Defaults are applied only to newly created objects, and only to columns that are
			// still DBNull, so values that were loaded or set beforehand are kept.
			if (this.IsCreated)
			{
				// The row is written under the write lock keyed by this table's name, the same
				// lock that IsDBNullValue and the null branches of SetProperty take.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
				delegate
				{
					// A new row receives a fresh Guid primary key, the same kind of key that the
					// map's NewGuidPkInitializer produces.
					if (this.Row["PrivacyPolicyAcceptanceUid"] == DBNull.Value) this.Row["PrivacyPolicyAcceptanceUid"] = Guid.NewGuid();
					if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
					// The default is stored in UTC to match the LastModifiedDate setter, which
					// converts to UTC before writing.
					if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
					if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = 1;
				});
			}

			// Update and delete rules are Rule.None, the same rules that the map's RelationInfo
			// and WriteRelations use for this link.
			this._PatientPrivacyPolicyAcceptance = new PatientRelation(this, "PatientPrivacyPolicyAcceptance", Rule.None, Rule.None);
			// The name "PatientPrivacyPolicyAcceptance" must match the key used in
			// ListPrivacyPolicyAcceptanceMap.GetRelationInfos, or the relation-info lookup will
			// not find it.
			this.AddRelation<Patient>("PatientPrivacyPolicyAcceptance", EntityMap.GetRelationInfo("PatientPrivacyPolicyAcceptance"), this._PatientPrivacyPolicyAcceptance);
		}
		#endregion

		//==========================================================
		#region Properties
		//==========================================================
		public virtual Guid PrivacyPolicyAcceptanceUid
		{
			get { return this.GetRowValue<Guid>("PrivacyPolicyAcceptanceUid", false);}
			set { this.SetRowValue<Guid>("PrivacyPolicyAcceptanceUid", value, true); }
		}
		public virtual string ExternalID
		{
			get { return this.GetRowValue<String>("ExternalID", false);}
			set { this.SetRowValue<String>("ExternalID", value, false); }
		}
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive", true);}
			set { this.SetRowValue<bool>("Inactive", value, true); }
		}
		public virtual string Name
		{
			get { return this.GetRowValue<String>("Name", true);}
			set { this.SetRowValue<String>("Name", value, true); }
		}
		public virtual string ANSICode
		{
			get { return this.GetRowValue<String>("ANSICode", false);}
			set { this.SetRowValue<String>("ANSICode", value, false); }
		}
		public virtual string Notes
		{
			get { return this.GetRowValue<String>("Notes", false);}
			set { this.SetRowValue<String>("Notes", value, false); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return this.GetRowValue<Guid>("LastModifiedByUid", false);}
			set { this.SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				// The row holds UTC and the getter returns local time. For example, 12:00 UTC
				// stored on a UTC+2 machine reads back as 14:00. DateTime.MinValue is passed
				// through untouched, so an unset value is not shifted.
				DateTime date = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
				if (date != DateTime.MinValue)
					return date.ToLocalTime();
				return date;
			}
			set 
			{ 
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// The value is converted to UTC before storage. A value whose Kind is Unspecified
				// is treated as local by ToUniversalTime. MinValue is written as is, which mirrors
				// the getter.
				SetRowValue<DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}
		}
		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined", true);}
			set { this.SetRowValue<short>("UserDefined", value, true); }
		}
		public PatientRelation PatientPrivacyPolicyAcceptance { get { return _PatientPrivacyPolicyAcceptance; } }

		#endregion
		//==========================================================
		#region Methods
		//==========================================================
		#region IsDBNull Column style
		public override bool IsDBNullValue(string propName)
		{
			// The column check runs under the table's read lock. A property name that is not one
			// of the nine columns returns false rather than throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			propName == "PrivacyPolicyAcceptanceUid" ? Row["PrivacyPolicyAcceptanceUid"] == DBNull.Value :
			propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
			propName == "Inactive" ?  Row["Inactive"] == DBNull.Value :
			propName == "Name" ?  Row["Name"] == DBNull.Value :
			propName == "ANSICode" ? Row["ANSICode"] == DBNull.Value :
			propName == "Notes" ? Row["Notes"] == DBNull.Value :
			propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
			propName == "LastModifiedDate" ?  Row["LastModifiedDate"] == DBNull.Value :
			propName == "UserDefined" ?  Row["UserDefined"] == DBNull.Value : 
			false);
		}
		#endregion
		#region IsComplete
		public override bool IsComplete
		{
			get
			{
				// Checks only these four columns for a non-DBNull value. Any other column may be
				// empty and the object still counts as complete.
				return
				this.Row["PrivacyPolicyAcceptanceUid"] != DBNull.Value &&
				this.Row["Inactive"] != DBNull.Value &&
				this.Row["Name"] != DBNull.Value &&
				this.Row["UserDefined"] != DBNull.Value;
			}
		}
		#endregion
		#region Get Property
		/// <summary>
		/// Columns that hold DBNull come back as null, and value types are boxed. The two Guid
		/// columns skip that check and always go through their getters. Names this class does not
		/// handle fall through to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PrivacyPolicyAcceptanceUid":
					return this.PrivacyPolicyAcceptanceUid;
				case "ExternalID":
					return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "Inactive":
					return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "Name":
					return this.Row["Name"] == DBNull.Value ? null : this.Name;
				case "ANSICode":
					return this.Row["ANSICode"] == DBNull.Value ? null : this.ANSICode;
				case "Notes":
					return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "UserDefined":
					return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
		#region Set Property
		/// <summary>
		/// A null value clears the column to DBNull directly under the write lock and bypasses the
		/// typed setter, which means LastModifiedDate skips its UTC conversion when cleared. Any
		/// other value is converted with Convert.ChangeType and then passed to the typed property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "PrivacyPolicyAcceptanceUid":
					// Null becomes Guid.Empty rather than DBNull. Guid does not implement
					// IConvertible, so ChangeType only passes through a value that is already a
					// Guid, and a Guid given as a string throws InvalidCastException.
					PrivacyPolicyAcceptanceUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "ExternalID":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ExternalID"] = DBNull.Value); }
					else ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Inactive"] = DBNull.Value); }
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Name":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Name"] = DBNull.Value); }
					else Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "ANSICode":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["ANSICode"] = DBNull.Value); }
					else ANSICode = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Notes":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["Notes"] = DBNull.Value); }
					else Notes = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "LastModifiedByUid":
					// Same null handling as the key: null is stored as Guid.Empty, never as
					// DBNull.
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["LastModifiedDate"] = DBNull.Value); }
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "UserDefined":
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => this.Row["UserDefined"] = DBNull.Value); }
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
		#endregion
    }

	/// <summary>
	/// Typed wrapper over a set of related ListPrivacyPolicyAcceptance objects. Each getter builds
	/// a new list through the entity-map factory, so callers never receive the relation's own
	/// storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPrivacyPolicyAcceptanceRelation : ObjectRelationBase<ListPrivacyPolicyAcceptance>
	{
		public ListPrivacyPolicyAcceptanceRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {}

		public ListPrivacyPolicyAcceptanceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Creates an empty typed list, then copies the related objects into it and makes it
		/// read-only. A new list is built on each call.
		/// </summary>
		public IEntityObjectList<ListPrivacyPolicyAcceptance> GetReadOnlyList()
		{
			IEntityObjectList<ListPrivacyPolicyAcceptance> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPrivacyPolicyAcceptance>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy by one property name in the given direction. The overloads below sort by
		/// several property names or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ListPrivacyPolicyAcceptance> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListPrivacyPolicyAcceptance> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPrivacyPolicyAcceptance>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListPrivacyPolicyAcceptance> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPrivacyPolicyAcceptance>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListPrivacyPolicyAcceptance> list = ObjectContext.EntityMapFactory.CreateEntityList<ListPrivacyPolicyAcceptance>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find so that its result comes back as the typed list interface. The cast
		/// assumes the base returns that list type.
		/// </summary>
		public new IEntityObjectList<ListPrivacyPolicyAcceptance> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListPrivacyPolicyAcceptance>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying ListPrivacyPolicyAcceptance objects by
	/// their Guid key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPrivacyPolicyAcceptanceFactory : ObjectFactoryTable<ListPrivacyPolicyAcceptance>
    {
		public ListPrivacyPolicyAcceptanceFactory(Neo.Core.ObjectContext context) : base(context) { }

		public ListPrivacyPolicyAcceptance CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this method delegates to ReloadObject for the given key.
		/// </summary>
		public ListPrivacyPolicyAcceptance ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public ListPrivacyPolicyAcceptance FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then runs the same
			// query as Find(Qualifier).
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> FetchEntityList(string sSPName, params object[] args )
		{
			// Runs the named stored procedure with the given arguments and casts the result to the
			// typed list.
			return (IEntityObjectList<ListPrivacyPolicyAcceptance>)base.FindStoredProcedure(sSPName, args);
		}
 
		public IEntityObjectList<ListPrivacyPolicyAcceptance> FindAllObjects()
		{
			return (IEntityObjectList<ListPrivacyPolicyAcceptance>)base.FindAllObjects();
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, unlike FetchEntityList,
			// although it takes the same arguments.
			return (IEntityObjectList<ListPrivacyPolicyAcceptance>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListPrivacyPolicyAcceptance> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Same qualifier building as Find, with the number of returned objects capped by
			// limit.
			return (IEntityObjectList<ListPrivacyPolicyAcceptance>)base.FindWithLimit(limit, q);
		}

	}

	/// <summary>
	/// Schema metadata for the ListPrivacyPolicyAcceptance table. The entity class reads its
	/// TableName and relation info, and the framework reads the column and type descriptions.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPrivacyPolicyAcceptanceMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string [] {"PrivacyPolicyAcceptanceUid"};
		/// <summary>
		/// Lists every column in declaration order. HasColumn searches this array, and attributes
		/// holds the same names.
		/// </summary>
		private static readonly string[] columns = new string [] {"PrivacyPolicyAcceptanceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] attributes = new string [] {"PrivacyPolicyAcceptanceUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		private static readonly string[] relations = new string[] {"PatientPrivacyPolicyAcceptance"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// No class maps are defined, and ClassMapColumn is null, so every row maps to
		/// ListPrivacyPolicyAcceptance.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ListPrivacyPolicyAcceptance>();
			// A null input yields an empty typed list instead of an exception.
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType { get { return typeof(ListPrivacyPolicyAcceptance); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListPrivacyPolicyAcceptance>); } }
		public override string TableName { get { return "ListPrivacyPolicyAcceptance"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } } 
		public override bool IsUDFView { get { return false; } } 
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";} }
		public override string ClassMapColumn { get { return null;} }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null;	}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
			// Holds the single relation. Its key must match the relations array and the name the
			// entity constructor registers.
			IDictionary relations = new Hashtable(1);

            relations.Add("PatientPrivacyPolicyAcceptance",
				 new Neo.Core.Util.RelationInfo(Factory, typeof(ListPrivacyPolicyAcceptance), typeof(Patient), "PrivacyPolicyAcceptanceUid", "PrivacyPolicyAcceptanceUid", Rule.None, Rule.None));
			return relations;
		}
		public override IPkInitializer GetPkInitializer()
		{
			// New objects receive Guid primary keys.
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// DataColumn.AllowDBNull already defaults to true, so the explicit settings change
		/// nothing. Setting PrimaryKey makes the key column non-null and unique. Other required
		/// columns are enforced by IsRequired and IsComplete, not by the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
            column = table.Columns.Add("PrivacyPolicyAcceptanceUid", typeof(Guid));
            column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("ANSICode", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[] {table.Columns["PrivacyPolicyAcceptanceUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The relation is added only when it is not already in the DataSet and the Patient
			// table is present. If Patient is added to the DataSet later, this call does not
			// create the link.
			if (table.DataSet.Relations["ListPrivacyPolicyAcceptance*Patient.PrivacyPolicyAcceptanceUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListPrivacyPolicyAcceptance*Patient.PrivacyPolicyAcceptanceUid",
						table.DataSet.Tables["ListPrivacyPolicyAcceptance"].Columns["PrivacyPolicyAcceptanceUid"], table.DataSet.Tables["Patient"].Columns["PrivacyPolicyAcceptanceUid"]);
				// With Rule.None, changes to a parent row are not cascaded to the related Patient
				// rows.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Searches the columns array linearly using ordinal, case-sensitive comparison.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Exactly five columns are required: the key, Inactive, Name, LastModifiedDate and
		/// UserDefined.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
			case "PrivacyPolicyAcceptanceUid":
			case "Inactive":
			case "Name":
			case "LastModifiedDate":
			case "UserDefined":
				return true;
			default:
				return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default:
				return false;
			}
		}
		/// <summary>
		/// Gives the maximum character lengths of the string columns. Notes and the non-string
		/// columns return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			case "ANSICode":
				return 10;
			default:
				return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			default:
				return -1;
			}
		}
		/// <summary>
		/// Only UserDefined has a precision value. Its C# type is short, while GetPropertyTypeName
		/// reports TINYINT.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			case "UserDefined":
				return 3;
			default:
				return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is marked UTC, which matches the conversions done by the entity's
		/// getter and setter.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default:
				return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			case "PrivacyPolicyAcceptanceUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "ANSICode":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			case "UserDefined":
				return "TINYINT";
			default:
				// An unknown name throws here, whereas GetPropertyType falls back to the base
				// implementation.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			case "PrivacyPolicyAcceptanceUid":
				return typeof(Guid);
			case "ExternalID":
				return typeof(String);
			case "Inactive":
				return typeof(bool);
			case "Name":
				return typeof(String);
			case "ANSICode":
				return typeof(String);
			case "Notes":
				return typeof(String);
			case "LastModifiedByUid":
				return typeof(Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "UserDefined":
				return typeof(short);
			default:
				return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			default:
				// No property maps to a RelationInfo, so this method returns null for every name.
				return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, since no property has an XML root name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
