namespace cyviRix.Prm.BusinessObject
{
	#region Base Class RelEduFormObservationItemBase

	/// <summary>
	/// Generated base for one row of the RelEduFormObservationItem table; every column read or
	/// write goes through the DataRow under the context's per-table lock.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelEduFormObservationItemBase: Neo.Framework.EntityObject<RelEduFormObservationItem>
	{
		public RelEduFormObservationItemBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
		{
			// Defaults are filled only for newly created rows and only where the column is still
			// DBNull, so values set before construction finishes are kept.
			if( IsCreated )
			{
				// The write lock is keyed by table name, so all entities of this table share it
				// while the defaults are written.
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
					if( this.Row[ "RelEduFormObservationItemUid" ] == System.DBNull.Value )
						this.Row[ "RelEduFormObservationItemUid" ] = System.Guid.NewGuid();
					// New rows default to 1, marking them as user created so data store promotion
					// does not overwrite them.
					if( this.Row[ "UserDefined" ] == System.DBNull.Value )
						this.Row[ "UserDefined" ] = (short)1;
					// Stored as UTC; the LastModifiedDate getter converts it back to local time.
					if( this.Row[ "LastModifiedDate" ] == System.DBNull.Value )
						this.Row[ "LastModifiedDate" ] = System.DateTime.UtcNow;
				}
				);
			}

