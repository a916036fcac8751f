/*
 * Exposes one read-only row of a patient view inside a batch process as a typed entity, and ties
 * it into the Neo object framework. The entity class reads each column from its DataRow, turns
 * DBNull into null where asked, and lazily wraps the Address1 column in an Address object that
 * Validate writes back into the row. The relation and factory classes hand out lists or single
 * entities of this type. The map class describes the view to the framework: the 25 column names,
 * the single Guid key, column types and sizes, and which columns are required. Its names must
 * match the row column names the entity reads.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
	#region Root Base

    /// <summary>
    /// Entity over a single DataRow of the view. Every value property reads straight from that row,
    /// so the row is the only state apart from the cached Address1 wrapper. No property here has a
    /// setter; the only write into the row is the Address1 serialization in Validate.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientMarketingBase : Neo.Framework.EntityObject<ViewBatchProcessDetailPatientMarketing>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Cached Address wrapper for the Address1 column. It is null until Address1 is first read
		/// and again after ReloadProperties, and Validate writes it back only while it is non-null.
		/// </summary>
		protected Address address1;

		/// <summary>
		/// Binds the entity to its row and context through the base class. The row must carry every
		/// column the map lists, since each getter indexes the row by name and DataRow throws on an
		/// unknown column name.
		/// </summary>
		public ViewBatchProcessDetailPatientMarketingBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool xx = IsCreated;
		}

		/// <summary>
		/// Key column. GetProperty returns it without a DBNull check; the map marks it both
		/// required and the primary key.
		/// </summary>
		public virtual Guid BatchProcessDetailUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessDetailUid", false);
			}
		}

		public virtual Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessUid", false);
			}
		}

		public virtual Guid PersonUid
		{
			get
			{
				return GetRowValue<Guid>("PersonUid", false);
			}
		}

		/// <summary>
		/// HasError and Selected are the only getters here that pass true as the second GetRowValue
		/// argument, and both are required columns in IsRequired.
		/// </summary>
		public virtual bool HasError
		{
			get
			{
				return GetRowValue<bool>("HasError", true);
			}
		}

		/// <summary>
		/// Maps to a TEXT column with no size limit in GetPropertyMaxSize; GetProperty turns a
		/// DBNull cell into null.
		/// </summary>
		public virtual string WarningText
		{
			get
			{
				return GetRowValue<string>("WarningText", false);
			}
		}

		public virtual bool Selected
		{
			get
			{
				return GetRowValue<bool>("Selected", true);
			}
		}

		/// <summary>
		/// Plain bool read of a nullable column. Use IsSelectableNull when DBNull must be told
		/// apart from false.
		/// </summary>
		public virtual bool IsSelectable
		{
			get
			{
				return GetRowValue<bool>("IsSelectable", false);
			}
		}

		/// <summary>
		/// Reads the raw cell under the context's read lock for this table. It returns null when
		/// the cell is DBNull and otherwise defers to IsSelectable. Example: a DBNull cell gives
		/// null here, while a cell holding true gives true.
		/// </summary>
		public virtual bool? IsSelectableNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					object value = Row["IsSelectable"];
					if(value == DBNull.Value)
						return null;
					else
						return IsSelectable;
				});
			}
		}

		public virtual bool TextMessageAllowed
		{
			get
			{
				return GetRowValue<bool>("TextMessageAllowed", false);
			}
		}

		/// <summary>
		/// Same null-aware pattern as IsSelectableNull, applied to the TextMessageAllowed column.
		/// </summary>
		public virtual bool? TextMessageAllowedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					object value = Row["TextMessageAllowed"];
					if(value == DBNull.Value)
						return null;
					else
						return TextMessageAllowed;
				});
			}
		}

		public virtual bool EmailMessageAllowed
		{
			get
			{
				return GetRowValue<bool>("EmailMessageAllowed", false);
			}
		}

		/// <summary>
		/// Same null-aware pattern as IsSelectableNull, applied to the EmailMessageAllowed column.
		/// </summary>
		public virtual bool? EmailMessageAllowedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					object value = Row["EmailMessageAllowed"];
					if(value == DBNull.Value)
						return null;
					else
						return EmailMessageAllowed;
				});
			}
		}

		public virtual bool PortalMessageAllowed
		{
			get
			{
				return GetRowValue<bool>("PortalMessageAllowed", false);
			}
		}

		/// <summary>
		/// Same null-aware pattern as IsSelectableNull, applied to the PortalMessageAllowed column.
		/// </summary>
		public virtual bool? PortalMessageAllowedNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () =>
				{
					object value = Row["PortalMessageAllowed"];
					if(value == DBNull.Value)
						return null;
					else
						return PortalMessageAllowed;
				});
			}
		}

		public virtual string LastName
		{
			get
			{
				return GetRowValue<string>("LastName", false);
			}
		}

		public virtual string FirstName
		{
			get
			{
				return GetRowValue<string>("FirstName", false);
			}
		}

		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName", false);
			}
		}

		public virtual string PreferredContactMethod
		{
			get
			{
				return GetRowValue<string>("PreferredContactMethod", false);
			}
		}

		/// <summary>
		/// Builds the Address wrapper over the Address1 column on first access and caches it, so
		/// later reads share one object. The wrapper is given this entity and the column name to
		/// work from. ReloadProperties clears the cache, and Validate serializes the wrapper back
		/// into the row.
		/// </summary>
		public virtual Address Address1
		{
			get
			{
				if(address1 == null)
					address1 = new Address(this, "Address1");

				return address1;
			}
		}

		/// <summary>
		/// Up to 100 characters per GetPropertyMaxSize; GetProperty maps a DBNull cell to null.
		/// </summary>
		public virtual string Email1
		{
			get
			{
				return GetRowValue<string>("Email1", false);
			}
		}

		public virtual string Email2
		{
			get
			{
				return GetRowValue<string>("Email2", false);
			}
		}

		public virtual string PhoneNumber1
		{
			get
			{
				return GetRowValue<string>("PhoneNumber1", false);
			}
		}

		public virtual string PhoneNumber2
		{
			get
			{
				return GetRowValue<string>("PhoneNumber2", false);
			}
		}

		public virtual string PhoneNumber3
		{
			get
			{
				return GetRowValue<string>("PhoneNumber3", false);
			}
		}

		public virtual string PhoneNumber4
		{
			get
			{
				return GetRowValue<string>("PhoneNumber4", false);
			}
		}

		/// <summary>
		/// Stored as DateTime in the DataTable schema but returned as NeoDate; GetPropertyType
		/// reports NeoDate for this name.
		/// </summary>
		public virtual Neo.Core.NeoDate EmailSummarySentTime
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("EmailSummarySentTime", false);
			}
		}

		public virtual string EmailSummaryStatus
		{
			get
			{
				return GetRowValue<string>("EmailSummaryStatus", false);
			}
		}

		public virtual Neo.Core.NeoDate SmsSummarySentTime
		{
			get
			{
				return GetRowValue<Neo.Core.NeoDate>("SmsSummarySentTime", false);
			}
		}

		public virtual string SmsSummaryStatus
		{
			get
			{
				return GetRowValue<string>("SmsSummaryStatus", false);
			}
		}

		/// <summary>
		/// Answers, under the table's read lock, whether the named column's cell is DBNull.
		/// Address1 and any name not listed both give false, so a false result does not prove the
		/// name is a column; the map's HasColumn answers that.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
					case "BatchProcessDetailUid":
						return Row["BatchProcessDetailUid"] == DBNull.Value;
					case "BatchProcessUid":
						return Row["BatchProcessUid"] == DBNull.Value;
					case "PersonUid":
						return Row["PersonUid"] == DBNull.Value;
					case "HasError":
						return Row["HasError"] == DBNull.Value;
					case "WarningText":
						return Row["WarningText"] == DBNull.Value;
					case "Selected":
						return Row["Selected"] == DBNull.Value;
					case "IsSelectable":
						return Row["IsSelectable"] == DBNull.Value;
					case "TextMessageAllowed":
						return Row["TextMessageAllowed"] == DBNull.Value;
					case "EmailMessageAllowed":
						return Row["EmailMessageAllowed"] == DBNull.Value;
					case "PortalMessageAllowed":
						return Row["PortalMessageAllowed"] == DBNull.Value;
					case "LastName":
						return Row["LastName"] == DBNull.Value;
					case "FirstName":
						return Row["FirstName"] == DBNull.Value;
					case "PatientName":
						return Row["PatientName"] == DBNull.Value;
					case "PreferredContactMethod":
						return Row["PreferredContactMethod"] == DBNull.Value;
			// Address1 reports false whatever its cell holds.
			case "Address1":
				return false;
					case "Email1":
						return Row["Email1"] == DBNull.Value;
					case "Email2":
						return Row["Email2"] == DBNull.Value;
					case "PhoneNumber1":
						return Row["PhoneNumber1"] == DBNull.Value;
					case "PhoneNumber2":
						return Row["PhoneNumber2"] == DBNull.Value;
					case "PhoneNumber3":
						return Row["PhoneNumber3"] == DBNull.Value;
					case "PhoneNumber4":
						return Row["PhoneNumber4"] == DBNull.Value;
					case "EmailSummarySentTime":
						return Row["EmailSummarySentTime"] == DBNull.Value;
					case "EmailSummaryStatus":
						return Row["EmailSummaryStatus"] == DBNull.Value;
					case "SmsSummarySentTime":
						return Row["SmsSummarySentTime"] == DBNull.Value;
					case "SmsSummaryStatus":
						return Row["SmsSummaryStatus"] == DBNull.Value;

				}
				// Unknown property names fall through to false rather than throwing.
				return false;
			});
			
		}

		/// <summary>
		/// True only when the five columns IsRequired lists are all non-null; nullable columns such
		/// as WarningText or Address1 do not count. Example: a row with a detail, batch and person
		/// Guid, HasError false and Selected true is complete even if every name and phone cell is
		/// DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["BatchProcessDetailUid"] != DBNull.Value)
					&& (Row["BatchProcessUid"] != DBNull.Value)
					&& (Row["PersonUid"] != DBNull.Value)
					&& (Row["HasError"] != DBNull.Value)
					&& (Row["Selected"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Name-based accessor used by the framework. The three Guid columns are returned directly.
		/// Every other plain column returns null when its cell is DBNull and its typed property
		/// otherwise, so callers see null instead of false, an empty value or DBNull. Address1
		/// returns the cached wrapper, and unknown names go to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return BatchProcessDetailUid;
				case "BatchProcessUid":
					return BatchProcessUid;
				case "PersonUid":
					return PersonUid;
				case "HasError":
					// Boxed bool result: DBNull becomes null so callers can tell a missing flag
					// from false.
					if(Row["HasError"] == DBNull.Value)
						return null;
					else
						return HasError;
				case "WarningText":
					if(Row["WarningText"] == DBNull.Value)
						return null;
					else
						return WarningText;
				case "Selected":
					if(Row["Selected"] == DBNull.Value)
						return null;
					else
						return Selected;
				case "IsSelectable":
					if(Row["IsSelectable"] == DBNull.Value)
						return null;
					else
						return IsSelectable;
				case "TextMessageAllowed":
					if(Row["TextMessageAllowed"] == DBNull.Value)
						return null;
					else
						return TextMessageAllowed;
				case "EmailMessageAllowed":
					if(Row["EmailMessageAllowed"] == DBNull.Value)
						return null;
					else
						return EmailMessageAllowed;
				case "PortalMessageAllowed":
					if(Row["PortalMessageAllowed"] == DBNull.Value)
						return null;
					else
						return PortalMessageAllowed;
				case "LastName":
					if(Row["LastName"] == DBNull.Value)
						return null;
					else
						return LastName;
				case "FirstName":
					if(Row["FirstName"] == DBNull.Value)
						return null;
					else
						return FirstName;
				case "PatientName":
					if(Row["PatientName"] == DBNull.Value)
						return null;
					else
						return PatientName;
				case "PreferredContactMethod":
					if(Row["PreferredContactMethod"] == DBNull.Value)
						return null;
					else
						return PreferredContactMethod;
			// No DBNull check here. The Address1 getter never returns null, so a wrapper comes
			// back even for an empty cell.
			case "Address1":
				return Address1;
				case "Email1":
					if(Row["Email1"] == DBNull.Value)
						return null;
					else
						return Email1;
				case "Email2":
					if(Row["Email2"] == DBNull.Value)
						return null;
					else
						return Email2;
				case "PhoneNumber1":
					if(Row["PhoneNumber1"] == DBNull.Value)
						return null;
					else
						return PhoneNumber1;
				case "PhoneNumber2":
					if(Row["PhoneNumber2"] == DBNull.Value)
						return null;
					else
						return PhoneNumber2;
				case "PhoneNumber3":
					if(Row["PhoneNumber3"] == DBNull.Value)
						return null;
					else
						return PhoneNumber3;
				case "PhoneNumber4":
					if(Row["PhoneNumber4"] == DBNull.Value)
						return null;
					else
						return PhoneNumber4;
				case "EmailSummarySentTime":
					if(Row["EmailSummarySentTime"] == DBNull.Value)
						return null;
					else
						return EmailSummarySentTime;
				case "EmailSummaryStatus":
					if(Row["EmailSummaryStatus"] == DBNull.Value)
						return null;
					else
						return EmailSummaryStatus;
				case "SmsSummarySentTime":
					if(Row["SmsSummarySentTime"] == DBNull.Value)
						return null;
					else
						return SmsSummarySentTime;
				case "SmsSummaryStatus":
					if(Row["SmsSummaryStatus"] == DBNull.Value)
						return null;
					else
						return SmsSummaryStatus;

				// Names outside this map are resolved by the base entity.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Reload the properties that could have been changed by another transaction.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Only the cached Address wrapper needs dropping, because every other property reads
			// the row on each access. The CustomTypePropertyChanged handler is detached before the
			// reference is cleared, so the discarded wrapper no longer raises events into this
			// entity. The next Address1 read builds a fresh wrapper from the current row.
			if(address1 != null)
			{
				INotifyPropertyChanged inpc = address1;
				if(inpc != null)
					inpc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);

				address1 = null;
			}
		}

		/// <summary>Validate the state of this object.</summary>
		/// <remarks>Generated code.</remarks>
		public override void Validate()
		{
			// Writes pending Address changes into the row as serialized text before base
			// validation runs, so the base sees the current Address1 value. When the wrapper was
			// never built, the cell keeps whatever the row already had.
			if(address1 != null) 
				row["Address1"] = address1.Serialize();
			base.Validate();
		}
	}

	#endregion

	#region Relation Base: Stub Collection for Relationship(s)


    /// <summary>
    /// Typed collection of these entities reached through a named relation of another entity, with
    /// optional update and delete rules passed through to the base. Each getter below makes an
    /// empty list from the context's EntityMapFactory and lets a base helper fill it; the typed
    /// wrappers only narrow the return type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientMarketingRelation : Neo.Framework.ObjectRelationBase<ViewBatchProcessDetailPatientMarketing>
	{
		public ViewBatchProcessDetailPatientMarketingRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public ViewBatchProcessDetailPatientMarketingRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets the items as a list.
		/// This list, or the items in it are never added to the
		/// underlying grouped list that established this relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> GetReadOnlyList()
		{
			// The list is created empty and then filled and made read-only by the base helper; the
			// caller receives the only reference to it.
			Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> list =
				Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientMarketing>();
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// Gets the items after sorting them according
		/// to the propertyName and propName.
		/// This list, or the items in it are never added to the
		/// underlying grouped list that established this relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientMarketing>();
			// Sorts by one property name in the given direction while copying. The name should be
			// one the map knows, such as LastName.
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Gets the items after sorting them according
		/// to the propertyNames and propName.
		/// This list, or the items in it are never added to the
		/// underlying grouped list that established this relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientMarketing>();
			// Same as the single-name overload, but takes several property names with one shared
			// direction.
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// Gets the sorted items.
		/// This list, or the items in it are never added to the
		/// underlying grouped list that established this relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailPatientMarketing>();
			// Ordering is left entirely to the supplied non-generic IComparer.
			CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Qualifies the contents of the collection.
		/// This list, or the items in it are never added to the
		/// underlying grouped list that established this relation.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns an untyped result; the cast narrows it to a list of these entities.
			return (Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion

	#region Factory Base

    /// <summary>
    /// Loads entities of this view through the context: by single Guid key, by qualifier, by stored
    /// procedure or all at once. Every method forwards to ObjectFactoryView or the context and only
    /// casts or wraps the result.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientMarketingFactory : Neo.Framework.ObjectFactoryView<ViewBatchProcessDetailPatientMarketing>
	{
		public ViewBatchProcessDetailPatientMarketingFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		public ViewBatchProcessDetailPatientMarketing ReplaceObject(Guid arg0)
		{
			// The key array has one element because the map's primary key is the single
			// BatchProcessDetailUid column. ReplaceObject goes through ReloadObject, while
			// FindObject below uses the base FindObject with the same one-element key.
			object[] keys = new object[]{ arg0};
			return ReloadObject(keys);
		}

		public ViewBatchProcessDetailPatientMarketing FindObject(Guid arg0)
		{
			// Same one-element key as ReplaceObject, but looked up through the base FindObject.
			return base.FindObject(new object[]{ arg0 }); 
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from a format string and its arguments, then runs the same search
			// as the Qualifier overload.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to
			// this typed list.
			return (Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing>)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of
			// the factory base.
			return (Neo.Core.IEntityObjectList<ViewBatchProcessDetailPatientMarketing>)base.Context.ReplaceEntityList(sSPName, args);		
		}

	}

	#endregion

	#region EntityMap

    /// <summary>
    /// Describes the view to the framework: names, key, column types and limits. The static arrays
    /// are shared by every map instance and returned as they are, so changing one through a getter
    /// changes it for all callers.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailPatientMarketingMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// Single-column key; the factory's FindObject and ReplaceObject build one-element key
		/// arrays to match.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"BatchProcessDetailUid"};
		/// <summary>
		/// All 25 row columns in schema order. HasColumn searches this array, and attributes lists
		/// the same names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[]{"BatchProcessDetailUid", "BatchProcessUid", "PersonUid", "HasError", "WarningText", "Selected", "IsSelectable", "TextMessageAllowed", "EmailMessageAllowed", "PortalMessageAllowed", "LastName", "FirstName", "PatientName", "PreferredContactMethod", "Address1", "Email1", "Email2", "PhoneNumber1", "PhoneNumber2", "PhoneNumber3", "PhoneNumber4", "EmailSummarySentTime", "EmailSummaryStatus", "SmsSummarySentTime", "SmsSummaryStatus"};
		private static readonly string[] attributes = new string[]{"BatchProcessDetailUid", "BatchProcessUid", "PersonUid", "HasError", "WarningText", "Selected", "IsSelectable", "TextMessageAllowed", "EmailMessageAllowed", "PortalMessageAllowed", "LastName", "FirstName", "PatientName", "PreferredContactMethod", "Address1", "Email1", "Email2", "PhoneNumber1", "PhoneNumber2", "PhoneNumber3", "PhoneNumber4", "EmailSummarySentTime", "EmailSummaryStatus", "SmsSummarySentTime", "SmsSummaryStatus"};
		private static readonly string[] relations = new string[0];
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null together with a null ClassMapColumn, so no subtype mapping is declared for this
		/// view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Initialize EntityMap
		/// <summary>
		/// Wraps any given entities in a new typed list; a null input yields an empty list.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ViewBatchProcessDetailPatientMarketing> eoList = new EntityObjectList<ViewBatchProcessDetailPatientMarketing>();
			if (list != null)
				eoList.AddRange(list);
			return eoList;
		}

		public override Type ObjectType { get { return typeof(ViewBatchProcessDetailPatientMarketing); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewBatchProcessDetailPatientMarketing>); } }
		public override string TableName { get { return "ViewBatchProcessDetailPatientMarketing"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get {	return classMaps;} }
		/// <summary>
		/// Marks the map as a view, with no custom insert, update or delete commands declared.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return "";	} }

		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so this returns null for any name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#endregion

		/// <summary>
		/// No relations are defined for this view, so the relation info table is empty.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary list = new Hashtable(0);

			return list;
		}

        /// <summary>
        /// New keys come from NewGuidPkInitializer, which fits the Guid key column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

		/// <summary>Write the schema of the definition of this object to the table.</summary>
		/// <remarks>Generated code.</remarks>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Adds one DataColumn per entry of columns, in the same order, then sets the key.
			// Address1 is stored as a plain string column holding the serialized address. The two
			// sent-time columns use DateTime, even though the properties expose NeoDate.
			DataColumn column;

			// Key column(s)
			column = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			// Setting the table's primary key after all columns are added also makes this column
			// non-null, on top of this uniqueness flag.
			column.Unique = true;

			// Attribute column(s)
			column = table.Columns.Add("BatchProcessUid", typeof(System.Guid));
			// The four required non-key columns leave AllowDBNull at its DataColumn default, which
			// is true, so the table itself still accepts DBNull here. Whether a column is required
			// is reported by IsRequired and checked by IsComplete.
			column = table.Columns.Add("PersonUid", typeof(System.Guid));
			column = table.Columns.Add("HasError", typeof(System.Boolean));
			column = table.Columns.Add("WarningText", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Selected", typeof(System.Boolean));
			column = table.Columns.Add("IsSelectable", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = table.Columns.Add("TextMessageAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("EmailMessageAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("PortalMessageAllowed", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("FirstName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientName", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PreferredContactMethod", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Address1", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Email2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber1", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber2", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber3", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PhoneNumber4", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("EmailSummarySentTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("EmailSummaryStatus", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SmsSummarySentTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("SmsSummaryStatus", typeof(System.String));
			column.AllowDBNull = true;

			// Set primary key
			table.PrimaryKey = new DataColumn[]{table.Columns["BatchProcessDetailUid"]};
		}

		/// <summary>Test if the given property is included in this entity map.</summary>
		/// <remarks>Generated code.</remarks>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of columns. Example: HasColumn("Email1") is true while
			// HasColumn("email1") is false. Address1 counts as a column here.
			foreach(string colName in columns)
			{
				if(colName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Test if the given property is required by the DB.</summary>
		/// <remarks>Generated code.</remarks>
		public override bool IsRequired(string propName)
		{
			// These five names are exactly the columns IsComplete checks. Every other name,
			// including unknown ones, is reported as optional.
			switch(propName)
			{
				case "BatchProcessDetailUid": return true;
				case "BatchProcessUid": return true;
				case "PersonUid": return true;
				case "HasError": return true;
				case "Selected": return true;
				default: return false;
			}
		}

		/// <summary>Test if the given property can be visible in front-end.</summary>
		/// <remarks>Generated code.</remarks>
		public override bool IsHidden(string propName)
		{
			// No property is hidden; every name gives false.
			switch(propName)
			{
				default: return false;
			}
		}

		/// <summary>Test if the property contains large data.</summary>
		/// <remarks>Generated code.</remarks>
		public override bool IsLargeProperty(string propName)
		{
			// No large properties, matching the empty largeProperties array.
			switch(propName)
			{
				default: return false;
			}
		}
		
		/// <summary>Return the maximum size the size can have.</summary>
		/// <remarks>Generated code.</remarks>
		public override int GetPropertyMaxSize(string propName)
		{
			// Size limits for the text columns, e.g. PatientName allows 250 characters and each
			// phone number 50. The value -1 marks a column with no declared limit, such as the
			// Guids, the flags, WarningText, Address1 and the two dates.
			switch(propName)
			{
				case "LastName": return 100;
				case "FirstName": return 100;
				case "PatientName": return 250;
				case "PreferredContactMethod": return 256;
				case "Email1": return 100;
				case "Email2": return 100;
				case "PhoneNumber1": return 50;
				case "PhoneNumber2": return 50;
				case "PhoneNumber3": return 50;
				case "PhoneNumber4": return 50;
				case "EmailSummaryStatus": return 100;
				case "SmsSummaryStatus": return 100;
				default: return -1;
			}
		}

		/// <summary>Return the scale the data can have.</summary>
		/// <remarks>Generated code.</remarks>
		public override int GetPropertyScale(string propName)
		{
			// No column declares a scale; every name gives -1.
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>Return the precision, which is the total number of digits used, the data can have.</summary>
		/// <remarks>Generated code.</remarks>
		public override int GetPropertyPrecision(string propName)
		{
			// No column declares a precision; every name gives -1.
			switch(propName)
			{
				default: return -1;
			}
		}

		/// <summary>Returns the date/time behavior the property is defined with.</summary>
		/// <remarks>Generated code.</remarks>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every column reports DateTimeBehavior.None, including the two sent-time columns.
			switch(propName)
			{
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>Gives a string that represents the internal data type.</summary>
		/// <remarks>Generated code.</remarks>
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each column to its database type name; Address1 is XML even though its
			// DataTable column is a string. Unknown names throw ApplicationException, unlike
			// GetPropertyType, which defers to the base.
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return "UNIQUEIDENTIFIER";
				case "BatchProcessUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "HasError":
					return "BIT";
				case "WarningText":
					return "TEXT";
				case "Selected":
					return "BIT";
				case "IsSelectable":
					return "BIT";
				case "TextMessageAllowed":
					return "BIT";
				case "EmailMessageAllowed":
					return "BIT";
				case "PortalMessageAllowed":
					return "BIT";
				case "LastName":
					return "VARCHAR";
				case "FirstName":
					return "VARCHAR";
				case "PatientName":
					return "VARCHAR";
				case "PreferredContactMethod":
					return "VARCHAR";
				case "Address1":
					return "XML";
				case "Email1":
					return "VARCHAR";
				case "Email2":
					return "VARCHAR";
				case "PhoneNumber1":
					return "VARCHAR";
				case "PhoneNumber2":
					return "VARCHAR";
				case "PhoneNumber3":
					return "VARCHAR";
				case "PhoneNumber4":
					return "VARCHAR";
				case "EmailSummarySentTime":
					return "DATE";
				case "EmailSummaryStatus":
					return "VARCHAR";
				case "SmsSummarySentTime":
					return "DATE";
				case "SmsSummaryStatus":
					return "VARCHAR";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>Return type for given property.</summary>
		/// <remarks>Generated code.</remarks>
		public override Type GetPropertyType(string propName)
		{
			// Maps each column to the .NET type the entity exposes, which can differ from the
			// schema type: Address1 gives Address, and the sent times give NeoDate.
			switch(propName)
			{
				case "BatchProcessDetailUid":
					return typeof(System.Guid);
				case "BatchProcessUid":
					return typeof(System.Guid);
				case "PersonUid":
					return typeof(System.Guid);
				case "HasError":
					return typeof(System.Boolean);
				case "WarningText":
					return typeof(System.String);
				case "Selected":
					return typeof(System.Boolean);
				case "IsSelectable":
					return typeof(System.Boolean);
				case "TextMessageAllowed":
					return typeof(bool);
				case "EmailMessageAllowed":
					return typeof(bool);
				case "PortalMessageAllowed":
					return typeof(bool);
				case "LastName":
					return typeof(System.String);
				case "FirstName":
					return typeof(System.String);
				case "PatientName":
					return typeof(System.String);
				case "PreferredContactMethod":
					return typeof(System.String);
				case "Address1":
					return typeof(Address);
				case "Email1":
					return typeof(System.String);
				case "Email2":
					return typeof(System.String);
				case "PhoneNumber1":
					return typeof(System.String);
				case "PhoneNumber2":
					return typeof(System.String);
				case "PhoneNumber3":
					return typeof(System.String);
				case "PhoneNumber4":
					return typeof(System.String);
				case "EmailSummarySentTime":
					return typeof(Neo.Core.NeoDate);
				case "EmailSummaryStatus":
					return typeof(System.String);
				case "SmsSummarySentTime":
					return typeof(Neo.Core.NeoDate);
				case "SmsSummaryStatus":
					return typeof(System.String);
			default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>Get the relation info for the given property.</summary>
		/// <remarks>Generated code.</remarks>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// No property carries relation info; every name gives null.
			switch(propName)
			{
				default: return null;
			}
		}

		/// <summary>Gets the root of the XML serialization for a certain property.</summary>
		/// <remarks>Generated code.</remarks>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only Address1 is serialized as XML, and its root element name comes from
			// AddressBase.RootName. Any other name throws ApplicationException.
			switch(propName)
			{
				case "Address1":
					return AddressBase.RootName;
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}

	#endregion
}
