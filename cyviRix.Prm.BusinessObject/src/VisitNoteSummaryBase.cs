/*
 * Exposes rows of the VisitNoteSummary view as typed objects, together with a relation wrapper, a
 * factory and the map that describes the view to the Neo framework. VisitNoteSummaryBase reads
 * each column from its DataRow through GetRowValue. Its nullable accessors and DBNull checks take
 * the context's read lock, keyed by the table name from emap. The factory and relation class cast
 * their results to IEntityObjectList<VisitNoteSummary>, and single-row lookups use the two-part
 * key AppointmentUid then VisitUid. The map declares nine nullable columns, their SQL and CLR
 * types and string sizes, and no relations.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	[ExcludeFromCodeCoverage]
	public class VisitNoteSummaryBase : EntityObject<VisitNoteSummary>
	{
		public VisitNoteSummaryBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			bool x = IsCreated;
		}

		#region "Column Map"

		#region AppointmentUid
		/// <summary>
		/// Getter only: like every column property in this class, the value comes solely from the
		/// row.
		/// </summary>
		public virtual Guid AppointmentUid
		{
			get
			{
				// Every column here passes false as the second argument. This class does not
				// decide what GetRowValue returns for DBNull, so callers that must detect null
				// should use the Null properties, IsDBNullValue or GetProperty.
				return GetRowValue<Guid>("AppointmentUid", false);

			}
		}
		#endregion

		#region ClinicalNoteType
		public virtual string ClinicalNoteType
		{
			get
			{
				return GetRowValue<string>("ClinicalNoteType", false);

			}
		}
		#endregion

		#region ClinicalNoteTypeUid
		public virtual Guid ClinicalNoteTypeUid
		{
			get
			{
				return GetRowValue<Guid>("ClinicalNoteTypeUid", false);

			}
		}
		#endregion

		#region HasIncompleteVisit
		public virtual bool HasIncompleteVisit
		{
			get
			{
				return GetRowValue<bool>("HasIncompleteVisit", false);

			}
		}
		/// <summary>
		/// Returns null when the row holds DBNull and the stored bool otherwise. The DBNull test
		/// and the typed read both run inside the same read-lock callback on the table.
		/// </summary>
		public virtual bool? HasIncompleteVisitNull
		{
			get
			{
				EntityObjectLock readLock = Context.EntityObjectLock;
				string t = emap.TableName;
				return readLock.PerformUsingReadLock(t, () =>
				{
					object v;
					v = Row["HasIncompleteVisit"];
					if (v == DBNull.Value)
					{
						return (bool?)null;
					}
					else
					{
						return HasIncompleteVisit;
					}
				});

			}
		}
		#endregion

		#region IsCompleted
		public virtual bool IsCompleted
		{
			get
			{
				return GetRowValue<bool>("IsCompleted", false);

			}
		}
		/// <summary>
		/// Same pattern as HasIncompleteVisitNull for the IsCompleted column: DBNull gives null,
		/// and a stored false gives false rather than null.
		/// </summary>
		public virtual bool? IsCompletedNull
		{
			get
			{
				EntityObjectLock readLock = Context.EntityObjectLock;
				string t = emap.TableName;
				return readLock.PerformUsingReadLock(t, () =>
				{
					object v;
					v = Row["IsCompleted"];
					if (v == DBNull.Value)
					{
						return (bool?)null;
					}
					else
					{
						return IsCompleted;
					}
				});

			}
		}
		#endregion

		#region PatientName
		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName", false);

			}
		}
		#endregion

		#region PatientUid
		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);

			}
		}
		#endregion

		#region VisitDate
		/// <summary>
		/// Read as NeoDate, the type GetPropertyType reports, although the DataTable column is
		/// declared DateTime.
		/// </summary>
		public virtual NeoDate VisitDate
		{
			get
			{
				return GetRowValue<NeoDate>("VisitDate", false);

			}
		}
		#endregion

		#region VisitUid
		public virtual Guid VisitUid
		{
			get
			{
				return GetRowValue<Guid>("VisitUid", false);

			}
		}
		#endregion
		#endregion

		#region "Methods"
		/// <summary>
		/// Runs the lookup under the read lock. Any name outside the nine columns returns false
		/// instead of throwing, so a misspelt name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			EntityObjectLock readLock = Context.EntityObjectLock;
			string t = emap.TableName;
			return readLock.PerformUsingReadLock(t, () =>
			{
				switch (propName)
				{
					case "AppointmentUid":
						return Row["AppointmentUid"] == DBNull.Value;
					case "ClinicalNoteType":
						return Row["ClinicalNoteType"] == DBNull.Value;
					case "ClinicalNoteTypeUid":
						return Row["ClinicalNoteTypeUid"] == DBNull.Value;
					case "HasIncompleteVisit":
						return Row["HasIncompleteVisit"] == DBNull.Value;
					case "IsCompleted":
						return Row["IsCompleted"] == DBNull.Value;
					case "PatientName":
						return Row["PatientName"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					case "VisitDate":
						return Row["VisitDate"] == DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Reports true unconditionally.
		/// </summary>
		public override bool IsComplete
		{
			get { return true; }
		}

		/// <summary>
		/// Nullable columns, including the Guid columns, return null for DBNull before the typed
		/// getter is called. Unlike IsDBNullValue,
		/// these row reads happen outside the read lock.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "AppointmentUid":
					if (Row["AppointmentUid"] == DBNull.Value) return null;
					return AppointmentUid;
				case "ClinicalNoteType":
					if (Row["ClinicalNoteType"] == DBNull.Value) return null;
					return ClinicalNoteType;
				case "ClinicalNoteTypeUid":
					if (Row["ClinicalNoteTypeUid"] == DBNull.Value) return null;
					return ClinicalNoteTypeUid;
				case "HasIncompleteVisit":
					if (Row["HasIncompleteVisit"] == DBNull.Value) return null;
					return HasIncompleteVisit;
				case "IsCompleted":
					if (Row["IsCompleted"] == DBNull.Value) return null;
					return IsCompleted;
				case "PatientName":
					if (Row["PatientName"] == DBNull.Value) return null;
					return PatientName;
				case "PatientUid":
					if (Row["PatientUid"] == DBNull.Value) return null;
					return PatientUid;
				case "VisitDate":
					if (Row["VisitDate"] == DBNull.Value) return null;
					return VisitDate;
				case "VisitUid":
					if (Row["VisitUid"] == DBNull.Value) return null;
					return VisitUid;
			}
			// Names that are not columns of the view go to the base class.
			return base.GetProperty (propName);
		}
		#endregion
	}
	#endregion

	#region EntityRelation
	/// <summary>
	/// Typed wrapper around the relation named aRelation on entity eo. Each list method builds a
	/// fresh list, fills it from the relation and returns it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitNoteSummaryRelation : ObjectRelationBase<VisitNoteSummary>
	{
		public VisitNoteSummaryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Lets the caller set the update and delete rules instead of taking the base constructor's
		/// defaults.
		/// </summary>
		public VisitNoteSummaryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}	

		public IEntityObjectList<VisitNoteSummary> GetReadOnlyList()
		{
			// The empty list comes from the static EntityMapFactory on ObjectContext, then
			// CopyToListAndMakeReadOnly fills it; the returned list is a separate object from the
			// relation.
			IEntityObjectList<VisitNoteSummary> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitNoteSummary>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property in the given direction; the string[] overload sorts on several
		/// properties and the IComparer overload uses a caller-supplied order.
		/// </summary>
		public IEntityObjectList<VisitNoteSummary> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitNoteSummary> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitNoteSummary>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<VisitNoteSummary> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitNoteSummary> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitNoteSummary>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<VisitNoteSummary> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<VisitNoteSummary> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitNoteSummary>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find only to cast its result to the typed list interface; if the base
		/// returns another list type, the cast throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<VisitNoteSummary> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitNoteSummary>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region EntityFactory
	/// <summary>
	/// Loads VisitNoteSummary rows through the ObjectFactoryView base; each lookup by key takes two
	/// Guids.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitNoteSummaryFactory : ObjectFactoryView<VisitNoteSummary>
	{
		public VisitNoteSummaryFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// arg0 and arg1 are packed in the order of the map's key columns, AppointmentUid then
		/// VisitUid. For example, (appointmentId, visitId) matches the key, while (visitId,
		/// appointmentId) looks for a different one.
		/// </summary>
		public VisitNoteSummary ReplaceObject(System.Guid arg0,System.Guid arg1)
		{
			return ReloadObject(new object[] {arg0, arg1});
		}

		/// <summary>
		/// Same key order as ReplaceObject, passed to the base FindObject overload that takes an
		/// object array.
		/// </summary>
		public VisitNoteSummary FindObject(System.Guid arg0,System.Guid arg1) 
		{
			return FindObject(new object[] {arg0, arg1});
		}

		public IEntityObjectList<VisitNoteSummary> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<VisitNoteSummary> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters first become a Qualifier, then the same base
			// Find runs as in the Qualifier overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<VisitNoteSummary> FetchEntityList(string sSPName, params object[] args)
		{
			// sSPName names a stored procedure; its result is cast to the typed list, so a result
			// of another type throws InvalidCastException.
			return (IEntityObjectList<VisitNoteSummary>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<VisitNoteSummary> FindAllObjects()
		{
			return (IEntityObjectList<VisitNoteSummary>)base.FindAllObjects();
		}

		public IEntityObjectList<VisitNoteSummary> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList rather than the factory's
			// FindStoredProcedure, with the same cast to the typed list.
			return (IEntityObjectList<VisitNoteSummary>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion

	#region EntityMap
	/// <summary>
	/// Maps VisitNoteSummary to a view of the same name, with no relations and every column
	/// optional.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitNoteSummaryMap : EntityMap
	{
		#region CreateEntityList
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitNoteSummary> entityList = new EntityObjectList<VisitNoteSummary>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}
		#endregion

		#region "Constructor"

		#region Types
		public override Type ObjectType
		{
			get
			{
				return typeof(VisitNoteSummary);
			}
		}
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<VisitNoteSummary>);
			}
		}
		#endregion

		#region Table columns
		public override string TableName
		{
			get
			{
				return "VisitNoteSummary";
			}
		}
		/// <summary>
		/// Two-part key in this order; the factory's ReplaceObject and FindObject pack their Guid
		/// arguments the same way.
		/// </summary>
		static readonly string[] pkcolumns = new string[] {"AppointmentUid", "VisitUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		static readonly string[] columns = new string[] {"AppointmentUid", "ClinicalNoteType", "ClinicalNoteTypeUid", "HasIncompleteVisit", "IsCompleted", "PatientName", "PatientUid", "VisitDate", "VisitUid"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		static readonly string[] attributes = new string[] {"AppointmentUid", "ClinicalNoteType", "ClinicalNoteTypeUid", "HasIncompleteVisit", "IsCompleted", "PatientName", "PatientUid", "VisitDate", "VisitUid"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		static readonly string[] relations = new string[] {};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		#endregion     

		/// <summary>
		/// Marks the source as a view, whereas VisitCompleteNoteMap returns false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
			// Empty Hashtable with capacity 0, matching the empty relations array.
			IDictionary relations = new Hashtable(0);
			return relations;
		}

		#endregion

		#region "Methods"

		public override IPkInitializer GetPkInitializer()
		{
			// Returns a new NewGuidPkInitializer on every call, as VisitCompleteNoteMap does.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
			
			// Every column allows DBNull, matching IsRequired, which returns false for every name.
			dc = table.Columns.Add("AppointmentUid", typeof(Guid));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("ClinicalNoteType", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("ClinicalNoteTypeUid", typeof(Guid));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("HasIncompleteVisit", typeof(bool));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("IsCompleted", typeof(bool));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PatientName", typeof(string));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("PatientUid", typeof(Guid));
			dc.AllowDBNull = true;
			
			// Stored as DateTime in the DataTable, while GetPropertyType reports NeoDate and
			// GetPropertyTypeName reports DATE for this column.
			dc = table.Columns.Add("VisitDate", typeof(DateTime));
			dc.AllowDBNull = true;
			
			dc = table.Columns.Add("VisitUid", typeof(Guid));
			dc.AllowDBNull = true;
			
			// In ADO.NET, assigning PrimaryKey turns AllowDBNull off for the key columns. The two
			// lines after it turn it back on, so the table accepts a null AppointmentUid or
			// VisitUid.
			table.PrimaryKey = new DataColumn[]{
				table.Columns["AppointmentUid"], 
				table.Columns["VisitUid"]};
			table.Columns["AppointmentUid"].AllowDBNull = true;
			table.Columns["VisitUid"].AllowDBNull = true;
		}

		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive comparison against the nine column names.
			foreach(string s in columns)
			{
				if(s == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "AppointmentUid":
					return false;
				case "ClinicalNoteType":
					return false;
				case "ClinicalNoteTypeUid":
					return false;
				case "HasIncompleteVisit":
					return false;
				case "IsCompleted":
					return false;
				case "PatientName":
					return false;
				case "PatientUid":
					return false;
				case "VisitDate":
					return false;
				case "VisitUid":
					return false;
			}
			return false;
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
			// ClinicalNoteType allows 100 characters and PatientName 255; these are the two
			// VARCHAR columns. Every other name, known or not, gets -1.
			switch(propName)
			{
				case "ClinicalNoteType":
					return 100;
				case "PatientName":
					return 255;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "AppointmentUid":
					return "UNIQUEIDENTIFIER";
				case "ClinicalNoteType":
					return "VARCHAR";
				case "ClinicalNoteTypeUid":
					return "UNIQUEIDENTIFIER";
				case "HasIncompleteVisit":
					return "BIT";
				case "IsCompleted":
					return "BIT";
				case "PatientName":
					return "VARCHAR";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "VisitDate":
					return "DATE";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unknown names throw ApplicationException, while GetPropertyType passes them to the
			// base map.
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "AppointmentUid":
					return typeof(Guid);
				case "ClinicalNoteType":
					return typeof(string);
				case "ClinicalNoteTypeUid":
					return typeof(Guid);
				case "HasIncompleteVisit":
					return typeof(bool);
				case "IsCompleted":
					return typeof(bool);
				case "PatientName":
					return typeof(string);
				case "PatientUid":
					return typeof(Guid);
				case "VisitDate":
					return typeof(NeoDate);
				case "VisitUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Null for every name, matching the empty relation set.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name; no property is recognised.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
	#endregion

}
