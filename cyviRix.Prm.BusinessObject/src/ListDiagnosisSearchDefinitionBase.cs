/*
 * Exposes one ListDiagnosisSearchDefinition row as a typed entity, where each property reads or
 * writes a column of the underlying DataRow through GetRowValue and SetRowValue. The constructor
 * fills defaults into newly created rows under a write lock keyed on the table name, then builds
 * and registers two relation collections. GetProperty and SetProperty switch on the column name
 * and route to the typed properties, mapping DBNull to null on reads and null to DBNull on writes
 * for most columns. The relation class returns typed lists of these entities that the base class
 * fills, sorts or makes read-only.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	

	///<summary>
	///Represents an entity in the ListDiagnosisSearchDefinition table in the database
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisSearchDefinitionBase : EntityObject<ListDiagnosisSearchDefinition>
	{
		/// <summary>
		/// Built once in the constructor and registered with AddRelation, so the property below
		/// always returns this same instance.
		/// </summary>
		private readonly RelDiagnosisRangePlanRelation _RelDiagnosisRangePlanDiagnosisSearchDefinition;
		private readonly RelProviderDiagnosisRangePlanRelation _RelProviderDiagnosisRangePlanDiagnosisSearchDefinition;

		/// <param name="aRow"></param>
		/// <param name="aContext"></param>
		public ListDiagnosisSearchDefinitionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        {
            // Defaults are applied only when IsCreated is true, and then only to columns still
            // holding DBNull, so values already present in the row are kept.
            if (IsCreated)
            {
                // The row is changed inside the write lock for this table's name, the same key
                // that IsDBNullValue and the null branches of SetProperty lock on.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // Gives the row its Guid primary key up front, so the key exists before any
                    // relation or save reads it.
                    if (Row["DiagnosisSearchDefinitionUid"] == DBNull.Value) Row["DiagnosisSearchDefinitionUid"] = Guid.NewGuid();
                    if (Row["ChronicCondition"] == DBNull.Value) Row["ChronicCondition"] = false;
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // UserDefined starts at 1 when nothing was supplied; ChronicCondition and
                    // Inactive above start at false.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                    // Stored as UTC, which matches the LastModifiedDate getter that converts
                    // stored values to local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
			
			// Both update and delete rules are Rule.None here, and the name passed must match the
			// key looked up in EntityMap.GetRelationInfo on the next line.
			_RelDiagnosisRangePlanDiagnosisSearchDefinition = new RelDiagnosisRangePlanRelation(this, "RelDiagnosisRangePlanDiagnosisSearchDefinition", Rule.None, Rule.None);
			this.AddRelation("RelDiagnosisRangePlanDiagnosisSearchDefinition", EntityMap.GetRelationInfo("RelDiagnosisRangePlanDiagnosisSearchDefinition"), _RelDiagnosisRangePlanDiagnosisSearchDefinition);
			// Built and registered in the same way as the first relation, also with Rule.None for
			// update and delete.
			_RelProviderDiagnosisRangePlanDiagnosisSearchDefinition = new RelProviderDiagnosisRangePlanRelation(this, "RelProviderDiagnosisRangePlanDiagnosisSearchDefinition", Rule.None, Rule.None);
			this.AddRelation("RelProviderDiagnosisRangePlanDiagnosisSearchDefinition", EntityMap.GetRelationInfo("RelProviderDiagnosisRangePlanDiagnosisSearchDefinition"), _RelProviderDiagnosisRangePlanDiagnosisSearchDefinition);
		}
		
		///<summary>
		/// The primary key of the diagnosis search definition
		///</summary>
		public virtual System.Guid DiagnosisSearchDefinitionUid
		{
			get { return this.GetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", false); }
			set { this.SetRowValue<System.Guid>("DiagnosisSearchDefinitionUid", value); }
		}

		///<summary>
		/// An external, user defined identifier  such as an abbreviation
		///</summary>
		public virtual string ExternalID
		{
			get { return this.GetRowValue<string>("ExternalID", false); }
			set { this.SetRowValue<string>("ExternalID", value, false); }
		}

		///<summary>
		/// The user friendly name
		///</summary>
		public virtual string Name
		{
			get { return this.GetRowValue<string>("Name"); }
			set { this.SetRowValue<string>("Name", value); }
		}

		///<summary>
		/// The search definition
		///</summary>
		public virtual string Definition
		{
			get { return this.GetRowValue<string>("Definition"); }
			set { this.SetRowValue<string>("Definition", value); }
		}

		///<summary>
		/// Whether this definition describes a chronic condition
		///</summary>
		public virtual bool ChronicCondition
		{
			get { return this.GetRowValue<bool>("ChronicCondition"); }
			set { this.SetRowValue<bool>("ChronicCondition", value); }
		}

		///<summary>
		/// Inactive state of an entity
		///</summary>
		public virtual bool Inactive
		{
			get { return this.GetRowValue<bool>("Inactive"); }
			set { this.SetRowValue<bool>("Inactive", value); }
		}

		///<summary>
		/// State of a user defined entity
		///</summary>
		public virtual short UserDefined
		{
			get { return this.GetRowValue<short>("UserDefined"); }
			set { this.SetRowValue<short>("UserDefined", value); }
		}

		///<summary>
		/// The user that last modified this row
		///</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "byUid")]
		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		///<summary>
		/// The time that this row was last modified
		///</summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The row holds UTC and the getter returns local time. For example, a stored 10:00
			// reads as 12:00 on a UTC+2 machine. DateTime.MinValue is returned unconverted, so an
			// unset value stays MinValue.
			get { System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate"); return (value == DateTime.MinValue ? value : value.ToLocalTime()); }
			// Converts to UTC before storing, the inverse of the getter. A MinValue input skips
			// conversion, so it round-trips through the getter unchanged.
			set { DateTime newValue = (DateTime) Convert.ChangeType(value, typeof(System.DateTime)); this.SetRowValue<System.DateTime>("LastModifiedDate", (newValue == DateTime.MinValue ? newValue : newValue.ToUniversalTime())); }
		}

		/// <summary>
		/// The diagnosis range plan rows related to this search definition
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		public RelDiagnosisRangePlanRelation RelDiagnosisRangePlanDiagnosisSearchDefinition
		{
			get { return _RelDiagnosisRangePlanDiagnosisSearchDefinition; }
		}

		/// <summary>
		/// The provider diagnosis range plan rows related to this search definition
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string")]
		public RelProviderDiagnosisRangePlanRelation RelProviderDiagnosisRangePlanDiagnosisSearchDefinition
		{
			get { return _RelProviderDiagnosisRangePlanDiagnosisSearchDefinition; }
		}

		
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "IDictionary.Item[System.Object]")]
		public override bool IsDBNullValue(string propName)
		{
			// Reads the row under a read lock on the table name. Each known column reports whether
			// it holds DBNull, and any other name returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					
					
					case "DiagnosisSearchDefinitionUid":
						return (Row["DiagnosisSearchDefinitionUid"] == DBNull.Value);
					

					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					

					case "Name":
						return (Row["Name"] == DBNull.Value);
					

					case "Definition":
						return (Row["Definition"] == DBNull.Value);
					

					case "ChronicCondition":
						return (Row["ChronicCondition"] == DBNull.Value);
					

					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					

					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					

					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					

					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					
					default:
						return false;
				}
			});
		}
				
		/// <summary>
		/// Returns whether this entity has all the required values
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Six columns must be non-DBNull. ExternalID, LastModifiedByUid and
				// LastModifiedDate are not checked, so a row can be complete without them.
				return (Row["DiagnosisSearchDefinitionUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Definition"] != DBNull.Value && Row["ChronicCondition"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Gets a value of a particular property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns></returns>
		public override object GetProperty(string propName)
        {
			// For nullable columns a DBNull cell returns null before the typed getter runs.
			// Unknown names fall through to the base class.
			switch (propName)
			{
				
				// The key goes straight to its getter with no DBNull check.
				case "DiagnosisSearchDefinitionUid":
					return DiagnosisSearchDefinitionUid;
				

				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
				

				case "Name":
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
				

				case "Definition":
					if (Row["Definition"] == DBNull.Value) return null;
					return Definition;
				

				case "ChronicCondition":
					if (Row["ChronicCondition"] == DBNull.Value) return null;
					return ChronicCondition;
				

				case "Inactive":
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
				

				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
				

				// Like the key, LastModifiedByUid skips the DBNull check, so whatever its getter
				// yields for an empty cell is what callers receive.
				case "LastModifiedByUid":
					return LastModifiedByUid;
				

				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					// Returned through the property, so the caller gets local time rather than the
					// stored UTC value.
					return LastModifiedDate;
				
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of a particular property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <param name="value">The value to which to set the property</param>
		public override void SetProperty(string propName, object value)
        {
			// A null value writes DBNull straight into the row under the write lock, bypassing the
			// typed setter. Any other value goes through Convert.ChangeType, so for example the
			// string "5" becomes short 5 for UserDefined, while an unconvertible value throws.
			switch (propName)
			{
				
				case "DiagnosisSearchDefinitionUid":
					// A null here becomes Guid.Empty rather than DBNull. Convert.ChangeType passes
					// a value that is already a Guid through unchanged, but Guid is not
					// IConvertible, so a Guid given as a string throws instead of being parsed.
					DiagnosisSearchDefinitionUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				

				case "ExternalID":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; });
                    }
					else
					{
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				

				case "Name":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Name"] = DBNull.Value; });
                    }
					else
					{
						Name = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				

				case "Definition":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Definition"] = DBNull.Value; });
                    }
					else
					{
						Definition = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				

				case "ChronicCondition":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["ChronicCondition"] = DBNull.Value; });
                    }
					else
					{
						ChronicCondition = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				

				case "Inactive":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
                    }
					else
					{
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				

				case "UserDefined":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
                    }
					else
					{
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				

				case "LastModifiedByUid":
					// Same handling as the key: null is stored as Guid.Empty, so this column is
					// never set to DBNull through SetProperty.
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				

				case "LastModifiedDate":
					if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
                    }
					else
					{
						// Non-null dates go through the property setter, which converts them to
						// UTC before storing.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				
				default:
					// Names not handled here are passed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}		
	}
	

	/// <summary>
	/// Represents a collection of ListDiagnosisSearchDefinition objects in the database
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiagnosisSearchDefinitionRelation : ObjectRelationBase<ListDiagnosisSearchDefinition>
	{
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public ListDiagnosisSearchDefinitionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ListDiagnosisSearchDefinitionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// Represents a read-only collection of ListDiagnosisSearchDefinition objects in the database
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisSearchDefinition> GetReadOnlyList()
		{
			// Each call starts a fresh, empty typed list from the entity map factory, then the
			// base class copies the relation's objects into it and marks it read-only.
			IEntityObjectList<ListDiagnosisSearchDefinition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisSearchDefinition>();
			
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of ListDiagnosisSearchDefinition objects in the database
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisSearchDefinition> GetSortedList(string propName, SortDirection dir)
		{
			// The base class sorts by the single named property in the given direction after
			// copying into the new list.
			IEntityObjectList<ListDiagnosisSearchDefinition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisSearchDefinition>();
			
			CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Returns a sorted list of ListDiagnosisSearchDefinition objects in the database
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisSearchDefinition> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The overload with an array of names orders by several properties in the given
			// direction.
			IEntityObjectList<ListDiagnosisSearchDefinition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisSearchDefinition>();
			
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		/// <summary>
		/// Returns a sorted list of ListDiagnosisSearchDefinition objects in the database
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<ListDiagnosisSearchDefinition> GetSortedList(IComparer comparer)
		{
			// The caller's comparer decides the order here, not property names.
			IEntityObjectList<ListDiagnosisSearchDefinition> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDiagnosisSearchDefinition>();
			
			CopyToListAndSort(list, comparer);

			return list;
		}

		/// <summary>
		/// Finds a filtered list of objects in this relation
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Return")]
		public new IEntityObjectList<ListDiagnosisSearchDefinition> Find(string qualifierFormat, params object[] parameters)
		{
		     // Hides the base Find with the keyword new, casting its untyped result. Callers
		     // holding the base type get the untyped method instead, and the cast throws if the
		     // base returns a different list type.
		     return (IEntityObjectList<ListDiagnosisSearchDefinition>) base.Find(qualifierFormat, parameters);
		}
	}
}
