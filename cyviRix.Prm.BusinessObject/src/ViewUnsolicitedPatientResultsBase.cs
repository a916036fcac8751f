/*
 * Exposes each row of the ViewUnsolicitedPatientResults database view as a read-only typed entity,
 * with helper classes that describe, load and group those entities. The map class declares the
 * view's 13 columns, their types and sizes, and PKUid as the primary key; it also builds the
 * in-memory DataTable schema. The entity base class reads those columns from its DataRow. The
 * factory loads entities by key, by qualifier or through a stored procedure, and casts the
 * framework's untyped results to typed lists. The relation class copies related entities into new
 * lists that are read-only or sorted.
 */
using System.Collections.Specialized;
#region AppCodeTop

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections.Specialized;
	using System.Collections;
	using System.Data;

#endregion AppCodeTop

#region GetProperties

	[ExcludeFromCodeCoverage]
    public class ViewUnsolicitedPatientResultsBase : EntityObject<ViewUnsolicitedPatientResults>
    {

        public ViewUnsolicitedPatientResultsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated) { }
        }

		public virtual System.Guid PKUid
		{
			get
			{
				return GetRowValue<System.Guid>("PKUid");
			}
		}
		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid");
			}
		}
		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName");
			}
		}
		public virtual System.Guid RelAttachmentGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelAttachmentGroupUid");
			}
		}
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderUid");
			}
		}
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid");
			}
		}
		public virtual NeoDate VisitDate
		{
			get
			{
				return GetRowValue<NeoDate>("VisitDate");
			}
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid");
			}
		}
		public virtual string ProviderName
		{
			get
			{
				return GetRowValue<string>("ProviderName");
			}
		}
		public virtual string AttachmentType
		{
			get
			{
				return GetRowValue<string>("AttachmentType", true);
			}
		}
		public virtual string Description
		{
			get
			{
				return GetRowValue<string>("Description");
			}
		}
		/// <summary>
		/// Converts the stored value with DateTime.ToLocalTime, which treats a value of Unspecified
		/// kind as UTC, so the view's timestamps are presumed to be stored in UTC.
		/// </summary>
		public virtual System.DateTime ResultDateTime
		{
			get
			{
				var d = GetRowValue<System.DateTime>("ResultDateTime");
				// DateTime.MinValue is returned untouched so callers can still test for it;
				// converting it could move it off that exact value by the local offset.
				if (d == DateTime.MinValue) return d;
				return d.ToLocalTime();
			}
		}
		/// <summary>
		/// Gives callers a way to tell a missing timestamp from a real one: a DBNull column yields
		/// null, and any other value goes through ResultDateTime, so it is converted to local time
		/// the same way.
		/// </summary>
		public virtual System.DateTime? ResultDateTimeNull
		{
			get
			{
				// The raw row read happens under the context's read lock keyed by the map's table
				// name, the same lock IsDBNullValue uses.
				return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
				object o = Row["ResultDateTime"];
				if (o == DBNull.Value) return (System.DateTime?) null;
				return ResultDateTime;
				});
			}
		}
		public virtual string ResultStatusName
		{
			get
			{
				return GetRowValue<string>("ResultStatusName");
			}
		}


        #region Field

        /// <summary>
        /// Checks the raw row for DBNull under the table's read lock. Any name that is not one of
        /// the 13 columns falls through and returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) 
        {
			return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate {
			switch (propName)
			{
				case "PKUid": return this.Row["PKUid"] == DBNull.Value;
				case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
				case "PatientName": return this.Row["PatientName"] == DBNull.Value;
				case "RelAttachmentGroupUid": return this.Row["RelAttachmentGroupUid"] == DBNull.Value;
				case "ObservationOrderUid": return this.Row["ObservationOrderUid"] == DBNull.Value;
				case "VisitUid": return this.Row["VisitUid"] == DBNull.Value;
				case "VisitDate": return this.Row["VisitDate"] == DBNull.Value;
				case "ProviderUid": return this.Row["ProviderUid"] == DBNull.Value;
				case "ProviderName": return this.Row["ProviderName"] == DBNull.Value;
				case "AttachmentType": return this.Row["AttachmentType"] == DBNull.Value;
				case "Description": return this.Row["Description"] == DBNull.Value;
				case "ResultDateTime": return this.Row["ResultDateTime"] == DBNull.Value;
				case "ResultStatusName": return this.Row["ResultStatusName"] == DBNull.Value;
			}
            return false;
			});
       }

        /// <summary>
        /// An entity counts as complete only when both PKUid and AttachmentType hold a value,
        /// matching the two names the map's IsRequired reports as required.
        /// </summary>
        public override bool IsComplete 
        {
            get 
            {
                if (Row["PKUid"] == DBNull.Value) return false;
                if (Row["AttachmentType"] == DBNull.Value) return false;
                return true;
            }
        }

        /// <summary>
        /// Returns a property by name as an object, for callers that work by name, such as sorting
        /// by property name. The string, date and description columns return null when the row
        /// holds DBNull. The Guid columns go straight to their typed getters without that check.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
			case "PKUid":
				return PKUid;
			case "PatientUid":
				return PatientUid;
			case "PatientName":
                if (Row["PatientName"] == DBNull.Value) return null;
				return PatientName;
			case "RelAttachmentGroupUid":
				return RelAttachmentGroupUid;
			case "ObservationOrderUid":
				return ObservationOrderUid;
			case "VisitUid":
				return VisitUid;
			case "VisitDate":
                if (Row["VisitDate"] == DBNull.Value) return null;
				return VisitDate;
			case "ProviderUid":
				return ProviderUid;
			case "ProviderName":
                if (Row["ProviderName"] == DBNull.Value) return null;
				return ProviderName;
			case "AttachmentType":
                if (Row["AttachmentType"] == DBNull.Value) return null;
				return AttachmentType;
			case "Description":
                if (Row["Description"] == DBNull.Value) return null;
				return Description;
			case "ResultDateTime":
                if (Row["ResultDateTime"] == DBNull.Value) return null;
				return ResultDateTime;
			case "ResultStatusName":
                if (Row["ResultStatusName"] == DBNull.Value) return null;
				return ResultStatusName;
			}
            // Names not handled here are left to the base entity class.
            return base.GetProperty(propName);
        }

        #endregion Field
    }

