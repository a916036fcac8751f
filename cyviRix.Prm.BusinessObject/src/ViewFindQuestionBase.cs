#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	
	/// <summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.ViewFindQuestion, cyviRix.Prm.BusinessObject in the schema.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindQuestionBase : Neo.Framework.EntityObject<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>
    			, Neo.Core.IHasCustomType
	{
		
		protected KdbOverride clinicCenterOverride;
		
		protected KdbOverride providerOverride;
		
		
		public ViewFindQuestionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// The value is discarded. Only the read of IsCreated during construction matters, so
			// keep the line even though nothing uses the variable.
			bool dummy = this.IsCreated;
			// The name "HistoryGroup" must match the key that ViewFindQuestionMap.GetRelationInfos
			// adds, or the relation info lookup finds nothing to register.
			AddRelation("HistoryGroup", base.EntityMap.GetRelationInfo("HistoryGroup"));
		}
		
		/// <summary>
		/// There are no comments for QuestionUid in the schema.
		/// </summary>
		public virtual global::System.Guid QuestionUid
		{
			get
			{
				return this.GetRowValue<global::System.Guid>("QuestionUid", false);
			}
		}
		
		/// <summary>
		/// There are no comments for ExternalId in the schema.
		/// </summary>
		public virtual string ExternalId
		{
			get
			{
				return this.GetRowValue<string>("ExternalId", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Name in the schema.
		/// </summary>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>("Name", true);
			}
		}
		
		/// <summary>
		/// There are no comments for DisplayOrder in the schema.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				return this.GetRowValue<int>("DisplayOrder", true);
			}
		}
		
		/// <summary>
		/// There are no comments for UserDefined in the schema.
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				return this.GetRowValue<short>("UserDefined", true);
			}
		}
		
		/// <summary>
		/// There are no comments for Notes in the schema.
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Inactive in the schema.
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return this.GetRowValue<bool>("Inactive", true);
			}
		}

		public virtual System.Guid HistoryGroupUid
		{
			get
			{
				return this.GetRowValue<global::System.Guid>("HistoryGroupUid", false);
			}
		}
		
		/// <summary>
		/// There are no comments for AnswerGroupUid in the schema.
		/// </summary>
		public virtual global::System.Guid AnswerGroupUid
		{
			get
			{
				return this.GetRowValue<global::System.Guid>("AnswerGroupUid", false);
			}
		}
		
		/// <summary>
		/// There are no comments for AnswerGroupName in the schema.
		/// </summary>
		public virtual string AnswerGroupName
		{
			get
			{
				return this.GetRowValue<string>("AnswerGroupName", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Header in the schema.
		/// </summary>
		public virtual string Header
		{
			get
			{
				return this.GetRowValue<string>("Header", false);
			}
		}
		
		/// <summary>
		/// There are no comments for Colwidth in the schema.
		/// </summary>
		public virtual short Colwidth
		{
			get
			{
				return this.GetRowValue<short>("Colwidth", false);
			}
		}

        /// <summary>
        /// Nullable view of Colwidth. The row is read under the table's read lock, and a DBNull
        /// cell yields null rather than going through the plain Colwidth getter.
        /// </summary>
        public virtual System.Nullable<short> ColwidthNull
        {
            get
            {
                object value = null;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    value = Row["Colwidth"];
                    // Check DBNull before calling Colwidth, so a missing width comes back as null
                    // instead of being read as a short.
                    if (value == System.DBNull.Value) return (System.Nullable<short>)null;
                    return Colwidth;
                });
            }            
        }

        /// <summary>
        /// There are no comments for AllowMultiple in the schema.
        /// </summary>
        public virtual bool AllowMultiple
		{
			get
			{
				return this.GetRowValue<bool>("AllowMultiple", true);
			}
		}
		
		/// <summary>
		/// There are no comments for RequiresAnswer in the schema.
		/// </summary>
		public virtual bool RequiresAnswer
		{
			get
			{
				return this.GetRowValue<bool>("RequiresAnswer", true);
			}
		}
		
		/// <summary>
		/// There are no comments for FDB_HIC_SEQN in the schema.
		/// </summary>
		public virtual int FDB_HIC_SEQN
		{
			get
			{
				return this.GetRowValue<int>("FDB_HIC_SEQN", false);
			}
		}

        /// <summary>
        /// Nullable view of FDB_HIC_SEQN. It works like ColwidthNull: under the read lock, a DBNull
        /// cell yields null and any other value goes through the int getter.
        /// </summary>
        public virtual System.Nullable<int> FDB_HIC_SEQNNull
        {
            get
            {
                object value = null;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    value = Row["FDB_HIC_SEQN"];
                    if (value == System.DBNull.Value) return (System.Nullable<int>)null;
                    return FDB_HIC_SEQN;
                });
            }            
        }

        /// <summary>
        /// There are no comments for FDBIDType in the schema.
        /// </summary>
        public virtual string FDBIDType
		{
			get
			{
				return this.GetRowValue<string>("FDBIDType", false);
			}
		}

		/// <summary>
		/// Built on first access and cached. The override is written back to the
		/// "ClinicCenterOverride" column only in Validate, and ReloadProperties drops the cache.
		/// </summary>
		public virtual KdbOverride ClinicCenterOverride
		{
			get
			{
				if (clinicCenterOverride == null) clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
				return clinicCenterOverride;
			}
		}

		/// <summary>
		/// Built on first access and cached, like ClinicCenterOverride. It is serialized to the
		/// "ProviderOverride" column in Validate.
		/// </summary>
		public virtual KdbOverride ProviderOverride
		{
			get
			{
				if (providerOverride == null) providerOverride = new KdbOverride(this, "ProviderOverride");
				return providerOverride;
			}
		}

		public virtual string HistoryGroupName
		{
			get
			{
				return this.GetRowValue<string>("HistoryGroupName", true);
			}
		}

		public virtual global::cyviRix.Prm.BusinessObject.ListHistoryGroup HistoryGroup
		{
			get
			{
				// Only the foreign key is read inside the read lock. The related object is
				// resolved after the lock is released.
				object relatedId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return Row["HistoryGroupUid"];
				});
				// A row with no HistoryGroupUid has no history group, so the getter returns null
				// instead of looking one up.
				if (relatedId != System.DBNull.Value)
				{
					return (global::cyviRix.Prm.BusinessObject.ListHistoryGroup)GetRelatedObject("ListHistoryGroup", relatedId);
				}
				else
				{
					return null;
				}
			}
			set
			{
				// Both sides of the relation use the HistoryGroupUid column: the key on
				// ListHistoryGroup and the foreign key on this row.
				SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}
		
		/// <summary>
		/// Differs from HistoryGroup in two ways. The lookup runs entirely inside the read lock,
		/// and it loads with Precache | Refresh rather than going through GetRelatedObject.
		/// </summary>
		public virtual global::cyviRix.Prm.BusinessObject.ListHistoryGroup HistoryGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object relatedId = Row["HistoryGroupUid"];
					if (relatedId != System.DBNull.Value)
					{
						// These load rules are passed on every read, so each access asks the
						// context for a refreshed ListHistoryGroup.
						return Context.GetObjectFromTable<global::cyviRix.Prm.BusinessObject.ListHistoryGroup>(relatedId, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.ForceReload);
					}
					else
					{
						return null;
					}
				});
			}
			set
			{
				SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
			}
		}

        /// <summary>
        /// Reports whether the named column is DBNull, checked under the table's read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
				switch(propName)
				{
					case "QuestionUid":
						return Row["QuestionUid"] == System.DBNull.Value;
					case "ExternalId":
						return Row["ExternalId"] == System.DBNull.Value;
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == System.DBNull.Value;
					case "Notes":
						return Row["Notes"] == System.DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == System.DBNull.Value;
					case "HistoryGroupUid":
						return Row["HistoryGroupUid"] == System.DBNull.Value;
					case "AnswerGroupUid":
						return Row["AnswerGroupUid"] == System.DBNull.Value;
					case "AnswerGroupName":
						return Row["AnswerGroupName"] == System.DBNull.Value;
					case "Header":
						return Row["Header"] == System.DBNull.Value;
					case "Colwidth":
						return Row["Colwidth"] == System.DBNull.Value;
					case "AllowMultiple":
						return Row["AllowMultiple"] == System.DBNull.Value;
					case "RequiresAnswer":
						return Row["RequiresAnswer"] == System.DBNull.Value;
					case "FDB_HIC_SEQN":
						return Row["FDB_HIC_SEQN"] == System.DBNull.Value;
					case "FDBIDType":
						return Row["FDBIDType"] == System.DBNull.Value;
					// The two override properties always report not-null, because the getters
					// create a KdbOverride object whatever the column holds.
					case "ClinicCenterOverride":
						return false;
					case "ProviderOverride":
						return false;
					case "HistoryGroupName":
						return Row["HistoryGroupName"] == System.DBNull.Value;
					// Names that are not columns, such as "HistoryGroup", report false rather than
					// throwing.
					default:
						return false;
				}
			});
        }

        /// <summary>
        /// True only when every column that IsRequired marks as required holds a value. Keep this
        /// list and ViewFindQuestionMap.IsRequired in step. Unlike IsDBNullValue, the row is read
        /// without taking the read lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				return Row["QuestionUid"] != System.DBNull.Value
