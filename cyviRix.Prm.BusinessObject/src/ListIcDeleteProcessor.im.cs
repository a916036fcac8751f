using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;

/*
 * DO NOT ADD , MODIFY, OR DELETE ANYTHING BETWEEN THE 'GENERATION START' and 'GENERATION END' tags.
 * Their sole purpose is to show you an example of how the class will look when the code is generated 
 * and is ignored during code generation.
 * USE THE CODE END tag in the RelationInfos, and SpecialVirtuals sections to add your code.
 * The CODE END tags ensure your code is not lost when you make subsequent saves of the class through MetaMatrix.
*/

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	
	//GENERATION START:CLASS_JAVADOC_TAGS
	/// <summary>IcDeleteProcessor business logic object</summary> 
	//GENERATION END:CLASS_JAVADOC_TAGS
	[ExcludeFromCodeCoverage]
	public class ListIcDeleteProcessorBase :  EntityObject<ListIcDeleteProcessor>
	{

		#region Construction

        //GENERATION START:CONSTRUCTOR
		/// <summary>Constructs a new ListIcDeleteProcessor object using the information specified by the provided row and context.</summary> 
		public ListIcDeleteProcessorBase(DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
		{
			
			//Assign primary keys that are managed by neo

			if (this.IsCreated)
			{
				// Defaults are filled only on new rows and only where the column is still DBNull,
				// so values already set by the creator are kept. The write lock is taken on the
				// map's table name, shared by every object in the context.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if (this.Row["IcDeleteProcessorUid"] == DBNull.Value)
					{
						// The key is assigned here rather than by the database, so related rows
						// can be linked before the save.
						this.Row["IcDeleteProcessorUid"] = Guid.NewGuid();
					}
					if (this.Row["UserDefined"] == DBNull.Value)
					{
						// New rows count as user defined (1) unless the creator set another value.
						this.Row["UserDefined"] = 1;
					}
					if (this.Row["Inactive"] == DBNull.Value)
					{
						this.Row["Inactive"] = false;
					}
					if (this.Row["LastModifiedDate"] == DBNull.Value)
					{
						// This is stored in UTC. The LastModifiedDate getter turns it into local
						// time.
						this.Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

		}
	    #endregion
        //GENERATION END:CONSTRUCTOR
       
        #region Public Properties
				
		//GENERATION START:SIMPLE_PROPERTY_ENTRY
		/// <summary>IcDeleteProcessorUid</summary> 
		public virtual System.Guid IcDeleteProcessorUid
		{            
			get 
			{ 
				// The false flag here and on LastModifiedByUid matches the DBNull checks in
				// GetProperty: those two are returned without a null check and read as Guid.Empty
				// when unset.
				return GetRowValue<System.Guid>("IcDeleteProcessorUid", false);
			}
			set 
			{ 
				SetRowValue<System.Guid>("IcDeleteProcessorUid", value, true);
			}
		}

		/// <summary>DeletableRegistryEntityEnumString</summary> 
		public virtual string DeletableRegistryEntityEnumString
		{            
			get 
			{ 
				return GetRowValue<string>("DeletableRegistryEntityEnumString", true);
			}
			set 
			{ 
				SetRowValue<string>("DeletableRegistryEntityEnumString", value, true);
			}
		}

		/// <summary>ProcessingOrder</summary> 
		public virtual int ProcessingOrder
		{            
			get 
			{ 
				return GetRowValue<int>("ProcessingOrder", true);
			}
			set 
			{ 
				SetRowValue<int>("ProcessingOrder", value, true);
			}
		}
		
		/// <summary>OriginalMessageName</summary> 
		public virtual string OriginalMessageName
		{            
			get 
			{ 
				return GetRowValue<string>("OriginalMessageName", true);
			}
			set 
			{ 
				SetRowValue<string>("OriginalMessageName", value, true);
			}
		}
		
		/// <summary>TableName</summary> 
		public virtual string TableName
		{            
			get 
			{ 
				return GetRowValue<string>("TableName", true);
			}
			set 
			{ 
				SetRowValue<string>("TableName", value, true);
			}
		}
		
		/// <summary>DeleteView</summary> 
		public virtual string DeleteView
		{            
			get 
			{ 
				return GetRowValue<string>("DeleteView", true);
			}
			set 
			{ 
				SetRowValue<string>("DeleteView", value, true);
			}
		}
		
		/// <summary>AdditionalParameters</summary> 
		public virtual string AdditionalParameters
		{            
			get 
			{ 
				// AdditionalParameters and Notes use false, and they are the columns left out of
				// IsComplete, so they are optional.
				return GetRowValue<string>("AdditionalParameters", false);
			}
			set 
			{ 
				SetRowValue<string>("AdditionalParameters", value, false);
			}
		}

		/// <summary>Notes</summary> 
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

		/// <summary>UserDefined</summary> 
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

		/// <summary>Inactive</summary> 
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
		
		/// <summary>LastModifiedDate</summary> 
		public virtual DateTime LastModifiedDate
		{            
			get 
			{ 
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is passed through unchanged so the "no value" marker is not
				// shifted by the time zone offset.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set 
			{
				// Stored as UTC. For example, 10:00 local at UTC+2 is kept as 08:00.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 	
				SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		/// <summary>LastModifiedByUid</summary> 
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
		//GENERATION END:SIMPLE_PROPERTY_ENTRY		

        #endregion

		#region Public Methods

		//GENERATION START:IsDBNull
		/// <summary>Returns a value indicating whether the property value is DBNull.</summary>
		public override bool IsDBNullValue(string propName)
		{
			// The read lock uses the same table key as the constructor's write lock, so this check
			// cannot see a row that is only partly filled in.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
						case "IcDeleteProcessorUid":
							return (Row["IcDeleteProcessorUid"] == DBNull.Value);
						case "DeletableRegistryEntityEnumString":
							return (Row["DeletableRegistryEntityEnumString"] == DBNull.Value);
						case "ProcessingOrder":
							return (Row["ProcessingOrder"] == DBNull.Value);
						case "OriginalMessageName":
							return (Row["OriginalMessageName"] == DBNull.Value);
						case "TableName":
							return (Row["TableName"] == DBNull.Value);
						case "DeleteView":
							return (Row["DeleteView"] == DBNull.Value);
						case "AdditionalParameters":
							return (Row["AdditionalParameters"] == DBNull.Value);
						case "Notes":
							return (Row["Notes"] == DBNull.Value);
						case "UserDefined":
							return (Row["UserDefined"] == DBNull.Value);
						case "Inactive":
							return (Row["Inactive"] == DBNull.Value);
						case "LastModifiedDate":
							return (Row["LastModifiedDate"] == DBNull.Value);
						case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == DBNull.Value);
				}
				// An unknown property name counts as not null, and it does not throw.
				return false;
			});
		}
		//GENERATION END:IsDBNull
        
		//GENERATION START:IsComplete
		
		///<summary>Returns a value indicating whether this object is complete in the database.</summary>
		public override bool IsComplete
		{
			get
			{
				// This covers every required column except LastModifiedDate and LastModifiedByUid.
				// LastModifiedDate is always filled on creation.
				return (Row["IcDeleteProcessorUid"] != DBNull.Value)
					 && (Row["DeletableRegistryEntityEnumString"] != DBNull.Value)
					 && (Row["ProcessingOrder"] != DBNull.Value)
					 && (Row["OriginalMessageName"] != DBNull.Value)
					 && (Row["TableName"] != DBNull.Value)
					 && (Row["DeleteView"] != DBNull.Value)
					 && (Row["UserDefined"] != DBNull.Value)
					 && (Row["Inactive"] != DBNull.Value);
			}
		}
		
		//GENERATION END:IsComplete
					
        //GENERATION START:GETPROPERTY
		/// <summary>Gets the value for the specified property.<br/></summary> 
		public override object GetProperty(string propName)
		{
			switch (propName)
			{					
					
					// There is no DBNull check for the key, so an unset key returns Guid.Empty
					// rather than null.
					case "IcDeleteProcessorUid":
						return IcDeleteProcessorUid;
					
					case "DeletableRegistryEntityEnumString":
						// A DBNull column gives null, so boxed value types such as ProcessingOrder
						// come back as null rather than their default.
						if(Row["DeletableRegistryEntityEnumString"] == DBNull.Value) return null;
						return DeletableRegistryEntityEnumString;
					
					case "ProcessingOrder":
						if(Row["ProcessingOrder"] == DBNull.Value) return null;
						return ProcessingOrder;
					
					case "OriginalMessageName":
						if(Row["OriginalMessageName"] == DBNull.Value) return null;
						return OriginalMessageName;
					
					case "TableName":
						if(Row["TableName"] == DBNull.Value) return null;
						return TableName;
					
					case "DeleteView":
						if(Row["DeleteView"] == DBNull.Value) return null;
						return DeleteView;
					
					case "AdditionalParameters":
						if(Row["AdditionalParameters"] == DBNull.Value) return null;
						return AdditionalParameters;
					
					case "Notes":
						if(Row["Notes"] == DBNull.Value) return null;
						return Notes;
					
					case "UserDefined":
						if(Row["UserDefined"] == DBNull.Value) return null;
						return UserDefined;
					
					case "Inactive":
						if(Row["Inactive"] == DBNull.Value) return null;
						return Inactive;
					
					case "LastModifiedDate":
						if(Row["LastModifiedDate"] == DBNull.Value) return null;
						return LastModifiedDate;
					
					case "LastModifiedByUid":
						return LastModifiedByUid;
					
			}
			return base.GetProperty(propName);
		}
		//GENERATION END:GETPROPERTY
		
		//GENERATION START:SETPROPERTY
		/// <summary>Sets the value for the specified property.<br/></summary> 
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{					
					case "IcDeleteProcessorUid":
						// A null value becomes Guid.Empty rather than DBNull, so the key column
						// can never be cleared through this method.
						IcDeleteProcessorUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
						break;
					
					case "DeletableRegistryEntityEnumString":
						if (value == null)
						{
							// Null writes DBNull straight to the row under the write lock,
							// bypassing the typed setter, which has no way to accept null for
							// value types.
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DeletableRegistryEntityEnumString"] = System.DBNull.Value; });
						}
						else
						{
							DeletableRegistryEntityEnumString = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "ProcessingOrder":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ProcessingOrder"] = System.DBNull.Value; });
						}
						else
						{
							// Convert.ChangeType throws for values that cannot convert, or that
							// fall outside the int range.
							ProcessingOrder = (int)Convert.ChangeType(value, typeof(int));
						}
						break;
						
					case "OriginalMessageName":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["OriginalMessageName"] = System.DBNull.Value; });
						}
						else
						{
							OriginalMessageName = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "TableName":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["TableName"] = System.DBNull.Value; });
						}
						else
						{
							TableName = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "DeleteView":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["DeleteView"] = System.DBNull.Value; });
						}
						else
						{
							DeleteView = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "AdditionalParameters":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["AdditionalParameters"] = System.DBNull.Value; });
						}
						else
						{
							AdditionalParameters = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "Notes":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = System.DBNull.Value; });
						}
						else
						{
							Notes = (string)Convert.ChangeType(value, typeof(string));
						}
						break;
						
					case "UserDefined":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value; });
						}
						else
						{
							UserDefined = (short)Convert.ChangeType(value, typeof(short));
						}
						break;
						
					case "Inactive":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Inactive"] = System.DBNull.Value; });
						}
						else
						{
							Inactive = (bool)Convert.ChangeType(value, typeof(bool));
						}
						break;
						
					case "LastModifiedDate":
						if (value == null)
						{
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value; });
						}
						else
						{
							LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						}
						break;
						
					case "LastModifiedByUid":
						// As with the key, null becomes Guid.Empty, so this column is never set to
						// DBNull through this path.
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
						break;
						
				default:		
					base.SetProperty(propName, value);
					break;
			}
		}
		//GENERATION END:SETPROPERTY
		#endregion
	}
	#endregion

	#region Relation ListIcDeleteProcessorRelation

    //GENERATION START:RELATION_CLASS_JAVADOC_TAGS
	/// <summary> ListIcDeleteProcessor business logic object</summary> 
	//GENERATION END:RELATION_CLASS_JAVADOC_TAGS
	[ExcludeFromCodeCoverage]
	public class ListIcDeleteProcessorRelation : ObjectRelationBase<ListIcDeleteProcessor>
	{
		#region Construction

        /// <summary>Constructs a new ListIcDeleteProcessorRelation object using a one to many relation.</summary> 
		public ListIcDeleteProcessorRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{

		}
		
		/// <summary>Constructs a new ListIcDeleteProcessorRelation object using a one to many relation, and also sets the update and delete rules.</summary> 
		public ListIcDeleteProcessorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{

		}

        #endregion 

		#region Public Properties

        #endregion

		#region Public Methods

		/// <summary>Gets a read only IEntityObjectList of ListIcDeleteProcessor business logic objects</summary> 
		public IEntityObjectList<ListIcDeleteProcessor> GetReadOnlyList()
		{
			// The list is filled by copying, so changing the returned read-only list does not
			// change the relation.
			IEntityObjectList<ListIcDeleteProcessor> readOnlyCopy = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcDeleteProcessor>();
			this.CopyToListAndMakeReadOnly(readOnlyCopy);
			return readOnlyCopy;
		}

	    /// <summary>Gets a sorted IEntityObjectList of ListIcDeleteProcessor business logic objects using the specified propName.</summary> 
		public IEntityObjectList<ListIcDeleteProcessor> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<ListIcDeleteProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcDeleteProcessor>();
			// The sort works on a new list, and the relation's own order is not changed.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>Gets a sorted IEntityObjectList of ListIcDeleteProcessor business logic objects using the specified propertyNames.</summary> 
		public IEntityObjectList<ListIcDeleteProcessor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<ListIcDeleteProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcDeleteProcessor>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>Gets a sorted IEntityObjectList of ListIcDeleteProcessor business logic objects using the specified comparer.</summary> 
		public IEntityObjectList<ListIcDeleteProcessor> GetSortedList(System.Collections.IComparer comparer)
		{
            IEntityObjectList<ListIcDeleteProcessor> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListIcDeleteProcessor>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>Gets an IEntityObjectList of ListIcDeleteProcessor business logic objects using the specified qualifierFormat string with indexed parameters.</summary> 
		/// <param name="qualifierFormat">ie. "PropA = 'foo'"</param>
		/// <param name="parameters">ie. "PropA = {0}", "foo"</param>
		/// <returns>An unsorted IEntityObjectList of ListIcDeleteProcessor business logic objects</returns>
		public IEntityObjectList<ListIcDeleteProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list of ListIcDeleteProcessor for this
			// relation.
			return (IEntityObjectList<ListIcDeleteProcessor>) base.Find(qualifierFormat, parameters);
		}
		
		#endregion
	}
	#endregion   
}
