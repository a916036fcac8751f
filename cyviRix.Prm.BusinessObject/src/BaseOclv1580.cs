/*
 * Describes the RelPatientProgram table to the Neo data layer and wraps RelPatientProgramPersonWeb
 * rows in typed objects. RelPatientProgramMap supplies static column, attribute and relation
 * lists, per-property metadata, and the ADO.NET schema and DataSet relations for its table.
 * WriteRelations reads RelPatientProgram's columns from the DataSet, so WriteBasicSchema must
 * already have built them. RelPatientProgramPersonWebBase reads and writes its DataRow through the
 * context's EntityObjectLock, keyed by the map's table name, and stores LastModifiedDate in UTC
 * while exposing it in local time. The relation and factory classes turn Guid keys and qualifier
 * format strings into base-class calls and cast the lists they return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region RelPatientProgram
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramMap : EntityMap
	{
		#region Private Members
		// Collections
		// =======================================================================
		private static readonly string[] pkcolumns = new string[] { "RelPatientProgramUid" };
		/// <summary>
		/// Physical column names. HasColumn searches this array, and WriteBasicSchema adds the same
		/// seven names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPatientProgramUid", "PatientProgramUid", "PatientUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Holds the same names as columns, so every property name here is also a column name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "RelPatientProgramUid", "PatientProgramUid", "PatientUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Relation names. GetRelationInfos registers these same three names as its keys.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientProgram", "Patient", "ViewFindPatient" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Created empty and never filled here, so ExtendedProperties returns an empty dictionary
		/// that every instance of the map shares.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		#endregion

		#region Public Properties
		
		/// <summary>
		/// <see cref="Neo.Core.EntityMap.ObjectType">EntityMap.ObjectType</see>		
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(RelPatientProgram); }
		}
		
		/// <summary>
		/// <see cref="Neo.Core.EntityMap.CreateEntityList">EntityMap.CreateEntityList</see>		
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a new list, which stays empty when the input is null.
			EntityObjectList<RelPatientProgram> newList = new EntityObjectList<RelPatientProgram>();
			if (list != null)
			{
				newList.AddRange(list);
			}
			return newList;
		}		

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.ObjectTypeList">EntityMap.ObjectTypeList</see>
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelPatientProgram>); }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.TableName">EntityMap.TableName</see>
		/// </summary>
		public override string TableName
		{
			get { return "RelPatientProgram"; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.PrimaryKeyColumns">EntityMap.PrimaryKeyColumns</see>
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.Columns">EntityMap.Columns</see>
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.Attributes">EntityMap.Attributes</see>
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.Relations">EntityMap.Relations</see>
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.LargeProperties">EntityMap.LargeProperties</see>
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.ClassMaps">EntityMap.ClassMaps</see>
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		private static readonly IDictionary<object, Type> classMaps;

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.IsView">EntityMap.IsView</see>
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

        /// <summary>
        /// <see cref="Neo.Core.EntityMap.IsUDFView">EntityMap.IsUDFView</see>
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
		/// <see cref="Neo.Core.EntityMap.CustomUpdateCommand">EntityMap.CustomUpdateCommand</see>
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.CustomInsertCommand">EntityMap.CustomInsertCommand</see>
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.CustomDeleteCommand">EntityMap.CustomDeleteCommand</see>
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.DatabaseSuffix">EntityMap.DatabaseSuffix</see>
		/// </summary>
		public override string DatabaseSuffix
		{
			// An empty suffix, so the table name is used without any suffix added.
			get { return ""; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.ClassMapColumn">EntityMap.ClassMapColumn</see>
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.UniqueIndexes">EntityMap.UniqueIndexes</see>
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetUniqueIndexColumns">EntityMap.GetUniqueIndexColumns</see>
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.ExtendedProperties">EntityMap.ExtendedProperties</see>
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetRelationInfos">EntityMap.GetRelationInfos</see>
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 3 matches the three names in relations. Hashtable.Add throws on a
			// duplicate key, so each name may be added only once.
			IDictionary relInfos = new Hashtable(3);
			// Arguments are the parent type, the child type, the parent column and the child
			// column: ListPatientProgram.PatientProgramUid is the parent of this table's
			// PatientProgramUid.
			relInfos.Add("PatientProgram", new RelationInfo(Factory, typeof(ListPatientProgram), typeof(RelPatientProgram), "PatientProgramUid", "PatientProgramUid"));
			// The foreign key in this table is named PatientUid, but it joins to the parent's
			// PersonUid column, not to a column named PatientUid.
			relInfos.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(RelPatientProgram), "PersonUid", "PatientUid"));
			// Joins on the same column pair as the Patient relation, so a single PatientUid value
			// resolves through both Patient and ViewFindPatient.
			relInfos.Add("ViewFindPatient", new RelationInfo(Factory, typeof(ViewFindPatient), typeof(RelPatientProgram), "PersonUid", "PatientUid"));
			return relInfos;
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPkInitializer">EntityMap.GetPkInitializer</see>
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each call returns a new initializer that fills the Guid primary key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.WriteBasicSchema">EntityMap.WriteBasicSchema</see>
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Unique is set here, and the primary key assigned at the end of this method also
			// forces the column to be unique and non-null.
			DataColumn c = table.Columns.Add("RelPatientProgramUid", typeof(Guid)); c.Unique = true;
			c = table.Columns.Add("PatientProgramUid", typeof(Guid));
			c = table.Columns.Add("PatientUid", typeof(Guid));
			// This column's DataTable type is DateTime, while GetPropertyType reports NeoDate for
			// the same property, so the conversion happens outside this map.
			c = table.Columns.Add("EffectiveDate", typeof(DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("ExpirationDate", typeof(DateTime)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid)); c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// The key is set only after every column exists, because it looks up the
			// RelPatientProgramUid column by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelPatientProgramUid"] };
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.WriteRelations">EntityMap.WriteRelations</see>
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			// Adds a relation only when none with this name exists yet and the parent table is
			// already in the DataSet. Repeated calls then add nothing new, and a parent table
			// loaded later gets no relation from this call.
			if (table.DataSet.Relations["ListPatientProgram*RelPatientProgram.PatientProgramUid"] == null
				&& table.DataSet.Tables.Contains("ListPatientProgram"))
			{
				// Relation names follow Parent*Child.Column, which is the key the null check above
				// looks up.
				r = table.DataSet.Relations.Add("ListPatientProgram*RelPatientProgram.PatientProgramUid", 
					table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"],
					table.DataSet.Tables["RelPatientProgram"].Columns["PatientProgramUid"]);
				// Rule.None means changes to a ListPatientProgram key or row are not carried down
				// to RelPatientProgram rows in the DataSet.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Patient*RelPatientProgram.PatientUid"] == null
				&& table.DataSet.Tables.Contains("Patient"))
			{
				r = table.DataSet.Relations.Add("Patient*RelPatientProgram.PatientUid", 
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["RelPatientProgram"].Columns["PatientUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Of the three relations, only this one cascades. Deleting a Patient row in the
				// DataSet also deletes its RelPatientProgram rows.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ViewFindPatient*RelPatientProgram.PatientUid"] == null
				&& table.DataSet.Tables.Contains("ViewFindPatient"))
			{
				r = table.DataSet.Relations.Add("ViewFindPatient*RelPatientProgram.PatientUid", 
					table.DataSet.Tables["ViewFindPatient"].Columns["PersonUid"],
					table.DataSet.Tables["RelPatientProgram"].Columns["PatientUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// The ViewFindPatient relation reuses the PersonUid to PatientUid join, but
				// deletes do not cascade from it.
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.HasColumn">EntityMap.HasColumn</see>
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive ordinal match against the seven column names. For example,
			// "patientuid" returns false.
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
		/// <see cref="Neo.Core.EntityMap.IsRequired">EntityMap.IsRequired</see>
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The four required names are the key, both foreign keys and LastModifiedDate. Unknown
			// names return false instead of throwing.
			switch (propName)
			{
				case "RelPatientProgramUid": return true;
				case "PatientProgramUid": return true;
				case "PatientUid": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.IsHidden">EntityMap.IsHidden</see>
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.IsLargeProperty">EntityMap.IsLargeProperty</see>
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyMaxSize">EntityMap.GetPropertyMaxSize</see>
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// -1 for every name, so no property reports a maximum size. The scale and
				// precision methods below do the same.
				default: return -1;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyScale">EntityMap.GetPropertyScale</see>
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyPrecision">EntityMap.GetPropertyPrecision</see>
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyDateTimeBehavior">EntityMap.GetPropertyDateTimeBehavior</see>
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Only LastModifiedDate is stored in UTC. This matches the ToUniversalTime and
				// ToLocalTime conversions in the LastModifiedDate property of
				// RelPatientProgramPersonWebBase.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyTypeName">EntityMap.GetPropertyTypeName</see>
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPatientProgramUid": return "UNIQUEIDENTIFIER";
				case "PatientProgramUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				// Both date columns are DATE with no time part, while LastModifiedDate is
				// DATETIME.
				case "EffectiveDate": return "DATE";
				case "ExpirationDate": return "DATE";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default:
					// Unlike GetPropertyType, which falls back to the base class, an unknown name
					// here throws an ApplicationException.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyType">EntityMap.GetPropertyType</see>
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPatientProgramUid": return typeof(System.Guid);
				case "PatientProgramUid": return typeof(System.Guid);
				case "PatientUid": return typeof(System.Guid);
				case "EffectiveDate": return typeof(NeoDate);
				case "ExpirationDate": return typeof(NeoDate);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetPropertyRelationInfo">EntityMap.GetPropertyRelationInfo</see>
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign-key columns resolve to a relation, and PatientUid maps to
			// Patient rather than ViewFindPatient. Each call builds a new RelationInfo, and every
			// other name returns null.
			switch (propName)
			{
				case "PatientProgramUid": return new RelationInfo(Factory, typeof(ListPatientProgram), typeof(RelPatientProgram), "PatientProgramUid", "PatientProgramUid");
				case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(RelPatientProgram), "PersonUid", "PatientUid");
				default: return null;
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.EntityMap.GetXmlPropertyRootName">EntityMap.GetXmlPropertyRootName</see>
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					// No property has an XML root name, so every call, including one with a valid
					// column name, throws.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion

	}
	#endregion

	#region RelPatientProgramPersonWeb
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramPersonWebBase : EntityObject<RelPatientProgramPersonWeb>
	{
		#region Constructor
		/// <summary>
		/// The base constructor receives the row and context before any of this runs, so Row and
		/// Context are already set when the body executes.
		/// </summary>
		public RelPatientProgramPersonWebBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created object gets a default. A row loaded with Inactive as DBNull
			// keeps DBNull.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// The DBNull check keeps any Inactive value already in the row and writes 0
					// (Inactives.False) only when the cell is empty.
					if (this.Row["Inactive"] == DBNull.Value)
					{
						this.Row["Inactive"] = 0;
					}
				});
			}

			// Cache Relations to limit DataView creation
			AddRelation("PatientProgram", this.EntityMap.GetRelationInfo("PatientProgram"));
			// These relations are registered under the names PatientProgram and Person, taken from
			// the entity map.
			AddRelation("Person", this.EntityMap.GetRelationInfo("Person"));
		}
		#endregion

		#region Public Properties
		public virtual System.Guid RelPatientProgramPersonWebUid
		{
			get { return this.GetRowValue<System.Guid>("RelPatientProgramPersonWebUid", false); }
			set { this.SetRowValue<System.Guid>("RelPatientProgramPersonWebUid", value, true); }
		}

		public virtual System.Guid PatientProgramUid
		{
			get { return this.GetRowValue<System.Guid>("PatientProgramUid", false); }
			set { this.SetRowValue<System.Guid>("PatientProgramUid", value, true); }
		}

		public virtual System.Guid PersonUid
		{
			get { return this.GetRowValue<System.Guid>("PersonUid", false); }
			set { this.SetRowValue<System.Guid>("PersonUid", value, true); }
		}

		/// <summary>
		/// Stored as a short in the row and exposed as the Inactives enum.
		/// </summary>
		public virtual RelPatientProgramPersonWebBase.Inactives Inactive
		{
			get { return this.GetRowValue<RelPatientProgramPersonWebBase.Inactives>("Inactive", true); }
			set { this.SetRowValue<Inactives>("Inactive", value, true); }
		}

		/// <summary>
		/// <see cref="Neo.Core.DateTimeBehavior.Utc" />
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue passes through both getter and setter unconverted, so it stays
				// the same whatever the local time zone.
				DateTime d = this.GetRowValue<System.DateTime>("LastModifiedDate", false);
				if (d != DateTime.MinValue)
				{
					// The row holds UTC. In a UTC+2 zone, a stored 08:00 is returned as 10:00.
					return d.ToLocalTime();
				}
				return d;
			}
			set
			{
				// Convert.ChangeType from DateTime to DateTime returns the same value, so this
				// line only unboxes it.
				DateTime d = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Converts local time to UTC before storing, the reverse of the getter. With
				// UTC+2, setting 10:00 stores 08:00.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (d == DateTime.MinValue ? d : d.ToUniversalTime()), false);
			}
		}

		/// <summary>
		/// <see cref="Neo.Core.DateTimeBehavior.Utc" />
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull
		{
			get
			{
				// Checks for DBNull first. Once the cell holds a value, it is returned through
				// LastModifiedDate, so callers get local time.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () =>
				{
					object v = this.Row["LastModifiedDate"];
					if (v == DBNull.Value)
					{
						return null;
					}
					else
					{
						return LastModifiedDate;
					}
				});
			}
			set
			{
				// Null clears the cell to DBNull. Any other value goes through the
				// LastModifiedDate setter, which converts it to UTC.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						this.Row["LastModifiedDate"] = DBNull.Value;
					}
					else
					{					
						LastModifiedDate = value.Value;
					}
				});
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual ListPatientProgram PatientProgram
		{
			get
            {
				// Only the row read happens under the read lock. The related-object lookup below
				// runs after the lock is released.
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PatientProgramUid"]; });
				if (v != DBNull.Value)
				{
					// An empty foreign key returns null without calling GetRelatedObject.
					return (ListPatientProgram)GetRelatedObject("ListPatientProgram", v);
				}
				else
				{
					return null;
				}
			}
			// Writes the related object's PatientProgramUid into this row's PatientProgramUid.
			set { this.SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid"); }
		}

		/// <summary>
		/// Uses the same setter as PatientProgram. The two properties differ only in how the getter
		/// loads the related object.
		/// </summary>
		public virtual ListPatientProgram PatientProgramPreferred
		{
			get
            {
				// The whole lookup runs inside the read lock. It uses the LoadRules.Preferred and
				// CreateIfNotExists rules, unlike GetRelatedObject, which goes through the
				// relation cached in the constructor.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = this.Row["PatientProgramUid"];
					if (v != DBNull.Value)
						return this.Context.GetObjectFromTable<ListPatientProgram>(v, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { this.SetRelatedObject(value, "PatientProgramUid", "PatientProgramUid"); }
		}

		/// <summary>
		/// Follows the same pattern as PatientProgram, but reads PersonUid and resolves to a
		/// PersonWeb.
		/// </summary>
		public virtual PersonWeb Person
		{
			get
            {
				object v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PersonUid"]; });
				if (v != DBNull.Value)
				{
					return (PersonWeb)GetRelatedObject("PersonWeb", v);
				}
				else
				{
					return null;
				}
			}
			set { this.SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}

		/// <summary>
		/// Follows the same pattern as PatientProgramPreferred, but for PersonUid: the whole lookup
		/// runs inside the read lock and uses the Preferred load rule.
		/// </summary>
		public virtual PersonWeb PersonPreferred
		{
			get
            {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = this.Row["PersonUid"];
					if (v != DBNull.Value)
						return this.Context.GetObjectFromTable<PersonWeb>(v, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { this.SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Each known property checks its cell for DBNull under the read lock. Unknown names return
		/// false instead of throwing or calling the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			switch (propName)
			{
				case "RelPatientProgramPersonWebUid": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["RelPatientProgramPersonWebUid"] == DBNull.Value; }));
				case "PatientProgramUid": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PatientProgramUid"] == DBNull.Value; }));
				case "PersonUid": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["PersonUid"] == DBNull.Value; }));
				case "Inactive": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["Inactive"] == DBNull.Value; }));
				case "LastModifiedDate": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["LastModifiedDate"] == DBNull.Value; }));
				case "LastModifiedByUid": return (this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["LastModifiedByUid"] == DBNull.Value; }));
				default:
					return false;
			}
		}

		/// <summary>
		/// Complete means the key, both foreign keys and Inactive are all set. The LastModified
		/// columns can be empty on a complete object.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (this.Row["RelPatientProgramPersonWebUid"] != DBNull.Value
					&& this.Row["PatientProgramUid"] != DBNull.Value
					&& this.Row["PersonUid"] != DBNull.Value
					&& this.Row["Inactive"] != DBNull.Value) return true;
				return false;
			}
		}

		public override object GetProperty(string propName)
		{
			// Properties that the getters cannot represent as null are returned through their
			// typed getters. Inactive and LastModifiedDate are checked first and return null when
			// the cell is DBNull.
			switch (propName)
			{
				case "RelPatientProgramPersonWebUid": return RelPatientProgramPersonWebUid;
				case "PatientProgramUid": return PatientProgramUid;
				case "PersonUid": return PersonUid;
				case "Inactive": if (this.Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "LastModifiedDate": if (this.Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				// Relation names resolve to the related objects themselves, using the
				// cached-relation getters rather than the Preferred variants.
				case "PatientProgram": return PatientProgram;
				case "Person": return this.Person;
				// Any other name is passed to the base class, which decides what happens with an
				// unknown property.
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
		    // For Guid properties, null becomes Guid.Empty. Any other value must already be a
		    // Guid, because Guid does not implement IConvertible and Convert.ChangeType throws
		    // InvalidCastException for other types, such as a string.
		    switch (propName)
			{
				case "RelPatientProgramPersonWebUid": this.RelPatientProgramPersonWebUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid)); break;
				case "PatientProgramUid": this.PatientProgramUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid)); break;
				case "PersonUid": this.PersonUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid)); break;
				// Null writes DBNull directly under the write lock. Otherwise the value goes
				// through Int16 to the enum: for example, true becomes Convert.ToInt16(true),
				// which is 1, and then Inactives.True.
				case "Inactive": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; }); else this.Inactive = (Inactives)Convert.ChangeType(value, typeof(System.Int16)); break;
				// Null clears the cell directly. Other values go through the LastModifiedDate
				// setter, so they are stored in UTC.
				case "LastModifiedDate": if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid)); break;
				// Names not handled here, including the relation names, are passed on to the base
				// class.
				default: {	base.SetProperty(propName, value); break; }
			}
		}

		#endregion

		#region Enums

		/// <summary>
		/// The values 0 and 1 are the ones stored in the Inactive column. The constructor writes
		/// False when it defaults a new object.
		/// </summary>
		public enum Inactives : short
		{
			False = 0,
			True = 1,
		}
		#endregion
	}
	#endregion

	#region RelPatientProgramPersonWebRelation
	/// <summary>
	/// See <see cref="RelPatientProgramPersonWeb">RelPatientProgramPersonWeb</see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramPersonWebRelation : ObjectRelationBase<RelPatientProgramPersonWeb>
	{
		/// <summary>
		/// The four-argument constructor also passes update and delete rules to the base relation.
		/// </summary>
		public RelPatientProgramPersonWebRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RelPatientProgramPersonWebRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<RelPatientProgramPersonWeb> GetReadOnlyList()
		{
			// Each call builds a new list from the factory and fills it from the relation, so
			// callers never get the relation's own storage.
			IEntityObjectList<RelPatientProgramPersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramPersonWeb>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// See <see cref="ObjectRelationBase{T}.CopyToListAndSort(EntityObjectList{T}, string, SortDirection)">ObjectRelationBase{T}.CopyToListAndSort</see>.
		/// </summary>		
		public IEntityObjectList<RelPatientProgramPersonWeb> GetSortedList(string propName, SortDirection dir)
		{
			// Returns a new sorted list with the relation's members, sorted by the named property
			// in the given direction.
			IEntityObjectList<RelPatientProgramPersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramPersonWeb>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// See <see cref="ObjectRelationBase{T}.CopyToListAndSort(EntityObjectList{T}, string[], SortDirection)">ObjectRelationBase{T}.CopyToListAndSort</see>.
		/// </summary>		
		public IEntityObjectList<RelPatientProgramPersonWeb> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelPatientProgramPersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramPersonWeb>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// See <see cref="ObjectRelationBase{T}.CopyToListAndSort{T}(EntityObjectList{T}, IComparer)">ObjectRelationBase{T}.CopyToListAndSort</see>.
		/// </summary>		
		public IEntityObjectList<RelPatientProgramPersonWeb> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelPatientProgramPersonWeb> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPatientProgramPersonWeb>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

	    /// <summary>
	    /// Hides the base Find only to cast its result to the typed list. The filtering itself is
	    /// done by the base method.
	    /// </summary>
	    public new IEntityObjectList<RelPatientProgramPersonWeb> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelPatientProgramPersonWeb>)base.Find(qualifierFormat, parameters);
        }
	}
	#endregion

	#region RelPatientProgramPersonWebFactory

	/// <summary>
	/// See <see cref="RelPatientProgramPersonWeb">RelPatientProgramPersonWeb</see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientProgramPersonWebFactory : ObjectFactoryTable<RelPatientProgramPersonWeb>
	{
		public RelPatientProgramPersonWebFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// See <see cref="EntityObjectFactory{T}.CreateObject(object)">EntityObjectFactory{T}.CreateObject</see>.
		/// </summary>
		public RelPatientProgramPersonWeb CreateObject(System.Guid pkvalue)
		{
			// Wraps the single Guid key in an object array, because the base factory takes
			// composite keys as arrays. FindObject and ReplaceObject do the same.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// See <see cref="EntityObjectFactory.ReloadObject(object[])">EntityObjectFactory.ReloadObject</see>.
		/// </summary>
		public new RelPatientProgramPersonWeb ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this method calls the base ReloadObject for the given key.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// See <see cref="EntityObjectFactory.FindObject(object[])">EntityObjectFactory.FindObject</see>.
		/// </summary>
		public RelPatientProgramPersonWeb FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// See <see cref="EntityObjectFactory{T}.Find(Qualifier)">EntityObjectFactory{T}.Find</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// See <see cref="EntityObjectFactory{T}.Find(string, object[])">EntityObjectFactory{T}.Find</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then hands it to the
			// Qualifier overload of Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// See <see cref="EntityObjectFactory.FetchEntityList(string, SqlParameter[])">EntityObjectFactory.FetchEntityList</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> FetchEntityList(string sSPName, params object[] args)
		{
			// Passes the stored-procedure name and arguments to FindStoredProcedure and casts the
			// result to the typed list.
			return (IEntityObjectList<RelPatientProgramPersonWeb>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// See <see cref="EntityObjectFactory{T}.FindAllObjects()">EntityObjectFactory{T}.FindAllObjects</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> FindAllObjects()
		{
			return (IEntityObjectList<RelPatientProgramPersonWeb>)base.FindAllObjects();
		}

		/// <summary>
		/// See <see cref="ObjectContext.ReplaceEntityList(string, SqlParameter[])">ObjectContext.ReplaceEntityList</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the base factory, and casts the context's result
			// to the typed list.
			return (IEntityObjectList<RelPatientProgramPersonWeb>)this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// See <see cref="EntityObjectFactory{T}.FindWithLimit(int, Qualifier)">EntityObjectFactory{T}.FindWithLimit</see>.
		/// </summary>
		public IEntityObjectList<RelPatientProgramPersonWeb> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier the same way as Find and passes it, with the row limit, to the
			// base FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPatientProgramPersonWeb>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