&& Row["Name"] != System.DBNull.Value
&& Row["DisplayOrder"] != System.DBNull.Value
&& Row["UserDefined"] != System.DBNull.Value
&& Row["Inactive"] != System.DBNull.Value
&& Row["AllowMultiple"] != System.DBNull.Value
&& Row["RequiresAnswer"] != System.DBNull.Value
&& Row["HistoryGroupName"] != System.DBNull.Value;            }
        }


		/// <summary>
		/// Returns each value by property name, with DBNull mapped to null for the columns checked
		/// here. The override properties return the cached KdbOverride objects. Any unknown name
		/// falls through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
        {
			switch(propName)
			{
				case "QuestionUid":
					return this.QuestionUid;
				case "ExternalId":
					return Row["ExternalId"] == System.DBNull.Value ? null : this.ExternalId;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : this.Name;
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value ? null : (object)this.DisplayOrder;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : this.Notes;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "HistoryGroupUid":
					return this.HistoryGroupUid;
				case "AnswerGroupUid":
					return this.AnswerGroupUid;
				case "AnswerGroupName":
					return Row["AnswerGroupName"] == System.DBNull.Value ? null : this.AnswerGroupName;
				case "Header":
					return Row["Header"] == System.DBNull.Value ? null : this.Header;
				case "Colwidth":
					return Row["Colwidth"] == System.DBNull.Value ? null : (object)this.Colwidth;
				case "AllowMultiple":
					return Row["AllowMultiple"] == System.DBNull.Value ? null : (object)this.AllowMultiple;
				case "RequiresAnswer":
					return Row["RequiresAnswer"] == System.DBNull.Value ? null : (object)this.RequiresAnswer;
				case "FDB_HIC_SEQN":
					return Row["FDB_HIC_SEQN"] == System.DBNull.Value ? null : (object)this.FDB_HIC_SEQN;
				case "FDBIDType":
					return Row["FDBIDType"] == System.DBNull.Value ? null : this.FDBIDType;
				case "ClinicCenterOverride":
					return this.ClinicCenterOverride;
				case "ProviderOverride":
					return this.ProviderOverride;
				case "HistoryGroupName":
					return Row["HistoryGroupName"] == System.DBNull.Value ? null : this.HistoryGroupName;
				// The relation is exposed by name as well as its key column, so "HistoryGroup"
				// resolves to the related ListHistoryGroup object.
				case "HistoryGroup":
					return this.HistoryGroup;
				default:
					return base.GetProperty(propName);
			}
        }
        
        /// <summary>
        /// Drops both cached override objects so the next access rebuilds them from the current row
        /// values. The handler is detached first so a discarded object cannot keep raising
        /// PropertyChanged into this entity.
        /// </summary>
        public virtual void ReloadProperties()
        {
			if(clinicCenterOverride != null)
			{
				System.ComponentModel.INotifyPropertyChanged npc = clinicCenterOverride;
				if(npc != null) npc.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				clinicCenterOverride = null;
			}
			if(providerOverride != null)
			{
				System.ComponentModel.INotifyPropertyChanged npc = providerOverride;
				if(npc != null) npc.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
				providerOverride = null;
			}
        }

        /// <summary>
        /// The override objects live outside the DataRow. Any that were created are serialized into
        /// their columns here, before base.Validate runs, so validation and saving see the edited
        /// values. Overrides that were never accessed leave their columns untouched.
        /// </summary>
        public override void Validate()
        {
		if(clinicCenterOverride != null) row[ "ClinicCenterOverride" ] = clinicCenterOverride.Serialize();
		if(providerOverride != null) row[ "ProviderOverride" ] = providerOverride.Serialize();
        base.Validate();
        }
	}
	
	/// <summary>
	/// A strongly typed relation object for tables associated with <see cref="global::cyviRix.Prm.BusinessObject.ViewFindQuestion" />.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindQuestionRelation : Neo.Framework.ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>
	{
		
		/// <summary>
		/// Relation wrapper whose lists are typed as ViewFindQuestion.
		/// </summary>
		public ViewFindQuestionRelation(Neo.Core.IEntityObject eo, string aRelation) : 
				base(eo, aRelation)
		{
		}
		
		public ViewFindQuestionRelation(Neo.Core.IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// This method may be called to return a read-only strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <returns>A read-only strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="propName">The name of the property on the current object instance to sort by.</param>
		/// <param name="dir">Determines whether to sort in ascending or descending order.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="propertyNames">The names of the properties on the current object instance to sort by.</param>
		/// <param name="dir">Determines whether to sort in ascending or descending order.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// This method may be called to return a sorted and strongly typed collection containing the objects related to another by means of this foreign key.
		/// </summary>
		/// <param name="comparer">An IComparer to sort the collection.</param>
		/// <returns>A sorted and strongly typed collection.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> GetSortedList(global::System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// This method may be called retrieve objects related to another based upon a specified qualifier using a format string.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format string.</param>
		/// <param name="parameters">An array of parameters to substitute into the qualifier format string.</param>
		/// <returns>A filtered and strongly typed collection based upon the provided specifications.</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Factory for the ViewFindQuestion view. All lookups go through the base ObjectFactoryView
	/// against the shared ObjectContext.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindQuestionFactory : Neo.Framework.ObjectFactoryView<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>
	{
		
		public ViewFindQuestionFactory(Neo.Core.ObjectContext context) : 
				base(context)
		{
		}
		
		/// <summary>
		/// This method may be called to replace the object in the cache with a fresh copy from the database.
		/// </summary>
		/// <param name="arg0">QuestionUid</param>
		/// <returns>Refreshed in-memory object</returns>
		public global::cyviRix.Prm.BusinessObject.ViewFindQuestion ReplaceObject(global::System.Guid arg0)
		{
			// The key array must follow PrimaryKeyColumns order. The only key column is
			// QuestionUid.
			return (global::cyviRix.Prm.BusinessObject.ViewFindQuestion)ReloadObject(new object[] {arg0});
		}
		
		/// <summary>
		/// This is the strongly typed Find Method, it returns objects that match the primary method
		/// </summary>
		/// <param name="arg0">arg0</param>
		/// <returns>a ViewFindQuestion instance or null</returns>
		public global::cyviRix.Prm.BusinessObject.ViewFindQuestion FindObject(global::System.Guid arg0)
		{
			// Returns null when no row has this QuestionUid.
			return (global::cyviRix.Prm.BusinessObject.ViewFindQuestion)FindObject(new object[] {arg0});
		}
		
		/// <summary>
		/// This is the basic Find method wrapper.
		/// </summary>
		/// <param name="q">A qualifier that specifies additional filtering options before returning the data.</param>
		/// <returns>A list of ViewFindQuestion</returns>
		public new Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> Find(global::Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// This is the basic Find method wrapper that takes a qualifier format string.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier using a format syntax that specifies additional filtering options before returning the data.</param>
		/// <param name="parameters">The parameters to be substituted into the format string.</param>
		/// <returns>A list of ViewFindQuestion</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined by Qualifier.Format before the query
			// runs, so the placeholders must match the parameter count.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// This is the basic StoredProcedure Find method wrapper.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">A variable list of parameters to include.</param>
		/// <returns>A list of ViewFindQuestion</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// This is the Find method that will return every ViewFindQuestion object.
		/// </summary>
		/// <returns>A list of ViewFindQuestion</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>)base.FindAllObjects();
		}
		
		/// <summary>
		/// This is the basic StoredProcedure Find method wrapper.  This overload will replace objects that were loaded previously.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure.</param>
		/// <param name="args">A variable list of parameters to include.</param>
		/// <returns>A list of ViewFindQuestion</returns>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through Context.ReplaceEntityList, so objects
			// already loaded are replaced by the stored procedure's rows.
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>)Context.ReplaceEntityList(sSPName, args);
		}
	}
	
	/// <summary>
	/// There are no comments for ViewFindQuestionBaseMap in the schema.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindQuestionMap : Neo.Framework.EntityMap
	{
		
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion> eolist = new Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>();
			// A null source gives an empty list rather than an exception.
			if (list != null) eolist.AddRange(list);
			return eolist;
		}
		
		public override global::System.Type ObjectType
		{
			get
			{
				return typeof(global::cyviRix.Prm.BusinessObject.ViewFindQuestion);
			}
		}
		
		public override global::System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFindQuestion>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ViewFindQuestion";
			}
		}

		/// <summary>
		/// Single-column key. FindObject and ReplaceObject pass exactly one value in this order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
				"QuestionUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Must list the same names as the DataTable built in WriteBasicSchema. The two override
		/// columns hold XML text, which is exposed through KdbOverride objects.
		/// </summary>
		private static readonly string[] columns = new string[] {
				"QuestionUid",
				"ExternalId",
				"Name",
				"DisplayOrder",
				"UserDefined",
				"Notes",
				"Inactive",
				"HistoryGroupUid",
				"AnswerGroupUid",
				"AnswerGroupName",
				"Header",
				"Colwidth",
				"AllowMultiple",
				"RequiresAnswer",
				"FDB_HIC_SEQN",
				"FDBIDType",
				"ClinicCenterOverride",
				"ProviderOverride",
				"HistoryGroupName"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// Same names and order as columns. Every column here is also an attribute.
		/// </summary>
		private static readonly string[] attributes = new string[] {
				"QuestionUid",
				"ExternalId",
				"Name",
				"DisplayOrder",
				"UserDefined",
				"Notes",
				"Inactive",
				"HistoryGroupUid",
				"AnswerGroupUid",
				"AnswerGroupName",
				"Header",
				"Colwidth",
				"AllowMultiple",
				"RequiresAnswer",
				"FDB_HIC_SEQN",
				"FDBIDType",
				"ClinicCenterOverride",
				"ProviderOverride",
				"HistoryGroupName"};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		private static readonly string[] relations = new string[] {
				"HistoryGroup"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		private static readonly string[] uniqueindexes = new string[] {
				};
		private static readonly string[] largeProperties = new string[] {
				};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// Null because the view has no class map column, which matches ClassMapColumn returning
		/// null.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override global::System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Marks this map as backed by a view, not a table.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// There are no unique indexes, so there are never index columns to return.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		protected override global::System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 because only the HistoryGroup relation exists. The key must equal the
			// name used in AddRelation in the entity constructor.
			global::System.Collections.IDictionary dic = new global::System.Collections.Hashtable(1);
			dic.Add("HistoryGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListHistoryGroup), typeof(global::cyviRix.Prm.BusinessObject.ViewFindQuestion), "HistoryGroupUid", "HistoryGroupUid"));
			return dic;
		}
		
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New keys are generated as new Guids, which suits the Guid QuestionUid column.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		
		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			// The key column is made unique here, and it also becomes the table's PrimaryKey at
			// the end.
			global::System.Data.DataColumn pk = table.Columns.Add("QuestionUid", typeof(global::System.Guid));
			pk.Unique = true;
			global::System.Data.DataColumn column = table.Columns.Add("ExternalId", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			// Columns left with the default AllowDBNull are the required ones. They match
			// IsRequired and IsComplete.
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("HistoryGroupUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AnswerGroupUid", typeof(global::System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AnswerGroupName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Header", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Colwidth", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("AllowMultiple", typeof(bool));
			column = table.Columns.Add("RequiresAnswer", typeof(bool));
			column = table.Columns.Add("FDB_HIC_SEQN", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("FDBIDType", typeof(string));
			column.AllowDBNull = true;
			// The override columns are stored as strings in the DataTable. GetPropertyType reports
			// them as KdbOverride, and GetPropertyTypeName reports them as XML.
			column = table.Columns.Add("ClinicCenterOverride", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderOverride", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("HistoryGroupName", typeof(string));
			table.PrimaryKey = new global::System.Data.DataColumn[] {table.Columns["QuestionUid"]};
		}
		
		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			// The relation is added only once per DataSet, because DataRelationCollection.Add
			// throws on a duplicate name. It is also added only when ListHistoryGroup has already
			// been loaded into the same DataSet. Otherwise the parent table is missing and the
			// call is skipped.
			if(table.DataSet.Relations["ListHistoryGroup*ViewFindQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup"))
			{
				System.Data.DataRelation relation;
				relation = table.DataSet.Relations.Add("ListHistoryGroup*ViewFindQuestion.HistoryGroupUid", table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"], table.DataSet.Tables["ViewFindQuestion"].Columns["HistoryGroupUid"]);
				// Rule.None means changing or deleting a history group does not cascade into these
				// rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			// Linear scan over the 19 names, compared with ordinal case-sensitive string equality.
			foreach(string name in this.Columns)
				if(name == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Must list the same columns that WriteBasicSchema leaves non-nullable and that IsComplete
		/// checks.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "QuestionUid":
					return true;
				case "Name":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "AllowMultiple":
					return true;
				case "RequiresAnswer":
					return true;
				case "HistoryGroupName":
					return true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Lengths are in characters for the VARCHAR columns. For example, Header is capped at 15
		/// and Name at 255. -1 means no limit is recorded.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalId":
					return 25;
				case "Name":
					return 255;
				case "AnswerGroupName":
					return 100;
				case "Header":
					return 15;
				case "FDBIDType":
					return 20;
				case "HistoryGroupName":
					return 100;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Digit precision of the numeric columns. For example, UserDefined is a TINYINT with 3
		/// digits but is held in a short, and Colwidth is a SMALLINT with 5 digits.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					return 3;
				case "Colwidth":
					return 5;
				case "FDB_HIC_SEQN":
					return 10;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "QuestionUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalId":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "HistoryGroupUid":
					return "UNIQUEIDENTIFIER";
				case "AnswerGroupUid":
					return "UNIQUEIDENTIFIER";
				case "AnswerGroupName":
					return "VARCHAR";
				case "Header":
					return "VARCHAR";
				case "Colwidth":
					return "SMALLINT";
				case "AllowMultiple":
					return "BIT";
				case "RequiresAnswer":
					return "BIT";
				case "FDB_HIC_SEQN":
					return "INTEGER";
				case "FDBIDType":
					return "VARCHAR";
				case "ClinicCenterOverride":
					return "XML";
				case "ProviderOverride":
					return "XML";
				case "HistoryGroupName":
					return "VARCHAR";
				default:
					throw(new System.ApplicationException("Unable to find property " + propName));
			}		
		}
		
		/// <summary>
		/// The override columns report KdbOverride, the type the entity exposes, rather than the
		/// string type stored in the DataTable.
		/// </summary>
		public override global::System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "QuestionUid":
					return typeof(global::System.Guid);
				case "ExternalId":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "HistoryGroupUid":
					return typeof(global::System.Guid);
				case "AnswerGroupUid":
					return typeof(global::System.Guid);
				case "AnswerGroupName":
					return typeof(string);
				case "Header":
					return typeof(string);
				case "Colwidth":
					return typeof(short);
				case "AllowMultiple":
					return typeof(bool);
				case "RequiresAnswer":
					return typeof(bool);
				case "FDB_HIC_SEQN":
					return typeof(int);
				case "FDBIDType":
					return typeof(string);
				case "ClinicCenterOverride":
					return typeof(KdbOverride);
				case "ProviderOverride":
					return typeof(KdbOverride);
				case "HistoryGroupName":
					return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}		
		}

		/// <summary>
		/// Only the foreign key column HistoryGroupUid carries relation info. Every other name gets
		/// null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "HistoryGroupUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(global::cyviRix.Prm.BusinessObject.ListHistoryGroup), typeof(global::cyviRix.Prm.BusinessObject.ViewFindQuestion), "HistoryGroupUid", "HistoryGroupUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Only the two XML override columns have a root name. Asking for any other property
		/// throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "ClinicCenterOverride":
					return KdbOverrideBase.RootName;
				case "ProviderOverride":
					return KdbOverrideBase.RootName;
				default:
					throw(new System.ApplicationException("Unable to find property " + propName));
			}		
		}
		
		/// <summary>
		/// A single shared, initially empty dictionary. Entries added to it affect every user of
		/// this map.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

	}
}

#pragma warning restore 1591