#endregion GetProperties

#region AppCodeBottom

}

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections.Generic;
    using System.Data;
    using System.Reflection;

#endregion AppCodeBottom

#region Relation

	[ExcludeFromCodeCoverage]
    public class ViewUnsolicitedPatientResultsRelation : ObjectRelationBase<ViewUnsolicitedPatientResults>
    {
        public ViewUnsolicitedPatientResultsRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {} 
        public ViewUnsolicitedPatientResultsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Creates an empty typed list through the entity map factory, then lets the base class
        /// fill it and mark it read-only.
        /// </summary>
        public IEntityObjectList<ViewUnsolicitedPatientResults> GetReadOnlyList()
        {
            IEntityObjectList<ViewUnsolicitedPatientResults> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUnsolicitedPatientResults>();
            base.CopyToListAndMakeReadOnly(theList);
            return theList;
        }

        /// <summary>
        /// Sorts on one property name; the copy is sorted, so the relation keeps its own order.
        /// </summary>
        public IEntityObjectList<ViewUnsolicitedPatientResults> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewUnsolicitedPatientResults> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUnsolicitedPatientResults>();
            base.CopyToListAndSort(theList, propName, dir);
            return theList;
        }

        /// <summary>
        /// Sorts on several property names, applied in the order given, all in the same direction.
        /// </summary>
        public IEntityObjectList<ViewUnsolicitedPatientResults> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewUnsolicitedPatientResults> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUnsolicitedPatientResults>();
            base.CopyToListAndSort(theList, propertyNames, dir);
            return theList;
        }

        /// <summary>
        /// Lets the caller supply any IComparer when sorting by property names is not enough.
        /// </summary>
        public IEntityObjectList<ViewUnsolicitedPatientResults> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewUnsolicitedPatientResults> theList = ObjectContext.EntityMapFactory.CreateEntityList< ViewUnsolicitedPatientResults>();
            base.CopyToListAndSort(theList, comparer);
            return theList;
        }

        /// <summary>
        /// Hides the base Find only to give callers the typed list; the query itself is the base
        /// one.
        /// </summary>
        public new IEntityObjectList<ViewUnsolicitedPatientResults> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.Find(qualifierFormat, parameters);
        }

    }

#endregion Relation