			// construct relations object for table relationships
			AddRelation( "ObservationItem", EntityMap.GetRelationInfo( "ObservationItem" ) );
			// Relation names must match the keys returned by the map's GetRelationInfos, or the
			// lookup finds no relation.
			AddRelation( "RelationalOperator", EntityMap.GetRelationInfo( "RelationalOperator" ) );
			AddRelation( "RelEduFormAssociation", EntityMap.GetRelationInfo( "RelEduFormAssociation" ) );
		}

		/// <summary>
		/// Allows Get and Set of value of property RelEduFormObservationItemUid<br />
		/// </summary> 
		public virtual System.Guid RelEduFormObservationItemUid
		{
			get
			{
				// Reads through GetRowValue without the DBNull flag used for UserDefined and
				// LastModifiedDate; whatever it returns for a DBNull row is the value seen here.
				return GetRowValue<System.Guid>( "RelEduFormObservationItemUid", false );
			}
			set
			{
				// The third argument is true for the key and foreign key columns and false for
				// DataValue, Conjunctor and LastModifiedByUid.
				SetRowValue( "RelEduFormObservationItemUid", value, true );
			}
		} // end of property RelEduFormObservationItemUid

		/// <summary>
		/// Allows Get and Set of value of property RelEduFormAssociationUid<br />
		/// </summary> 
		public virtual System.Guid RelEduFormAssociationUid
		{
			get
			{
				return GetRowValue<System.Guid>( "RelEduFormAssociationUid", false );
			}
			set
			{
				SetRowValue( "RelEduFormAssociationUid", value, true );
			}
		} // end of property RelEduFormAssociationUid

		/// <summary>
		/// Allows Get and Set of value of property ObservationItemUid<br />
		/// </summary> 
		public virtual System.Guid ObservationItemUid
		{
			get
			{
				return GetRowValue<System.Guid>( "ObservationItemUid", false );
			}
			set
			{
				SetRowValue( "ObservationItemUid", value, true );
			}
		} // end of property ObservationItemUid

		/// <summary>
		/// Allows Get and Set of value of property RelationalOperatorUid<br />
		/// </summary> 
		public virtual System.Guid RelationalOperatorUid
		{
			get
			{
				return GetRowValue<System.Guid>( "RelationalOperatorUid", false );
			}
			set
			{
				SetRowValue( "RelationalOperatorUid", value, true );
			}
		} // end of property RelationalOperatorUid

		/// <summary>
		/// Allows Get and Set of value of property DataValue<br />
		/// </summary> 
		public virtual string DataValue
		{
			get
			{
				// DataValue may be DBNull in the schema; GetProperty checks the row itself so a
				// DBNull value comes back as null.
				return GetRowValue<string>( "DataValue", false );
			}
			set
			{
				// The schema limits DataValue to 255 characters, as reported by
				// GetPropertyMaxSize.
				SetRowValue( "DataValue", value, false );
			}
		} // end of property DataValue

		/// <summary>
		/// Allows Get and Set of value of property Conjunctor<br />
		/// </summary> 
		public virtual bool Conjunctor
		{
			get
			{
				// Conjunctor is nullable in the schema; use ConjunctorNull to tell DBNull apart
				// from false.
				return GetRowValue<bool>( "Conjunctor", false );
			}
			set
			{
				SetRowValue( "Conjunctor", value, false );
			}
		} // end of property Conjunctor

		/// <summary>
		/// Allows Get and Set of value of property Conjunctor for Nullable columns
		/// </summary>
		public virtual bool? ConjunctorNull
		{
			get
			{
				// The read lock covers both the DBNull check and the typed read so the column
				// cannot change between them.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
						object o = Row[ "Conjunctor" ];
						return ( o == System.DBNull.Value ? (bool?) null : this.Conjunctor );
					}
				);
			}
			set
			{
				// A null value writes DBNull directly; any other value goes through the Conjunctor
				// setter.
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
						if( value == null )
							Row[ "Conjunctor" ] = System.DBNull.Value;
						else
							this.Conjunctor = (bool)value;
					}
				);
			}
		} // end of property Conjunctor for Nullable columns

		/// <summary>
		/// Use UserDefined to 0 for records created by the
		/// system, and 1 for records created by the user.
		/// This value will determine whether or not the record
		/// will get overwritten by data store creates, or
		/// whether it remains by itself. You want to do this
		/// so custom rows of system data will remain and data
		/// store creates will overwrite old system data. NOTE:
		/// For data store items with UserDefined = 0, the row
		/// will be deleted and replaced by a row provided in
		/// the data store that was promoted to the server if
		/// a row with a UserDefined = 1 does not already exist
		/// with an identical primary key. If the record with
		/// a UserDefined = 0 is part of a group of records in
		/// a data store that are being promoted, and the group
		/// contains at least one record with a UserDefined =
		/// 1, the entire group of records with UserDefined = 0
		/// will not be promoted to the server.<br />
		/// </summary> 
		public virtual short UserDefined
		{
			get
			{
				// Passes true to GetRowValue, unlike the plain columns; the column is required and
				// filled with 1 on creation.
				return GetRowValue<short>( "UserDefined", true );
			}
			set
			{
				SetRowValue( "UserDefined", value, true );
			}
		} // end of property UserDefined

		/// <summary>
		/// Allows Get and Set of value of property LastModifiedByUid<br />
		/// </summary> 
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				SetRowValue( "LastModifiedByUid", value, false );
			}
		} // end of property LastModifiedByUid

		/// <summary>
		/// Allows Get and Set of value of property LastModifiedDate<br />
		/// </summary> 
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is left as is, so an unset date never gets shifted by the
				// local offset.
				System.DateTime dtValue = GetRowValue<System.DateTime>( "LastModifiedDate", true );
				// Convert UTC date time in the DataRow (stored in the database)to the end user's time zone
				if( dtValue != System.DateTime.MinValue )
				{
					// All DateTime will be converted to local time to correctly support Daylight Savings time adjustments.
					//                  - DateTimes send to clients midbound will automatically be converted from local to Utc DateTime
					//                  - Any DateTime send outbound to the server will be sent as UTC and must be converted to local time manually for display purposes only. Any manipulation of this DateTime
					//                         must be done with UTC times and then converted to local times for display. Any new DateTimes must be created with UTC times.
					dtValue = dtValue.ToLocalTime();
				}

				return dtValue;
			}
			set
			{
				// All DateTime will be converted from local time to UTC time when assigning to DateTimes to column values or creating new DateTimes
				//                  - All DateTime processing is done in UTC time within the application tier.
				//                  - All DateTime processing should be done in UTC time within the client tier
				System.DateTime dtValue = System.Convert.ToDateTime(value);
				// MinValue is stored untouched; any other value is converted to UTC before
				// storing, because the column is treated as UTC by the map.
				SetRowValue( "LastModifiedDate", (dtValue == System.DateTime.MinValue) ? dtValue : dtValue.ToUniversalTime(), true );
			}
		} // end of property LastModifiedDate

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type ListObservationItem<br />
		/// </summary> 
		public virtual ListObservationItem ObservationItem
		{
			get
			{
				// Only the raw key is read under the lock; the related lookup itself runs after
				// the lock is released.
				object fk = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return this.Row[ "ObservationItemUid" ]; } );
				if( fk != System.DBNull.Value )
				{
					// Looks the parent up through the relation by type name; returns null only
					// when the key column is DBNull.
					return (ListObservationItem)(GetRelatedObject( "ListObservationItem", fk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" );
			}
		} // end of property ObservationItem

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type ListObservationItem<br />
		/// </summary> 
		public virtual ListObservationItem ObservationItemPreferred
		{
			get
			{
				// The Preferred form fetches the parent straight from the context's table by key,
				// with the whole lookup done inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return (this.Row[ "ObservationItemUid" ] != System.DBNull.Value ? Context.GetObjectFromTable<ListObservationItem>( this.Row[ "ObservationItemUid" ] ) : null); } );
			}
			set
			{
				SetRelatedObject( value, "ObservationItemUid", "ObservationItemUid" );
			}
		} // end of property ObservationItemPreferred

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type ListRelationalOperator<br />
		/// </summary> 
		public virtual ListRelationalOperator RelationalOperator
		{
			get
			{
				object fk = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return this.Row[ "RelationalOperatorUid" ]; } );
				if( fk != System.DBNull.Value )
				{
					return (ListRelationalOperator)(GetRelatedObject( "ListRelationalOperator", fk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject( value, "RelationalOperatorUid", "RelationalOperatorUid" );
			}
		} // end of property RelationalOperator

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type ListRelationalOperator<br />
		/// </summary> 
		public virtual ListRelationalOperator RelationalOperatorPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return (this.Row[ "RelationalOperatorUid" ] != System.DBNull.Value ? Context.GetObjectFromTable<ListRelationalOperator>( this.Row[ "RelationalOperatorUid" ] ) : null); } );
			}
			set
			{
				SetRelatedObject( value, "RelationalOperatorUid", "RelationalOperatorUid" );
			}
		} // end of property RelationalOperatorPreferred

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type RelEduFormAssociation<br />
		/// </summary> 
		public virtual RelEduFormAssociation RelEduFormAssociation
		{
			get
			{
				// Delete of the parent RelEduFormAssociation cascades to these rows, as set in
				// WriteRelations.
				object fk = Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return this.Row[ "RelEduFormAssociationUid" ]; } );
				if( fk != System.DBNull.Value )
				{
					return (RelEduFormAssociation)(GetRelatedObject( "RelEduFormAssociation", fk ));
				}
				return null;
			}
			set
			{
				SetRelatedObject( value, "RelEduFormAssociationUid", "RelEduFormAssociationUid" );
			}
		} // end of property RelEduFormAssociation

		/// <summary>
		/// Allows Get and Set of the foreign object entity object of type RelEduFormAssociation<br />
		/// </summary> 
		public virtual RelEduFormAssociation RelEduFormAssociationPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { return (this.Row[ "RelEduFormAssociationUid" ] != System.DBNull.Value ? Context.GetObjectFromTable<RelEduFormAssociation>( this.Row[ "RelEduFormAssociationUid" ] ) : null); } );
			}
			set
			{
				SetRelatedObject( value, "RelEduFormAssociationUid", "RelEduFormAssociationUid" );
			}
		} // end of property RelEduFormAssociationPreferred

		/// <summary>
		/// Overridden. Returns true if the value of the specified property is DBNull.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Returns true if the value of the specified property is DBNull.</returns>
		public override bool IsDBNullValue( string propName )
		{
			// Unknown property names return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => { 
						switch( propName )
						{
							case "RelEduFormObservationItemUid": return this.Row[ "RelEduFormObservationItemUid" ] == System.DBNull.Value;
							case "RelEduFormAssociationUid": return this.Row[ "RelEduFormAssociationUid" ] == System.DBNull.Value;
							case "ObservationItemUid": return this.Row[ "ObservationItemUid" ] == System.DBNull.Value;
							case "RelationalOperatorUid": return this.Row[ "RelationalOperatorUid" ] == System.DBNull.Value;
							case "DataValue": return this.Row[ "DataValue" ] == System.DBNull.Value;
							case "Conjunctor": return this.Row[ "Conjunctor" ] == System.DBNull.Value;
							case "UserDefined": return this.Row[ "UserDefined" ] == System.DBNull.Value;
							case "LastModifiedByUid": return this.Row[ "LastModifiedByUid" ] == System.DBNull.Value;
							case "LastModifiedDate": return this.Row[ "LastModifiedDate" ] == System.DBNull.Value;
							default:
								return false;
						}
					}
					);
		} // end of function IsDBNullValue

		/// <summary>
		/// IsComplete property will be returned true if all
		/// required properties are not DBNull. IsComplete will
		/// be false if any required properties are DBNull.
		/// Required properties are properties that do not
		/// allow null values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Read without taking the table lock. LastModifiedDate is required by IsRequired
				// but is not checked here.
				return (this.Row[ "RelEduFormObservationItemUid" ] != System.DBNull.Value && this.Row[ "RelEduFormAssociationUid" ] != System.DBNull.Value && this.Row[ "ObservationItemUid" ] != System.DBNull.Value && this.Row[ "RelationalOperatorUid" ] != System.DBNull.Value 
										 && this.Row[ "UserDefined" ] != System.DBNull.Value);
			}
		} // end of property IsComplete

		/// <summary>
		/// Overridden. Gets and returns property values.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <returns>Property Value.</returns>
		public override object GetProperty( string propName )
		{
			// Nullable columns are returned boxed as nullable types so DBNull comes back as null;
			// Guid columns return their typed value unchecked.
			switch( propName )
			{
				case "RelEduFormObservationItemUid":
					return this.RelEduFormObservationItemUid;
				case "RelEduFormAssociationUid":
					return this.RelEduFormAssociationUid;
				case "ObservationItemUid":
					return this.ObservationItemUid;
				case "RelationalOperatorUid":
					return this.RelationalOperatorUid;
				case "DataValue":
					{
						return this.Row["DataValue"] == System.DBNull.Value ? (string)null : this.DataValue;
					}
				case "Conjunctor":
					{
						 return this.Row["Conjunctor"] == System.DBNull.Value ? (bool?)null : this.Conjunctor;
					}
				case "UserDefined":
					{
						return this.Row["UserDefined"] == System.DBNull.Value ? (short?)null : this.UserDefined;
					}
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					{
						return this.Row["LastModifiedDate"] == System.DBNull.Value ? (System.DateTime?)null : this.LastModifiedDate;
					}
				case "ObservationItem":
					return ObservationItem;
				case "RelationalOperator":
					return RelationalOperator;
				case "RelEduFormAssociation":
					return RelEduFormAssociation;
				default:
					// Names not listed here, including the Preferred relations, fall back to the
					// base class.
					return base.GetProperty( propName );
			}
		} // end of function GetProperty

		/// <summary>
		/// Overridden. Sets property values.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <param name="value">Property Value</param>
		public override void SetProperty( string propName, object value )
		{
			switch( propName )
			{
				case "RelEduFormObservationItemUid":
					// A null value becomes Guid.Empty rather than DBNull for the Guid columns.
					RelEduFormObservationItemUid = (System.Guid)System.Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "RelEduFormAssociationUid":
					RelEduFormAssociationUid = (System.Guid)System.Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "ObservationItemUid":
					ObservationItemUid = (System.Guid)System.Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "RelationalOperatorUid":
					RelationalOperatorUid = (System.Guid)System.Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "DataValue":
					{
						// For nullable and defaulted columns a null value writes DBNull directly
						// under the write lock instead of going through the typed setter.
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return this.Row[ "DataValue" ] = System.DBNull.Value; } );
						else
						DataValue = (string)System.Convert.ChangeType( value, typeof( string ) );
					} break;
				case "Conjunctor":
					{
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return this.Row[ "Conjunctor" ] = System.DBNull.Value; } );
						else
						Conjunctor = (bool)System.Convert.ChangeType( value, typeof( bool ) );
					} break;
				case "UserDefined":
					{
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return this.Row[ "UserDefined" ] = System.DBNull.Value; } );
						else
						UserDefined = (short)System.Convert.ChangeType( value, typeof( short ) );
					} break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof( System.Guid ) );
					break;
				case "LastModifiedDate":
					{
						if( value == null )
							Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => { return this.Row[ "LastModifiedDate" ] = System.DBNull.Value; } );
						else
						LastModifiedDate =  (System.DateTime)System.Convert.ChangeType( value, typeof( System.DateTime ) ) ;
					} break;
				default:
					base.SetProperty( propName, value );
					break;
			}
		} // end of function SetProperty

	} // end of class RelEduFormObservationItemBase
	#endregion
} // end of namespace cyviRix.Prm.BusinessObject
