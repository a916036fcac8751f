#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// The base class for all entity objects of type 'downloadedFiles'.
	/// </summary>
	/// <remarks>
	/// Never create instances of this class directly, but use objects derived from thisclass.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class downloadedFilesBase : EntityObject<downloadedFiles>
	{
		#region Construction

		// ------------------------------------------------------------------
		/// <summary>
		/// Constructor, creates a new object based on a new DataRow that then is added to the factory's table
		/// when <c>Flush()</c> is called on the <c>ObjectContext</c>.
		/// </summary>
		/// <remarks>
		/// Use the factory <c>CreateObject()</c> methods on the instance of this object to create a new object of this type.
		/// </remarks>
		/// <param name="aRow">The <c>DataRow</c> that constitutes the underlying "data".</param>
		/// <param name="aContext">The context that is the owner of the object,
		/// that is, the "object context" that controls its life.</param>
		// ------------------------------------------------------------------
		public downloadedFilesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Defaults are filled in only for newly created rows. Rows loaded from the store keep
			// their stored values, even if those values are null.
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, so other readers of the
				// same table never see a half-initialised row. Each column is set only when it is
				// still DBNull, so values the caller already supplied are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				// A new row gets a fresh Guid key unless one was supplied. IsComplete depends on
				// this column being non-null.
				if (aRow["downloadedFileUid"] == DBNull.Value)
					aRow["downloadedFileUid"] = Guid.NewGuid();
				// The creation and modification stamps default to UtcNow, matching the UTC storage
				// used by the date setters.
				if (aRow["CreateDateTime"] == DBNull.Value)
					aRow["CreateDateTime"] = DateTime.UtcNow;
				if (aRow["LastModifiedDate"] == DBNull.Value)
					aRow["LastModifiedDate"] = DateTime.UtcNow;
				if (aRow["Archived"] == DBNull.Value)
					aRow["Archived"] = false;
				});
			}
			// Every relation is built with Rule.None for update and delete, so changes to this
			// file are not cascaded to parent files, report details, report files or transfer
			// events.
			_downloadedFilesparentFile = new downloadedFilesRelation(this, "downloadedFilesparentFile", Rule.None, Rule.None);
			AddRelation<downloadedFiles>("downloadedFilesparentFile", EntityMap.GetRelationInfo("downloadedFilesparentFile"), _downloadedFilesparentFile);
			_eReportDetailseReportFile = new eReportDetailsRelation(this, "eReportDetailseReportFile", Rule.None, Rule.None);
			AddRelation<eReportDetails>("eReportDetailseReportFile", EntityMap.GetRelationInfo("eReportDetailseReportFile"), _eReportDetailseReportFile);
			_eReportFilesdownloadedFile = new eReportFilesRelation(this, "eReportFilesdownloadedFile", Rule.None, Rule.None);
			AddRelation<eReportFiles>("eReportFilesdownloadedFile", EntityMap.GetRelationInfo("eReportFilesdownloadedFile"), _eReportFilesdownloadedFile);
			_fileTransferEventsdownloadedFile = new fileTransferEventsRelation(this, "fileTransferEventsdownloadedFile", Rule.None, Rule.None);
			AddRelation<fileTransferEvents>("fileTransferEventsdownloadedFile", EntityMap.GetRelationInfo("fileTransferEventsdownloadedFile"), _fileTransferEventsdownloadedFile);
			// This registers "parentFile" as a named relation without a typed wrapper. GetProperty
			// answers that name through the parentFile property.
			AddRelation("parentFile", base.EntityMap.GetRelationInfo("parentFile"));
		}

		// ------------------------------------------------------------------
		#endregion
		#region Public Properties

		public virtual System.Guid downloadedFileUid
		{
			get { return GetRowValue<System.Guid>("downloadedFileUid", false); }
			set { SetRowValue<System.Guid>("downloadedFileUid", value, true); }
		}
		
		public virtual string type
		{
			get { return GetRowValue<string>("type", false); }
			set { SetRowValue<string>("type", value, false); }
		}
		
		public virtual System.Guid parentFileUid
		{
			get { return GetRowValue<System.Guid>("parentFileUid", false); }
			set { SetRowValue<System.Guid>("parentFileUid", value, false); }
		}
		
		public virtual string name
		{
			get { return GetRowValue<string>("name", false); }
			set { SetRowValue<string>("name", value, false); }
		}

		public virtual long Crc
		{
			get { return GetRowValue<long>("Crc", false); }
			set { SetRowValue<long>("Crc", value, false); }
		}
		
		/// <summary>
		/// This is the nullable view of Crc. A DBNull column reads as null instead of going through
		/// GetRowValue, and assigning null stores DBNull.
		/// </summary>
		public virtual System.Nullable<long> CrcNull
		{ 
			get
			{
				// The non-null case reads Crc inside the read lock that is already held. It relies
				// on the lock allowing the same thread to enter again, which the write path also
				// needs.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var v = Row["Crc"];
					if (v == DBNull.Value)
					{
						return (System.Nullable<long>)null;
					}
					return new System.Nullable<long>((long)Crc);
				});
			}
			set
			{
				// Assigning null writes DBNull directly to the row and bypasses the Crc setter.
				// Any value goes through the Crc setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (!value.HasValue)
					{
						Row["Crc"] = DBNull.Value;
					}
					else
					{
						Crc = value.Value;
					}
				});
			}
		}

		public virtual byte[] fileImage
		{
			get { return GetRowValue<byte[]>("fileImage", false); }
			set { SetRowValue<byte[]>("fileImage", value, false); }
		}

		public virtual string creator
		{
			get { return GetRowValue<string>("creator", false); }
			set { SetRowValue<string>("creator", value, false); }
		}

		public virtual System.Guid fileTransferSessionUid
		{
			get { return GetRowValue<System.Guid>("fileTransferSessionUid", false); }
			set { SetRowValue<System.Guid>("fileTransferSessionUid", value, false); }
		}
		
		public virtual System.DateTime CreateDateTime
		{
			get
			{
				var date = GetRowValue<System.DateTime>("CreateDateTime", false);
				// Dates are stored in UTC and read back as local time. DateTime.MinValue is passed
				// through unchanged, because converting it to local time could move it below the
				// minimum and throw, or shift the "no value" marker.
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
				var date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// DateTime.MinValue is written as is rather than converted to UTC, so that the
				// getter's MinValue check still sees it. Any other value is stored in UTC.
				SetRowValue<System.DateTime>("CreateDateTime", date == DateTime.MinValue ? date : date.ToUniversalTime(), false);
			}
		}
		
		public virtual System.Nullable<System.DateTime> CreateDateTimeNull
		{ 
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var v = Row["CreateDateTime"];
					if (v == DBNull.Value)
					{
						return (System.Nullable<System.DateTime>)null;
					}
					return new System.Nullable<System.DateTime>((System.DateTime)CreateDateTime);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (!value.HasValue)
					{
						Row["CreateDateTime"] = DBNull.Value;
					}
					else
					{
						CreateDateTime = value.Value;
					}
				});
			}
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Unlike CreateDateTime, this column is accessed with the third argument set to
				// true, both here and in the setter.
				var date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set
			{
				var date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}
		}

		public virtual bool Archived
		{
			get { return GetRowValue<bool>("Archived", false); }
			set { SetRowValue<bool>("Archived", value, false); }
		}
		
		public virtual System.Nullable<bool> ArchivedNull
		{ 
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var v = Row["Archived"];
					if (v == DBNull.Value)
					{
						return (System.Nullable<bool>)null;
					}
					return new System.Nullable<bool>((bool)Archived);
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
					if (!value.HasValue)
					{
						Row["Archived"] = DBNull.Value;
					}
					else
					{
						Archived = value.Value;
					}
				});
			}
		}
		 
		/// <summary>
		/// parentFileUid is read under the read lock, but the related object is looked up after
		/// that lock has been released. A null parent column gives a null result.
		/// </summary>
		public virtual downloadedFiles parentFile
		{ 
			get 
			{ 
				var v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				    return Row["parentFileUid"];
				});
				// Both parentFile and parentFilePreferred assign through parentFileUid and the
				// parent's downloadedFileUid. They differ only in how they look up the related
				// object.
				if (v != DBNull.Value)
					return (downloadedFiles)GetRelatedObject("downloadedFiles", v);
				else
					return null;
			}
			set { SetRelatedObject(value, "parentFileUid", "downloadedFileUid"); }
		}
		
		public virtual downloadedFiles parentFilePreferred
		{ 
			get 
			{ 
				// Unlike parentFile, this loads the parent with GetObjectFromTable and the default
				// load rules while still holding the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
					var v = Row["parentFileUid"];
					if (v != DBNull.Value)
						return Context.GetObjectFromTable<downloadedFiles>(v, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject(value, "parentFileUid", "downloadedFileUid"); }
		}
		
        public downloadedFilesRelation downloadedFilesparentFile
        {
			get { return _downloadedFilesparentFile; }
		}
		private downloadedFilesRelation _downloadedFilesparentFile;
        public eReportDetailsRelation eReportDetailseReportFile
        {
			get { return _eReportDetailseReportFile; }
		}
		private eReportDetailsRelation _eReportDetailseReportFile;
        public eReportFilesRelation eReportFilesdownloadedFile
        {
			get { return _eReportFilesdownloadedFile; }
		}
		private eReportFilesRelation _eReportFilesdownloadedFile;
        public fileTransferEventsRelation fileTransferEventsdownloadedFile
        {
			get { return _fileTransferEventsdownloadedFile; }
		}
		private fileTransferEventsRelation _fileTransferEventsdownloadedFile;
		/// <summary>
		/// This override checks if a NOT NULL column is DBNull in the row
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
			switch (propName)
			{
				case "downloadedFileUid": return (Row["downloadedFileUid"] == DBNull.Value);
				case "type": return (Row["type"] == DBNull.Value);
				case "parentFileUid": return (Row["parentFileUid"] == DBNull.Value);
				case "name": return (Row["name"] == DBNull.Value);
				case "Crc": return (Row["Crc"] == DBNull.Value);
				case "fileImage": return (Row["fileImage"] == DBNull.Value);
				case "creator": return (Row["creator"] == DBNull.Value);
				case "fileTransferSessionUid": return (Row["fileTransferSessionUid"] == DBNull.Value);
				case "CreateDateTime": return (Row["CreateDateTime"] == DBNull.Value);
				case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
				case "Archived": return (Row["Archived"] == DBNull.Value);
			}
			return false;
		});
		}
		public override bool IsComplete
		{
			// A row counts as complete once its key is set. The constructor ensures this for every
			// newly created row.
			get { return (Row["downloadedFileUid"] != DBNull.Value); }
		}
		/// <summary>
		/// Nullable columns return null when the row holds DBNull. Guid columns are returned
		/// directly. "parentFile" and any other name fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "downloadedFileUid": return this.downloadedFileUid;
				case "type":
					if( Row["type"] == DBNull.Value )
						return null;
					else
						return this.type;
				case "parentFileUid": return this.parentFileUid;
				case "name":
					if( Row["name"] == DBNull.Value )
						return null;
					else
						return this.name;
				case "Crc":
					if( Row["Crc"] == DBNull.Value )
						return null;
					else
						return this.Crc;
				case "fileImage":
					if( Row["fileImage"] == DBNull.Value )
						return null;
					else
						return this.fileImage;
				case "creator":
					if( Row["creator"] == DBNull.Value )
						return null;
					else
						return this.creator;
				case "fileTransferSessionUid": return this.fileTransferSessionUid;
				case "CreateDateTime":
					if( Row["CreateDateTime"] == DBNull.Value )
						return null;
					else
						return this.CreateDateTime;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate":
					if( Row["LastModifiedDate"] == DBNull.Value )
						return null;
					else
						return this.LastModifiedDate;
				case "Archived":
					if( Row["Archived"] == DBNull.Value )
						return null;
					else
						return this.Archived;
			}
			if( propName == "parentFile" )
					return this.parentFile;
				return base.GetProperty(propName);
		}
		
		// ------------------------------------------------------------------
		/// <summary>
		/// Sets the proeprty with the given name to the given value.
		/// </summary>
		/// <param name="propName">Name of the proeprty to set.</param>
		/// <param name="value">The new value</param>
		/// <exception cref="ArgumentException">If the property name is unknown.</exception>
		/// <exception cref="NotWriteableException">If this property is read-only.</exception>
		// ------------------------------------------------------------------
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null value for a Guid column is stored as Guid.Empty, not DBNull, so these
				// columns never go back to null through SetProperty.
				case "downloadedFileUid": this.downloadedFileUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid)); return;
				case "type":
					// A null value writes DBNull under the write lock. Any other value is
					// converted and then assigned through the typed property.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["type"] = DBNull.Value;
						});
					}
					else
					{
						this.type = (string)Convert.ChangeType(value, typeof(string));
					} 
					return;
				case "parentFileUid": this.parentFileUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid)); return;
				case "name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["name"] = DBNull.Value;
						});
					}
					else
					{
						this.name = (string)Convert.ChangeType(value, typeof(string));
					} 
					return;
				case "Crc":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["Crc"] = DBNull.Value;
						});
					}
					else
					{
						this.Crc = (long)Convert.ChangeType(value, typeof(long));
					} 
					return;
				case "fileImage":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["fileImage"] = DBNull.Value;
						});
					}
					else
					{
						// Convert.ChangeType only succeeds here when the value is already a byte
						// array or can convert itself to one. Other types throw
						// InvalidCastException.
						this.fileImage = (byte[])Convert.ChangeType(value, typeof(byte[]));
					} 
					return;
				case "creator":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["creator"] = DBNull.Value;
						});
					}
					else
					{
						this.creator = (string)Convert.ChangeType(value, typeof(string));
					} 
					return;
				case "fileTransferSessionUid": this.fileTransferSessionUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid)); return;
				case "CreateDateTime":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["CreateDateTime"] = DBNull.Value;
						});
					}
					else
					{
						this.CreateDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					} 
					return;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value, typeof(System.Guid)); return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					} 
					return;
				case "Archived":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
							return Row["Archived"] = DBNull.Value;
						});
					}
					else
					{
						this.Archived = (bool)Convert.ChangeType(value, typeof(bool));
					} 
					return;
			}
			// Names not handled above, including relation names, are passed to the base class,
			// which is documented to throw for unknown or read-only properties.
			base.SetProperty(propName, value);
		}
		#endregion
	}
	
	/// <remarks>
	/// Instances of this class are returned by subscripting 
	/// an EntityObject with a relation name.
	/// This class implements the base of the collection that will be returned when a
	/// one-to-many relation is used for objects of type downloadedFiles.
	/// <p>
	/// This class provides some additional methods for retrieving a subset of the collection, see
	/// the class methods description for more info.
	/// 
	/// </remarks>
	/// <seealso cref="IEntityObjectList"/>
	/// <seealso cref="EntityObject"/>
	[ExcludeFromCodeCoverage]
	public class downloadedFilesRelation: ObjectRelationBase<downloadedFiles>
	{
		public downloadedFilesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public downloadedFilesRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Gets a readonly list of all members that belong to the collection.
		/// </summary>
		public IEntityObjectList<downloadedFiles> GetReadOnlyList()
		{
			IEntityObjectList<downloadedFiles> result = ObjectContext.EntityMapFactory.CreateEntityList<downloadedFiles>();
            CopyToListAndMakeReadOnly(result);
			return result;
		}
		/// <summary>
		/// Gets a list of all members, sorted according to the given
		/// parameters.
		/// </summary>
		public IEntityObjectList<downloadedFiles> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<downloadedFiles> result = ObjectContext.EntityMapFactory.CreateEntityList<downloadedFiles>();
			CopyToListAndSort(result, propName, dir);
            return result;
		}
		/// <summary>
		/// Gets a list of all members, sorted according to the given
		/// property names.
		/// </summary>
		public IEntityObjectList<downloadedFiles> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<downloadedFiles> result = ObjectContext.EntityMapFactory.CreateEntityList<downloadedFiles>();
			CopyToListAndSort(result, propertyNames, dir);
            return result;
		}
		/// <summary>
		/// Gets a list of all members, sorted according to the given
		/// parameters.
		/// </summary>
		public IEntityObjectList<downloadedFiles> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<downloadedFiles> result = ObjectContext.EntityMapFactory.CreateEntityList<downloadedFiles>();
			CopyToListAndSort(result, comparer);
			return result;
		}
		/// <summary>
		/// Gets list of the members that mathes the qualifier condition specified.
		/// This method is inherited from <b>ObjectRelationBase</b> and overridden
		/// here to make it typesafe.
		/// </summary>
		/// <param name="qualifierFormat">Format string for the qualifier condition that the members
		/// of the retrieved list must fullfill.
		/// </param>
		/// <param name="parameters">Parameters of the, if any, parameter marker in
		/// the format string.</param>
		/// <returns>List of type 'downloadedFiles'.</returns>
		/// <seealso cref="IEntityObjectList"/>
		/// <see cref="ObjectRelationBase.Find(string, object[])"/>
		public new IEntityObjectList<downloadedFiles> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<downloadedFiles>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// The base class for the factory class for 'downloadedFiles'.
	/// </summary>
	/// <remarks>
	/// The only methods that you should use from this class are the CreateObject method.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class downloadedFilesFactory : ObjectFactoryTable<downloadedFiles>
	{
		public downloadedFilesFactory(ObjectContext context): base(context) {}
		
		// ------------------------------------------------------------------
		/// <summary>
		/// Creates a new object of type 'downloadedFiles', taking values from the passed qualifier.
		/// </summary>
		/// <remarks>
		/// If qualifier doesn't contain all needed values, <c>NotEnoughAttributesException</c> will be thrown.
		/// </remarks>
		// ------------------------------------------------------------------
		public downloadedFiles CreateObject(System.Guid pkvalue)
		{
			// This takes only the primary key. Other columns get the constructor defaults, which
			// are applied because the row is new.
			return base.CreateObject(new object[] {pkvalue});
		}
		
		// ------------------------------------------------------------------
		/// <summary>
		/// Replaces an existing object of type 'downloadedFiles', taking values from the passed qualifier.
		/// </summary>
		/// <remarks>
		/// If qualifier doesn't contain all needed values, <c>NotEnoughAttributesException</c> will be thrown.
		/// </remarks>
		// ------------------------------------------------------------------
        public new downloadedFiles ReplaceObject(System.Guid arg0)
        {
			// Despite the name, this calls ReloadObject for the given key.
			return base.ReloadObject(new object[] {arg0});
		}

		
		// ------------------------------------------------------------------
		/// <summary>
		/// Searches for and returns and object with the specified primary key, returns null if not found.
		/// </summary>
		// ------------------------------------------------------------------
		public new downloadedFiles FindObject(System.Guid arg0)
		{
            return base.FindObject(new object[] {arg0} );
		}
		
		
		// ------------------------------------------------------------------
		public new IEntityObjectList<downloadedFiles> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public new IEntityObjectList<downloadedFiles> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are combined into a Qualifier before the base Find is
			// called, so parameter markers are resolved here rather than in the base class.
			var qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<downloadedFiles>)base.Find(qualifier);
		}
		public IEntityObjectList<downloadedFiles> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<downloadedFiles>)base.FindStoredProcedure(sSPName, args);
		}
		
		// ------------------------------------------------------------------
		/// <summary>
		/// Returns all objects of type downloadedFiles.
		/// </summary>
		// ------------------------------------------------------------------
		public new IEntityObjectList<downloadedFiles> FindAllObjects()
		{
			return (IEntityObjectList<downloadedFiles>)base.FindAllObjects();
		}

		public IEntityObjectList<downloadedFiles> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<downloadedFiles>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// At most limit rows are returned. The qualifier is built the same way as in Find.
		/// </summary>
		public new IEntityObjectList<downloadedFiles> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<downloadedFiles>)base.FindWithLimit(limit, qualifier);
		}
	}
}

#pragma warning restore 1591