#region Factory

	[ExcludeFromCodeCoverage]
	public class ViewUnsolicitedPatientResultsFactory : ObjectFactoryView< ViewUnsolicitedPatientResults>
    { 

        public ViewUnsolicitedPatientResultsFactory(ObjectContext context) : base(context) {}
        /// <summary>
        /// Takes a PKUid value and goes through ReloadObject, so the entity is read again for that
        /// key rather than looked up only.
        /// </summary>
        public ViewUnsolicitedPatientResults ReplaceObject(System.Guid arg0)
        {
            return (ViewUnsolicitedPatientResults) base.ReloadObject(arg0);
        }

		/// <summary>
		/// Looks up a single entity by its PKUid primary key.
		/// </summary>
		public ViewUnsolicitedPatientResults FindObject
				(
				System.Guid arg0
				)
		{
			 return (ViewUnsolicitedPatientResults) base.FindObject(arg0);
		}

		public IEntityObjectList<ViewUnsolicitedPatientResults> Find
				(
				Neo.Core.Qualifier q
				)
		{
			 return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.Find(q);
		}

        /// <summary>
        /// Builds a Qualifier from a format string and its parameters, then runs the same query as
        /// Find(Qualifier).
        /// </summary>
        public IEntityObjectList<ViewUnsolicitedPatientResults> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.Find(q);
        }

		/// <summary>
		/// Fills the list from the named stored procedure, passing args through as its parameters.
		/// </summary>
		public IEntityObjectList<ViewUnsolicitedPatientResults> FetchEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewUnsolicitedPatientResults> FindAllObjects() 
		{
			return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of the
		/// factory's stored-procedure lookup.
		/// </summary>
		public IEntityObjectList<ViewUnsolicitedPatientResults> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (IEntityObjectList<ViewUnsolicitedPatientResults>) base.Context.ReplaceEntityList(sSPName, args);
		}

    }

#endregion Factory
	
