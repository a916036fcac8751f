/*
 * Wraps one DataRow as a typed entity whose columns are read and written through
 * GetRowValue/SetRowValue. Other related entities are reached through foreign-key Guid columns.
 * When IsCreated is true, the constructor fills empty defaults under a table-wide write lock, then
 * registers five named relations that the navigation properties and GetProperty rely on.
 * GetProperty and SetProperty give name-based access to the same columns: a null value becomes
 * DBNull or Guid.Empty, depending on the column. ImmzCPIIRelation and ImmzCPIIFactory wrap the
 * generic relation and factory bases, casting their untyped results to ImmzCPII lists or objects.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ImmzCPIIBase : EntityObject<ImmzCPII>
	{
		/// <summary>
		/// When IsCreated is true, defaults are written before the relations are added. This way a
		/// new object already satisfies IsComplete by the time the constructor returns.
		/// </summary>
		public ImmzCPIIBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if ( IsCreated )
			{
				// Each default is applied only when its column is still DBNull, so values already
				// placed in the row are kept. The lock is keyed by the table name, the same key
				// every other accessor in this class locks on.
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () =>
				{
					// A fresh Guid is generated only if none was supplied. Two objects created
					// from rows without a Guid therefore never share one by default.
					if( Row["ImmzCPIIUid"] == DBNull.Value )
						Row["ImmzCPIIUid"] = Guid.NewGuid();

					if( Row["DisplayOrder"] == DBNull.Value )
						Row["DisplayOrder"] = 0;
			
					if( Row["UserDefined"] == DBNull.Value )
						Row["UserDefined"] = 1;

					if( Row["Inactive"] == DBNull.Value )
						Row["Inactive"] = false;
			
					// The time is stored as UTC; the LastModifiedDate getter converts it back to
					// local time on read.
					if( Row["LastModifiedDate"] == DBNull.Value )
						Row["LastModifiedDate"] = DateTime.UtcNow;

				});
			}

			// These relation names are the keys GetProperty answers for the navigation properties
			// further down.
			AddRelation( "ImmunizationHistory", EntityMap.GetRelationInfo( "ImmunizationHistory" ) );

			AddRelation( "ImmzContraindication", EntityMap.GetRelationInfo( "ImmzContraindication" ) );

			AddRelation( "ImmzEvidenceOfImmunity", EntityMap.GetRelationInfo( "ImmzEvidenceOfImmunity" ) );

			AddRelation( "ImmzReaction", EntityMap.GetRelationInfo( "ImmzReaction" ) );

			AddRelation( "ImmzSpecialIndications", EntityMap.GetRelationInfo( "ImmzSpecialIndications" ) );
		}

		/// <summary>
		/// Of the typed setters, only the columns that receive constructor defaults (ImmzCPIIUid,
		/// DisplayOrder, UserDefined, Inactive and LastModifiedDate) pass true as the last
		/// SetRowValue argument. The foreign keys and the optional columns pass false.
		/// </summary>
		public virtual Guid ImmzCPIIUid
		{
			get { return GetRowValue<Guid>( "ImmzCPIIUid", false ); } 
			set { SetRowValue<Guid>( "ImmzCPIIUid", value, true ); }
		}

		/// <summary>
		/// Foreign-key column read by both ImmunizationHistory navigation properties to locate the
		/// related object.
		/// </summary>
		public virtual Guid ImmunizationHistoryUid
		{
			get { return GetRowValue<Guid>( "ImmunizationHistoryUid", false ); } 
			set { SetRowValue<Guid>( "ImmunizationHistoryUid", value, false ); }
		}

		/// <summary>
		/// The setter hands SetRowValue the underlying DateTime of the NeoDate, not the NeoDate
		/// itself.
		/// </summary>
		public virtual NeoDate EffectiveDate
		{
			get { return GetRowValue<NeoDate>( "EffectiveDate", false ); } 
			set { SetRowValue<NeoDate>( "EffectiveDate", value.DateTime, false ); }
		}

		public virtual NeoDate ExpirationDate
		{
			get { return GetRowValue<NeoDate>( "ExpirationDate", false ); } 
			set { SetRowValue<NeoDate>( "ExpirationDate", value.DateTime, false ); }
		}

		public virtual Guid ImmzContraindicationUid
		{
			get { return GetRowValue<Guid>( "ImmzContraindicationUid", false ); } 
			set { SetRowValue<Guid>( "ImmzContraindicationUid", value, false ); }
		}

		public virtual Guid ImmzReactionUid
		{
			get { return GetRowValue<Guid>( "ImmzReactionUid", false ); } 
			set { SetRowValue<Guid>( "ImmzReactionUid", value, false ); }
		}

		public virtual Guid ImmzEvidenceOfImmunityUid
		{
			get { return GetRowValue<Guid>( "ImmzEvidenceOfImmunityUid", false ); } 
			set { SetRowValue<Guid>( "ImmzEvidenceOfImmunityUid", value, false ); }
		}

		public virtual Guid ImmzSpecialIndicationsUid
		{
			get { return GetRowValue<Guid>( "ImmzSpecialIndicationsUid", false ); } 
			set { SetRowValue<Guid>( "ImmzSpecialIndicationsUid", value, false ); }
		}

		/// <summary>
		/// These are three of the four columns that IsComplete requires; the constructor gives them
		/// 0, 1 and false respectively.
		/// </summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>( "DisplayOrder", true ); } 
			set { SetRowValue<int>( "DisplayOrder", value, true ); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>( "Notes", false ); } 
			set { SetRowValue<string>( "Notes", value, false ); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>( "UserDefined", true ); } 
			set { SetRowValue<short>( "UserDefined", value, true ); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>( "Inactive", true ); } 
			set { SetRowValue<bool>( "Inactive", value, true ); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>( "LastModifiedByUid", false ); } 
			set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); }
		}

		/// <summary>
		/// The row holds UTC, and the property exposes local time in both directions. For example,
		/// with a +02:00 offset, a stored 12:00 UTC reads as 14:00, and assigning 14:00 local
		/// stores 12:00. DateTime.MinValue is passed through unconverted both ways, so it stays
		/// recognisable as an unset value instead of being shifted by the offset.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				var val = GetRowValue<DateTime>( "LastModifiedDate", true ); 
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			} 
			set 
			{
				var date = (DateTime)Convert.ChangeType( value, typeof( DateTime ) );
				SetRowValue<DateTime>( "LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true );
			}
		}

		/// <summary>
		/// Only the key read happens under the read lock; GetRelatedObject then runs outside it. A
		/// DBNull key yields null without consulting the relation.
		/// </summary>
		public virtual ImmunizationHistory ImmunizationHistory
		{
			get 
			{ 
				var aKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ImmunizationHistoryUid"] );
                if ( aKey != DBNull.Value ) 
					return (ImmunizationHistory)GetRelatedObject( "ImmunizationHistory", aKey );
				else
					return null;
			} 
			// Assigning an object copies its key into ImmunizationHistoryUid via SetRelatedObject;
			// the Preferred setter does the same.
			set { SetRelatedObject( value, "ImmunizationHistoryUid", "ImmunizationHistoryUid" ); }
		}

		/// <summary>
		/// This differs from ImmunizationHistory in two ways. It loads through
		/// Context.GetObjectFromTable with LoadRules.Preferred, not through the registered
		/// relation. It also performs the whole lookup inside the read lock, not just the key read.
		/// </summary>
		public virtual ImmunizationHistory ImmunizationHistoryPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var aKey = Row["ImmunizationHistoryUid"];
					if( aKey != DBNull.Value )
						return Context.GetObjectFromTable<ImmunizationHistory>(aKey, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject( value, "ImmunizationHistoryUid", "ImmunizationHistoryUid" ); }
		}

		/// <summary>
		/// Follows the same pattern as ImmunizationHistory. The ImmzContraindicationUid key is
		/// resolved through GetRelatedObject, and a DBNull key returns null.
		/// </summary>
		public virtual ListImmzContraindication ImmzContraindication
		{
			get 
			{ 
				var aKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ImmzContraindicationUid"] );
                if ( aKey != DBNull.Value ) 
					return (ListImmzContraindication)GetRelatedObject( "ListImmzContraindication", aKey );
				else
					return null;
			} 
			set { SetRelatedObject( value, "ImmzContraindicationUid", "ImmzContraindicationUid" ); }
		}

		/// <summary>
		/// Preferred-load counterpart: resolves the key through GetObjectFromTable while still
		/// holding the read lock.
		/// </summary>
		public virtual ListImmzContraindication ImmzContraindicationPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var aKey = Row["ImmzContraindicationUid"];
					if( aKey != DBNull.Value )
						return Context.GetObjectFromTable<ListImmzContraindication>(aKey, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject( value, "ImmzContraindicationUid", "ImmzContraindicationUid" ); }
		}

		/// <summary>
		/// Resolves ImmzEvidenceOfImmunityUid the same way as the other navigation properties;
		/// DBNull yields null.
		/// </summary>
		public virtual ListImmzEvidenceOfImmunity ImmzEvidenceOfImmunity
		{
			get 
			{ 
				var aKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ImmzEvidenceOfImmunityUid"] );
                if ( aKey != DBNull.Value ) 
					return (ListImmzEvidenceOfImmunity)GetRelatedObject( "ListImmzEvidenceOfImmunity", aKey );
				else
					return null;
			} 
			set { SetRelatedObject( value, "ImmzEvidenceOfImmunityUid", "ImmzEvidenceOfImmunityUid" ); }
		}

		public virtual ListImmzEvidenceOfImmunity ImmzEvidenceOfImmunityPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var aKey = Row["ImmzEvidenceOfImmunityUid"];
					if( aKey != DBNull.Value )
						return Context.GetObjectFromTable<ListImmzEvidenceOfImmunity>(aKey, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject( value, "ImmzEvidenceOfImmunityUid", "ImmzEvidenceOfImmunityUid" ); }
		}

		/// <summary>
		/// Resolves ImmzReactionUid through GetRelatedObject; the setter writes the assigned
		/// object's key back into that column.
		/// </summary>
		public virtual ListImmzReaction ImmzReaction
		{
			get 
			{ 
				var aKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ImmzReactionUid"] );
                if ( aKey != DBNull.Value ) 
					return (ListImmzReaction)GetRelatedObject( "ListImmzReaction", aKey );
				else
					return null;
			} 
			set { SetRelatedObject( value, "ImmzReactionUid", "ImmzReactionUid" ); }
		}

		public virtual ListImmzReaction ImmzReactionPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var aKey = Row["ImmzReactionUid"];
					if( aKey != DBNull.Value )
						return Context.GetObjectFromTable<ListImmzReaction>(aKey, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject( value, "ImmzReactionUid", "ImmzReactionUid" ); }
		}

		/// <summary>
		/// Resolves ImmzSpecialIndicationsUid through GetRelatedObject, or returns null when the
		/// column is DBNull.
		/// </summary>
		public virtual ListImmzSpecialIndications ImmzSpecialIndications
		{
			get 
			{ 
				var aKey = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => Row["ImmzSpecialIndicationsUid"] );
                if ( aKey != DBNull.Value ) 
					return (ListImmzSpecialIndications)GetRelatedObject( "ListImmzSpecialIndications", aKey );
				else
					return null;
			} 
			set { SetRelatedObject( value, "ImmzSpecialIndicationsUid", "ImmzSpecialIndicationsUid" ); }
		}

		public virtual ListImmzSpecialIndications ImmzSpecialIndicationsPreferred
		{
			get
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
				{
					var aKey = Row["ImmzSpecialIndicationsUid"];
					if( aKey != DBNull.Value )
						return Context.GetObjectFromTable<ListImmzSpecialIndications>(aKey, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set { SetRelatedObject( value, "ImmzSpecialIndicationsUid", "ImmzSpecialIndicationsUid" ); }
		}

		/// <summary>
		/// Answers for column names only, not navigation names. Any name not listed, such as
		/// "ImmunizationHistory", returns false rather than throwing. All reads happen under the
		/// table's read lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => 
			{
				switch (propName)
				{
					case "ImmzCPIIUid":
						return Row["ImmzCPIIUid"] == DBNull.Value;
					case "ImmunizationHistoryUid":
						return Row["ImmunizationHistoryUid"] == DBNull.Value;
					case "EffectiveDate":
						return Row["EffectiveDate"] == DBNull.Value;
					case "ExpirationDate":
						return Row["ExpirationDate"] == DBNull.Value;
					case "ImmzContraindicationUid":
						return Row["ImmzContraindicationUid"] == DBNull.Value;
					case "ImmzReactionUid":
						return Row["ImmzReactionUid"] == DBNull.Value;
					case "ImmzEvidenceOfImmunityUid":
						return Row["ImmzEvidenceOfImmunityUid"] == DBNull.Value;
					case "ImmzSpecialIndicationsUid":
						return Row["ImmzSpecialIndicationsUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "Notes":
						return Row["Notes"] == DBNull.Value;
					case "UserDefined":
						return Row["UserDefined"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Requires the four columns the constructor defaults, so a newly created object is
		/// complete even though its foreign keys, dates and Notes may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					Row["ImmzCPIIUid"] != DBNull.Value &&
					Row["DisplayOrder"] != DBNull.Value &&
					Row["UserDefined"] != DBNull.Value &&
					Row["Inactive"] != DBNull.Value &&
					true;
			}
		}

		/// <summary>
		/// Guid columns are returned straight from their typed properties. Every other column
		/// returns null when its cell is DBNull, so callers can tell an unset date, number or flag
		/// from a real value. Names not listed here are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					case "ImmzCPIIUid":
						return ImmzCPIIUid;
					case "ImmunizationHistoryUid":
						return ImmunizationHistoryUid;
					case "EffectiveDate":
						// The boxed NeoDate is returned only when the cell holds a value.
						// Otherwise it is null, so the NeoDate getter is never run on DBNull.
						return (Row["EffectiveDate"] != DBNull.Value) ? EffectiveDate: (object)null;
					case "ExpirationDate":
						return (Row["ExpirationDate"] != DBNull.Value) ? ExpirationDate: (object)null;
					case "ImmzContraindicationUid":
						return ImmzContraindicationUid;
					case "ImmzReactionUid":
						return ImmzReactionUid;
					case "ImmzEvidenceOfImmunityUid":
						return ImmzEvidenceOfImmunityUid;
					case "ImmzSpecialIndicationsUid":
						return ImmzSpecialIndicationsUid;
					case "DisplayOrder":
						return (Row["DisplayOrder"] != DBNull.Value) ? DisplayOrder: (object)null;
					case "Notes":
						return (Row["Notes"] != DBNull.Value) ? Notes: (object)null;
					case "UserDefined":
						return (Row["UserDefined"] != DBNull.Value) ? UserDefined: (object)null;
					case "Inactive":
						return (Row["Inactive"] != DBNull.Value) ? Inactive: (object)null;
					case "LastModifiedByUid":
						return LastModifiedByUid;
					case "LastModifiedDate":
						// When a value is present, this goes through the LastModifiedDate getter,
						// so the result is already converted to local time.
						return (Row["LastModifiedDate"] != DBNull.Value) ? LastModifiedDate: (object)null;
				// Navigation names return the related object, or null when the foreign-key column
				// is DBNull.
				case "ImmunizationHistory":
					return ImmunizationHistory;
				case "ImmzContraindication":
					return ImmzContraindication;
				case "ImmzEvidenceOfImmunity":
					return ImmzEvidenceOfImmunity;
				case "ImmzReaction":
					return ImmzReaction;
				case "ImmzSpecialIndications":
					return ImmzSpecialIndications;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null is handled in two ways. For Guid columns, null is turned into Guid.Empty and stored
		/// as that value, not as DBNull. Every other column is set to DBNull directly under the
		/// write lock, bypassing its property setter. Non-null values are converted with
		/// Convert.ChangeType, so SetProperty("DisplayOrder", "5") stores 5 and
		/// SetProperty("Inactive", "true") stores true.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					case "ImmzCPIIUid":
						// The value must already be a Guid or null. Convert.ChangeType cannot turn
						// a string into a Guid and throws InvalidCastException instead.
						ImmzCPIIUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "ImmunizationHistoryUid":
						ImmunizationHistoryUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "EffectiveDate":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["EffectiveDate"] = DBNull.Value );
						else
							EffectiveDate = new NeoDate( value );
						break;
					case "ExpirationDate":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["ExpirationDate"] = DBNull.Value );
						else
							ExpirationDate = new NeoDate( value );
						break;
					case "ImmzContraindicationUid":
						ImmzContraindicationUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "ImmzReactionUid":
						ImmzReactionUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "ImmzEvidenceOfImmunityUid":
						ImmzEvidenceOfImmunityUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "ImmzSpecialIndicationsUid":
						ImmzSpecialIndicationsUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "DisplayOrder":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["DisplayOrder"] = DBNull.Value );
						else
							DisplayOrder = (int)Convert.ChangeType( value, typeof(int));
						break;
					case "Notes":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["Notes"] = DBNull.Value );
						else
							Notes = (string)Convert.ChangeType( value, typeof(string));
						break;
					case "UserDefined":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["UserDefined"] = DBNull.Value );
						else
							UserDefined = (short)Convert.ChangeType( value, typeof(short));
						break;
					case "Inactive":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["Inactive"] = DBNull.Value );
						else
							Inactive = (bool)Convert.ChangeType( value, typeof(bool));
						break;
					case "LastModifiedByUid":
						LastModifiedByUid = (Guid)Convert.ChangeType( ((value == null) ? Guid.Empty : value), typeof(Guid));
						break;
					case "LastModifiedDate":
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
						else
							LastModifiedDate = (DateTime)Convert.ChangeType( value, typeof(DateTime));
						break;
				// Names not handled here, including the navigation names, are left to the base
				// class.
				default: base.SetProperty(propName, value);
					break;
			}
		}
	}

	#region Relation
	/// <summary>
	/// Typed view over the ImmzCPII objects reached through one named relation of a parent entity.
	/// Every list method returns a new list rather than the relation's own storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ImmzCPIIRelation : ObjectRelationBase<ImmzCPII>
	{
		public ImmzCPIIRelation( IEntityObject eo, string aRelation ): base ( eo, aRelation ) 
		{
		} 

		/// <summary>
		/// Overload that also passes update and delete rules to the base relation.
		/// </summary>
		public ImmzCPIIRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base ( eo, aRelation, updateRule, deleteRule ) 
		{
		} 

		/// <summary>
		/// Creates an empty list from the entity map factory, copies the related objects into it
		/// and marks it read-only.
		/// </summary>
		public IEntityObjectList<ImmzCPII> GetReadOnlyList()
		{
			IEntityObjectList<ImmzCPII> list = ObjectContext.EntityMapFactory.CreateEntityList<ImmzCPII>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Each overload creates a fresh list and lets the base copy and sort into it, by one
		/// property, by several properties, or by a comparer.
		/// </summary>
		public  IEntityObjectList<ImmzCPII> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ImmzCPII> list = ObjectContext.EntityMapFactory.CreateEntityList<ImmzCPII>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public  IEntityObjectList<ImmzCPII> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ImmzCPII> list = ObjectContext.EntityMapFactory.CreateEntityList<ImmzCPII>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public  IEntityObjectList<ImmzCPII> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ImmzCPII> list = ObjectContext.EntityMapFactory.CreateEntityList<ImmzCPII>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base Find result is cast to the typed list interface.
		/// </summary>
		public  IEntityObjectList<ImmzCPII> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ImmzCPII>)base.Find( qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory
	/// <summary>
	/// Typed entry point for creating, reloading and querying ImmzCPII objects within one
	/// ObjectContext.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ImmzCPIIFactory : ObjectFactoryTable<ImmzCPII>
	{
		public ImmzCPIIFactory(ObjectContext context) : base( context )
		{
		}

		/// <summary>
		/// Creates an object for the given Guid value by delegating to the base factory.
		/// </summary>
		public ImmzCPII CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue) ;
		}

		/// <summary>
		/// Despite its name, this calls ReloadObject on the base factory.
		/// </summary>
		public ImmzCPII ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0) ;
		}

		/// <summary>
		/// Looks up a single object by its Guid through the base factory.
		/// </summary>
		public ImmzCPII FindObject(Guid arg0)
		{
			return base.FindObject(arg0 );
 
		}
		public IEntityObjectList<ImmzCPII> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and its parameters are first turned into a Qualifier, then passed to
		/// the Qualifier-based base Find.
		/// </summary>
		public IEntityObjectList<ImmzCPII> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ImmzCPII>)base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList<ImmzCPII> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ImmzCPII>)base.FindStoredProcedure( sSPName, args);
		}

		/// <summary>
		/// Returns every object of this type that the base factory finds, as a typed list.
		/// </summary>
		public IEntityObjectList<ImmzCPII> FindAllObjects()
		{
			return (IEntityObjectList<ImmzCPII>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other members, this calls ReplaceEntityList on the context instead of on the
		/// factory base.
		/// </summary>
		public IEntityObjectList<ImmzCPII> ReplaceEntityList(string sSPName, params object[]  args)
		{
			return (IEntityObjectList<ImmzCPII>)base.Context.ReplaceEntityList(sSPName, args );
		}

        /// <summary>
        /// Builds a Qualifier in the same way as Find. It then passes the limit along with it to
        /// the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ImmzCPII> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ImmzCPII>)base.FindWithLimit( limit, q);
        }
	}
	#endregion
}
