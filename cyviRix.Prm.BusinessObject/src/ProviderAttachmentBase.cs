/*
 * Maps rows of the ProviderAttachment table, each linking a provider to an attachment, onto entity
 * objects built on the Neo framework. ProviderAttachmentBase wraps one DataRow and reads or writes
 * its columns under the context's per-table read and write locks, while GetProperty and
 * SetProperty route a property name to the typed members. ProviderAttachmentFactory wraps the
 * framework's create, find and reload calls with a typed Guid key or a formatted qualifier.
 * ProviderAttachmentMap supplies the static metadata: it builds the DataTable columns and primary
 * key, adds cascading DataSet relations to the Attachment and Provider tables, and lists types,
 * SQL type names and required flags. LastModifiedDate is stored in UTC and exposed in local time.
 */
using System;
using System.Data;
using System.Collections;
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderAttachmentBase : Neo.Framework.EntityObject<ProviderAttachment>
	{
		/// <summary>
		/// On a newly created row, fills only the columns that are still DBNull, so values already
		/// set are kept: a fresh Guid key, Hide false, and LastModifiedDate set to UtcNow, which
		/// matches the UTC form the LastModifiedDate setter stores. The defaults are written under
		/// the table's write lock.
		/// </summary>
		public ProviderAttachmentBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					if (Row["ProviderAttachmentUid"] == System.DBNull.Value)
					{
						Row["ProviderAttachmentUid"] = Guid.NewGuid();
					}
					if (Row["Hide"] == System.DBNull.Value)
					{
						Row["Hide"] = false;
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			// These relation names must match the keys added in
			// ProviderAttachmentMap.GetRelationInfos, and the Attachment and Provider getters pass
			// the same names to GetRelatedObject.
			AddRelation("Attachment", base.EntityMap.GetRelationInfo("Attachment"));
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		}
		#region Properties

		//Primary Keys 
		public virtual global::System.Guid ProviderAttachmentUid { 
			get { return GetRowValue<global::System.Guid>("ProviderAttachmentUid", false);}
			set { SetRowValue<global::System.Guid>("ProviderAttachmentUid", value, true);}
		}		

		//Non primary keys 
		public virtual global::System.Guid ProviderUid { 
			get { return GetRowValue<global::System.Guid>("ProviderUid", false);}
			set { SetRowValue<global::System.Guid>("ProviderUid", value, true);}
		}		
		public virtual global::System.Guid AttachmentUid { 
			get { return GetRowValue<global::System.Guid>("AttachmentUid", false);}
			set { SetRowValue<global::System.Guid>("AttachmentUid", value, true);}
		}		
		public virtual bool Hide { 
			get { return GetRowValue<bool>("Hide", true);}
			set { SetRowValue<bool>("Hide", value, true);}
		}		
		public virtual global::System.Guid LastModifiedByUid { 
			get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false);}
			set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);}
		}		
		public virtual System.DateTime LastModifiedDate { 
			// The column holds UTC and is converted to local time on read, while DateTime.MinValue
			// is returned unchanged. For example, a stored 12:00 UTC reads as 14:00 in a UTC+2
			// zone.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return val == DateTime.MinValue ? val : val.ToLocalTime(); } 
			// Converts to UTC before storing, and ToUniversalTime treats a value of Unspecified
			// kind as local. Setting 14:00 in a UTC+2 zone stores 12:00, and MinValue is stored as
			// it is.
			set { var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); }
		}		

		/// <summary>
		/// Only the foreign-key read happens under the read lock, and the related object is then
		/// resolved outside it by relation name. A DBNull key gives null, not an exception.
		/// </summary>
		public virtual Attachment Attachment
		{
			get
			{
				object pkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["AttachmentUid"];
				});

				if (pkval != System.DBNull.Value)
					return (Attachment)GetRelatedObject("Attachment", pkval);

				return null;
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		public virtual Attachment AttachmentPreferred
		{
			get 
			{
				// Unlike Attachment, the lookup runs inside the read lock and uses
				// LoadRules.Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					// The key read and the Preferred lookup both run inside the one read-lock
					// delegate, and a DBNull key returns null.
					object pkval=Row["AttachmentUid"];

					if (pkval != System.DBNull.Value)
						return Context.GetObjectFromTable<Attachment>(pkval, Neo.Core.ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		/// <summary>
		/// ProviderUid refers to the Provider table's PersonUid column, not to a ProviderUid
		/// column, so the setter names PersonUid as the related key.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object pkval = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["ProviderUid"];
				});

				if (pkval != System.DBNull.Value)
					return (Provider)GetRelatedObject("Provider", pkval);

				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		public virtual Provider ProviderPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					// Resolves ProviderUid as the Provider key with LoadRules.Preferred inside the
					// read lock, and a DBNull key returns null.
					object pkval=Row["ProviderUid"];

					if (pkval != System.DBNull.Value)
						return Context.GetObjectFromTable<Provider>(pkval, Neo.Core.ObjectContext.LoadRules.Preferred);

					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		#endregion 

		/// <summary>
		/// An unknown property name returns false instead of throwing, so a caller cannot tell a
		/// misspelled name from a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return (Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
						{
			switch (propName)
			{
				case "ProviderAttachmentUid": return Row["ProviderAttachmentUid"] == System.DBNull.Value;
				case "ProviderUid": return Row["ProviderUid"] == System.DBNull.Value;
				case "AttachmentUid": return Row["AttachmentUid"] == System.DBNull.Value;
				case "Hide": return Row["Hide"] == System.DBNull.Value;
				case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
			}
						return false;
						}));
		}

		public override bool IsComplete
		{
			// True when the key, both foreign keys and Hide are non-null. LastModifiedByUid and
			// LastModifiedDate are not part of this check.
			get { return   Row["ProviderAttachmentUid"] != System.DBNull.Value  &&  Row["ProviderUid"] != System.DBNull.Value  &&  Row["AttachmentUid"] != System.DBNull.Value  &&  Row["Hide"] != System.DBNull.Value; }
		}

		/// <summary>
		/// Column names are resolved first, then relation names, then the base class. Hide and
		/// LastModifiedDate come back as a boxed null when the column is DBNull, so a caller can
		/// tell an unset value from false or MinValue. LastModifiedDate is returned in local time.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "ProviderAttachmentUid": return ProviderAttachmentUid;
				case "ProviderUid": return ProviderUid;
				case "AttachmentUid": return AttachmentUid;
				case "Hide": return Row["Hide"] == System.DBNull.Value ? (bool?)null : Hide;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? (DateTime?)null : LastModifiedDate;
			}


			// Relation names resolve through the Attachment and Provider getters, not through the
			// Preferred variants.
			switch (propName)
			{			
				case "Attachment": return Attachment;
				case "Provider": return Provider;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For the Guid columns, a null value becomes Guid.Empty rather than DBNull. A Guid
		/// argument passes through Convert.ChangeType unchanged, while a string goes through
		/// IConvertible and throws InvalidCastException.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName)
			{
				case "ProviderAttachmentUid": ProviderAttachmentUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid)); break;
				case "ProviderUid": ProviderUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid)); break;
				case "AttachmentUid": AttachmentUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid)); break;
				// A null Hide writes DBNull straight into the row under the write lock, bypassing
				// the typed setter, which has no way to store null.
				case "Hide": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { Row["Hide"] = System.DBNull.Value; return null; });} else Hide = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "LastModifiedByUid": LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid)); break;
				// A non-null LastModifiedDate goes through the property setter, so it is converted
				// to UTC before it is stored.
				case "LastModifiedDate": if (value == null) {Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { Row["LastModifiedDate"] = System.DBNull.Value; return null; });} else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				default: 
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed wrappers over ObjectFactoryTable. The single Guid primary key is wrapped in a
	/// one-element object array, which is the key-array form the base methods take.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderAttachmentFactory :  Neo.Framework.ObjectFactoryTable<ProviderAttachment>
	{
		public ProviderAttachmentFactory(Neo.Core.ObjectContext context) : base(context) { }

		#region CreateObject, ReloadObject & FindObject methods
		public ProviderAttachment CreateObject(global::System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Despite its name, this reloads the object with the given key through base.ReloadObject.
		/// </summary>
		public ProviderAttachment ReplaceObject(global::System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public ProviderAttachment FindObject(global::System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<ProviderAttachment> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier, which is then
			// passed to the base Find.
			var qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public Neo.Core.IEntityObjectList<ProviderAttachment> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through FindStoredProcedure and returns the
			// resulting rows as ProviderAttachment objects.
			return base.FindStoredProcedure(sSPName, args);
		}

		public new Neo.Core.IEntityObjectList<ProviderAttachment> FindAllObjects()
		{
			return base.FindAllObjects();
		}

        public Neo.Core.IEntityObjectList<ProviderAttachment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, and the cast throws
			// InvalidCastException if the returned list is not a list of ProviderAttachment.
			return (Neo.Core.IEntityObjectList<ProviderAttachment>)base.Context.ReplaceEntityList(sSPName, args);
		}

        public Neo.Core.IEntityObjectList<ProviderAttachment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, qualifier);
		}

		#endregion
	}

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderAttachmentMap :  Neo.Framework.EntityMap
	{
		#region Overridden Methods
		/// <summary>
		/// A null input yields an empty list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) 
		{
			var objList = new Neo.Framework.EntityObjectList<ProviderAttachment>();
			if (list != null)
				objList.AddRange(list);
			return objList;
		}
		#endregion 

		#region Properties

		//Overridden Properties
		public override System.Type ObjectType { get { return typeof(ProviderAttachment); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ProviderAttachment>); } }
		public override string  TableName { get { return "ProviderAttachment";	}}
		/// <summary>
		/// Returns the shared static array itself, so a caller that changes an element changes the
		/// metadata for every instance of the map.
		/// </summary>
		public override string[]  PrimaryKeyColumns { get { return pkcolumns; }}
		public override string[]  Columns { get { return columns; }}
		public override string[]  Attributes { get { return attributes; }}
		public override string[]  Relations { get { return relations; }}
		public override string[]  LargeProperties { get { return largeProperties; }}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false;}}
		public override bool IsUDFView { get { return false;}}
		public override bool CustomUpdateCommand { get { return false;}}
		public override bool CustomInsertCommand { get { return false;}}
		public override bool CustomDeleteCommand { get { return false;}}
		public override string DatabaseSuffix { get { return "";}}
		public override string ClassMapColumn { get { return null;}}
		#region Index & Key Names

		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; }}

		/// <summary>
		/// Declares ProviderUid together with AttachmentUid as unique, which allows at most one
		/// link row for each provider and attachment pair.
		/// </summary>
		static readonly string[] uniqueindexes = new string[]{"IX_ProviderAttachment"};
		public override string[] UniqueIndexes
		{ 
			get { return uniqueindexes; }
		}
		 
		/// <summary>
		/// An index name that is not listed returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
            {
                case "IX_ProviderAttachment":
                    return new string[]{"ProviderUid" ,"AttachmentUid"};
            }
			return null;
		}
		#endregion 
		#endregion 
	    
		#region Relation methods
		/// <summary>
		/// The keys must match the names used by AddRelation in the entity constructor. In each
		/// RelationInfo, the fourth argument is the column on the related table (for example,
		/// Provider.PersonUid) and the fifth is the column in this table (ProviderUid).
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new Hashtable(2);

            relations.Add("Attachment", new Neo.Core.Util.RelationInfo(base.Factory, typeof(Attachment), typeof(ProviderAttachment), "AttachmentUid", "AttachmentUid"));
            relations.Add("Provider", new Neo.Core.Util.RelationInfo(base.Factory, typeof(Provider), typeof(ProviderAttachment), "PersonUid", "ProviderUid"));

			return relations;
		}
		#endregion 

		#region Initialization
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get a newly generated Guid as their primary key.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		#endregion 

		#region Schema
		/// <summary>
		/// Setting PrimaryKey also makes ProviderAttachmentUid non-null and unique in the
		/// DataTable. LastModifiedByUid is marked nullable explicitly, and the other columns keep
		/// the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ProviderAttachmentUid", typeof(global::System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ProviderUid", typeof(global::System.Guid));

			column = table.Columns.Add("AttachmentUid", typeof(global::System.Guid));

			column = table.Columns.Add("Hide", typeof(bool));

			column = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			column.AllowDBNull = true;

			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] {
				table.Columns["ProviderAttachmentUid"]};
		}

		/// <summary>
		/// Each relation is added only when it is not already present and its parent table is
		/// already in the DataSet, so a parent table added later gets no relation until this method
		/// runs again. With DeleteRule.Cascade, deleting a parent row deletes its link rows, and
		/// with UpdateRule.None a changed parent key is not copied to them.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation relation;
			if(table.DataSet.Relations["Attachment*ProviderAttachment.AttachmentUid"] == null && table.DataSet.Tables.Contains("Attachment"))
            {
				relation = table.DataSet.Relations.Add("Attachment*ProviderAttachment.AttachmentUid", table.DataSet.Tables["Attachment"].Columns["AttachmentUid"], table.DataSet.Tables["ProviderAttachment"].Columns["AttachmentUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
			if(table.DataSet.Relations["Provider*ProviderAttachment.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
				relation = table.DataSet.Relations.Add("Provider*ProviderAttachment.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ProviderAttachment"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
		}
		#endregion 

		#region Property Meta Data methods
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive scan of the six column names.
			for(int index = 0; index < columns.Length; index++)
			{
				if(columns[index] == propName)
					return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedByUid is the only column reported as not required, which matches it
			// being the one column marked AllowDBNull in WriteBasicSchema. Unknown names return
			// false.
			switch(propName)
			{
				case "ProviderAttachmentUid": return true;
				case "ProviderUid": return true;
				case "AttachmentUid": return true;
				case "Hide": return true;
				case "LastModifiedDate": return true;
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
			// The switch has no cases, so every name gets -1, and the same holds for scale and
			// precision below.
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is reported as UTC, which matches the conversions in its
			// getter and setter.
			switch(propName)
			{
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ProviderAttachmentUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "AttachmentUid": return "UNIQUEIDENTIFIER";
				case "Hide": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unlike GetPropertyType, which falls back to the base class, an unknown name here
				// throws ApplicationException.
				default: throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}

		static readonly string[] columns = new string[]{"ProviderAttachmentUid" ,
"ProviderUid" ,
"AttachmentUid" ,
"Hide" ,
"LastModifiedByUid" ,
"LastModifiedDate" };

		/// <summary>
		/// Holds the same six names in the same order as columns.
		/// </summary>
		static readonly string[] attributes = new string[]{"ProviderAttachmentUid" ,
"ProviderUid" ,
"AttachmentUid" ,
"Hide" ,
"LastModifiedByUid" ,
"LastModifiedDate" };
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProviderAttachmentUid": return typeof(global::System.Guid);
				case "ProviderUid": return typeof(global::System.Guid);
				case "AttachmentUid": return typeof(global::System.Guid);
				case "Hide": return typeof(bool);
				case "LastModifiedByUid": return typeof(global::System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// This is keyed by foreign-key column name rather than relation name, and it builds a
			// new RelationInfo on each call with the same arguments as GetRelationInfos.
			switch(propName)
			{
				case "AttachmentUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(Attachment), typeof(ProviderAttachment), "AttachmentUid", "AttachmentUid");
				case "ProviderUid": return new Neo.Core.Util.RelationInfo(base.Factory, typeof(Provider), typeof(ProviderAttachment), "PersonUid", "ProviderUid");
			}
			return null;
		}

		static readonly string[] relations = new string[]{"Attachment" , 
"Provider" };


		static readonly string[] pkcolumns = new string[]{"ProviderAttachmentUid" };

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			// No property has an XML root name, so every call throws ApplicationException.
			throw new global::System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] largeProperties = new string[]{};
		#endregion 

	    static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// ClassMaps returns this null rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps =null; 
	}
}
#pragma warning restore 1591