#region EntityMap

	[ExcludeFromCodeCoverage]
	public class ViewUnsolicitedPatientResultsMap : EntityMap
    {

        /// <summary>
        /// A null input yields an empty list rather than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ViewUnsolicitedPatientResults> theList = new EntityObjectList<ViewUnsolicitedPatientResults>();
            if (list != null) theList.AddRange(list);
            return theList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(ViewUnsolicitedPatientResults); }
        }

        public override System.Type ObjectTypeList 
        {
            get {return typeof(EntityObjectList<ViewUnsolicitedPatientResults>); }
        }

        /// <summary>
        /// Besides naming the view, this value keys the read lock the entity class takes around raw
        /// row reads.
        /// </summary>
        public override string TableName
        {
            get { return "ViewUnsolicitedPatientResults"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marks the source as a view, which goes with the factory deriving from ObjectFactoryView.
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

        /// <summary>
        /// No discriminator column exists, which goes with ClassMaps being null.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every name, since UniqueIndexes is empty.
        /// </summary>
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
            IDictionary retVal = new Hashtable(0);
            return retVal;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, matching PKUid's Guid type.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Builds the in-memory table: one column per entry in the columns array, with the same
        /// names and CLR types. PKUid is marked unique and then made the primary key. VisitDate is
        /// stored as DateTime even though its property type is NeoDate.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        { 
            var colPKUid = table.Columns.Add("PKUid", typeof(System.Guid));
            colPKUid.Unique = true;
            var colPatientUid = table.Columns.Add("PatientUid", typeof(System.Guid));
            colPatientUid.AllowDBNull = true;
            var colPatientName = table.Columns.Add("PatientName", typeof(string));
            colPatientName.AllowDBNull = true;
            var colRelAttachmentGroupUid = table.Columns.Add("RelAttachmentGroupUid", typeof(System.Guid));
            colRelAttachmentGroupUid.AllowDBNull = true;
            var colObservationOrderUid = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
            colObservationOrderUid.AllowDBNull = true;
            var colVisitUid = table.Columns.Add("VisitUid", typeof(System.Guid));
            colVisitUid.AllowDBNull = true;
            var colVisitDate = table.Columns.Add("VisitDate", typeof(System.DateTime));
            colVisitDate.AllowDBNull = true;
            var colProviderUid = table.Columns.Add("ProviderUid", typeof(System.Guid));
            colProviderUid.AllowDBNull = true;
            var colProviderName = table.Columns.Add("ProviderName", typeof(string));
            colProviderName.AllowDBNull = true;
            // AttachmentType alone gets no explicit AllowDBNull call, in line with IsRequired and
            // IsComplete treating it as required.
            var colAttachmentType = table.Columns.Add("AttachmentType", typeof(string));
            var colDescription = table.Columns.Add("Description", typeof(string));
            colDescription.AllowDBNull = true;
            var colResultDateTime = table.Columns.Add("ResultDateTime", typeof(System.DateTime));
            colResultDateTime.AllowDBNull = true;
            var colResultStatusName = table.Columns.Add("ResultStatusName", typeof(string));
            colResultStatusName.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["PKUid"]};
        }

        /// <summary>
        /// Linear, case-sensitive match against the 13 column names; for example "pkuid" returns
        /// false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string anStr in columns) 
            {
                if (anStr == propName)return true;
            }
            return false;
        }

        /// <summary>
        /// Only PKUid and AttachmentType are required; every other name, including unknown ones,
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        { 
            switch (propName)
            {
				case "PKUid" : return true;
				case "AttachmentType" : return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        { 
            switch (propName)
            {
            }
            return false;
        }
	
        public override bool IsLargeProperty(string propName)
        {
			switch (propName)
			{
			}
            return false;
        }
	
        /// <summary>
        /// Maximum length in characters for the sized string columns. Every other name returns -1,
        /// including Description, whose type name is TEXT.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        { 
            switch (propName)
            {
				case "PatientName" : return 250;
				case "ProviderName" : return 250;
				case "AttachmentType" : return 108;
				case "ResultStatusName" : return 50;
            }
            return -1;
        }

        /// <summary>
        /// No column declares a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName) 
            {
            }
            return -1;
        }

        /// <summary>
        /// No column declares a precision, so every name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName) 
            {
            }
            return -1;
        }

        /// <summary>
        /// ResultDateTime keeps its time part (None). Every other name falls to DateOnly, including
        /// VisitDate and names that are not date columns at all.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName) 
            {
				case "ResultDateTime" : return DateTimeBehavior.None;
                default: return DateTimeBehavior.DateOnly ; 
            }
        }

        /// <summary>
        /// Database type names for the 13 columns. Any other name throws ApplicationException, even
        /// though the default case is listed first.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName);
				case "PKUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "PatientName" : return "VARCHAR";
				case "RelAttachmentGroupUid" : return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "VisitDate" : return "DATE";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "ProviderName" : return "VARCHAR";
				case "AttachmentType" : return "VARCHAR";
				case "Description" : return "TEXT";
				case "ResultDateTime" : return "DATETIME";
				case "ResultStatusName" : return "VARCHAR";
			}
        }

        /// <summary>
        /// The CLR type exposed to callers: VisitDate reports NeoDate here while its DataTable
        /// column holds DateTime. Unknown names go to the base map.
        /// </summary>
        public override Type GetPropertyType(string propName) 
        {
            switch(propName)
            {
				case "PKUid" : return typeof(System.Guid);
				case "PatientUid" : return typeof(System.Guid);
				case "PatientName" : return typeof(System.String);
				case "RelAttachmentGroupUid" : return typeof(System.Guid);
				case "ObservationOrderUid" : return typeof(System.Guid);
				case "VisitUid" : return typeof(System.Guid);
				case "VisitDate" : return typeof(NeoDate);
				case "ProviderUid" : return typeof(System.Guid);
				case "ProviderName" : return typeof(System.String);
				case "AttachmentType" : return typeof(System.String);
				case "Description" : return typeof(System.String);
				case "ResultDateTime" : return typeof(DateTime);
				case "ResultStatusName" : return typeof(System.String);
            }
            return base.GetPropertyType(propName);

        }

        /// <summary>
        /// The view has no relations, so every name yields null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) 
        {
			switch (propName)
			{
				default: return null;
			}
        }

		/// <summary>
		/// With no cases, this throws ApplicationException for every name, including the 13 column
		/// names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new System.ApplicationException("Unable to find property " + propName ); 
			}
		}


#region MetaData

        private static readonly string[] pkcolumns = new string[]{ "PKUid" };
        /// <summary>
        /// Order here sets the order of columns in the schema and of the HasColumn scan; attributes
        /// repeats the same 13 names.
        /// </summary>
        private static readonly string[] columns = new string[]{ "PKUid","PatientUid","PatientName","RelAttachmentGroupUid","ObservationOrderUid","VisitUid","VisitDate","ProviderUid","ProviderName","AttachmentType","Description","ResultDateTime","ResultStatusName" };
        private static readonly string[] attributes = new string[]{ "PKUid","PatientUid","PatientName","RelAttachmentGroupUid","ObservationOrderUid","VisitUid","VisitDate","ProviderUid","ProviderName","AttachmentType","Description","ResultDateTime","ResultStatusName" };
    	private static readonly string[] relations = new string[]{};
    	private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because the view has no subclasses to map, as ClassMapColumn also returns null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

#endregion MetaData

    }

#endregion EntityMap
}
