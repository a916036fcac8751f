namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using System.Data;
	using System.Data.SqlTypes;
	using Neo.Core;
	using Neo.Framework;
	using System.Collections;

	/// <summary>
	/// This object represents the properties and methods of a Clinical IntegrationPartnerType.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIntegrationPartnerTypeBase : EntityObject<ListIntegrationPartnerType>
	{
		/// <summary>
		/// Wraps a row of the ListIntegrationPartnerType table. Defaults are filled only for rows
		/// this context creates. Rows loaded from the database keep whatever values they already
		/// hold.
		/// </summary>
		public ListIntegrationPartnerTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated)
			{
				// The defaults are written under the table's write lock so other users of the
				// shared context never see a half-initialised row. Only DBNull columns are filled,
				// so values already set on the row are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() =>
					{
						// The primary key gets a fresh Guid when none was supplied. Without it,
						// IsComplete would report false and the unique key column would hold
						// DBNull.
						if (Row["IntegrationPartnerUid"] == DBNull.Value) { Row["IntegrationPartnerUid"] = Guid.NewGuid(); }
						if (Row["Inactive"] == DBNull.Value) { Row["Inactive"] = false; }
						// UserDefined is a short property over a TINYINT column. The default 1
						// sits inside the 0 to 255 range that the column type allows.
						if (Row["UserDefined"] == DBNull.Value) { Row["UserDefined"] = 1; }
						// The timestamp is stored in UTC. The LastModifiedDate getter converts it
						// back to local time when it is read.
						if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
					});
			}			
			// This registers the link to ListIntegrationPartner through IntegrationPartnerUid. The
			// rules are None on update and Cascade on delete, and they must stay in step with
			// GetRelationInfos and WriteRelations in the map.
			AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"), new ObjectRelationBase<ListIntegrationPartner>( this, "IntegrationPartner", Rule.None, Rule.Cascade ) );
		}

		/// <summary>
		/// The primary key is also the foreign key to ListIntegrationPartner. Changing it moves the
		/// object to a different partner.
		/// </summary>
		public virtual Guid IntegrationPartnerUid
		{
			get
			{
				return GetRowValue<Guid>("IntegrationPartnerUid", false);
			}
			set
			{
				SetRowValue<Guid>("IntegrationPartnerUid", value, true);
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
			set
			{
				SetRowValue<String>("Name", value, true);
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}

		public virtual string InterfaceDetail
		{
			get
			{
				return GetRowValue<String>("InterfaceDetail", false);
			}
			set
			{
				SetRowValue<String>("InterfaceDetail", value, false);
			}
		}

		public virtual string UIAQN
		{
			get
			{
				return GetRowValue<String>("UIAQN", false);
			}
			set
			{
				SetRowValue<String>("UIAQN", value, false);
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);
			}
			set
			{
				SetRowValue<String>("Notes", value, false);
			}
		}

		public virtual DateTime LastModifiedDate
		{
			get
			{

				// The stored value is UTC. DateTime.MinValue is passed through unconverted so the
				// unset marker keeps its meaning. Converting it to local time in a zone east of
				// UTC would shift it away from MinValue.
				DateTime rValue = GetRowValue<DateTime>("LastModifiedDate", true);
				return rValue == DateTime.MinValue ? rValue : rValue.ToLocalTime();
			}
			set
			{
				// The incoming value is converted to UTC before it is stored, and MinValue is
				// again left as it is. For example, 10:00 local at UTC+2 is stored as 08:00.
				DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", aValue == DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual ListIntegrationPartner IntegrationPartner
		{
			get
			{ 
				// Only the key read happens under the read lock. The related object is then
				// resolved outside the lock through GetRelatedObject.
				object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => Row["IntegrationPartnerUid"]);

				// A DBNull key yields null rather than a lookup.
				return aValue != DBNull.Value ? (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", aValue) 
					: null; 
			}
			set { 	SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");	}
		}

		/// <summary>
		/// Unlike IntegrationPartner, this getter loads the partner through the context with the
		/// Refresh rule. Because of ReturnNull, it returns null instead of throwing when no
		/// matching row exists.
		/// </summary>
		public virtual ListIntegrationPartner IntegrationPartnerPreferred
		{ 
			get{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() =>
						{
							object aValue = Row["IntegrationPartnerUid"];

							return aValue != DBNull.Value ? Context.GetObjectFromTable<ListIntegrationPartner>(aValue, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload)
								: null;
						});
			}
			set{ 	SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");	}

		}
		
		/// <summary>
		/// Determines if the specified property contains a value of DBNull
		/// </summary>
		/// <param name="propName">The name of the property to be evaluated</param>
		/// <returns>True if value is DBNull; false otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Property names that are not columns of this table return false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "IntegrationPartnerUid" ? Row["IntegrationPartnerUid"] == DBNull.Value :					propName == "Name" ? Row["Name"] == DBNull.Value :					propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :					propName == "Inactive" ? Row["Inactive"] == DBNull.Value :					propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value :					propName == "InterfaceDetail" ? Row["InterfaceDetail"] == DBNull.Value :					propName == "UIAQN" ? Row["UIAQN"] == DBNull.Value :					propName == "Notes" ? Row["Notes"] == DBNull.Value :					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :					propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :					false);
		}

		/// <summary>
		/// Determines if all required properties have been populated 
		/// </summary>
		public override bool IsComplete
		{
 					get
			{
				// LastModifiedDate is not checked here, even though the map's IsRequired lists it.
				return Row["IntegrationPartnerUid"] != DBNull.Value &&					Row["Name"] != DBNull.Value &&					Row["Inactive"] != DBNull.Value &&					Row["UserDefined"] != DBNull.Value; 			}
		}

		/// <summary>
		/// Provides a generic mechanism to retrieve a property. 
		/// </summary>
		///	<remarks>
		/// When over ridden using CodeSmith, this would enable one to query the value of
		/// custom ExtendedProperties as well... for example "ScreenTitle"
		/// </remarks>
		/// <param name="propName">The name of the property whose value is to be returned</param>
		/// <returns>The value of the specified property</returns>
		public override object GetProperty(string propName)
	{
			// The DBNull checks return null in place of the type's default value. Without them, a
			// null Inactive would be reported as false and a null UserDefined as 0.
			switch (propName)
			{
				// The two Guid properties have no DBNull check and return the getter's value
				// directly.
				case "IntegrationPartnerUid": 
					return IntegrationPartnerUid;
				case "Name": 
					if( Row["Name"] == DBNull.Value) return null;
					return Name;
				case "ExternalID": 
					if( Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				case "Inactive": 
					if( Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				case "UserDefined": 
					if( Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				case "InterfaceDetail": 
					if( Row["InterfaceDetail"] == DBNull.Value) return null;
					return InterfaceDetail;
				case "UIAQN": 
					if( Row["UIAQN"] == DBNull.Value) return null;
					return UIAQN;
				case "Notes": 
					if( Row["Notes"] == DBNull.Value) return null;
					return Notes;
				case "LastModifiedDate": 
					if( Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid": 
					return LastModifiedByUid;
				case "IntegrationPartner": 
					return IntegrationPartner;
				default: 
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Provides a generic mechanism to 
		/// assign a an object value to 
		/// a property on the domain object.</summary>
		///	<remarks>
		/// When over ridden using CodeSmith, this would enable one to write the value of
		/// custom ExtendedProperties as well... for example "ScreenTitle"
		/// </remarks>
		/// <param name="propName">The name of the property to assign the value to</param>
		/// <param name="value">The value to be assigned</param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "IntegrationPartnerUid": 
					// A null value is stored as Guid.Empty, not as DBNull.
					IntegrationPartnerUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, 
						typeof(Guid));
					break;

				case "Name": 
					// For a null value, the column is written straight to DBNull under the write
					// lock. This bypasses the property setter.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (String)Convert.ChangeType(value,  typeof(String));
					}
					break;

				case "ExternalID": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (String)Convert.ChangeType(value,  typeof(String));
					}
					break;

				case "Inactive": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (Boolean)Convert.ChangeType(value,  typeof(Boolean));
					}
					break;

				case "UserDefined": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						UserDefined = (Int16)Convert.ChangeType(value,  typeof(Int16));
					}
					break;

				case "InterfaceDetail": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["InterfaceDetail"] = DBNull.Value);
					}
					else
					{
						InterfaceDetail = (String)Convert.ChangeType(value,  typeof(String));
					}
					break;

				case "UIAQN": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["UIAQN"] = DBNull.Value);
					}
					else
					{
						UIAQN = (String)Convert.ChangeType(value,  typeof(String));
					}
					break;

				case "Notes": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (String)Convert.ChangeType(value,  typeof(String));
					}
					break;

				case "LastModifiedDate": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;

				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, 
						typeof(Guid));
					break;

				default: 
					base.SetProperty(propName, value);
					break;
				}
		}	}

	/// <summary>
	/// This class is used to handle related ListIntegrationPartnerType objects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIntegrationPartnerTypeRelation : ObjectRelationBase<ListIntegrationPartnerType>
	{
		/// <summary>
		/// Constructor for a to many related object.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public ListIntegrationPartnerTypeRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{
		}

		/// <summary>
		/// Constructor where you set related update and delete rules
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ListIntegrationPartnerTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// This functions allows you to retrieve a read only collection of related objects
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> GetReadOnlyList()
		{
			// The returned list is a read-only copy, so changes to the relation afterwards do not
			// show up in it.
			IEntityObjectList<ListIntegrationPartnerType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartnerType>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// This function allows you to retrieve a sorted collection of related objects
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListIntegrationPartnerType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartnerType>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		///  This function allows you to retrieve a sorted collection of related objects matched against multiple sort terms
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListIntegrationPartnerType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartnerType>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// This function allows you to retrieve a sorted collection of related objects matched against a user defined comparer
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListIntegrationPartnerType> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListIntegrationPartnerType>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// This function allows you to select a subset of the related collection of objects
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list interface. The cast relies on the map's
			// CreateEntityList building an EntityObjectList of this type.
			return (IEntityObjectList<ListIntegrationPartnerType>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// This class is used to handle all ListIntegrationPartnerType objects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIntegrationPartnerTypeFactory : ObjectFactoryTable<ListIntegrationPartnerType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context"></param>
		public ListIntegrationPartnerTypeFactory(ObjectContext context) : 
			base(context)
		{
		}

		/// <summary>
		/// This function returns a new instance of ListIntegrationPartnerType given its primary key
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns></returns>
		public ListIntegrationPartnerType CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// This function returns a single instance of IntegrationPartnerType given its primary key
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public ListIntegrationPartnerType ReplaceObject(Guid arg0)
		{
			// This goes through ReloadObject, so the cached object is refreshed from the database
			// rather than simply found.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// This function returns a single instance of IntegrationPartnerType given its primary key
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public ListIntegrationPartnerType FindObject(Guid arg0)
		{
			return (ListIntegrationPartnerType)base.FindObject(new object[]{arg0});
		}
	
		/// <summary>
		/// This function allows you to specify a Qualifier object which will be used to select a subset of related related IntegrationPartnerType objects
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// This function allows you to construct objects based on a Qualifier expression and list of arguments
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format binds the parameters into the format. Pass values through
			// parameters instead of splicing them into the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListIntegrationPartnerType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListIntegrationPartnerType>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// This function allows you to retrieve a collection of all objects
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> FindAllObjects()
		{
			return (IEntityObjectList<ListIntegrationPartnerType>)base.FindAllObjects();
		}

		/// <summary>
		/// This function refreshes the objects in the local cache with the data from the database for the given stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of a stored procedure that returns a list of objects for the current table.</param>
		/// <param name="args">The arguments of the stored procedure.</param>
		/// <returns>The list of objects that has data from the database for the given stored procedure.</returns>
		public IEntityObjectList<ListIntegrationPartnerType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not this factory. The stored procedure must return
			// rows of this table.
			return (IEntityObjectList<ListIntegrationPartnerType>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// This function allows you to construct objects based on a Qualifier expression and list of arguments
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<ListIntegrationPartnerType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListIntegrationPartnerType>)base.FindWithLimit(limit, q);
		}
	}
}
