using System;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace  cyviRix.Prm.BusinessObject
{
	#region RelChargeTicketCategoryDiagnosis Class
	/// <summary>
	/// Entity Object implementation of <see cref="RelChargeTicketCategoryDiagnosis"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelChargeTicketCategoryDiagnosisBase : EntityObject<RelChargeTicketCategoryDiagnosis>
	{
		//====================================================
		// Instance members
		//====================================================
		#region Field Members
		private    readonly    RelChargeTicketDiagnosisRelation	_RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis;
		#endregion
	
		#region Public Constructor
        public RelChargeTicketCategoryDiagnosisBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ):base( aRow, aContext )
		{
			// Defaults are filled only for freshly created rows and only where the column is still
			// DBNull, so values already present in the row are never overwritten. New rows get a
			// fresh key, DisplayOrder 0, UserDefined 1 and the current UTC time, which together
			// with the two foreign keys are what IsComplete requires.
			if( IsCreated )
			{
			    // The row writes run under the table's write lock so that other readers using the
			    // same lock never see a half-initialized row.
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if( Row["RelChargeTicketCategoryDiagnosisUid"] == DBNull.Value ) Row["RelChargeTicketCategoryDiagnosisUid"] = Guid.NewGuid();
					if( Row["DisplayOrder"] == DBNull.Value ) Row["DisplayOrder"] = (short)0;
					if( Row["UserDefined"] == DBNull.Value ) Row["UserDefined"] = (short)1;
					if( Row["LastModifiedDate"] == DBNull.Value ) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			
             // Both update and delete cascade, so changing or deleting this record's key
             // propagates to the linked RelChargeTicketDiagnosis rows. The relation field is
             // assigned before AddRelation so the registered relation is the same instance that
             // the public property returns.
             _RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis = new RelChargeTicketDiagnosisRelation( this, "RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis", Rule.Cascade, Rule.Cascade);
             AddRelation<RelChargeTicketDiagnosis>("RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis", EntityMap.GetRelationInfo("RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis"), _RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis  );
			AddRelation("ChargeTicketDiagnosis", EntityMap.GetRelationInfo("ChargeTicketDiagnosis"));
			AddRelation("DiagnosisCategory", EntityMap.GetRelationInfo("DiagnosisCategory"));
		}
		#endregion
	
		#region Public Definition
		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual System.Guid RelChargeTicketCategoryDiagnosisUid 
		{
			get{ return GetRowValue<System.Guid>("RelChargeTicketCategoryDiagnosisUid",false); }
			set{ SetRowValue<System.Guid>("RelChargeTicketCategoryDiagnosisUid", value); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual System.Guid ChargeTicketDiagnosisUid 
		{
			get{ return GetRowValue<System.Guid>("ChargeTicketDiagnosisUid",false); }
			set{ SetRowValue<System.Guid>("ChargeTicketDiagnosisUid", value); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual System.Guid DiagnosisCategoryUid 
		{
			get{ return GetRowValue<System.Guid>("DiagnosisCategoryUid",false); }
			set{ SetRowValue<System.Guid>("DiagnosisCategoryUid", value); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual short DisplayOrder 
		{
			get{ return GetRowValue<short>("DisplayOrder"); }
			set{ SetRowValue<short>("DisplayOrder", value); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual int Color
		{
			get{ return GetRowValue<int>("Color",false); }
			set{ SetRowValue<int>("Color", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable field value.
		/// </summary>
		public virtual int? ColorNull
		{
			// The column is read first so that DBNull maps to null; the Color getter itself is
			// never reached for a DBNull row. Assigning null writes DBNull directly, while any
			// other value goes through the Color setter.
			get{ return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => { object v = Row["Color"];
			return v == DBNull.Value ? null : (int?)Color; }); }
			set{ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value==null) Row["Color"] = DBNull.Value; else Color = value.Value; } ); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual string Font
		{
			get{ return GetRowValue<string>("Font",false); }
			set{ SetRowValue<string>("Font", value, false); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual double Size
		{
			get{ return GetRowValue<double>("Size",false); }
			set{ SetRowValue<double>("Size", value, false); }
		}

		/// <summary>
		/// Gets or sets the nullable field value.
		/// </summary>
		public virtual double? SizeNull
		{
			// Same pattern as ColorNull: null in the row maps to a null double, and assigning null
			// clears the column to DBNull.
			get{ return Context.EntityObjectLock.PerformUsingReadLock<double?>(emap.TableName, () => { object v = Row["Size"];
			return v == DBNull.Value ? null : (double?)Size; }); }
			set{ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value==null) Row["Size"] = DBNull.Value; else Size = value.Value; } ); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual short UserDefined 
		{
			get{ return GetRowValue<short>("UserDefined"); }
			set{ SetRowValue<short>("UserDefined", value); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual System.Guid LastModifiedByUid 
		{
			get{ return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Gets or sets the field value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
			    // The row holds UTC, and new rows are stamped with DateTime.UtcNow in the
			    // constructor; callers see local time. For example, a stored 14:00 UTC reads as
			    // 09:00 on a machine at UTC-5.
			    DateTime result = GetRowValue<System.DateTime>("LastModifiedDate");
				if( result == DateTime.MinValue )return result;
				return result.ToLocalTime();
			}
			// A MinValue input is stored unconverted, so an unset date stays MinValue rather than
			// shifting by the local offset; any other value is stored in UTC. The getter mirrors
			// this by converting back to local time only when the stored value is not MinValue.
			set{ SetRowValue<System.DateTime>("LastModifiedDate", value == DateTime.MinValue ? value : ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime() ); }
		}


		/// <summary>
		/// Gets or sets a ListChargeTicketDiagnosis object.
		/// </summary>
		/// <remarks>Field: ChargeTicketDiagnosisUid</remarks>
		public virtual ListChargeTicketDiagnosis ChargeTicketDiagnosis 
		{
			get
			{ 
				// Only the raw key read happens under the lock; the related-object lookup runs
				// after the lock is released. A DBNull key returns null instead of attempting a
				// lookup.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["ChargeTicketDiagnosisUid"]; } );
				if( val != DBNull.Value )return (ListChargeTicketDiagnosis) GetRelatedObject( "ListChargeTicketDiagnosis", val );
				else return null;
			}
			
			set{SetRelatedObject( value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid" ); }
		}

		/// <summary>
		/// Gets or sets a ListChargeTicketDiagnosis preferred object.
		/// </summary>
		/// <remarks>Field: ChargeTicketDiagnosisUid</remarks>
		public virtual ListChargeTicketDiagnosis ChargeTicketDiagnosisPreferred
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{	object val = Row["ChargeTicketDiagnosisUid"];
					// Unlike ChargeTicketDiagnosis, this getter loads the object from the context
					// table under the read lock with delay-load and row-replace rules, so the
					// table row may be refreshed on access.
					if( val != DBNull.Value )return Context.GetObjectFromTable<ListChargeTicketDiagnosis>(val, (Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred));
					else return null;
				});
			}
			set{SetRelatedObject( value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid" ); }
		}

		/// <summary>
		/// Gets or sets a ListDiagnosisCategory object.
		/// </summary>
		/// <remarks>Field: DiagnosisCategoryUid</remarks>
		public virtual ListDiagnosisCategory DiagnosisCategory 
		{
			get
			{ 
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DiagnosisCategoryUid"]; } );
				if( val != DBNull.Value )return (ListDiagnosisCategory) GetRelatedObject( "ListDiagnosisCategory", val );
				else return null;
			}
			
			set{SetRelatedObject( value, "DiagnosisCategoryUid", "DiagnosisCategoryUid" ); }
		}

		/// <summary>
		/// Gets or sets a ListDiagnosisCategory preferred object.
		/// </summary>
		/// <remarks>Field: DiagnosisCategoryUid</remarks>
		public virtual ListDiagnosisCategory DiagnosisCategoryPreferred
		{
			get
			{	
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{	object val = Row["DiagnosisCategoryUid"];
					// Same as ChargeTicketDiagnosisPreferred: delay-load with row replacement,
					// performed inside the read lock; a DBNull key returns null.
					if( val != DBNull.Value )return Context.GetObjectFromTable<ListDiagnosisCategory>(val, (Neo.Core.ObjectContext.LoadRules.Preferred|Neo.Core.ObjectContext.LoadRules.Preferred));
					else return null;
				});
			}
			set{SetRelatedObject( value, "DiagnosisCategoryUid", "DiagnosisCategoryUid" ); }
		}
        #endregion
	
		#region Public Properties
		public RelChargeTicketDiagnosisRelation RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis {get {return _RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis;}}
		#endregion

		#region Entity Overrides
		/// <summary>
		/// Checks to see if a given property's value is a DBNull.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if <paramref name="propName"/> is DBNull, else false.</returns>
		public override bool IsDBNullValue( string propName )
		{
		    // Unknown property names return false rather than throwing.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
		    	return propName == "RelChargeTicketCategoryDiagnosisUid"	? Row["RelChargeTicketCategoryDiagnosisUid"] == DBNull.Value :
		    		propName == "ChargeTicketDiagnosisUid"	? Row["ChargeTicketDiagnosisUid"] == DBNull.Value :
		    		propName == "DiagnosisCategoryUid"	? Row["DiagnosisCategoryUid"] == DBNull.Value :
		    		propName == "DisplayOrder"	? Row["DisplayOrder"] == DBNull.Value :
		    		propName == "Color"	? Row["Color"] == DBNull.Value :
		    		propName == "Font"	? Row["Font"] == DBNull.Value :
		    		propName == "Size"	? Row["Size"] == DBNull.Value :
		    		propName == "UserDefined"	? Row["UserDefined"] == DBNull.Value :
		    		propName == "LastModifiedByUid"	? Row["LastModifiedByUid"] == DBNull.Value :
		    		propName == "LastModifiedDate"	? Row["LastModifiedDate"] == DBNull.Value :
					false;
			});
		}


		/// <summary>
		/// Indicates whether all required fields have values.
		/// </summary>
		public override bool IsComplete 
		{ 
			get 
			{ 
				// These columns are read without taking the table lock, unlike the other row
				// accessors. Color, Font, Size and the last-modified fields are optional and are
				// not checked.
				return 
				    Row["RelChargeTicketCategoryDiagnosisUid"] != DBNull.Value &&
				    Row["ChargeTicketDiagnosisUid"] != DBNull.Value &&
				    Row["DiagnosisCategoryUid"] != DBNull.Value &&
				    Row["DisplayOrder"] != DBNull.Value &&
				    Row["UserDefined"] != DBNull.Value;
			} 
		}

		/// <summary>
		/// Gets a given property's raw value.
		/// </summary>
		/// <remarks>
		/// Does not marshal the object twice, but looks up the name of the property and casts the appropriate method.
		/// </remarks>
		/// <param name="propName">Name of the property to retrieve the value.</param>
		/// <returns>The value of the property.</returns>
		/// <exception cref="ArgumentException">Thrown when the property name is not a valid property.</exception>
		public override object GetProperty( string propName )
		{
		    switch( propName )
			{
				case "RelChargeTicketCategoryDiagnosisUid":
					return RelChargeTicketCategoryDiagnosisUid;

				case "ChargeTicketDiagnosisUid":
					return ChargeTicketDiagnosisUid;

				case "DiagnosisCategoryUid":
					return DiagnosisCategoryUid;

				case "DisplayOrder":
					// Nullable columns are tested for DBNull first, so the caller receives null
					// instead of whatever the typed getter would produce for a missing value. The
					// key columns below are returned through their getters directly.
					return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;

				case "Color":
					return Row["Color"] == DBNull.Value ? null : (object) Color;

				case "Font":
					return Row["Font"] == DBNull.Value ? null : (object) Font;

				case "Size":
					return Row["Size"] == DBNull.Value ? null : (object) Size;

				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;

				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;

				case "ChargeTicketDiagnosis":
					return ChargeTicketDiagnosis;

				case "DiagnosisCategory":
					return DiagnosisCategory;

			}
			// Names not listed here, including the Preferred navigation properties, fall through
			// to the base implementation.
			return base.GetProperty( propName );
		}

		/// <summary>
		/// Sets a given property to a given value.
		/// </summary>
		/// <remarks>
		/// Does not marshal the object twice, but looks up the name of the property and casts the appropriate method. Passing
		/// null to a field will set it to DBNull.
		/// </remarks>
		/// <param name="propName">Name of the property to set the value.</param>
		/// <param name="value">New value to set the property to.</param>
		/// <exception cref="EntityPropertySetFailedException">Thrown when the property name is not a valid property or when <paramref name="value"/> is invalid.</exception>
		public override void SetProperty( string propName, object value )
		{
		    switch( propName )
			{
				case "RelChargeTicketCategoryDiagnosisUid":
					// A null value becomes Guid.Empty rather than DBNull, so unlike the nullable
					// columns below, a key column can never be cleared to DBNull through
					// SetProperty.
					RelChargeTicketCategoryDiagnosisUid = (Guid) Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid));
					break;

				case "ChargeTicketDiagnosisUid":
					ChargeTicketDiagnosisUid = (Guid) Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid));
					break;

				case "DiagnosisCategoryUid":
					DiagnosisCategoryUid = (Guid) Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid));
					break;

				case "DisplayOrder":
					// A null value clears the column to DBNull under the write lock; any other
					// value is converted with Convert.ChangeType, which throws if the value cannot
					// be converted to short.
					if (value != null)
						DisplayOrder = (short) Convert.ChangeType(value, typeof(short));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"]=DBNull.Value; } );
					break;

				case "Color":
					if (value != null)
						Color = (Int32) Convert.ChangeType(value, typeof(Int32));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Color"]=DBNull.Value; } );
					break;

				case "Font":
					if (value != null)
						Font = (string) Convert.ChangeType(value, typeof(string));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Font"]=DBNull.Value; } );
					break;

				case "Size":
					if (value != null)
						Size = (double) Convert.ChangeType(value, typeof(double));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Size"]=DBNull.Value; } );
					break;

				case "UserDefined":
					if (value != null)
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"]=DBNull.Value; } );
					break;

				case "LastModifiedByUid":
					LastModifiedByUid = (Guid) Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid));
					break;

				case "LastModifiedDate":
					if (value != null)
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					else
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"]=DBNull.Value; } );
					break;

				default:
					// Unrecognized names are delegated to the base class, which is expected to
					// reject invalid properties.
					base.SetProperty( propName, value );
					break;
			}
		}
		#endregion
	}
	#endregion


	#region RelChargeTicketCategoryDiagnosisRelation
	/// <summary>
	/// Represents a relationship to a list of RelChargeTicketCategoryDiagnosis objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class  RelChargeTicketCategoryDiagnosisRelation : ObjectRelationBase<RelChargeTicketCategoryDiagnosis>
	{
		#region Constructors
		public RelChargeTicketCategoryDiagnosisRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ){}
		public RelChargeTicketCategoryDiagnosisRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ){}
		#endregion

		/// <summary>
		/// Gets a collection of RelChargeTicketCategoryDiagnosis objects.
		/// </summary>
		/// <returns>An IEntityObjectList of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> GetReadOnlyList()
		{
			// The list is a copy that is then made read-only, so later changes to the relation are
			// not reflected in it.
			IEntityObjectList<RelChargeTicketCategoryDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategoryDiagnosis>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		/// <summary>
		/// Gets a collection of RelChargeTicketCategoryDiagnosis objects sorted by a given property.
		/// </summary>
		/// <param name="propName">Name of the property to sort the collection by.</param>
		/// <param name="dir">Direction to sort.</param>
		/// <returns>An IEntityObjectList of RelChargeTicketCategoryDiagnosis objects sorted by <paramref name="propName"/> in <paramref name="dir"/> direction.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<RelChargeTicketCategoryDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategoryDiagnosis>();
			CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Gets a collection of RelChargeTicketCategoryDiagnosis objects sorted by an array of properties.
		/// </summary>
		/// <param name="propertyNames">An array of property names to sort by.</param>
		/// <param name="dir">A value indicating whether to sort in ascending or descending order.</param>
		/// <returns>An IEntityObjectList of RelChargeTicketCategoryDiagnosis objects sorted by the given propeties.</returns>
		/// <exception cref="PropertyNotFoundException">Thrown if <paramref name="propertyNames"/> contains a property name that is not a valid
		/// RelChargeTicketCategoryDiagnosis property.</exception>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelChargeTicketCategoryDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategoryDiagnosis>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Gets a collection of RelChargeTicketCategoryDiagnosis objects sorted by a given IComparer instance.
		/// </summary>
		/// <param name="comparer">An IComparer instance to sort by.</param>
		/// <returns>An IEntityObjectList of RelChargeTicketCategoryDiagnosis objects sorted by <paramref name="comparer"/>.</returns>
		/// <exception cref="PropertyNotFoundException">Thrown if one of the properties in <paramref name="comparer"/> is not a valid
		/// RelChargeTicketCategoryDiagnosis property.</exception>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelChargeTicketCategoryDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategoryDiagnosis>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Finds a list of RelChargeTicketCategoryDiagnosis objects based on a given query.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format string that contains the query.</param>
		/// <param name="parameters">Parameters for the query format.</param>
		/// <returns>A list of RelChargeTicketCategoryDiagnosis objects matching the query.</returns>
		public new IEntityObjectList<RelChargeTicketCategoryDiagnosis> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<RelChargeTicketCategoryDiagnosis>) base.Find( qualifierFormat, parameters );
		}
	}
	#endregion

	#region RelChargeTicketCategoryDiagnosisFactory
	/// <summary>
	/// Represents a factory class for produce RelChargeTicketCategoryDiagnosis objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelChargeTicketCategoryDiagnosisFactory : ObjectFactoryTable<RelChargeTicketCategoryDiagnosis>
	{
		/// <summary>
		/// Initializes a new instance of the RelChargeTicketCategoryDiagnosisFactory class.
		/// </summary>
		/// <param name="context">A valid <see cref="Neo.Core.ObjectContext"/> object.</param>
		public RelChargeTicketCategoryDiagnosisFactory(Neo.Core.ObjectContext context) : base(context){}

		/// <summary>
		/// Creates a new RelChargeTicketCategoryDiagnosis object.
		/// </summary>
		/// <param name="pkvalue">The value of RelChargeTicketCategoryDiagnosisUid for the object.</param>
		/// <returns>The newly created RelChargeTicketCategoryDiagnosis object.</returns>
		public RelChargeTicketCategoryDiagnosis CreateObject( System.Guid pkvalue )
		{
			return CreateObject( new object[] { pkvalue } );
		}

		/// <summary>
		/// Loads the record again by primary key through ReloadObject instead of returning a cached
		/// instance.
		/// </summary>
		public RelChargeTicketCategoryDiagnosis ReplaceObject(System.Guid arg0)
		{
				return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Looks the record up by its single Guid primary key, wrapped in the key array the base
		/// class expects.
		/// </summary>
		public RelChargeTicketCategoryDiagnosis FindObject(System.Guid arg0)
		{
				return FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds or creates a list of RelChargeTicketCategoryDiagnosis objects based on a given query.
		/// </summary>
		/// <param name="q">The query to use to find the list.</param>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		new public IEntityObjectList<RelChargeTicketCategoryDiagnosis> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Finds or creates a list of RelChargeTicketCategoryDiagnosis objects based on a given query.
		/// </summary>
		/// <param name="qualifierFormat">A format string used to create the query.</param>
		/// <param name="parameters">Values to use to create the qualifier.</param>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and its parameters are turned into a Qualifier before the base
			// query runs.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
		/// <summary>
		/// Finds or creates a list of RelChargeTicketCategoryDiagnosis objects based on a given stored procedure name.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to use to find the list.</param>
		/// <param name="args">An array of arguments tbo pass to the stored procedure.</param>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelChargeTicketCategoryDiagnosis>) base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>
		/// Finds all RelChargeTicketCategoryDiagnosis objects.
		/// </summary>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<RelChargeTicketCategoryDiagnosis>) base.FindAllObjects();
		}

		/// <summary>
		/// Creates and returns a list of RelChargeTicketCategoryDiagnosis objects based on a given stored procedure name.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to use to find the list.</param>
		/// <param name="args">An array of arguments tbo pass to the stored procedure.</param>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes straight to the context's ReplaceEntityList with the procedure name and
			// arguments, unlike FetchEntityList, which uses FindStoredProcedure.
			return (IEntityObjectList<RelChargeTicketCategoryDiagnosis>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds or creates a list of RelChargeTicketCategoryDiagnosis objects based on a given query.
		/// </summary>
		/// <param name="limit">The maximum number of objects to retrieve. This overloaded version 
		/// of this function adds the limit of number of records it brings back. This version uses
		/// a qualifier format, basically a convenience version.</param>
		/// <param name="qualifierFormat">A format string used to create the query.</param>
		/// <param name="parameters">Values to use to create the qualifier.</param>
		/// <returns>The list of RelChargeTicketCategoryDiagnosis objects.</returns>
		public IEntityObjectList<RelChargeTicketCategoryDiagnosis> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			// The limit caps how many records the query brings back; the filter is built the same
			// way as in Find.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<RelChargeTicketCategoryDiagnosis>) base.FindWithLimit( limit, q );
		}
	}
	#endregion

}
