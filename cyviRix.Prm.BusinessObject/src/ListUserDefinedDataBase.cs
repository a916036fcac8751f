/*
 * Maps one table row to a typed entity object, and adds a relation collection for that entity and
 * a factory that creates, loads and queries such entities. ListUserDefinedDataBase reads and
 * writes columns through typed properties and through the string-keyed GetProperty/SetProperty
 * pair, which mostly route back to those properties. Direct row access is wrapped in the context's
 * EntityObjectLock for the table named by emap. A newly created row gets a fresh Guid key and
 * column defaults in the constructor, before relations are registered. The relation and factory
 * classes wrap calls to their base classes and the context, packing keys into object arrays and
 * casting results to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using System.Collections;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListUserDefinedDataBase : EntityObject<ListUserDefinedData>
	{
		/// <summary>
		/// These relation fields are readonly, so they can only be assigned in the constructor.
		/// Each one is passed to AddRelation under the same name it was built with.
		/// </summary>
		private readonly HospitalRoundRelation _HospitalRoundExternalType;
		private readonly ListTypeofVaccineRelation _ListTypeofVaccineSiteGiven;
		private readonly ListTypeofVaccineRelation _ListTypeofVaccineRoute;
		private readonly ListTypeofVaccineRelation _ListTypeofVaccineManufacturer;
		private readonly PatientCareManagementRelation _PatientCareManagementAPCMLevel;
		public ListUserDefinedDataBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only when IsCreated is true. Each check leaves a column alone if
			// it already holds a value, so values placed in the row before construction are kept.
			if(this.IsCreated)
			{
				// Every default write happens inside the context's write lock for this table.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// if the row was created for this object and we haven't been given a primary key value
					if(base.Row["UserDefinedDataUid"] == DBNull.Value)
						base.Row["UserDefinedDataUid"] = System.Guid.NewGuid();
						// Only the key assignment above depends on the key check. This check and
						// the ones after it run on every created row, whatever the key held.
						if (base.Row["Inactive"] == DBNull.Value)
									base.Row["Inactive"] = false;

							if (base.Row["UserDefined"] == DBNull.Value)
									base.Row["UserDefined"] = 1;

							if (base.Row["DisplayOrder"] == DBNull.Value)
									base.Row["DisplayOrder"] = 0;

							// The default is stored as UTC time, which matches the
							// LastModifiedDate setter, because that setter converts to UTC before
							// storing.
							if (base.Row["LastModifiedDate"] == DBNull.Value)
									base.Row["LastModifiedDate"] = DateTime.UtcNow;
							
				});
				}

			// and set up this object's relations as well.

			_HospitalRoundExternalType = new HospitalRoundRelation(this,"HospitalRoundExternalType", Rule.None, Rule.None);
			// Each relation uses Rule.None for both its update and delete rules. The same string
			// serves as the relation's name and as the key passed to EntityMap.GetRelationInfo.
			AddRelation<HospitalRound>("HospitalRoundExternalType", base.EntityMap.GetRelationInfo("HospitalRoundExternalType"), _HospitalRoundExternalType);
			_ListTypeofVaccineSiteGiven = new ListTypeofVaccineRelation(this,"ListTypeofVaccineSiteGiven", Rule.None, Rule.None);
			AddRelation<ListTypeofVaccine>("ListTypeofVaccineSiteGiven", base.EntityMap.GetRelationInfo("ListTypeofVaccineSiteGiven"), _ListTypeofVaccineSiteGiven);
			_ListTypeofVaccineRoute = new ListTypeofVaccineRelation(this,"ListTypeofVaccineRoute", Rule.None, Rule.None);
			AddRelation<ListTypeofVaccine>("ListTypeofVaccineRoute", base.EntityMap.GetRelationInfo("ListTypeofVaccineRoute"), _ListTypeofVaccineRoute);
			_ListTypeofVaccineManufacturer = new ListTypeofVaccineRelation(this,"ListTypeofVaccineManufacturer", Rule.None, Rule.None);
			AddRelation<ListTypeofVaccine>("ListTypeofVaccineManufacturer", base.EntityMap.GetRelationInfo("ListTypeofVaccineManufacturer"), _ListTypeofVaccineManufacturer);
			_PatientCareManagementAPCMLevel = new PatientCareManagementRelation(this,"PatientCareManagementAPCMLevel", Rule.None, Rule.None);
			AddRelation<PatientCareManagement>("PatientCareManagementAPCMLevel", base.EntityMap.GetRelationInfo("PatientCareManagementAPCMLevel"), _PatientCareManagementAPCMLevel);
			// FindTable is registered with relation info only and no relation object. It is read
			// through the two FindTable properties below.
			AddRelation("FindTable", base.EntityMap.GetRelationInfo("FindTable"));
		}

		#region Primary key 
		public virtual System.Guid UserDefinedDataUid
		{
			get
			{
				return GetRowValue<System.Guid>("UserDefinedDataUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("UserDefinedDataUid", value, true);
			}
		}
		#endregion

		#region ExternalID
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		#endregion

		#region Name
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
		#endregion

		#region Notes
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", value, false);
			}
		}
		#endregion

		#region Inactive
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		#endregion

		#region FindTableUid
		public virtual System.Guid FindTableUid
		{
			get
			{
				return GetRowValue<System.Guid>("FindTableUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("FindTableUid", value, false);
			}
		}
		#endregion

		#region UserDefined
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		#endregion

		#region DisplayOrder
		public virtual int DisplayOrder
		{
			get
			{
				return GetRowValue<int>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<int>("DisplayOrder", value, true);
			}
		}
		#endregion

		#region LastModifiedByUid
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		#endregion

		#region LastModifiedDate
		/// <summary>
		/// The value is stored in UTC and shown in local time. DateTime.MinValue is left as is in
		/// both directions, so reading back an unset value gives MinValue rather than a shifted
		/// time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Example: a stored 12:00 whose Kind is Utc or Unspecified, read in a UTC+2 zone,
				// is returned as 14:00.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value,typeof(DateTime));
				// Example: setting 14:00 local time in a UTC+2 zone stores 12:00. ToUniversalTime
				// treats a value whose Kind is Unspecified as local time.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}
		#endregion

		#region FindTable
		/// <summary>
		/// The foreign key is read under the read lock. The related ListFindTable is then resolved
		/// through GetRelatedObject after the lock is released. A DBNull key gives null.
		/// </summary>
		public virtual ListFindTable FindTable
		{
			get
			{
				object _value = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate()
				{
					return base.Row["FindTableUid"];
				});
				if(_value != DBNull.Value)
					return (ListFindTable)GetRelatedObject("ListFindTable",_value);

				return null;
			}
			set
			{
				// Both FindTable setters make the same SetRelatedObject call, so the two
				// properties differ only in how they read.
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}
		#endregion
		#region FindTablePreferred
		/// <summary>
		/// This reads the same key as FindTable, but the lookup goes through
		/// Context.GetObjectFromTable and runs while the read lock is still held.
		/// </summary>
		public virtual ListFindTable FindTablePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object _value = base.Row["FindTableUid"];
					if(_value != DBNull.Value)
						return Context.GetObjectFromTable<ListFindTable>(_value);
						
					return null;
				});
}
			set
			{
				SetRelatedObject(value, "FindTableUid", "FindTableUid");
			}
		}
		#endregion

		#region Relations
		#region HospitalRoundExternalType (HospitalRoundRelation)

		public HospitalRoundRelation HospitalRoundExternalType
		{
			get { return _HospitalRoundExternalType; }
		}
		#endregion
		#region ListTypeofVaccineSiteGiven (ListTypeofVaccineRelation)

		public ListTypeofVaccineRelation ListTypeofVaccineSiteGiven
		{
			get { return _ListTypeofVaccineSiteGiven; }
		}
		#endregion
		#region ListTypeofVaccineRoute (ListTypeofVaccineRelation)

		public ListTypeofVaccineRelation ListTypeofVaccineRoute
		{
			get { return _ListTypeofVaccineRoute; }
		}
		#endregion
		#region ListTypeofVaccineManufacturer (ListTypeofVaccineRelation)

		public ListTypeofVaccineRelation ListTypeofVaccineManufacturer
		{
			get { return _ListTypeofVaccineManufacturer; }
		}
		#endregion
		#region PatientCareManagementAPCMLevel (PatientCareManagementRelation)

		public PatientCareManagementRelation PatientCareManagementAPCMLevel
		{
			get { return _PatientCareManagementAPCMLevel; }
		}
		#endregion

		#endregion

		/// <summary>
		/// Reports whether the named column holds DBNull, reading under the table's read lock.
		/// Names not in the switch, such as FindTable, return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch(propName)
				{
					case "UserDefinedDataUid":
						return base.Row["UserDefinedDataUid"] == DBNull.Value;
					case "ExternalID":
						return base.Row["ExternalID"] == DBNull.Value;
					case "Name":
						return base.Row["Name"] == DBNull.Value;
					case "Notes":
						return base.Row["Notes"] == DBNull.Value;
					case "Inactive":
						return base.Row["Inactive"] == DBNull.Value;
					case "FindTableUid":
						return base.Row["FindTableUid"] == DBNull.Value;
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
					case "DisplayOrder":
						return base.Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;

			
				default:
					return false;
				}
			});
		}

		/// <summary>
		/// Checks if all required properties are complete.
		/// </summary>
		/// <value>true if all properties that are marked Required in the database are not null, false otherwise</value>
		public override bool IsComplete
		{
			get
			{
				// Only these five columns must be non-null; ExternalID, Notes, FindTableUid,
				// LastModifiedByUid and LastModifiedDate may stay DBNull. The constructor fills
				// four of the five on a created row, so unless the row already carried a Name, it
				// counts as incomplete until Name is set.
				return	base.Row["UserDefinedDataUid"] != DBNull.Value &&
					base.Row["Name"] != DBNull.Value &&
					base.Row["Inactive"] != DBNull.Value &&
					base.Row["UserDefined"] != DBNull.Value &&
					base.Row["DisplayOrder"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Returns column values boxed, and returns null for DBNull on the columns that have a
		/// check. The three Guid columns skip that check and return whatever their typed getter
		/// yields. FindTable returns the related object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName) 
			{
					case "UserDefinedDataUid":
						return this.UserDefinedDataUid;
					case "ExternalID":
						if (base.Row["ExternalID"] == DBNull.Value)
							return null;
						return this.ExternalID;
					case "Name":
						if (base.Row["Name"] == DBNull.Value)
							return null;
						return this.Name;
					case "Notes":
						if (base.Row["Notes"] == DBNull.Value)
							return null;
						return this.Notes;
					case "Inactive":
						if (base.Row["Inactive"] == DBNull.Value)
							return null;
						return this.Inactive;
					case "FindTableUid":
						return this.FindTableUid;
					case "UserDefined":
						if (base.Row["UserDefined"] == DBNull.Value)
							return null;
						return this.UserDefined;
					case "DisplayOrder":
						if (base.Row["DisplayOrder"] == DBNull.Value)
							return null;
						return this.DisplayOrder;
					case "LastModifiedByUid":
						return this.LastModifiedByUid;
					case "LastModifiedDate":
						if (base.Row["LastModifiedDate"] == DBNull.Value)
							return null;
						return this.LastModifiedDate;
			

				case "FindTable":
					return FindTable;
				
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Converts the incoming object with Convert.ChangeType and assigns it through the typed
		/// setter, so LastModifiedDate still gets its UTC conversion. For the non-Guid columns, a
		/// null writes DBNull straight into the row under the write lock and returns without
		/// calling the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName) 
			{
					case "UserDefinedDataUid":
						// For the Guid columns, null becomes Guid.Empty instead of DBNull.
						// ChangeType returns a Guid value unchanged, but it does not parse a
						// string holding a Guid's text and throws InvalidCastException instead.
						this.UserDefinedDataUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(System.Guid));
						break;
					case "ExternalID":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["ExternalID"] = DBNull.Value;
							});
							return;
						}
						this.ExternalID = (string)Convert.ChangeType(value,typeof(string));
						break;
					case "Name":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["Name"] = DBNull.Value;
							});
							return;
						}
						this.Name = (string)Convert.ChangeType(value,typeof(string));
						break;
					case "Notes":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["Notes"] = DBNull.Value;
							});
							return;
						}
						this.Notes = (string)Convert.ChangeType(value,typeof(string));
						break;
					case "Inactive":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["Inactive"] = DBNull.Value;
							});
							return;
						}
						// Example: an int 1 converts to true and 0 to false, and the string "True"
						// parses, but "yes" throws FormatException.
						this.Inactive = (bool)Convert.ChangeType(value,typeof(bool));
						break;
					case "FindTableUid":
						this.FindTableUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(System.Guid));
						break;
					case "UserDefined":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["UserDefined"] = DBNull.Value;
							});
							return;
						}
						// Example: an int 300 converts to short 300, while 40000 throws
						// OverflowException because it is above short.MaxValue (32767). The string
						// "7" converts to 7.
						this.UserDefined = (short)Convert.ChangeType(value,typeof(short));
						break;
					case "DisplayOrder":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["DisplayOrder"] = DBNull.Value;
							});
							return;
						}
						// Example: a long 12 or the string "12" both store 12. A double 2.5 is
						// rounded to even by Convert and stores 2.
						this.DisplayOrder = (int)Convert.ChangeType(value,typeof(int));
						break;
					case "LastModifiedByUid":
						this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?Guid.Empty:value,typeof(System.Guid));
						break;
					case "LastModifiedDate":
						if (value == null)
						{
							this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
							{
								return base.Row["LastModifiedDate"] = DBNull.Value;
							});
							return;
						}
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
						break;
			
				// Unknown names go to the base class, and so does FindTable, which has a case in
				// GetProperty but none here.
				default:
					base.SetProperty (propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for collections of ListUserDefinedData. Each
	/// list-returning method gets a list from the context's EntityMapFactory and lets a base helper
	/// fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUserDefinedDataRelation : ObjectRelationBase<ListUserDefinedData>
	{
		public ListUserDefinedDataRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}


		/// <summary>
		/// This overload passes explicit update and delete rules to the base, while the overload
		/// above passes only the owner and the relation name.
		/// </summary>
		public ListUserDefinedDataRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Each call asks the factory for a list and has CopyToListAndMakeReadOnly fill it. The
		/// sorted overloads below follow the same steps, keyed by one property name, several
		/// property names or a comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUserDefinedData> GetReadOnlyList()
		{
			IEntityObjectList<ListUserDefinedData> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedData>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}


		public Neo.Core.IEntityObjectList<ListUserDefinedData> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListUserDefinedData> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedData>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}


		public Neo.Core.IEntityObjectList<ListUserDefinedData> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListUserDefinedData> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedData>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}


		public Neo.Core.IEntityObjectList<ListUserDefinedData> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListUserDefinedData> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUserDefinedData>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
  		/// <summary>
  		/// The cast to the typed list interface throws InvalidCastException if the base result does
  		/// not implement it. Unlike the factory's Find, this passes the format string and
  		/// parameters to the base unparsed.
  		/// </summary>
  		public Neo.Core.IEntityObjectList<ListUserDefinedData> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry points for creating, loading and querying ListUserDefinedData. The key-based
	/// methods wrap the single Guid key in a one-element object array, which is the form the base
	/// methods take.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUserDefinedDataFactory : ObjectFactoryTable<ListUserDefinedData>
	{
		public ListUserDefinedDataFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		public ListUserDefinedData CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Calls ReloadObject, not FindObject, with the single key.
		/// </summary>
		public ListUserDefinedData ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
				
  		public ListUserDefinedData FindObject(System.Guid arg0)
		{
			return (ListUserDefinedData)base.FindObject(new object[] { arg0  });
		}

		public Neo.Core.IEntityObjectList<ListUserDefinedData> Find(Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same base Find
		/// as the Qualifier overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUserDefinedData> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.Find(q);
		} 
		
  		/// <summary>
  		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
  		/// result to the typed list.
  		/// </summary>
  		public Neo.Core.IEntityObjectList<ListUserDefinedData> FetchEntityList(string sSPName,params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.FindStoredProcedure(sSPName, args);
		}
		
  		public Neo.Core.IEntityObjectList<ListUserDefinedData> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.FindAllObjects();
		}
  		/// <summary>
  		/// Goes to the context's ReplaceEntityList with the stored procedure name and args, rather
  		/// than to a factory base method.
  		/// </summary>
  		public Neo.Core.IEntityObjectList<ListUserDefinedData> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Works like Find with a format string, except that base.FindWithLimit also receives the
		/// limit.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListUserDefinedData> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListUserDefinedData>)base.FindWithLimit(limit, q);
		}
	}
}
