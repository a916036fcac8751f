/*
 * Maps each row of the RelHMRuleGender table to a typed entity that carries four nullable Guid
 * foreign keys, to ListGender, ListHMRule, ListPQRIMeasure and VitalMinMax. RelHMRuleGenderBase
 * wraps a DataRow and reads and writes columns through GetRowValue and SetRowValue. It takes the
 * context's per-table read or write lock whenever it touches the row directly. RelHMRuleGenderMap
 * holds the table's metadata: its columns, key, ADO.NET schema and DataSet relations. The relation
 * and factory classes return typed lists and objects by casting the framework's untyped results.
 * The property-name switches in the entity and the map must stay in step with the map's column
 * arrays when a column is added or renamed.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelHMRuleGenderBase : EntityObject<RelHMRuleGender>
	{
		/// <summary>
		/// Defaults are filled only for a newly created entity, and only in columns that are still
		/// DBNull, so values already in the row are kept. The write happens under the table's write
		/// lock, as every direct row write in this class does. The four relations are then
		/// registered by name.
		/// </summary>
		public RelHMRuleGenderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["RelHMRuleGenderUid"] == DBNull.Value) Row["RelHMRuleGenderUid"] = Guid.NewGuid();
					// UserDefined defaults to 1, and the date is taken in UTC to match how the
					// LastModifiedDate setter stores values.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// These names must match the keys built in RelHMRuleGenderMap.GetRelationInfos,
			// because GetRelationInfo looks each one up by name.
			this.AddRelation("Gender", base.EntityMap.GetRelationInfo("Gender"));
			this.AddRelation("HMRule", base.EntityMap.GetRelationInfo("HMRule"));
			this.AddRelation("PQRIMeasure", base.EntityMap.GetRelationInfo("PQRIMeasure"));
			this.AddRelation("VitalMinMax", base.EntityMap.GetRelationInfo("VitalMinMax"));
		}

		public virtual Guid RelHMRuleGenderUid
		{
			get { return GetRowValue<Guid>("RelHMRuleGenderUid", false); }
			set { SetRowValue<Guid>("RelHMRuleGenderUid", value, true); }
		}

        public virtual Guid HMRuleUid
        {
            get { return GetRowValue<Guid>("HMRuleUid", false); }
            set { SetRowValue<Guid>("HMRuleUid", value, false); }
        }

        public virtual Guid PQRIMeasureUid
        {
            get { return GetRowValue<Guid>("PQRIMeasureUid", false); }
            set { SetRowValue<Guid>("PQRIMeasureUid", value, false); }
        }

        public virtual Guid VitalMinMaxUid
        {
            get { return GetRowValue<Guid>("VitalMinMaxUid", false); }
            set { SetRowValue<Guid>("VitalMinMaxUid", value, false); }
        }

        public virtual Guid GenderUid
        {
            get { return GetRowValue<Guid>("GenderUid", false); }
            set { SetRowValue<Guid>("GenderUid", value, false); }
        }

		public virtual Int16 UserDefined
		{
			get { return (Int16)GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is handed back unchanged, so callers that compare against it
				// still recognise it; any other stored value is UTC and is shifted to the
				// machine's local time.
				DateTime retval = GetRowValue<DateTime>("LastModifiedDate", true);
				if (retval == DateTime.MinValue)
					return retval;
				else
					return retval.ToLocalTime();
			}
			set
			{
				DateTime v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// This mirrors the getter: the value is stored as UTC and MinValue is stored as
				// is. ToUniversalTime treats an Unspecified kind as local time, so a caller
				// passing a UTC value must mark it with DateTimeKind.Utc or it will be shifted
				// twice.
				SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Only the key read is under the read lock; the related ListGender is resolved outside it.
		/// A DBNull key gives null, but Guid.Empty is not DBNull and is passed on to
		/// GetRelatedObject.
		/// </summary>
		public virtual ListGender Gender
		{
			get
			{
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["GenderUid"];
				});
				if (fkvalue != DBNull.Value)
					return (ListGender)GetRelatedObject("ListGender", fkvalue);
				else
					return null;
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}

		/// <summary>
		/// Unlike Gender, the whole lookup runs inside the read lock and goes through
		/// Context.GetObjectFromTable with LoadRules.Preferred. Its setter writes the same
		/// GenderUid column as Gender's.
		/// </summary>
		public virtual ListGender GenderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["GenderUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListGender>(fkvalue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value, "GenderUid", "GenderUid"); }
		}


		/// <summary>
		/// This follows the same pattern as Gender, over the HMRuleUid column and the ListHMRule
		/// type.
		/// </summary>
		public virtual ListHMRule HMRule
		{
			get
            {
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["HMRuleUid"];
				});
				if (fkvalue != DBNull.Value)
					return (ListHMRule)GetRelatedObject("ListHMRule", fkvalue);
				else
					return null;
			}
			set { SetRelatedObject(value, "HMRuleUid", "HMRuleUid"); }
		}

		/// <summary>
		/// This is the Preferred form of HMRule, with the lookup held inside the read lock.
		/// </summary>
		public virtual ListHMRule HMRulePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["HMRuleUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListHMRule>(fkvalue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value, "HMRuleUid", "HMRuleUid"); }
		}


		/// <summary>
		/// This follows the same pattern as Gender, over the PQRIMeasureUid column and the
		/// ListPQRIMeasure type.
		/// </summary>
		public virtual ListPQRIMeasure PQRIMeasure
		{
			get
			{
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PQRIMeasureUid"];
				});
				if (fkvalue != DBNull.Value)
					return (ListPQRIMeasure)GetRelatedObject("ListPQRIMeasure", fkvalue);
				else
					return null;
			}
			set { SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid"); }
		}

		public virtual ListPQRIMeasure PQRIMeasurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["PQRIMeasureUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<ListPQRIMeasure>(fkvalue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid"); }
		}


		/// <summary>
		/// This follows the same pattern as Gender, over the VitalMinMaxUid column and the
		/// VitalMinMax type.
		/// </summary>
		public virtual VitalMinMax VitalMinMax
		{
			get
			{
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["VitalMinMaxUid"];
				});
				if (fkvalue != DBNull.Value)
					return (VitalMinMax)GetRelatedObject("VitalMinMax", fkvalue);
				else
					return null;
			}
			set { SetRelatedObject(value, "VitalMinMaxUid", "VitalMinMaxUid"); }
		}

		public virtual VitalMinMax VitalMinMaxPreferred
		{
			get
			{

				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkvalue = Row["VitalMinMaxUid"];
					if (fkvalue != DBNull.Value)
						return Context.GetObjectFromTable<VitalMinMax>(fkvalue, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value, "VitalMinMaxUid", "VitalMinMaxUid"); }
		}


		/// <summary>
		/// The raw column is checked under the read lock. Any name that is not one of the eight
		/// columns returns false rather than throwing, so relation names such as "Gender" report as
		/// not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "RelHMRuleGenderUid":
						return Row["RelHMRuleGenderUid"] == DBNull.Value;
					case "HMRuleUid":
						return Row["HMRuleUid"] == DBNull.Value;
					case "PQRIMeasureUid":
						return Row["PQRIMeasureUid"] == DBNull.Value;
					case "VitalMinMaxUid":
						return Row["VitalMinMaxUid"] == DBNull.Value;
					case "GenderUid":
						return Row["GenderUid"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Only the primary key and UserDefined are checked, so a row whose four foreign keys are
		/// all DBNull still counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
            {
				if (Row["RelHMRuleGenderUid"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// The Guid columns come back through their typed getters. UserDefined and LastModifiedDate
		/// return null for DBNull, so callers can tell an unset value from a real one. Relation
		/// names return the related entity, and unknown names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleGenderUid":
					return RelHMRuleGenderUid;
				case "HMRuleUid":
					return HMRuleUid;
				case "PQRIMeasureUid":
					return PQRIMeasureUid;
				case "VitalMinMaxUid":
					return VitalMinMaxUid;
				case "GenderUid":
					return GenderUid;
				case "UserDefined":
					// DBNull is tested before the typed getter is called, so an empty column
					// becomes null instead of whatever GetRowValue yields for it.
					return Row["UserDefined"] == DBNull.Value ? (object)null : (object)UserDefined;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? (object)null : (object)LastModifiedDate;

				case "Gender":
					return Gender;
				case "HMRule":
					return HMRule;
				case "PQRIMeasure":
					return PQRIMeasure;
				case "VitalMinMax":
					return VitalMinMax;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the Guid columns, null is turned into Guid.Empty, not DBNull. For example,
		/// SetProperty("GenderUid", null) stores Guid.Empty, and the Gender getter then treats that
		/// as a key to resolve. Convert.ChangeType passes a Guid through unchanged, but a string
		/// value throws InvalidCastException instead of being parsed.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "RelHMRuleGenderUid":
					RelHMRuleGenderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
                case "HMRuleUid":
                    HMRuleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "PQRIMeasureUid":
                    PQRIMeasureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "VitalMinMaxUid":
                    VitalMinMaxUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
				case "GenderUid":
					GenderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "UserDefined":
					// Null is written as DBNull straight to the row under the write lock, because
					// the typed Int16 setter cannot carry null. A number is narrowed to Int16: an
					// int 1 becomes 1, while 70000 throws OverflowException.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
					else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					// Null is written as DBNull directly; any other value goes through the
					// LastModifiedDate setter and so is converted to UTC.
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// This is a typed view over one named relation of an entity. Each list method asks the entity
	/// map factory for an empty RelHMRuleGender list and has the base class fill it, either
	/// read-only or sorted.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleGenderRelation : ObjectRelationBase<RelHMRuleGender>
	{
		public RelHMRuleGenderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public RelHMRuleGenderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<RelHMRuleGender> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleGender> result = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleGender>();
			base.CopyToListAndMakeReadOnly(result);
			return result;
		}
		public IEntityObjectList<RelHMRuleGender> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleGender> result = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleGender>();
			base.CopyToListAndSort(result, propName, dir);
			return result;
		}
		public IEntityObjectList<RelHMRuleGender> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleGender> result = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleGender>();
			base.CopyToListAndSort(result, propertyNames, dir);
			return result;
		}
		public IEntityObjectList<RelHMRuleGender> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHMRuleGender> result = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleGender>();
			base.CopyToListAndSort(result, comparer);
			return result;
		}
		/// <summary>
		/// This hides the base Find with new only to narrow the return type by a cast.
		/// </summary>
		public new IEntityObjectList<RelHMRuleGender> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleGender>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// These are typed entry points over the table factory. A primary key is passed as a
	/// one-element object array because the map declares a single key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleGenderFactory : ObjectFactoryTable<RelHMRuleGender>
	{
        public RelHMRuleGenderFactory(ObjectContext context) : base(context) { }
		
		public new RelHMRuleGender CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new Object[] {pkvalue});
		}

		/// <summary>
		/// This calls ReloadObject with the key, wrapped in an object array.
		/// </summary>
		public RelHMRuleGender ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {(object) arg0});
		}

		public RelHMRuleGender FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<RelHMRuleGender> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format and its arguments, and the result
		/// then takes the same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelHMRuleGender> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new IEntityObjectList<RelHMRuleGender> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleGender>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelHMRuleGender> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleGender>)base.FindAllObjects();
		}

		/// <summary>
		/// This goes through the shared Context rather than the base factory.
		/// </summary>
		public IEntityObjectList<RelHMRuleGender> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelHMRuleGender>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit and the formatted qualifier are both passed to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelHMRuleGender> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelHMRuleGender>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// This is static metadata for the RelHMRuleGender table. Its arrays are static readonly, so
	/// every map instance shares them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelHMRuleGenderMap : EntityMap
	{
		/// <summary>
		/// A null input produces an empty typed list rather than an error.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) { EntityObjectList<RelHMRuleGender> ret = new EntityObjectList<RelHMRuleGender>(); if (list != null) ret.AddRange(list); return ret; }
		public override Type ObjectType { get { return typeof(RelHMRuleGender); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelHMRuleGender>); } }
		public override string TableName { get { return "RelHMRuleGender"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		private static readonly string[] pkcolumns = new string[1] { "RelHMRuleGenderUid" };
		/// <summary>
		/// Columns and attributes name the same eight columns, in the same order as
		/// WriteBasicSchema adds them; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[8]{"RelHMRuleGenderUid", "HMRuleUid", "PQRIMeasureUid", "VitalMinMaxUid", "GenderUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[8]{"RelHMRuleGenderUid", "HMRuleUid", "PQRIMeasureUid", "VitalMinMaxUid", "GenderUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[4]{"Gender", "HMRule", "PQRIMeasure", "VitalMinMax"};
		private static readonly string[] uniqueindexes = new string[0];

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// ClassMaps returns null, alongside a null ClassMapColumn.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;
		
		/// <summary>
		/// The keys must match the names the entity constructor passes to AddRelation and the
		/// relations array. On every relation the column has the same name on the parent side and
		/// the child side.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(4);
			infos.Add("Gender", new RelationInfo(Factory, typeof(ListGender), typeof(RelHMRuleGender), "GenderUid", "GenderUid"));
			infos.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleGender), "HMRuleUid", "HMRuleUid"));
			infos.Add("PQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelHMRuleGender), "PQRIMeasureUid", "PQRIMeasureUid"));
			infos.Add("VitalMinMax", new RelationInfo(Factory, typeof(VitalMinMax), typeof(RelHMRuleGender), "VitalMinMaxUid", "VitalMinMaxUid"));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Setting PrimaryKey makes RelHMRuleGenderUid non-nullable in ADO.NET. UserDefined and
		/// LastModifiedDate keep the DataColumn default, which also allows DBNull.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			c = table.Columns.Add("RelHMRuleGenderUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("HMRuleUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PQRIMeasureUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("VitalMinMaxUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("GenderUid", typeof(Guid));
			c.AllowDBNull = true;
			table.Columns.Add("UserDefined", typeof(Int16));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelHMRuleGenderUid"] };
		}

		/// <summary>
		/// A relation is added only when it is not yet present under its name and its parent table
		/// is already in the DataSet. That makes repeat calls harmless, since adding a duplicate
		/// relation name would throw. Parent tables loaded later get no relation from a call made
		/// earlier.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;

			if (table.DataSet.Relations["ListGender*RelHMRuleGender.GenderUid"] == null
				&& table.DataSet.Tables.Contains("ListGender"))
			{
				// Relations.Add with two columns also creates the foreign key constraint, so
				// ChildKeyConstraint is available on the next line.
				r = table.DataSet.Relations.Add(
					"ListGender*RelHMRuleGender.GenderUid",
					table.DataSet.Tables["ListGender"].Columns["GenderUid"],
					table.DataSet.Tables["RelHMRuleGender"].Columns["GenderUid"]);
				// With Rule.None, ADO.NET does not change child rows when a ListGender row is
				// deleted or rekeyed. While constraints are enforced, that change fails as long as
				// children still reference it.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListHMRule*RelHMRuleGender.HMRuleUid"] == null
				&& table.DataSet.Tables.Contains("ListHMRule"))
			{
				r = table.DataSet.Relations.Add(
					"ListHMRule*RelHMRuleGender.HMRuleUid",
					table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
					table.DataSet.Tables["RelHMRuleGender"].Columns["HMRuleUid"]);
				// With Cascade, deleting or rekeying a ListHMRule row deletes or rekeys the
				// matching RelHMRuleGender rows in the DataSet. The two relations that follow
				// behave the same way.
				r.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["ListPQRIMeasure*RelHMRuleGender.PQRIMeasureUid"] == null
				&& table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				r = table.DataSet.Relations.Add(
					"ListPQRIMeasure*RelHMRuleGender.PQRIMeasureUid",
					table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"],
					table.DataSet.Tables["RelHMRuleGender"].Columns["PQRIMeasureUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["VitalMinMax*RelHMRuleGender.VitalMinMaxUid"] == null
				&& table.DataSet.Tables.Contains("VitalMinMax"))
			{
				r = table.DataSet.Relations.Add(
					"VitalMinMax*RelHMRuleGender.VitalMinMaxUid",
					table.DataSet.Tables["VitalMinMax"].Columns["VitalMinMaxUid"],
					table.DataSet.Tables["RelHMRuleGender"].Columns["VitalMinMaxUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		/// <summary>
		/// This is an exact, case-sensitive linear scan over the eight column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The three required columns are the same three that the entity constructor fills when a
		/// row is created.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleGenderUid":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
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

		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		/// <summary>
		/// A precision of 3 fits TINYINT, whose largest value, 255, has three digits.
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
		/// Marking the column Utc matches the UTC conversion done by the LastModifiedDate getter
		/// and setter.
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


		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base class.
		/// UserDefined is reported as TINYINT even though it is held as Int16.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleGenderUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleUid":
					return "UNIQUEIDENTIFIER";
				case "PQRIMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "VitalMinMaxUid":
					return "UNIQUEIDENTIFIER";
				case "GenderUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelHMRuleGenderUid":
					return typeof(Guid);
				case "HMRuleUid":
					return typeof(Guid);
				case "PQRIMeasureUid":
					return typeof(Guid);
				case "VitalMinMaxUid":
					return typeof(Guid);
				case "GenderUid":
					return typeof(Guid);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}



		/// <summary>
		/// A new RelationInfo is built on each call, with the same arguments as GetRelationInfos.
		/// Any name that is not a foreign key column gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "GenderUid")
				return new RelationInfo(Factory, typeof(ListGender), typeof(RelHMRuleGender), "GenderUid", "GenderUid");
			else if (propName == "HMRuleUid")
				return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleGender), "HMRuleUid", "HMRuleUid");
			else if (propName == "PQRIMeasureUid")
				return new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelHMRuleGender), "PQRIMeasureUid", "PQRIMeasureUid");
			else if (propName == "VitalMinMaxUid")
				return new RelationInfo(Factory, typeof(VitalMinMax), typeof(RelHMRuleGender), "VitalMinMaxUid", "VitalMinMaxUid");
			else
				return null;
		}

		/// <summary>
		/// This throws for every property name.
		/// </summary>
		public override String GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
