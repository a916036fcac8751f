using System;
using System.Data;
/*****************************************
  DO NOT MANUALLY EDIT THIS FILE.  THIS IS AN AUTO-GENERATED FILE.
  CHANGES WILL BE OVERWRITTEN THE NEXT TIME THIS FILE IS GENERATED.
  PLEASE MODIFY THE PatientOutsideProvider CLASS.
*****************************************/
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Generated base class for PatientOutsideProvider objects.
	/// </summary>
	/// <remarks>
	/// This object is generated. To make modifications, see the
	/// instructions at the top of the file.
	/// </remarks>
	[ExcludeFromCodeCoverage()]
	public class PatientOutsideProviderBase : EntityObject<PatientOutsideProvider> 
	{
		//--------------------- Constructors ---------------------

		/// <summary>
		/// This constructor is used by the framework to create a new instance with a specified <c>DataRow</c> and <c>ObjectContext</c>.
		/// </summary>
		/// <remarks>
		/// This constructor is provided for internal use only, and should not be called directly by clients.
		/// Please use the <see cref="ObjectContext">Object Context</see> instead.
		/// </remarks>
		public PatientOutsideProviderBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Defaults are filled only for newly created rows and only where still DBNull, so
			// values loaded from the database or already supplied by the caller are kept.
			if (this.IsCreated)
			{
				// Runs under the table-wide write lock so other threads sharing the context never
				// see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					delegate ()
					{ 
						if (Row["PatientOutsideProviderUid"] == DBNull.Value)
							Row["PatientOutsideProviderUid"] = System.Guid.NewGuid();
						if (Row["DisplayOrder"] == DBNull.Value)
							Row["DisplayOrder"] = 0;
						if (Row["LastModifiedDate"] == DBNull.Value)
							Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}
			// Relations are registered after the defaults are set; the property getters below look
			// them up by these names.
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
 			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			// The view relation uses Rule.None for update and delete, so changes to this row do
			// not cascade to the view.
			AddRelation<ViewOutsideProvider> ("ViewOutsideProviderPatientOutsideProvider", EntityMap.GetRelationInfo("ViewOutsideProviderPatientOutsideProvider"), new ObjectRelationBase<ViewOutsideProvider>(this, "ViewOutsideProviderPatientOutsideProvider", System.Data.Rule.None, System.Data.Rule.None)); 
		}

		#region Property : PatientOutsideProviderUid
		/// <summary>
		/// Gets or sets the <c>PatientOutsideProviderUid</c> property value.
		/// </summary>
		public virtual System.Guid PatientOutsideProviderUid
		{
			get { return GetRowValue<System.Guid>("PatientOutsideProviderUid", false); }
			set { SetRowValue("PatientOutsideProviderUid", value, true); }
		}
		#endregion

		#region Property : PatientUid
		/// <summary>
		/// Gets or sets the <c>PatientUid</c> property value.
		/// </summary>
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue("PatientUid", value, true); }
		}
		#endregion

		#region Property : ProviderUid
		/// <summary>
		/// Gets or sets the <c>ProviderUid</c> property value.
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
			set { SetRowValue("ProviderUid", value, true); }
		}
		#endregion

		#region Property : DisplayOrder
		/// <summary>
		/// Gets or sets the <c>DisplayOrder</c> property value.
		/// </summary>
		public virtual int DisplayOrder
		{
			// Passes true where the key getters pass false, matching DisplayOrder being one of the
			// columns that may be DBNull.
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue("DisplayOrder", value, true); }
		}
		#endregion

		#region Property : LastModifiedDate
		/// <summary>
		/// Gets or sets the <c>LastModifiedDate</c> property value.
		/// The date and time must be in <b>Universal Time</b>.  Use the <c>DateTime.ToUniversalTime()</c> to convert
		/// from local zone to Universal Time.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is the unset value and passes through unconverted, since
				// converting it across time zones could move it outside the DateTime range.
				return val != System.DateTime.MinValue ? val.ToLocalTime() : val;
			}
			set
			{
				// The round trip through ChangeType returns the same DateTime; ToUniversalTime
				// then treats a Local or Unspecified Kind as local time.
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted to UTC before storing, so the row always holds UTC except
				// for the MinValue case.
				SetRowValue("LastModifiedDate", val != System.DateTime.MinValue ? val.ToUniversalTime() : val, true);
			}
		}
		#endregion

		#region Property : LastModifiedByUid
		/// <summary>
		/// Gets or sets the <c>LastModifiedByUid</c> property value.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			// This is the only setter that passes false as its third argument.
			set { SetRowValue("LastModifiedByUid", value, false); }
		}
		#endregion

		#region Relation : Patient
		/// <summary>
		/// Gets or sets the related <c>Patient</c> object.
		/// </summary>
		/// <remarks>
		/// Modifying the returned <c>Patient</c> object can
		/// have side effects.  Please ensure that the returned object is retrieved from the
		/// same object context as this <see cref="IEntityObject"/> to avoid concurrency
		/// issues.
		/// </remarks>
		/// <seealso cref="PatientPreferred"/>
		public virtual Patient Patient
		{
			get
			{ 
				// Only the key read is under the read lock; the lookup runs after the lock is
				// released, so it may fetch or load the related object without holding it.
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						return Row["PatientUid"];
					});
				// A DBNull key gives null rather than a failed lookup.
				return (key != DBNull.Value) ? (Patient)GetRelatedObject("Patient", key) : null;
			}
			set { SetRelatedObject(value, "PatientUid", "PersonUid"); }
		}

		/// <summary>
		/// Gets or sets the related <c>Patient</c> object 
		/// with load rule <see cref="ObjectContext.LoadRules.Preferred"/>.
		/// </summary>
		public virtual Patient PatientPreferred
		{
			get
			{ 
				// Here the lookup itself runs inside the read lock, unlike the plain Patient
				// getter.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						object key = Row["PatientUid"];
						return (key != DBNull.Value) ? Context.GetObjectFromTable<Patient>(key, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject((IEntityObject)value, "PatientUid", "PersonUid"); }
		}
		#endregion

		#region Relation : Provider
		/// <summary>
		/// Gets or sets the related <c>Provider</c> object.
		/// </summary>
		/// <remarks>
		/// Modifying the returned <c>Provider</c> object can
		/// have side effects.  Please ensure that the returned object is retrieved from the
		/// same object context as this <see cref="IEntityObject"/> to avoid concurrency
		/// issues.
		/// </remarks>
		/// <seealso cref="ProviderPreferred"/>
		public virtual Provider Provider
		{
			get
			{ 
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						return Row["ProviderUid"];
					});
				return (key != DBNull.Value) ? (Provider)GetRelatedObject("Provider", key) : null;
			}
			// Provider rows are matched on their PersonUid column, the same column name Patient
			// uses.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// Gets or sets the related <c>Provider</c> object 
		/// with load rule <see cref="ObjectContext.LoadRules.Preferred"/>.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						object key = Row["ProviderUid"];
						return (key != DBNull.Value) ? Context.GetObjectFromTable<Provider>(key, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject((IEntityObject)value, "ProviderUid", "PersonUid"); }
		}
		#endregion
        
		#region Inverse Relation : ViewOutsideProviderPatientOutsideProvider

		/// <summary>
		/// Gets or sets the inverse *related* <c>ViewOutsideProvider</c> object.
		/// </summary>
		/// <remarks>
		/// Modifying the returned <c>ViewOutsideProvider</c> object can
		/// have side effects.  Please ensure that the returned object is retrieved from the
		/// same object context as this <see cref="IEntityObject"/> to avoid concurrency
		/// issues.
		/// </remarks>
		/// <seealso cref="ViewOutsideProviderPatientOutsideProviderPreferred"/>
		public virtual ViewOutsideProvider ViewOutsideProviderPatientOutsideProvider
		{
			get
			{
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						return Row["PatientOutsideProviderUid"];
					});
				// The inverse view row is found by this object's own primary key,
				// PatientOutsideProviderUid.
				return (key != DBNull.Value) ? (ViewOutsideProvider)GetInverseRelatedObject("ViewOutsideProvider", key) : null;
			}
			set { SetRelatedObject(value, "PatientOutsideProviderUid", "PatientOutsideProviderUid"); }
		}


		/// <summary>
		/// Gets or sets the inverse related<c>ViewOutsideProvider</c> object
		/// with load rule <see cref="ObjectContext.LoadRules.Preferred"/>.
		/// </summary>
		public virtual ViewOutsideProvider ViewOutsideProviderPatientOutsideProviderPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate()
					{
						object key = Row["PatientOutsideProviderUid"];
						return (key != DBNull.Value) ? Context.GetObjectFromTable<ViewOutsideProvider>(key, ObjectContext.LoadRules.Preferred) : null;
					});
			}
			set { SetRelatedObject(value, "PatientOutsideProviderUid", "PatientOutsideProviderUid"); }
		}
		#endregion

		
		/// <summary>
		/// Tests whether a specified property value is DBNull.
		/// </summary>
		/// <param name="propName">Name of the property to test</param>
		/// <returns>
		/// This method returns true if the specified property value is <c>DBNull</c>;
		/// false otherwise.  New objects have all properties initialized to <c>DBNull</c>.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate()
				{
					switch (propName)
					{
						case "PatientOutsideProviderUid" : return (Row["PatientOutsideProviderUid"] == DBNull.Value);
						case "PatientUid" : return (Row["PatientUid"] == DBNull.Value);
						case "ProviderUid" : return (Row["ProviderUid"] == DBNull.Value);
						case "DisplayOrder" : return (Row["DisplayOrder"] == DBNull.Value);
						case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
						case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
					}
					return false;
				});
		}
		
		/// <summary>
		/// Gets whether all required properties are set.
		/// </summary>
		public override bool IsComplete
		{
    		get
 			{
				// properties that cannot be null
				return (Row["PatientOutsideProviderUid"] != DBNull.Value) &&
					(Row["PatientUid"] != DBNull.Value) &&
					(Row["ProviderUid"] != DBNull.Value) &&
					(Row["DisplayOrder"] != DBNull.Value);
			}
		}
		
		/// <summary>
		/// Tests whether a specified property value is set.
		/// </summary>
		/// <param name="propName">Name of the property to get</param>
		/// <returns>
		/// This method returns a generic <c>Object</c> type, corresponding to the
		/// actual property type.  If the property is not set, this method will return a
		/// <c>null</c> value.
		/// </returns>
		public override object GetProperty (string propName)
		{
			switch(propName)
			{
				case "PatientOutsideProviderUid" : return this.PatientOutsideProviderUid;
				case "PatientUid" : return this.PatientUid;
				case "ProviderUid" : return this.ProviderUid;
				// Nullable columns return null for DBNull rather than the typed default, so
				// callers can tell unset from 0 or MinValue.
				case "DisplayOrder" : return (Row["DisplayOrder"] != DBNull.Value) ? (object)this.DisplayOrder : null;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] != DBNull.Value) ? (object)this.LastModifiedDate : null;
				case "LastModifiedByUid" : return this.LastModifiedByUid;
				case "Patient" : return this.Patient;
				case "Provider" : return this.Provider;
	 			case "ViewOutsideProviderPatientOutsideProvider" : return this.ViewOutsideProviderPatientOutsideProvider;
			}
            return base.GetProperty (propName);
		}

		/// <summary>
		/// Assigns a value to a specified property.
		/// </summary>
		/// <remarks>
		/// When this object is part of a list of recently deleted objects, the
		/// <c>AcceptChanges</c> method must be called explicitly on ALL entity
		/// objects having this object as a child or related object.
		/// </remarks>
		/// <param name="propName">Name of the property to set</param>
		/// <param name="value">Value to assign to the property</param>
		public override void SetProperty (string propName, object value)
		{
			
			switch(propName)
			{
				case "PatientOutsideProviderUid" :
					// A null value becomes Guid.Empty rather than DBNull, so Guid columns cannot
					// be cleared through SetProperty.
					this.PatientOutsideProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); ;
					break;
                case "PatientUid" :
					this.PatientUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); ;
					break;
                case "ProviderUid" :
					this.ProviderUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); ;
					break;
                case "DisplayOrder" : 
					// Null writes DBNull straight to the row under the write lock, skipping the
					// typed setter, which cannot hold null.
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							delegate()
							{
								return Row["DisplayOrder"] = DBNull.Value;
							});
					}
					else
						this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					break;
                case "LastModifiedDate" :
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							delegate()
							{
								return Row["LastModifiedDate"] = DBNull.Value;
							});
					}
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));;
					break;
                case "LastModifiedByUid" :
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); ;
					break;			
				default :
					// Names not handled here, such as relation names, are passed to the base
					// class.
					base.SetProperty (propName, value);
					break;
			}
		}

	}


	/// <summary>
	/// Generated collection class for PatientOutsideProvider.
	/// </summary>
	/// <remarks>
	/// This object is generated. To make modifications, see the
	/// instructions at the top of the file.
	/// </remarks>
	[ExcludeFromCodeCoverage()]
	public class PatientOutsideProviderRelation :  ObjectRelationBase<PatientOutsideProvider>
	{
		//--------------------- Constructors ---------------------

		/// <summary>
		/// Constructs a new instance, having specified the parent of the collection.
		/// </summary>
		/// <param name="eo">Parent of the collection</param>
		/// <param name="aRelation">Name of the relation</param>
		public PatientOutsideProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// Constructs a new instance, having specified the parent of the collection and using specified update and delete rule.
		/// </summary>
		/// <param name="eo">Parent of the collection</param>
		/// <param name="aRelation">Name of the relation</param>
		/// <param name="updateRule">Update rule</param>
		/// <param name="deleteRule">Delete rule</param>
		public PatientOutsideProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		//--------------------- Public Methods ---------------------

		/// <summary>
		/// Creates a list of <c>PatientOutsideProvider</c> objects initialized with related objects.
		/// </summary>
		/// <returns>
		/// This method returns a list of type <see cref="IEntityObjectList">IEntityObjectList</see>
		/// containing objects stored in this collection; useful for databinding.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> GetReadOnlyList()
		{
			// The list comes from the factory so it has the typed list class this entity maps to.
			IEntityObjectList<PatientOutsideProvider> toList = ObjectContext.EntityMapFactory.CreateEntityList<PatientOutsideProvider>();
			// The copy is made read-only, so callers cannot add or remove items through it.
			base.CopyToListAndMakeReadOnly(toList);
			return toList;
		}
		
		/// <summary>
		/// Creates a sorted list of <c>PatientOutsideProvider</c> objects.
		/// </summary>
		/// <param name="propName">Name of the property by which to sort</param>
		/// <param name="dir">Direction by which to sort</param>
		/// <returns>
		/// This method returns a list of type <see cref="IEntityObjectList<PatientOutsideProvider>">IEntityObjectList<PatientOutsideProvider></see>
		/// containing sorted objects stored in this collection; useful for databinding.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientOutsideProvider> toList = ObjectContext.EntityMapFactory.CreateEntityList<PatientOutsideProvider>();
			base.CopyToListAndSort(toList, propName, dir);
			return toList;
		}

		/// <summary>
		/// Creates a list of <c>PatientOutsideProvider</c> objects sorted according to the
		/// specified property names and direction.
		/// </summary>
		/// <param name="propertyNames">
		/// Ordered list of property names by which to sort
		/// </param>
		/// <param name="dir">Direction by which to sort</param>
		/// <returns>
		/// This method returns a list of type <see cref="IEntityObjectList<PatientOutsideProvider>">IEntityObjectList<PatientOutsideProvider></see>
		/// containing sorted objects stored in this collection; useful for databinding.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientOutsideProvider> toList = ObjectContext.EntityMapFactory.CreateEntityList<PatientOutsideProvider>();
			base.CopyToListAndSort(toList, propertyNames, dir);
			return toList;
		}

		/// <summary>
		/// Creates a list of <c>PatientOutsideProvider</c> objects sorted by the specified comparer.
		/// </summary>
		/// <param name="comparer">Comparer used to sort</param>
		/// <returns>
		/// This method returns a list of type <see cref="IEntityObjectList<PatientOutsideProvider>">IEntityObjectList<PatientOutsideProvider></see>
		/// containing sorted objects stored in this collection; useful for databinding.
		/// </returns>
		public IEntityObjectList<PatientOutsideProvider> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PatientOutsideProvider> toList = ObjectContext.EntityMapFactory.CreateEntityList<PatientOutsideProvider>();
			base.CopyToListAndSort(toList, comparer);
			return toList;
		}
		
		    	/// <summary>
    	/// Applies an unpersisted filter to collection of persisted and unpersisted
    	/// objects and returns the results in a new list.
    	/// </summary>
		/// <remarks>
		/// <para>			
		/// Open a read-write locking region on the supporting memory table used 
		/// by this object.  Read locks are acquired while enumerating the memory
		/// manager counterpart of the relation collection, applying the predicate
		/// delegate, and adding the result to the result list.
		/// </para>
		/// <para>
		/// The qualifierFormat string has format replacements specified by the
		/// following syntax:
		/// <code>
   		///  Format := '{' Arg [',' ('-' | '+') Width] [':' formatstring] '}'             
		///  Arg    := integer | objectPath
		///  Width  := integer
		/// </code>
		/// <see cref="Qualifier">Qualifier</see> for a list of valid columns that
		/// may be used.		
		/// </para>
		/// </remarks> 
		/// <param name="qualifierFormat">
		/// Format string containing a query qualifier
		/// </param>
		/// <param name="parameters">Parameters to the qualifierFormat</param>
    	/// <returns>
    	/// This method returns an IEntityObjectList of type PatientOutsideProvider for the specified
    	/// filter.  If no matching PatientOutsideProvider exist, this method returns an empty
    	/// list.
    	/// </returns>
		public IEntityObjectList<PatientOutsideProvider> Find(string qualifierFormat, params object[] parameters)
    	{
    	    // Runs against the objects in this collection, saved or not, and does not query the
    	    // database.
    	    return (IEntityObjectList<PatientOutsideProvider>)base.Find(qualifierFormat, parameters);
    	}
	}
}
