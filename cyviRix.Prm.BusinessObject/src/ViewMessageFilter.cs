/*
 * Describes a database view named ViewMessageFilter to the Neo object mapping layer and offers
 * typed ways to load its rows as ViewMessageFilter entities. ViewMessageFilterMap holds the
 * metadata: column names, database and .NET types, sizes, nullability, date handling and the seven
 * named relations. It also builds the in-memory DataTable schema and the DataSet relations that
 * link this table to others, by MessageUid or by lookup keys. ViewMessageFilterFactory loads rows
 * through its framework base class, by key, by qualifier, by stored procedure or all at once, and
 * casts the results to typed lists. ViewMessageFilterRelation wraps one relation of an owning
 * entity and copies its members into new typed lists; every property lookup in the map is keyed by
 * the exact, case-sensitive property name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over one named relation of an owning entity whose targets are
	/// ViewMessageFilter objects. Each list accessor builds a new empty list from the context's
	/// entity map factory and lets a base-class helper fill it, so every call returns a separate
	/// list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessageFilterRelation : ObjectRelationBase<ViewMessageFilter>
	{
        /// <summary>
        /// Keeps the base class's default update and delete rules; eo is the owning entity and
        /// aRelation the relation name, both passed through unchanged.
        /// </summary>
        public ViewMessageFilterRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
        {	
		}

		/// <summary>
		/// Supplies explicit System.Data.Rule values for related rows on update and delete, in
		/// place of the base defaults.
		/// </summary>
		public ViewMessageFilterRelation(IEntityObject eo, string aRelation,
						System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
        {	
		}
		public IEntityObjectList<ViewMessageFilter> GetReadOnlyList()
		{
			// Creates a new empty list typed for ViewMessageFilter from the context's
			// EntityMapFactory; the three sorted overloads below start the same way.
			IEntityObjectList<ViewMessageFilter> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();
			// CopyToListAndMakeReadOnly fills the list, and the same newly created instance is
			// what the caller receives.
			CopyToListAndMakeReadOnly(tmpList);
			return tmpList;
		}
        /// <summary>
        /// Single-property overload. The two overloads after it take several property names or a
        /// custom comparer, and all three differ only in the base helper they call.
        /// </summary>
        public IEntityObjectList<ViewMessageFilter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewMessageFilter> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();
			CopyToListAndSort(tmpList, propName, dir);
			return tmpList;
		}
        /// <summary>
        /// Multi-key sort: the whole propertyNames array goes to the base helper, with one
        /// direction for every key.
        /// </summary>
        public IEntityObjectList<ViewMessageFilter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewMessageFilter> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();
			CopyToListAndSort(tmpList, propertyNames, dir);
			return tmpList;
		}
        /// <summary>
        /// Ordering is left entirely to the caller's non-generic IComparer, so this overload takes
        /// no direction argument.
        /// </summary>
        public IEntityObjectList<ViewMessageFilter> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewMessageFilter> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewMessageFilter>();
			CopyToListAndSort(tmpList, comparer);
			return tmpList;
		}
        /// <summary>
        /// Hides the base Find with a typed return. The base result is hard-cast, so a result that
        /// is not an IEntityObjectList&lt;ViewMessageFilter&gt; throws InvalidCastException rather
        /// than returning null.
        /// </summary>
        public IEntityObjectList<ViewMessageFilter> Find(string qualifierFormat, params object [] parameters)
        {
			return (IEntityObjectList<ViewMessageFilter>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Entry point for loading ViewMessageFilter entities through an ObjectContext. Each method
	/// delegates to the ObjectFactoryView base or to the context, then narrows the untyped result
	/// to the typed object or list.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewMessageFilterFactory : ObjectFactoryView<ViewMessageFilter>
	{
        public ViewMessageFilterFactory(ObjectContext context) : base(context)
        {
        }

		/// <summary>
		/// Forwards to the base ReloadObject, not to any replace method, with the Guid key; the
		/// map's only primary key column is MessageUid.
		/// </summary>
		public ViewMessageFilter ReplaceObject(System.Guid arg0)
		{
			return (base.ReloadObject(arg0));
		}

		/// <summary>
		/// Looks up one entity by its Guid key through the base FindObject and returns its typed
		/// result unchanged.
		/// </summary>
		public ViewMessageFilter FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

        public IEntityObjectList<ViewMessageFilter> Find(Qualifier q)
        {
			return (IEntityObjectList<ViewMessageFilter>)(base.Find(q));
        }

        /// <summary>
        /// Builds a Qualifier with Qualifier.Format from the format string and arguments, then
        /// delegates to Find(Qualifier), so both overloads share one query path and one cast.
        /// </summary>
        public IEntityObjectList<ViewMessageFilter> Find(string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
        }

		/// <summary>
		/// Runs the named stored procedure with args through the base FindStoredProcedure. The
		/// result is hard-cast, so a result that is not this list type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewMessageFilter> FetchEntityList(string sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewMessageFilter>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewMessageFilter> FindAllObjects()
		{
			// Casting through object lets the base return value be converted to the typed list
			// even where the compiler sees no direct conversion. The type check then happens at
			// run time and throws if the list is of another type.
			return (IEntityObjectList<ViewMessageFilter>)(object)base.FindAllObjects();
		}
		public IEntityObjectList<ViewMessageFilter>  ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes to the context rather than the factory base and uses as instead of a cast.
			// Unlike the other finders, it returns null when the context's list is not an
			// IEntityObjectList<ViewMessageFilter>.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ViewMessageFilter>;
		}
	}

	/// <summary>
	/// Metadata for the ViewMessageFilter view. Most lookups are chains of exact string
	/// comparisons, so adding a column means updating the columns and attributes arrays,
	/// WriteBasicSchema, GetPropertyType and GetPropertyTypeName, and also the size, precision,
	/// scale, date and required lookups where they apply.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewMessageFilterMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty list rather than null; otherwise the items are added in one
		/// AddRange call on the collection base type.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewMessageFilter> list2 = new EntityObjectList<ViewMessageFilter>();
			if (list != null)
			{
				((EntityObjectCollection<ViewMessageFilter>)list2).AddRange(list);
			}
			return list2;
		}

		public override Type ObjectType
        {
            get { return typeof(ViewMessageFilter); }
        }

		/// <summary>
		/// The list type that CreateEntityList builds; the two must stay in step.
		/// </summary>
		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<ViewMessageFilter>); }
		}

        /// <summary>
        /// Must match the DataTable name that WriteRelations uses, because it looks this table up
        /// in the DataSet by the literal "ViewMessageFilter".
        /// </summary>
        public override string TableName
        {
            get { return "ViewMessageFilter"; }
        }

        /// <summary>
        /// Single-column key MessageUid, the same column that WriteBasicSchema sets as the
        /// DataTable primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Returns the attributes array, which lists the same names in the same order as columns.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// The names returned here are the keys that GetRelationInfos registers, in the same order.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

		/// <summary>
		/// Returns the classMaps field, which is initialised to null and never assigned, so callers
		/// receive null.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

		/// <summary>
		/// Reports the mapping as a database view rather than a plain table; IsUDFView below is
		/// false.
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

		/// <summary>
		/// Returns null for any name, which is in line with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{	
			return null;
		}

		/// <summary>
		/// Returns the single StringDictionary instance created in the static field initialiser; it
		/// starts empty.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds a new map on each call. The first three entries put a lookup type on the parent
		/// side and ViewMessageFilter on the child side, joined on the lookup's Uid column. The
		/// last four make this view the parent, joined on MessageUid, with update and delete rules
		/// of None. Hashtable.Add throws ArgumentException on a duplicate key, so each relation
		/// name may appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The initial capacity of 7 matches the seven relations added below.
			System.Collections.IDictionary relMap = new System.Collections.Hashtable(7);

			// Each key must equal a string in the relations field, which the Relations property
			// returns.
			relMap.Add("MessageTypeBO", new RelationInfo(Factory, typeof(ListMessageType), typeof(ViewMessageFilter), "MessageTypeUid", "MessageTypeUid"));
			relMap.Add("AppointmentStatus", new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewMessageFilter), "AppointmentStatusUid", "AppointmentStatusUid"));
			relMap.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ViewMessageFilter), "AttachmentTypeUid", "AttachmentTypeUid"));
			// From here on ViewMessageFilter is the first type argument, the reverse of the lines
			// above, and each relation keys on MessageUid with explicit Rule.None for update and
			// delete.
			relMap.Add("MessageUserMessage", new RelationInfo(Factory, typeof(ViewMessageFilter), typeof(MessageUser), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.None));
			relMap.Add("Message", new RelationInfo(Factory, typeof(ViewMessageFilter), typeof(Message), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.None));
			relMap.Add("MessageUncomplete", new RelationInfo(Factory, typeof(ViewMessageFilter), typeof(MessageUncomplete), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.None));
			relMap.Add("ViewMessageFilterACL", new RelationInfo(Factory, typeof(ViewMessageFilter), typeof(ViewMessageFilterACL), "MessageUid", "MessageUid", System.Data.Rule.None, System.Data.Rule.None));
			
			return relMap;
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer instance on every call, for the single Guid key
		/// column MessageUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. System.Data gives each new
		/// DataColumn AllowDBNull true, so a column with no AllowDBNull line stays nullable in the
		/// DataTable. MessageUid alone becomes non-nullable, when it is set as the primary key at
		/// the end. The seven columns without that line are exactly the seven that IsRequired
		/// reports.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn c;

			c = table.Columns.Add("MessageUid", typeof(System.Guid));
			// Rejects duplicate MessageUid values from this point on; the primary key set at the
			// end implies the same constraint.
			c.Unique = true;
			c = table.Columns.Add("CreatedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("CreatedBy", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("Patient", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageTypeUid", typeof(System.Guid));
			c = table.Columns.Add("MessageType", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageSubTypeUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageSubType", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Header", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageUrgencyUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageUrgency", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageUrgencyColor", typeof(int));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageUrgencyDisplayOrder", typeof(short));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageStatusUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageStatus", typeof(string));
			c.AllowDBNull = true;
			// Date-only properties such as CreatedDate are stored as DateTime in the table, while
			// GetPropertyType reports NeoDate for them.
			c = table.Columns.Add("CreatedDate", typeof(System.DateTime));
			c = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("DateToBeCompleted", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("DateCompleted", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("ServiceSite", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PracticeProvider", typeof(string));
			c.AllowDBNull = true;
			// Precision 14 and scale 3 are reported by GetPropertyPrecision and GetPropertyScale;
			// the decimal DataColumn itself places no limit on the number of digits.
			c = table.Columns.Add("ResponseTime", typeof(decimal));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastReadByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastReadBy", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("CompletedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("CompletedBy", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("AssignedTo", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("AutoComplete", typeof(bool));
			c = table.Columns.Add("PhoneNumber", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("MedicalRecordNumber", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("Birthdate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("IsCompleted", typeof(bool));
			c.AllowDBNull = true;
			c = table.Columns.Add("AppointmentStatusUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("AppointmentStartDateTime", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ApproveDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("ResultDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("Result", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("HMRuleUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientHMRuleUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("InactivePatientHMRule", typeof(bool));
			c.AllowDBNull = true;
			c = table.Columns.Add("StrikeOut", typeof(bool));
			c = table.Columns.Add("LockUid", typeof(System.Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("LockedByUserName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LockedByHostName", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("LockedDate", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("LockedDateStart", typeof(System.DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("MessageNote", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("PatientGenderANSICode", typeof(string));
			c.AllowDBNull = true;
			
			// Setting PrimaryKey makes MessageUid non-nullable and unique in the DataTable, so
			// adding a row with a missing or repeated MessageUid fails.
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["MessageUid"] };
		}

		/// <summary>
		/// Adds up to seven DataSet relations. Each is added only when no relation with that name
		/// exists yet and the other table is already in the DataSet, so this can run again without
		/// duplicating a relation; a relation whose other table is not yet loaded is skipped on
		/// this call. This table is looked up by the name ViewMessageFilter, so it must already be
		/// in table.DataSet under that name.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;

			// The first three blocks make this view the child of a lookup table. Relations.Add
			// creates a foreign-key constraint, and its update and delete rules are then set to
			// None so that changes to the parent rows do not cascade to rows here.
			if (table.DataSet.Relations["ListMessageType*ViewMessageFilter.MessageTypeUid"] == null && table.DataSet.Tables.Contains("ListMessageType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageType*ViewMessageFilter.MessageTypeUid",
					table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"],
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListAppointmentStatus*ViewMessageFilter.AppointmentStatusUid"] == null && table.DataSet.Tables.Contains("ListAppointmentStatus"))
			{
				relation = table.DataSet.Relations.Add("ListAppointmentStatus*ViewMessageFilter.AppointmentStatusUid",
					table.DataSet.Tables["ListAppointmentStatus"].Columns["AppointmentStatusUid"],
					table.DataSet.Tables["ViewMessageFilter"].Columns["AppointmentStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListAttachmentType*ViewMessageFilter.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				relation = table.DataSet.Relations.Add("ListAttachmentType*ViewMessageFilter.AttachmentTypeUid",
					table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"],
					table.DataSet.Tables["ViewMessageFilter"].Columns["AttachmentTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// The remaining four blocks make this view the parent. MessageUid, its primary key, is
			// the parent column, and the other table's MessageUid is the child column.
			if (table.DataSet.Relations["ViewMessageFilter*MessageUser.MessageUid"] == null && table.DataSet.Tables.Contains("MessageUser"))
			{
				relation = table.DataSet.Relations.Add("ViewMessageFilter*MessageUser.MessageUid",
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"],
					table.DataSet.Tables["MessageUser"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ViewMessageFilter*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("ViewMessageFilter*Message.MessageUid",
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"],
					table.DataSet.Tables["Message"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ViewMessageFilter*MessageUncomplete.MessageUid"] == null && table.DataSet.Tables.Contains("MessageUncomplete"))
			{
				relation = table.DataSet.Relations.Add("ViewMessageFilter*MessageUncomplete.MessageUid",
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"],
					table.DataSet.Tables["MessageUncomplete"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ViewMessageFilter*ViewMessageFilterACL.MessageUid"] == null && table.DataSet.Tables.Contains("ViewMessageFilterACL"))
			{
				relation = table.DataSet.Relations.Add("ViewMessageFilter*ViewMessageFilterACL.MessageUid",
					table.DataSet.Tables["ViewMessageFilter"].Columns["MessageUid"],
					table.DataSet.Tables["ViewMessageFilterACL"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Runs a linear, case-sensitive scan of the columns array; a null or differently cased
		/// name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName) return true;
			}	
			return false;
		}

		/// <summary>
		/// Any name not listed, null included, falls through to false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			if (propName == "MessageUid")
				return true;
			else if (propName == "MessageTypeUid")
				return true;
			else if (propName == "CreatedDate")
				return true;
			else if (propName == "CreatedDateTime")
				return true;
			else if (propName == "LastModifiedDate")
				return true;
			else if (propName == "AutoComplete")
				return true;
			else if (propName == "StrikeOut")
				return true;
			else return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns false for every name, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Gives maximum lengths for string properties only. -1 means no size is recorded, which
		/// covers non-string properties, unknown names and MessageNote, whose type name is TEXT.
		/// Header and AssignedTo allow 8000 characters, Result only 8.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			if (propName == "CreatedBy")
				return 225;
			else if (propName == "Patient")
				return 225;
			else if (propName == "MessageType")
				return 50;
			else if (propName == "MessageSubType")
				return 50;
			else if (propName == "Header")
				return 8000;
			else if (propName == "MessageUrgency")
				return 50;
			else if (propName == "MessageStatus")
				return 50;
			else if (propName == "ServiceSite")
				return 50;
			else if (propName == "PracticeProvider")
				return 225;
			else if (propName == "LastReadBy")
				return 225;
			else if (propName == "CompletedBy")
				return 225;
			else if (propName == "AssignedTo")
				return 8000;
			else if (propName == "PhoneNumber")
				return 80;
			else if (propName == "MedicalRecordNumber")
				return 25;
			else if (propName == "Result")
				return 8;
			else if (propName == "LockedByUserName")
				return 225;
			else if (propName == "LockedByHostName")
				return 256;
			else if (propName == "PatientGenderANSICode")
				return 10;
			else return -1;
		}

		/// <summary>
		/// Counts digits after the decimal point. Only ResponseTime has a scale, and with its
		/// precision of 14 it holds up to 11 digits before the point, for example 12345678901.234.
		/// Every other name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			if (propName == "ResponseTime")
				return 3;
			else return -1;
		}

		/// <summary>
		/// Counts total digits. MessageUrgencyColor is an int, whose largest value 2147483647 has
		/// 10 digits, and MessageUrgencyDisplayOrder is a short, whose largest value 32767 has 5.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			if (propName == "MessageUrgencyColor")
				return 10;
			else if (propName == "MessageUrgencyDisplayOrder")
				return 5;
			else if (propName == "ResponseTime")
				return 14;
			else return -1;
		}

		/// <summary>
		/// The six properties whose type name is DATETIME return None. Every other name falls to
		/// DateOnly, including the DATE properties such as Birthdate, non-date properties and
		/// unknown names, so the result only means something for date properties.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "CreatedDateTime")
				return DateTimeBehavior.None;
			else if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			else if (propName == "DateCompleted")
				return DateTimeBehavior.None;
			else if (propName == "AppointmentStartDateTime")
				return DateTimeBehavior.None;
			else if (propName == "LockedDate")
				return DateTimeBehavior.None;
			else if (propName == "LockedDateStart")
				return DateTimeBehavior.None;
			else return DateTimeBehavior.DateOnly; // default
		}

		/// <summary>
		/// Gives the database type name of each property. Unlike GetPropertyType, which defers
		/// unknown names to the base class, and the size lookups, which return -1, an unknown name
		/// here throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			if (propName == "MessageUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "CreatedByUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "CreatedBy")
				return "VARCHAR";
			else if (propName == "PatientUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "Patient")
				return "VARCHAR";
			else if (propName == "MessageTypeUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "MessageType")
				return "VARCHAR";
			else if (propName == "MessageSubTypeUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "MessageSubType")
				return "VARCHAR";
			else if (propName == "Header")
				return "VARCHAR";
			else if (propName == "MessageUrgencyUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "MessageUrgency")
				return "VARCHAR";
			else if (propName == "MessageUrgencyColor")
				return "INTEGER";
			else if (propName == "MessageUrgencyDisplayOrder")
				return "SMALLINT";
			else if (propName == "MessageStatusUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "MessageStatus")
				return "VARCHAR";
			else if (propName == "CreatedDate")
				return "DATE";
			else if (propName == "CreatedDateTime")
				return "DATETIME";
			else if (propName == "LastModifiedDate")
				return "DATETIME";
			else if (propName == "DateToBeCompleted")
				return "DATE";
			else if (propName == "DateCompleted")
				return "DATETIME";
			else if (propName == "ServiceSiteUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "ServiceSite")
				return "VARCHAR";
			else if (propName == "PracticeProvider")
				return "VARCHAR";
			else if (propName == "ResponseTime")
				return "DECIMAL";
			else if (propName == "LastReadByUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "LastReadBy")
				return "VARCHAR";
			else if (propName == "CompletedByUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "CompletedBy")
				return "VARCHAR";
			else if (propName == "AssignedTo")
				return "VARCHAR";
			else if (propName == "AutoComplete")
				return "BIT";
			else if (propName == "PhoneNumber")
				return "VARCHAR";
			else if (propName == "MedicalRecordNumber")
				return "VARCHAR";
			else if (propName == "Birthdate")
				return "DATE";
			else if (propName == "IsCompleted")
				return "BIT";
			else if (propName == "AppointmentStatusUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "AttachmentTypeUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "AppointmentStartDateTime")
				return "DATETIME";
			else if (propName == "ApproveDate")
				return "DATE";
			else if (propName == "ResultDate")
				return "DATE";
			else if (propName == "Result")
				return "VARCHAR";
			else if (propName == "HMRuleUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "PatientHMRuleUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "InactivePatientHMRule")
				return "BIT";
			else if (propName == "StrikeOut")
				return "BIT";
			else if (propName == "LockUid")
				return "UNIQUEIDENTIFIER";
			else if (propName == "LockedByUserName")
				return "VARCHAR";
			else if (propName == "LockedByHostName")
				return "VARCHAR";
			else if (propName == "LockedDate")
				return "DATETIME";
			else if (propName == "LockedDateStart")
				return "DATETIME";
			else if (propName == "MessageNote")
				return "TEXT";
			else if (propName == "PatientGenderANSICode")
				return "VARCHAR";
			
			else throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Gives the CLR type of each property. DATE properties map to NeoDate and DATETIME
		/// properties to DateTime, although WriteBasicSchema stores both as DateTime; names not
		/// listed go to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			if (propName == "MessageUid")
				return typeof(System.Guid);
			else if (propName == "CreatedByUid")
				return typeof(System.Guid);
			else if (propName == "CreatedBy")
				return typeof(string);
			else if (propName == "PatientUid")
				return typeof(System.Guid);
			else if (propName == "Patient")
				return typeof(string);
			else if (propName == "MessageTypeUid")
				return typeof(System.Guid);
			else if (propName == "MessageType")
				return typeof(string);
			else if (propName == "MessageSubTypeUid")
				return typeof(System.Guid);
			else if (propName == "MessageSubType")
				return typeof(string);
			else if (propName == "Header")
				return typeof(string);
			else if (propName == "MessageUrgencyUid")
				return typeof(System.Guid);
			else if (propName == "MessageUrgency")
				return typeof(string);
			else if (propName == "MessageUrgencyColor")
				return typeof(int);
			else if (propName == "MessageUrgencyDisplayOrder")
				return typeof(short);
			else if (propName == "MessageStatusUid")
				return typeof(System.Guid);
			else if (propName == "MessageStatus")
				return typeof(string);
			else if (propName == "CreatedDate")
				return typeof(NeoDate);
			else if (propName == "CreatedDateTime")
				return typeof(System.DateTime);
			else if (propName == "LastModifiedDate")
				return typeof(System.DateTime);
			else if (propName == "DateToBeCompleted")
				return typeof(NeoDate);
			else if (propName == "DateCompleted")
				return typeof(System.DateTime);
			else if (propName == "ServiceSiteUid")
				return typeof(System.Guid);
			else if (propName == "ServiceSite")
				return typeof(string);
			else if (propName == "PracticeProvider")
				return typeof(string);
			else if (propName == "ResponseTime")
				return typeof(decimal);
			else if (propName == "LastReadByUid")
				return typeof(System.Guid);
			else if (propName == "LastReadBy")
				return typeof(string);
			else if (propName == "CompletedByUid")
				return typeof(System.Guid);
			else if (propName == "CompletedBy")
				return typeof(string);
			else if (propName == "AssignedTo")
				return typeof(string);
			else if (propName == "AutoComplete")
				return typeof(bool);
			else if (propName == "PhoneNumber")
				return typeof(string);
			else if (propName == "MedicalRecordNumber")
				return typeof(string);
			else if (propName == "Birthdate")
				return typeof(NeoDate);
			else if (propName == "IsCompleted")
				return typeof(bool);
			else if (propName == "AppointmentStatusUid")
				return typeof(System.Guid);
			else if (propName == "AttachmentTypeUid")
				return typeof(System.Guid);
			else if (propName == "AppointmentStartDateTime")
				return typeof(System.DateTime);
			else if (propName == "ApproveDate")
				return typeof(NeoDate);
			else if (propName == "ResultDate")
				return typeof(NeoDate);
			else if (propName == "Result")
				return typeof(string);
			else if (propName == "HMRuleUid")
				return typeof(System.Guid);
			else if (propName == "PatientHMRuleUid")
				return typeof(System.Guid);
			else if (propName == "InactivePatientHMRule")
				return typeof(bool);
			else if (propName == "StrikeOut")
				return typeof(bool);
			else if (propName == "LockUid")
				return typeof(System.Guid);
			else if (propName == "LockedByUserName")
				return typeof(string);
			else if (propName == "LockedByHostName")
				return typeof(string);
			else if (propName == "LockedDate")
				return typeof(System.DateTime);
			else if (propName == "LockedDateStart")
				return typeof(System.DateTime);
			else if (propName == "MessageNote")
				return typeof(string);
			else if (propName == "PatientGenderANSICode")
				return typeof(string);
			
			else return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns a new RelationInfo for the three lookup foreign keys, built with the same
		/// arguments as the matching entries in GetRelationInfos. Every other name, MessageUid
		/// included, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "MessageTypeUid")
				return new RelationInfo(Factory, typeof(ListMessageType), typeof(ViewMessageFilter), "MessageTypeUid", "MessageTypeUid");
			else if (propName == "AppointmentStatusUid")
				return new RelationInfo(Factory, typeof(ListAppointmentStatus), typeof(ViewMessageFilter), "AppointmentStatusUid", "AppointmentStatusUid");
			else if (propName == "AttachmentTypeUid")
				return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ViewMessageFilter), "AttachmentTypeUid", "AttachmentTypeUid");
				
			else return null;
		} 

		/// <summary>
		/// Throws for every property name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Shared by every map instance and returned as-is by PrimaryKeyColumns.
		/// </summary>
		private static readonly string[] pkcolumns = 
		{ 
			"MessageUid", 
		};

		/// <summary>
		/// Keeps the same order as WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = 
		{ 
			"MessageUid", 
			"CreatedByUid", 
			"CreatedBy", 
			"PatientUid", 
			"Patient", 
			"MessageTypeUid", 
			"MessageType", 
			"MessageSubTypeUid", 
			"MessageSubType", 
			"Header", 
			"MessageUrgencyUid", 
			"MessageUrgency", 
			"MessageUrgencyColor", 
			"MessageUrgencyDisplayOrder", 
			"MessageStatusUid", 
			"MessageStatus", 
			"CreatedDate", 
			"CreatedDateTime", 
			"LastModifiedDate", 
			"DateToBeCompleted", 
			"DateCompleted", 
			"ServiceSiteUid", 
			"ServiceSite", 
			"PracticeProvider", 
			"ResponseTime", 
			"LastReadByUid", 
			"LastReadBy", 
			"CompletedByUid", 
			"CompletedBy", 
			"AssignedTo", 
			"AutoComplete", 
			"PhoneNumber", 
			"MedicalRecordNumber", 
			"Birthdate", 
			"IsCompleted", 
			"AppointmentStatusUid", 
			"AttachmentTypeUid", 
			"AppointmentStartDateTime", 
			"ApproveDate", 
			"ResultDate", 
			"Result", 
			"HMRuleUid", 
			"PatientHMRuleUid", 
			"InactivePatientHMRule", 
			"StrikeOut", 
			"LockUid", 
			"LockedByUserName", 
			"LockedByHostName", 
			"LockedDate", 
			"LockedDateStart", 
			"MessageNote", 
			"PatientGenderANSICode", 
		};

		/// <summary>
		/// Holds the same names in the same order as columns and is returned by Attributes.
		/// </summary>
		private static readonly string[] attributes =
		{
			"MessageUid",
			"CreatedByUid",
			"CreatedBy",
			"PatientUid",
			"Patient",
			"MessageTypeUid",
			"MessageType",
			"MessageSubTypeUid",
			"MessageSubType",
			"Header",
			"MessageUrgencyUid",
			"MessageUrgency",
			"MessageUrgencyColor",
			"MessageUrgencyDisplayOrder",
			"MessageStatusUid",
			"MessageStatus",
			"CreatedDate",
			"CreatedDateTime",
			"LastModifiedDate",
			"DateToBeCompleted",
			"DateCompleted",
			"ServiceSiteUid",
			"ServiceSite",
			"PracticeProvider",
			"ResponseTime",
			"LastReadByUid",
			"LastReadBy",
			"CompletedByUid",
			"CompletedBy",
			"AssignedTo",
			"AutoComplete",
			"PhoneNumber",
			"MedicalRecordNumber",
			"Birthdate",
			"IsCompleted",
			"AppointmentStatusUid",
			"AttachmentTypeUid",
			"AppointmentStartDateTime",
			"ApproveDate",
			"ResultDate",
			"Result",
			"HMRuleUid",
			"PatientHMRuleUid",
			"InactivePatientHMRule",
			"StrikeOut",
			"LockUid",
			"LockedByUserName",
			"LockedByHostName",
			"LockedDate",
			"LockedDateStart",
			"MessageNote",
			"PatientGenderANSICode",
		};

		/// <summary>
		/// Each name here must be a key added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = { "MessageTypeBO", "AppointmentStatus", "AttachmentType", "MessageUserMessage", "Message", "MessageUncomplete", "ViewMessageFilterACL" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new  System.Collections.Specialized.StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
	}
}

namespace cyviRix.Prm.BusinessObject
{
	public partial class ViewMessageFilter : ViewMessageFilterBase
	{
		/// <summary>
		/// Wraps one DataRow of the view in the given context. Being protected internal, it can
		/// only be called from this assembly and from derived types.
		/// </summary>
		protected internal ViewMessageFilter(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
