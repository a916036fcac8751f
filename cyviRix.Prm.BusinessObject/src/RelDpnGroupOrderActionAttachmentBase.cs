/*
 * Maps each row of the RelDpnGroupOrderActionAttachment table onto a typed entity that links one
 * RelDpnGroupOrderAction to an optional ListFormattingTemplate. The entity class reads and writes
 * its DataRow through typed properties and through name-keyed GetProperty and SetProperty, taking
 * the context's per-table read or write lock around most raw row access. The relation class and
 * the factory return typed lists and look objects up by their single Guid key. The map class
 * supplies the column list, key, SQL type names and the two foreign keys, and builds the DataTable
 * schema and the DataSet relations. The relation names the entity registers in its constructor are
 * the keys the map stores in GetRelationInfos.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.XPath;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage()]
	public class RelDpnGroupOrderActionAttachmentBase : EntityObject<RelDpnGroupOrderActionAttachment> {
	
		/// <summary>
		/// Fills defaults only on a newly created row and only where a column is still DBNull, so
		/// values already set by the caller are kept. The defaults are a fresh Guid key, Inactive
		/// false, UserDefined 1 and the current UTC time. All four writes run under one write lock
		/// on the table. The two relations are registered for every instance, whether it is new or
		/// loaded.
		/// </summary>
		public RelDpnGroupOrderActionAttachmentBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
			if( IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if(Row["RelDpnGroupOrderActionAttachmentUid"] == DBNull.Value) 
						Row["RelDpnGroupOrderActionAttachmentUid"] = Guid.NewGuid();
					if(Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if(Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short) 1;
					if(Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;});
			}
			// These names must match the keys the map adds in GetRelationInfos, or the lookup has
			// no entry to return.
			AddRelation("AttachmentFormattingTemplate", EntityMap.GetRelationInfo("AttachmentFormattingTemplate"));
			AddRelation("RelDpnGroupOrderAction", EntityMap.GetRelationInfo("RelDpnGroupOrderAction"));
		}

		public virtual Guid RelDpnGroupOrderActionAttachmentUid {
			get {
				return GetRowValue<Guid>("RelDpnGroupOrderActionAttachmentUid");	}
			set {
				SetRowValue<Guid>("RelDpnGroupOrderActionAttachmentUid", value); }
		}

		public virtual Guid RelDpnGroupOrderActionUid {
			get {
				return GetRowValue<Guid>("RelDpnGroupOrderActionUid");	}
			set {
				SetRowValue<Guid>("RelDpnGroupOrderActionUid", value); }
		}

		public virtual Guid AttachmentFormattingTemplateUid {
			get {
				return GetRowValue<Guid>("AttachmentFormattingTemplateUid");	}
			set {
				// Unlike the key columns, this setter passes false as its third argument;
				// AttachmentFormattingTemplateUid, Notes and LastModifiedByUid are the nullable
				// columns and are all set this way.
				SetRowValue<Guid>("AttachmentFormattingTemplateUid", value, false); }
		}

		public virtual bool Inactive {
			get {
				// The true argument is also passed by UserDefined and LastModifiedDate, the other
				// columns that get a default in the constructor.
				return GetRowValue<bool>("Inactive", true);	}
			set {
				SetRowValue<bool>("Inactive", value); }
		}

		public virtual System.Int16 UserDefined {
			get {
				return GetRowValue<System.Int16>("UserDefined", true);	}
			set {
				SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		public virtual System.String Notes {
			get {
				return GetRowValue<System.String>("Notes");	}
			set {
				SetRowValue<System.String>("Notes", value, false); }
		}

		public virtual Guid LastModifiedByUid {
			get {
				return GetRowValue<Guid>("LastModifiedByUid");	}
			set {
				SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The row keeps UTC and callers see local time. DateTime.MinValue passes through
		/// unconverted in both directions, so an unset value cannot shift by the local offset. On a
		/// machine at UTC+2, setting 10:00 local stores 08:00, and reading returns 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (DateTime.MinValue != val) { 
				 				return val.ToLocalTime();
				}
				return val;
			}
			set {
				// Convert.ChangeType returns the same value here, since the argument is already a
				// DateTime; ToUniversalTime then treats a value of unspecified kind as local time.
				System.DateTime val = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (DateTime.MinValue == val ? val : val.ToUniversalTime())); }
		}

		public virtual ListFormattingTemplate AttachmentFormattingTemplate {
			get {
				// Only the key read is locked; the related object is fetched after the lock is
				// released. A DBNull key gives null, not an empty Guid.
				object i = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AttachmentFormattingTemplateUid"]; });
				if(i != DBNull.Value) {
					return (ListFormattingTemplate)GetRelatedObject("ListFormattingTemplate", i);			
				}
				return null;				
			}
			set {
				// Writes the related object's FormattingTemplateUid into this row's
				// AttachmentFormattingTemplateUid column.
				SetRelatedObject(value, "AttachmentFormattingTemplateUid", "FormattingTemplateUid");			
			}
		}

		/// <summary>
		/// Differs from AttachmentFormattingTemplate by loading straight from the context with
		/// LoadRules.Preferred, and by holding the read lock for the whole lookup. It still returns
		/// null when the key column is DBNull.
		/// </summary>
		public virtual ListFormattingTemplate AttachmentFormattingTemplatePreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object pk = Row["AttachmentFormattingTemplateUid"];
					if (pk != DBNull.Value) {
						return Context.GetObjectFromTable<ListFormattingTemplate>(
							pk , 
							ObjectContext.LoadRules.Preferred
						);
					}
					return null; 
				});
			}
			// Same assignment as AttachmentFormattingTemplate's setter, so either property can be
			// used to set the link.
			set {
				SetRelatedObject(value, "AttachmentFormattingTemplateUid", "FormattingTemplateUid");			
			}
		}

		public virtual RelDpnGroupOrderAction RelDpnGroupOrderAction {
			get {
				// Reads the required parent key under the read lock. A DBNull key, as on a row not
				// yet filled, yields null.
				object i = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["RelDpnGroupOrderActionUid"]; });
				if(i != DBNull.Value) {
					return (RelDpnGroupOrderAction)GetRelatedObject("RelDpnGroupOrderAction", i);			
				}
				return null;				
			}
			set {
				SetRelatedObject(value, "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");			
			}
		}

		/// <summary>
		/// Preferred-load variant of RelDpnGroupOrderAction, with the whole lookup inside the read
		/// lock.
		/// </summary>
		public virtual RelDpnGroupOrderAction RelDpnGroupOrderActionPreferred {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object pk = Row["RelDpnGroupOrderActionUid"];
					if (pk != DBNull.Value) {
						return Context.GetObjectFromTable<RelDpnGroupOrderAction>(
							pk , 
							ObjectContext.LoadRules.Preferred
						);
					}
					return null; 
				});
			}
			set {
				SetRelatedObject(value, "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid");			
			}
		}

		/// <summary>
		/// Compares propName against each of the eight columns in turn. A relation name or an
		/// unknown name falls through to false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
			 return
					propName == "RelDpnGroupOrderActionAttachmentUid" ? Row["RelDpnGroupOrderActionAttachmentUid"] == DBNull.Value :
					propName == "RelDpnGroupOrderActionUid" ? Row["RelDpnGroupOrderActionUid"] == DBNull.Value :
					propName == "AttachmentFormattingTemplateUid" ? Row["AttachmentFormattingTemplateUid"] == DBNull.Value :
					propName == "Inactive" ? Row["Inactive"] == DBNull.Value :
					propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :
					propName == "Notes" ? Row["Notes"] == DBNull.Value :
					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
					false;  
			});
		}

		/// <summary>
		/// A row counts as complete once its key, its parent action key, Inactive and UserDefined
		/// are all non-null. The template link, Notes, LastModifiedByUid and LastModifiedDate are
		/// not checked.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["RelDpnGroupOrderActionAttachmentUid"] != DBNull.Value && Row["RelDpnGroupOrderActionUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Inactive, UserDefined, Notes and LastModifiedDate come back as null when their column is
		/// DBNull, instead of going through the typed getter. The Guid columns always go through
		/// their getters. The two relation names return related objects, and any other name goes to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			return
				 propName == "RelDpnGroupOrderActionAttachmentUid" ? RelDpnGroupOrderActionAttachmentUid :
				 propName == "RelDpnGroupOrderActionUid" ? RelDpnGroupOrderActionUid :
				 propName == "AttachmentFormattingTemplateUid" ? AttachmentFormattingTemplateUid :
				 propName == "Inactive" ? (Row["Inactive"] == DBNull.Value ? (bool?)null : (bool?)Inactive) :
				 propName == "UserDefined" ? (Row["UserDefined"] == DBNull.Value ? (System.Int16?)null : (System.Int16?)UserDefined) :
				 propName == "Notes" ? (Row["Notes"] == DBNull.Value ? (System.String)null : (System.String)Notes) :
				 propName == "LastModifiedByUid" ? LastModifiedByUid :
				 propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value ? (System.DateTime?)null : (System.DateTime?)LastModifiedDate) :
				 propName == "AttachmentFormattingTemplate" ? AttachmentFormattingTemplate :
				 propName == "RelDpnGroupOrderAction" ? RelDpnGroupOrderAction :
				base.GetProperty(propName);
		}

		/// <summary>
		/// A null value maps to Guid.Empty for the four Guid columns, so those columns are never
		/// set back to DBNull here. For Inactive, UserDefined, Notes and LastModifiedDate, null
		/// writes DBNull straight into the row under the write lock, bypassing the typed setter.
		/// Convert.ChangeType only coerces values it can convert, such as 1 to true for Inactive; a
		/// type it cannot convert to the target throws InvalidCastException. Unknown names go to
		/// the base class.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			if (propName == "RelDpnGroupOrderActionAttachmentUid")
				RelDpnGroupOrderActionAttachmentUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid) );
			else if (propName == "RelDpnGroupOrderActionUid")
				RelDpnGroupOrderActionUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid) );
			else if (propName == "AttachmentFormattingTemplateUid")
				AttachmentFormattingTemplateUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid) );
			else if (propName == "Inactive")
				if( value == null) 
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						// The lambda returns the assigned DBNull, which fits the value-returning
						// form of the lock helper; the result is discarded.
						return Row["Inactive"] = DBNull.Value; });
				else 
					Inactive = (bool) Convert.ChangeType(value, typeof(bool) );
			else if (propName == "UserDefined")
				if( value == null) 
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return Row["UserDefined"] = DBNull.Value; });
				else 
					UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16) );
			else if (propName == "Notes")
				if( value == null) 
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return Row["Notes"] = DBNull.Value; });
				else 
					Notes = (System.String) Convert.ChangeType(value, typeof(System.String) );
			else if (propName == "LastModifiedByUid")
				LastModifiedByUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid) );
			else if (propName == "LastModifiedDate")
				if( value == null) 
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
						return Row["LastModifiedDate"] = DBNull.Value; });
				else 
					LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime) );
			else
				base.SetProperty(propName, value);
		}
	}

	[ExcludeFromCodeCoverage()]
	public class RelDpnGroupOrderActionAttachmentRelation : Neo.Framework.ObjectRelationBase<RelDpnGroupOrderActionAttachment> {
		public RelDpnGroupOrderActionAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public RelDpnGroupOrderActionAttachmentRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<RelDpnGroupOrderActionAttachment> GetReadOnlyList()
		{
			IEntityObjectList<RelDpnGroupOrderActionAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderActionAttachment>();
			// The copy is marked read-only, so adding to or removing from it is not meant to
			// change the relation.
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelDpnGroupOrderActionAttachment> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupOrderActionAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderActionAttachment>();
			// Sorts the copy on one property in the given direction; the overloads below sort on
			// several property names or with a caller-supplied comparer.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelDpnGroupOrderActionAttachment> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelDpnGroupOrderActionAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderActionAttachment>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelDpnGroupOrderActionAttachment> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelDpnGroupOrderActionAttachment> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDpnGroupOrderActionAttachment>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<RelDpnGroupOrderActionAttachment> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast its result to the typed list; the filtering itself
			// is done by the base class.
			return (IEntityObjectList<RelDpnGroupOrderActionAttachment>)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage()]
	public class RelDpnGroupOrderActionAttachmentFactory : ObjectFactoryTable<RelDpnGroupOrderActionAttachment> {
	
		public RelDpnGroupOrderActionAttachmentFactory(ObjectContext context) : base(context) { }

		public RelDpnGroupOrderActionAttachment CreateObject(Guid pkvalue) {
			// The base methods take the key as an object array, so the one Guid is wrapped in a
			// one-element array; the same wrapping is used by ReplaceObject and FindObject.
			return (RelDpnGroupOrderActionAttachment) CreateObject(new object[] {pkvalue});
		}

		public RelDpnGroupOrderActionAttachment ReplaceObject(System.Guid arg0) {
			// Reloads the object with that key through ReloadObject rather than returning the copy
			// already in the context.
			return (RelDpnGroupOrderActionAttachment) ReloadObject(new object[] {arg0});
		}

		public new RelDpnGroupOrderActionAttachment FindObject(System.Guid arg0) {
			return (RelDpnGroupOrderActionAttachment) FindObject(new object[] {arg0});
		}

		public new IEntityObjectList<RelDpnGroupOrderActionAttachment> Find(Qualifier q) {
			return base.Find(q);
		}

		public new IEntityObjectList<RelDpnGroupOrderActionAttachment> Find(string qualifierFormat, params object[] parameters) {
			// Builds the Qualifier from the format string and its parameters before running the
			// base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
	 	
		public IEntityObjectList<RelDpnGroupOrderActionAttachment> FetchEntityList(string sSPName, params object[] args) {
			// Runs the named stored procedure with the given arguments and casts the rows it
			// returns to the typed list.
			return (IEntityObjectList<RelDpnGroupOrderActionAttachment>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelDpnGroupOrderActionAttachment> FindAllObjects() {
			return (IEntityObjectList<RelDpnGroupOrderActionAttachment>)base.FindAllObjects();
		}

		public IEntityObjectList<RelDpnGroupOrderActionAttachment> ReplaceEntityList(string sSPName, params object[] args) {
			// Delegates to the context's ReplaceEntityList with the same procedure name and
			// arguments.
			return (IEntityObjectList<RelDpnGroupOrderActionAttachment>)Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<RelDpnGroupOrderActionAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Caps the result at limit objects after building the same formatted Qualifier as
			// Find.
			return (IEntityObjectList<RelDpnGroupOrderActionAttachment>)base.FindWithLimit(limit, q);
		}
	}
	
	[ExcludeFromCodeCoverage()]
	public class RelDpnGroupOrderActionAttachmentMap : EntityMap {
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<RelDpnGroupOrderActionAttachment> l = new EntityObjectList<RelDpnGroupOrderActionAttachment>();
			// A null input gives an empty list. Every element is cast, so an object of another
			// entity type throws InvalidCastException.
			if(list != null) l.AddRange(list.Cast<RelDpnGroupOrderActionAttachment>());
			return l;
		}

		/// <summary>
		/// The single key column; the factory's Guid overloads and GetPkInitializer depend on this
		/// key being one Guid.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{"RelDpnGroupOrderActionAttachmentUid"};
		public override Type ObjectType { get { return typeof(RelDpnGroupOrderActionAttachment); } } 
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelDpnGroupOrderActionAttachment>); } } 
		public override string TableName { get { return "RelDpnGroupOrderActionAttachment"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		static readonly string[] columns = new string[] { "RelDpnGroupOrderActionAttachmentUid", "RelDpnGroupOrderActionUid", "AttachmentFormattingTemplateUid", "Inactive", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns { get { return columns; } } 
		/// <summary>
		/// Holds the same eight names in the same order as columns.
		/// </summary>
		static readonly string[] attributes = new string[] { "RelDpnGroupOrderActionAttachmentUid", "RelDpnGroupOrderActionUid", "AttachmentFormattingTemplateUid", "Inactive", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes { get { return attributes; } } 
		static readonly string[] relations = new string[] { "AttachmentFormattingTemplate", "RelDpnGroupOrderAction" };
		public override string[] Relations { get { return relations; } } 
		static readonly string[] uniqueindexes = new string[] { };
		public override string[] LargeProperties{ get { return largeProperties; } } 
		static readonly string[] largeProperties = new string[] { };
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } } 
		static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// A null class map together with a null ClassMapColumn means every row maps to the one
		/// entity type.
		/// </summary>
		static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } } 
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		protected override System.Collections.IDictionary GetRelationInfos() 
		{
			// Each RelationInfo takes the parent type, the child type, the parent key column and
			// then the child foreign-key column.
			System.Collections.IDictionary ht = new System.Collections.Hashtable(2);
			ht.Add("AttachmentFormattingTemplate", new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderActionAttachment), "FormattingTemplateUid", "AttachmentFormattingTemplateUid"));
			ht.Add("RelDpnGroupOrderAction", new Neo.Core.Util.RelationInfo(Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderActionAttachment), "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid"));
			return ht;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer() 
		{ 
			// New keys are Guids, matching the Guid.NewGuid default the entity constructor applies
			// to a new row.
			return new NewGuidPkInitializer() as Neo.Core.IPkInitializer; 
		}

		protected override void WriteBasicSchema(System.Data.DataTable table) 
		{
			DataColumn c;
			c = table.Columns.Add("RelDpnGroupOrderActionAttachmentUid", typeof(Guid));
			// Marks the key column unique on its own, before the primary key is set at the end of
			// this method.
			c.Unique = true;

			c = table.Columns.Add("RelDpnGroupOrderActionUid", typeof(Guid));			
			c = table.Columns.Add("AttachmentFormattingTemplateUid", typeof(Guid));
			// The template link, Notes and LastModifiedByUid are set to allow DBNull, the same
			// three columns the entity treats as optional.
			c.AllowDBNull = true;			
			c = table.Columns.Add("Inactive", typeof(bool));			
			c = table.Columns.Add("UserDefined", typeof(System.Int16));			
			c = table.Columns.Add("Notes", typeof(System.String));
			c.AllowDBNull = true;			
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;			
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// The primary key is set after every column has been added.
			table.PrimaryKey = new DataColumn[] { 
				table.Columns["RelDpnGroupOrderActionAttachmentUid"]
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relAttachmentFormattingTemplate;
			// Each relation is added only if it is not already in the DataSet and its parent table
			// is already present. Calling this again, or before the parent table is loaded, does
			// not add a duplicate or fail on a missing table.
			if(table.DataSet.Relations["ListFormattingTemplate*RelDpnGroupOrderActionAttachment.AttachmentFormattingTemplateUid"] == null && table.DataSet.Tables.Contains("ListFormattingTemplate")) {
				relAttachmentFormattingTemplate = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderActionAttachment.AttachmentFormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderActionAttachment"].Columns["AttachmentFormattingTemplateUid"]);
				// Rule.None on both update and delete means changes to a template row take no
				// action on the attachment rows that point to it.
				relAttachmentFormattingTemplate.ChildKeyConstraint.UpdateRule = Rule.None;
				relAttachmentFormattingTemplate.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			DataRelation relRelDpnGroupOrderAction;
			if(table.DataSet.Relations["RelDpnGroupOrderAction*RelDpnGroupOrderActionAttachment.RelDpnGroupOrderActionUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction")) {
				relRelDpnGroupOrderAction = table.DataSet.Relations.Add("RelDpnGroupOrderAction*RelDpnGroupOrderActionAttachment.RelDpnGroupOrderActionUid", table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["RelDpnGroupOrderActionUid"], table.DataSet.Tables["RelDpnGroupOrderActionAttachment"].Columns["RelDpnGroupOrderActionUid"]);
				relRelDpnGroupOrderAction.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a RelDpnGroupOrderAction row in the DataSet deletes its attachment rows
				// with it, while key updates are not passed on.
				relRelDpnGroupOrderAction.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName) {
			// A linear scan over the eight column names with case-sensitive matching; relation
			// names such as RelDpnGroupOrderAction return false.
			foreach (string name in columns) if (name == propName) return true;
			return false;
		}

		/// <summary>
		/// Five names are required: the key, the parent action key, Inactive, UserDefined and
		/// LastModifiedDate. Every other name, known or unknown, is optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			return
				propName == "RelDpnGroupOrderActionAttachmentUid" ? true :
				propName == "RelDpnGroupOrderActionUid" ? true :
				propName == "Inactive" ? true :
				propName == "UserDefined" ? true :
				propName == "LastModifiedDate" ? true :
				false;
		}

		public override bool IsHidden(string propName) {
			return
				false;
		}

		public override bool IsLargeProperty(string propName) {
			return
				false;
		}

		/// <summary>
		/// No property reports a maximum size or a scale; -1 is returned for every name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return
				-1;
		}

		public override int GetPropertyScale(string propName) {
			return 
				-1;
		}

		public override int GetPropertyPrecision(string propName) {
			// Only UserDefined reports a precision, 3, which matches a TINYINT column; every other
			// name gives -1.
			return 
				propName == "UserDefined" ? 3 :
				-1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Both branches return Utc, so every property name, known or not, reports UTC
			// behavior.
			return 
				propName == "LastModifiedDate" ? Neo.Core.DateTimeBehavior.Utc :
				Neo.Core.DateTimeBehavior.Utc;
		}

		public override string GetPropertyTypeName(string propName) {
			// Unlike GetPropertyType, this method throws ApplicationException for a name outside
			// the eight columns instead of deferring to the base class.
			return 
				propName == "RelDpnGroupOrderActionAttachmentUid" ? "UNIQUEIDENTIFIER" :
				propName == "RelDpnGroupOrderActionUid" ? "UNIQUEIDENTIFIER" :
				propName == "AttachmentFormattingTemplateUid" ? "UNIQUEIDENTIFIER" :
				propName == "Inactive" ? "BIT" :
				propName == "UserDefined" ? "TINYINT" :
				propName == "Notes" ? "TEXT" :
				propName == "LastModifiedByUid" ? "UNIQUEIDENTIFIER" :
				propName == "LastModifiedDate" ? "DATETIME" :
 				throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName) {
			// Names outside the eight columns, relation names included, are resolved by the base
			// class.
			return   
				propName == "RelDpnGroupOrderActionAttachmentUid" ? typeof(Guid) :
				propName == "RelDpnGroupOrderActionUid" ? typeof(Guid) :
				propName == "AttachmentFormattingTemplateUid" ? typeof(Guid) :
				propName == "Inactive" ? typeof(bool) :
				propName == "UserDefined" ? typeof(System.Int16) :
				propName == "Notes" ? typeof(System.String) :
				propName == "LastModifiedByUid" ? typeof(Guid) :
				propName == "LastModifiedDate" ? typeof(System.DateTime) :
				base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			// Builds a new RelationInfo on each call for the two foreign-key columns, with the
			// same arguments GetRelationInfos uses; any other property gives null.
			return 
				propName == "AttachmentFormattingTemplateUid" ? new Neo.Core.Util.RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(RelDpnGroupOrderActionAttachment), "FormattingTemplateUid", "AttachmentFormattingTemplateUid") :
				propName == "RelDpnGroupOrderActionUid" ? new Neo.Core.Util.RelationInfo(Factory, typeof(RelDpnGroupOrderAction), typeof(RelDpnGroupOrderActionAttachment), "RelDpnGroupOrderActionUid", "RelDpnGroupOrderActionUid") :
				null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// Every property name, known or not, makes this method throw ApplicationException.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
