/*
 * Maps rows of the ViewEduFormDetail database view onto typed objects whose columns are exposed as
 * get-only properties. ViewEduFormDetailBase reads each column from its DataRow through
 * GetRowValue, reports DBNull through IsDBNullValue and GetProperty, converts LastModifiedDate
 * from stored UTC to local time, and keeps PatientCommunications as a cached UidList that Validate
 * serializes back into the row. ViewEduFormDetailMap describes the view to the framework: column
 * names, CLR and database types, sizes, the EduFormUid key and the local DataTable schema.
 * ViewEduFormDetailFactory and ViewEduFormDetailRelation run lookups through their base classes
 * and return the results as ViewEduFormDetail lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using log4net;

namespace cyviRix.Prm.BusinessObject
{          		
	#region ViewEduFormDetailBase Class
	/// <summary>
	/// Base entity for one ViewEduFormDetail row; every column property reads straight from the row
	/// held by the base EntityObject, so values reflect the row's current contents on each access.
	/// </summary>
	[ExcludeFromCodeCoverage] 
	public class ViewEduFormDetailBase : Neo.Framework.EntityObject<ViewEduFormDetail>, IHasCustomType
	{
		public ViewEduFormDetailBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool crex = this.IsCreated;
		}

		#region static Fields

		#endregion

		#region Properties  
		//default implementation of EduFormUid properties
		public virtual System.Guid EduFormUid	{
			// GetProperty returns this Guid without a DBNull check, as it does for the other Guid
			// columns, so a null column comes back as whatever GetRowValue yields rather than as
			// null.
			get { return (System.Guid) GetRowValue<System.Guid>("EduFormUid", false); }
		}
		
		//default implementation of ExternalID properties
		public virtual string ExternalID	{
			get { return (string) GetRowValue<string>("ExternalID", false); }
		}
		
		//default implementation of Inactive properties
		public virtual bool Inactive	{
			get { return (bool) GetRowValue<bool>("Inactive", true); }
		}
		
		//default implementation of Name properties
		public virtual string Name	{
			get { return (string) GetRowValue<string>("Name", true); }
		}
		
		//default implementation of Notes properties
		public virtual string Notes	{
			get { return (string) GetRowValue<string>("Notes", false); }
		}
		
		//default implementation of PQRIMeasureUid properties
		public virtual System.Guid PQRIMeasureUid	{
			get { return (System.Guid) GetRowValue<System.Guid>("PQRIMeasureUid", false); }
		}
		
		//default implementation of VendorID properties
		public virtual string VendorID	{
			get { return (string) GetRowValue<string>("VendorID", false); }
		}
		
		//default implementation of AttachmentUid properties
		public virtual System.Guid AttachmentUid	{
			get { return (System.Guid) GetRowValue<System.Guid>("AttachmentUid", false); }
		}
		
		//default implementation of XSLFileName properties
		public virtual string XSLFileName	{
			get { return (string) GetRowValue<string>("XSLFileName", false); }
		}
		

		/// <summary>
		/// Cache for the PatientCommunications list; it stays null until the property is first read
		/// and is reset by ReloadProperties.
		/// </summary>
		protected UidList patientCommunications = null;		
		public virtual UidList PatientCommunications
        	{
			get
			{
				// Built lazily and kept, so repeated reads return the same UidList instance and
				// edits made to it survive until Validate serializes them.
				if (patientCommunications == null) 
				    patientCommunications = new UidList(this, @"PatientCommunications");
				return patientCommunications;
			}
		}
		
		//default implementation of UserDefined properties
		public virtual short UserDefined	{
			get { return (short) GetRowValue<short>("UserDefined", true); }
		}
		
		//default implementation of LastModifiedDate properties
		public virtual System.DateTime LastModifiedDate	{
			get
			{
				// The map marks this column with DateTimeBehavior.Utc, so the stored value is UTC
				// and is shifted to local time below.
				System.DateTime val = (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed back untouched so callers can still compare against
				// it; only real timestamps are converted.
				if (val == System.DateTime.MinValue)
					return val;
				return val.ToLocalTime();
			}
		}	
		//default implementation of LastModifiedByUid properties
		public virtual System.Guid LastModifiedByUid	{
			get { return (System.Guid) GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
		
		//default implementation of LicenseCode properties
		public virtual string LicenseCode	{
			get { return (string) GetRowValue<string>("LicenseCode", false); }
		}
		
		//default implementation of LanguageUid properties
		public virtual System.Guid LanguageUid	{
			get { return (System.Guid) GetRowValue<System.Guid>("LanguageUid", false); }
		}
		
		//default implementation of DocumentMetadata properties
		public virtual string DocumentMetadata	{
			get { return (string) GetRowValue<string>("DocumentMetadata", false); }
		}
		
		//default implementation of ProcedureUid properties
		public virtual System.Guid ProcedureUid	{
			get { return (System.Guid) GetRowValue<System.Guid>("ProcedureUid", false); }
		}
		
		//default implementation of FormGroupName properties
		public virtual string FormGroupName	{
			get { return (string) GetRowValue<string>("FormGroupName", true); }
		}
		
		//default implementation of VendorRawId properties
		public virtual string VendorRawId	{
			get { return (string) GetRowValue<string>("VendorRawId", false); }
		}
		
		//default implementation of EduFormGroupUidAlt properties
		public virtual int EduFormGroupUidAlt	{
			get { return (int) GetRowValue<int>("EduFormGroupUidAlt", false); }
		}
		
		/// <summary>
		/// Nullable view of EduFormGroupUidAlt: the DBNull check and the read of the value both run
		/// inside one read lock on the view's table, so the two cannot see different row states.
		/// </summary>
		public virtual int? EduFormGroupUidAltNull	{
			get { 
				// For example, a row holding 42 yields 42, and a row holding DBNull yields null
				// instead of whatever the int property would return.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(
					emap.TableName,
					delegate { object val = base.Row["EduFormGroupUidAlt"] ; return val == DBNull.Value ? null : (int?) EduFormGroupUidAlt ; 
					});}		
		}

		#endregion

		#region Method Overrides
		/// <summary>
		/// Answers whether a named column holds DBNull; the check runs under the context's read
		/// lock keyed by the view's table name.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			EntityObjectLock lockObj = Context.EntityObjectLock;
			return lockObj.PerformUsingReadLock<bool>(emap.TableName, delegate() 
			{
				switch (propName)
				{
					case "EduFormUid":
						return base.Row[@"EduFormUid"] == DBNull.Value;
					case "ExternalID":
						return base.Row[@"ExternalID"] == DBNull.Value;
					case "Inactive":
						return base.Row[@"Inactive"] == DBNull.Value;
					case "Name":
						return base.Row[@"Name"] == DBNull.Value;
					case "Notes":
						return base.Row[@"Notes"] == DBNull.Value;
					case "PQRIMeasureUid":
						return base.Row[@"PQRIMeasureUid"] == DBNull.Value;
					case "VendorID":
						return base.Row[@"VendorID"] == DBNull.Value;
					case "AttachmentUid":
						return base.Row[@"AttachmentUid"] == DBNull.Value;
					case "XSLFileName":
						return base.Row[@"XSLFileName"] == DBNull.Value;
					// PatientCommunications is reported as never null because callers get it as a
					// UidList object that is always created on demand.
					case "PatientCommunications":
						return false;
					case "UserDefined":
						return base.Row[@"UserDefined"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row[@"LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row[@"LastModifiedByUid"] == DBNull.Value;
					case "LicenseCode":
						return base.Row[@"LicenseCode"] == DBNull.Value;
					case "LanguageUid":
						return base.Row[@"LanguageUid"] == DBNull.Value;
					case "DocumentMetadata":
						return base.Row[@"DocumentMetadata"] == DBNull.Value;
					case "ProcedureUid":
						return base.Row[@"ProcedureUid"] == DBNull.Value;
					case "FormGroupName":
						return base.Row[@"FormGroupName"] == DBNull.Value;
					case "VendorRawId":
						return base.Row[@"VendorRawId"] == DBNull.Value;
					case "EduFormGroupUidAlt":
						return base.Row[@"EduFormGroupUidAlt"] == DBNull.Value;
					// Unknown property names give false rather than throwing.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all six of these columns are non-null: EduFormUid, Inactive, Name,
		/// UserDefined, LanguageUid and FormGroupName.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
				(base.Row[@"EduFormUid"] != DBNull.Value) &&
				(base.Row[@"Inactive"] != DBNull.Value) &&
				(base.Row[@"Name"] != DBNull.Value) &&
				(base.Row[@"UserDefined"] != DBNull.Value) &&
				(base.Row[@"LanguageUid"] != DBNull.Value) &&
				(base.Row[@"FormGroupName"] != DBNull.Value) &&
				true);
			}
		}


		/// <summary>
		/// Returns a column as an object for name-based access; most columns map DBNull to null
		/// before reading the typed property, so a missing value is not boxed as a default.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EduFormUid":
					return this.EduFormUid;
				case "ExternalID":
					if (this.Row[@"ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Inactive":
					if (this.Row[@"Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "Name":
					if (this.Row[@"Name"] == DBNull.Value) return null;
					return this.Name;
				case "Notes":
					if (this.Row[@"Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "PQRIMeasureUid":
					return this.PQRIMeasureUid;
				case "VendorID":
					if (this.Row[@"VendorID"] == DBNull.Value) return null;
					return this.VendorID;
				case "AttachmentUid":
					return this.AttachmentUid;
				case "XSLFileName":
					if (this.Row[@"XSLFileName"] == DBNull.Value) return null;
					return this.XSLFileName;
				case "PatientCommunications":
					return this.PatientCommunications;
				case "UserDefined":
					if (this.Row[@"UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				case "LastModifiedDate":
					if (this.Row[@"LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LicenseCode":
					if (this.Row[@"LicenseCode"] == DBNull.Value) return null;
					return this.LicenseCode;
				case "LanguageUid":
					return this.LanguageUid;
				case "DocumentMetadata":
					if (this.Row[@"DocumentMetadata"] == DBNull.Value) return null;
					return this.DocumentMetadata;
				case "ProcedureUid":
					return this.ProcedureUid;
				case "FormGroupName":
					if (this.Row[@"FormGroupName"] == DBNull.Value) return null;
					return this.FormGroupName;
				case "VendorRawId":
					if (this.Row[@"VendorRawId"] == DBNull.Value) return null;
					return this.VendorRawId;
				case "EduFormGroupUidAlt":
					if (this.Row[@"EduFormGroupUidAlt"] == DBNull.Value) return null;
					return this.EduFormGroupUidAlt;
				default:
					// Names not handled here go to the base class.
					return base.GetProperty(propName);
			}
		}
		
		#endregion
		#region Additional Helper Functions

		/// <summary>
		/// Drops the cached PatientCommunications list so the next read builds a fresh one from the
		/// row.
		/// </summary>
		public virtual void ReloadProperties()
		{
			// The CustomTypePropertyChanged handler is detached first so the discarded list can no
			// longer raise changes into this object.
			if (patientCommunications != null) 
			{
				((INotifyPropertyChanged)patientCommunications).PropertyChanged -= CustomTypePropertyChanged;
				patientCommunications = null;
			}
		}
		
		/// <summary>
		/// Writes pending PatientCommunications changes back into the row before the base
		/// validation runs.
		/// </summary>
		public override void Validate()
		{
			// The column is written only when the list was read at least once; otherwise the row
			// value is left as loaded.
			if (patientCommunications != null)
					row[@"PatientCommunications"] = patientCommunications.Serialize();
			// Runs after the serialization so base validation sees the current list contents.
			base.Validate();
		}

					
		#endregion //Additional
		
	}
	#endregion

	#region ViewEduFormDetailRelation class
	/// <summary>
	/// Typed wrapper over a relation whose targets are ViewEduFormDetail objects; each method fills
	/// a new list from EntityMapFactory through a base helper.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewEduFormDetailRelation : ObjectRelationBase<ViewEduFormDetail>
	{
		public ViewEduFormDetailRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ViewEduFormDetailRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
	
	    /// <summary>
	    /// Hides the base method so callers get a typed list that CopyToListAndMakeReadOnly fills
	    /// and makes read-only.
	    /// </summary>
	    public new Neo.Core.IEntityObjectList<ViewEduFormDetail> GetReadOnlyList()
	    {
		    Neo.Core.IEntityObjectList<ViewEduFormDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEduFormDetail>();
		    CopyToListAndMakeReadOnly(list);
		    return list;
	    }
	    
	    /// <summary>
	    /// Copies the related objects into a new list and sorts it by one property in the given
	    /// direction.
	    /// </summary>
	    public Neo.Core.IEntityObjectList<ViewEduFormDetail> GetSortedList(string propName, Neo.Core.SortDirection dir)
	    {
		    Neo.Core.IEntityObjectList<ViewEduFormDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEduFormDetail>();
		    CopyToListAndSort(list, propName, dir);
		    return list;
	    }
	    
		public Neo.Core.IEntityObjectList<ViewEduFormDetail> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewEduFormDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEduFormDetail>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

	    /// <summary>
	    /// Same as the other sorts, but the order comes from the supplied comparer.
	    /// </summary>
	    public Neo.Core.IEntityObjectList<ViewEduFormDetail> GetSortedList(System.Collections.IComparer comparer)
	    {
		    Neo.Core.IEntityObjectList<ViewEduFormDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewEduFormDetail>();
		    CopyToListAndSort(list, comparer);
		    return list;
	    }

		/// <summary>
		/// Hides the base Find and casts its result to the typed list interface.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ViewEduFormDetail> Find(string qualifierFormat, params object[] parameters) 
		{
			return  (Neo.Core.IEntityObjectList<ViewEduFormDetail>) base.Find(qualifierFormat, parameters);
		}

	} 
	#endregion
	
	#region ViewEduFormDetail View Factory Class
	/// <summary>
	/// Lookup entry point for ViewEduFormDetail objects in one ObjectContext; every method
	/// delegates to the base view factory or the context and casts the result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewEduFormDetailFactory : ObjectFactoryView<ViewEduFormDetail>
	{
		public ViewEduFormDetailFactory(Neo.Core.ObjectContext context) : base(context) {}

		#region Find Methods
		//------------------------------
		//FindObject
		//------------------------------
		public ViewEduFormDetail ReplaceObject(System.Guid arg0)
		{
			// Wraps the single Guid key in an array because ReloadObject takes the full primary
			// key as an object array.
			return ReloadObject(new object[]{ arg0 });
		}

	
		/// <summary>
		/// Looks up by the single key column EduFormUid, passed as a one-element key array.
		/// </summary>
		public ViewEduFormDetail FindObject(System.Guid arg0)
		{
			return (ViewEduFormDetail) FindObject(new object[]{arg0});
		}

		
		//------------------------------
		//Find with a Qualifier object
		//------------------------------
        public Neo.Core.IEntityObjectList<ViewEduFormDetail> Find(Neo.Core.Qualifier q)
        {
            return (Neo.Core.IEntityObjectList<ViewEduFormDetail>) base.Find(q);
        }

        public Neo.Core.IEntityObjectList<ViewEduFormDetail> Find(string qualifierFormat, params object[] parameters) 
        {
            // The format string and its parameters are turned into a Qualifier first, then run
            // through the same path as the Qualifier overload.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return  (Neo.Core.IEntityObjectList<ViewEduFormDetail>) base.Find( q );
        }

        //------------------------------
        //Find with a stored procedure and paraters
        //------------------------------
        public Neo.Core.IEntityObjectList<ViewEduFormDetail> FetchEntityList(string sSPName, params object[] args)
        {
            // Fills the list from the named stored procedure with the given arguments.
            return (Neo.Core.IEntityObjectList<ViewEduFormDetail>) FindStoredProcedure(sSPName, args);
        }

		public Neo.Core.IEntityObjectList<ViewEduFormDetail> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ViewEduFormDetail>) base.FindAllObjects();
        }
    
		/// <summary>
		/// Goes through the context rather than the factory, passing the stored procedure name and
		/// arguments unchanged.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewEduFormDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<ViewEduFormDetail>) this.Context.ReplaceEntityList(sSPName, args);
        }
		#endregion
	}	
	#endregion
	
	#region EntityMap Class
	/// <summary>
	/// Schema description the framework uses to load, type-check and size ViewEduFormDetail
	/// columns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewEduFormDetailMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list rather than an exception.
		/// </summary>
		override public Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) 
		{
			Neo.Framework.EntityObjectList<ViewEduFormDetail> rc = new Neo.Framework.EntityObjectList<ViewEduFormDetail>();
			if (list != null) rc.AddRange(list);
			return rc;
		}

		#region EntityMap Abstract Members
		public override Type ObjectType { get { return typeof(ViewEduFormDetail); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewEduFormDetail>);} }
		public override string TableName { get { return "ViewEduFormDetail"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Marks the source as a view, not a table or UDF view.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return @""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{return extendedProperties;}}

		/// <summary>
		/// The only key column; IsComplete also requires it to be non-null.
		/// </summary>
		static readonly string[] pkcolumns = new string[]{ "EduFormUid" }; 
		/// <summary>
		/// Columns and attributes list the same twenty names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		static readonly string[] columns = new string[]{ "EduFormUid","ExternalID","Inactive","Name","Notes","PQRIMeasureUid","VendorID","AttachmentUid","XSLFileName","PatientCommunications","UserDefined","LastModifiedDate","LastModifiedByUid","LicenseCode","LanguageUid","DocumentMetadata","ProcedureUid","FormGroupName","VendorRawId","EduFormGroupUidAlt" }; 
		static readonly string[] attributes = new string[]{ "EduFormUid","ExternalID","Inactive","Name","Notes","PQRIMeasureUid","VendorID","AttachmentUid","XSLFileName","PatientCommunications","UserDefined","LastModifiedDate","LastModifiedByUid","LicenseCode","LanguageUid","DocumentMetadata","ProcedureUid","FormGroupName","VendorRawId","EduFormGroupUidAlt" }; 
		static readonly string[] relations = new string[0];
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		static readonly IDictionary<object, System.Type> classMaps = null;
		#endregion

		#region additional EntityMap overrides

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary rd = new System.Collections.Hashtable(0);
			return rd;
		}

		/// <summary>
		/// New keys are generated as Guids by NewGuidPkInitializer.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
	return new Neo.Framework.NewGuidPkInitializer();
		}


		/// <summary>
		/// Builds the local DataTable layout; columns without an AllowDBNull line keep the
		/// DataColumn default, and required properties are reported through IsRequired instead.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column;
			
			// Unique is set here; the PrimaryKey assignment at the end also binds this column as
			// the key.
			column = table.Columns.Add("EduFormUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Inactive", typeof(bool));
			
			column = table.Columns.Add("Name", typeof(string));
			
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PQRIMeasureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("VendorID", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AttachmentUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("XSLFileName", typeof(string));
			column.AllowDBNull = true;
			
			// Held as a string in the row; the entity exposes it as a UidList and serializes it
			// back in Validate.
			column = table.Columns.Add("PatientCommunications", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserDefined", typeof(short));
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LicenseCode", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LanguageUid", typeof(System.Guid));
			
			column = table.Columns.Add("DocumentMetadata", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("FormGroupName", typeof(string));
			
			column = table.Columns.Add("VendorRawId", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("EduFormGroupUidAlt", typeof(int));
			column.AllowDBNull = true;
			
			// Set after all columns exist so the key can reference EduFormUid.
			table.PrimaryKey = new DataColumn[]{table.Columns["EduFormUid"]};
		}
		/// <summary>
		/// Linear, case-sensitive search over the column names, so "Name" matches and "name" does
		/// not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string i in columns) if(i == propName) return true;
			return false;
		}

	  
		/// <summary>
		/// Seven properties are required here, including LastModifiedDate, which IsComplete does
		/// not check.
		/// </summary>
		public override bool IsRequired(string propName)			
		{
			switch(propName)
			{
				case "EduFormUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "LanguageUid":
					return true;
				case "FormGroupName":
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

		/// <summary>
		/// Returns the character limit for sized text columns and -1 for every other property.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "VendorID":
					return 255;
				case "XSLFileName":
					return 100;
				case "LicenseCode":
					return 50;
				case "FormGroupName":
					// FormGroupName holds at most one character.
					return 1;
				case "VendorRawId":
					return 8000;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// UserDefined reports precision 3 and EduFormGroupUidAlt 10; all others give -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					return 3;
				case "EduFormGroupUidAlt":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC, matching the local-time conversion in its
		/// getter.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{	
			if(propName == "LastModifiedDate")
				return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names; these can differ from GetPropertyType, for example TINYINT for the
		/// Int16 UserDefined and XML for PatientCommunications.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "EduFormUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "PQRIMeasureUid":
					return "UNIQUEIDENTIFIER";
				case "VendorID":
					return "VARCHAR";
				case "AttachmentUid":
					return "UNIQUEIDENTIFIER";
				case "XSLFileName":
					return "VARCHAR";
				case "PatientCommunications":
					return "XML";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LicenseCode":
					return "VARCHAR";
				case "LanguageUid":
					return "UNIQUEIDENTIFIER";
				case "DocumentMetadata":
					return "XML";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "FormGroupName":
					return "VARCHAR";
				case "VendorRawId":
					return "VARCHAR";
				case "EduFormGroupUidAlt":
					return "INTEGER";
				default:
					// Unknown names throw here, unlike GetPropertyType, which falls back to the
					// base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "EduFormUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "PQRIMeasureUid":
					return typeof(System.Guid);
				case "VendorID":
					return typeof(string);
				case "AttachmentUid":
					return typeof(System.Guid);
				case "XSLFileName":
					return typeof(string);
				case "PatientCommunications":
					// PatientCommunications is typed as UidList, not string, although its schema
					// column is a string.
					return typeof(UidList);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LicenseCode":
					return typeof(string);
				case "LanguageUid":
					return typeof(System.Guid);
				case "DocumentMetadata":
					return typeof(string);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "FormGroupName":
					return typeof(string);
				case "VendorRawId":
					return typeof(string);
				case "EduFormGroupUidAlt":
					return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Only PatientCommunications has an XML root name; any other name, DocumentMetadata
		/// included, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "PatientCommunications":
					return UidListBase.RootName;
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		#endregion
	}
	#endregion
}
