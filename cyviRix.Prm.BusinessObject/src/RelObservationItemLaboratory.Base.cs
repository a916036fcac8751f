namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using Neo.Framework;
	using Neo.Core;
    using System.Diagnostics.CodeAnalysis;
	/// <summary>
	/// Encapsulates the row values for the RelObservationItemLaboratory table
	/// </summary>

	[ExcludeFromCodeCoverage]
	public class RelObservationItemLaboratoryBase : EntityObject<RelObservationItemLaboratory>
	{
	   #region Constructors

 			/// <summary>
			/// Initializes a new instance of the RelObservationItemLaboratory class.
			/// </summary>
			/// <param name="aRow">DataRow instance holding a reference to the data for the RelObservationItemLaboratory</param>
			/// <param name="aContext">ObjectContext instance that holds a reference to this object</param>
			public RelObservationItemLaboratoryBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) 
			{ 
				//if the entity was newly created set guid id and table timestamp
      			if (IsCreated)
       			{
					// Only newly created rows get defaults, and only for columns still DBNull, so
					// a key or timestamp the caller already set is kept. The write lock is keyed
					// on the table name, so writes to any row of this table are serialized.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
					{
						// The primary key is client generated, so a new row needs a Guid before it
						// can be saved or used in relations.
						if (Row["RelObservationItemLaboratoryUid"] == DBNull.Value) { Row["RelObservationItemLaboratoryUid"] = Guid.NewGuid(); }
						// Stored in UTC, matching the LastModifiedDate setter, which converts
						// local time to UTC before writing.
						if (Row["LastModifiedDate"] == DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow; }
					});
				}
				
			    // setup the relations
				
			    AddRelation("Laboratory", base.EntityMap.GetRelationInfo("Laboratory"));
			    // Relation names must match the names the entity map knows; GetRelationInfo is
			    // looked up by the same string.
			    AddRelation("ObservationItem", base.EntityMap.GetRelationInfo("ObservationItem"));

			}
			
			#endregion
		#region Table fields
				/// <summary>
 				/// Gets or sets the RelObservationItemLaboratoryUid for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: RelObservationItemLaboratoryUid*Property: RelObservationItemLaboratoryUid*Pk: True</term></listheader>
				///<item>Storage Type: UniqueId</item>
				///<item>Type: System.Guid</item>
				///<item>Length: 536870911</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: True</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Guid RelObservationItemLaboratoryUid
                {
					// The value is read straight from the row; when the column is DBNull, what
					// comes back is up to GetRowValue, so use IsDBNullValue to tell a missing key
					// from a stored one.
					get { return (System.Guid)GetRowValue<System.Guid>("RelObservationItemLaboratoryUid", false); }
					set
					{
						// The third argument is true only for the primary key and
						// LastModifiedDate; the other columns pass false.
						SetRowValue<System.Guid>("RelObservationItemLaboratoryUid", value, true);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the ObservationItemUid for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: ObservationItemUid*Property: ObservationItemUid*Pk: False</term></listheader>
				///<item>Storage Type: UniqueId</item>
				///<item>Type: System.Guid</item>
				///<item>Length: 536870911</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: True</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Guid ObservationItemUid
                {
					get { return (System.Guid)GetRowValue<System.Guid>("ObservationItemUid", false); }
					set
					{
						SetRowValue<System.Guid>("ObservationItemUid", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the LaboratoryUid for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: LaboratoryUid*Property: LaboratoryUid*Pk: False</term></listheader>
				///<item>Storage Type: UniqueId</item>
				///<item>Type: System.Guid</item>
				///<item>Length: 536870911</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: True</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Guid LaboratoryUid
                {
					get { return (System.Guid)GetRowValue<System.Guid>("LaboratoryUid", false); }
					set
					{
						SetRowValue<System.Guid>("LaboratoryUid", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the ExternalID for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: ExternalID*Property: ExternalID*Pk: False</term></listheader>
				///<item>Storage Type: String</item>
				///<item>Type: System.String</item>
				///<item>Length: 64</item>
				///<item>Max length: 64</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.String ExternalID
                {
					get { return (System.String)GetRowValue<System.String>("ExternalID", false); }
					set
					{
						SetRowValue<System.String>("ExternalID", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the IntegerMin for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: IntegerMin*Property: IntegerMin*Pk: False</term></listheader>
				///<item>Storage Type: Int</item>
				///<item>Type: System.Int32</item>
				///<item>Length: 22</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Int32 IntegerMin
                {
					// A DBNull column cannot be told apart from a stored value here; use
					// IntegerMinNull to see null.
					get { return (System.Int32)GetRowValue<System.Int32>("IntegerMin", false); }
					set
					{
						SetRowValue<System.Int32>("IntegerMin", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the IntegerMin for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: IntegerMin*Property: IntegerMin*Pk: False</term></listheader>
				///<item>Storage Type: Int</item>
				///<item>Type: System.Int32</item>
				///<item>Length: 22</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.Int32> IntegerMinNull
                {
					get 
					{ 

						// Reads the raw row and delegates to IntegerMin under one read lock, so
						// the null check and the value come from the same state.
						return (System.Nullable<System.Int32>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["IntegerMin"]; 
						return v==DBNull.Value? null:(System.Nullable<System.Int32>)IntegerMin;
					});
					}
					// The read lock is taken inside the getter, which also calls IntegerMin, and
					// the write lock in the setter calls the IntegerMin setter. Both rely on
					// EntityObjectLock letting the same thread take the lock again.
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null clears the column to DBNull, which is the only way from this
						  // property to remove a limit. A value goes through IntegerMin so the
						  // usual SetRowValue path runs.
						  if (!value.HasValue)Row["IntegerMin"]=DBNull.Value;
						  else IntegerMin= (System.Int32)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the IntegerMax for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: IntegerMax*Property: IntegerMax*Pk: False</term></listheader>
				///<item>Storage Type: Int</item>
				///<item>Type: System.Int32</item>
				///<item>Length: 22</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Int32 IntegerMax
                {
					get { return (System.Int32)GetRowValue<System.Int32>("IntegerMax", false); }
					set
					{
						SetRowValue<System.Int32>("IntegerMax", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the IntegerMax for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: IntegerMax*Property: IntegerMax*Pk: False</term></listheader>
				///<item>Storage Type: Int</item>
				///<item>Type: System.Int32</item>
				///<item>Length: 22</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.Int32> IntegerMaxNull
                {
					get 
					{ 

						// Same pattern as IntegerMinNull: a DBNull column gives null, anything
						// else gives IntegerMax.
						return (System.Nullable<System.Int32>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["IntegerMax"]; 
						return v==DBNull.Value? null:(System.Nullable<System.Int32>)IntegerMax;
					});
					}
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null stores DBNull; a value goes through the IntegerMax setter.
						  if (!value.HasValue)Row["IntegerMax"]=DBNull.Value;
						  else IntegerMax= (System.Int32)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the FloatMin for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: FloatMin*Property: FloatMin*Pk: False</term></listheader>
				///<item>Storage Type: Float</item>
				///<item>Type: System.Double</item>
				///<item>Length: 38</item>
				///<item>Max length: 1.7976931348623157E+308</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Double FloatMin
                {
					get { return (System.Double)GetRowValue<System.Double>("FloatMin", false); }
					set
					{
						SetRowValue<System.Double>("FloatMin", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the FloatMin for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: FloatMin*Property: FloatMin*Pk: False</term></listheader>
				///<item>Storage Type: Float</item>
				///<item>Type: System.Double</item>
				///<item>Length: 38</item>
				///<item>Max length: 1.7976931348623157E+308</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.Double> FloatMinNull
                {
					get 
					{ 

						// DBNull gives null; otherwise the value comes from FloatMin under the
						// same read lock.
						return (System.Nullable<System.Double>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["FloatMin"]; 
						return v==DBNull.Value? null:(System.Nullable<System.Double>)FloatMin;
					});
					}
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null stores DBNull; a value goes through the FloatMin setter.
						  if (!value.HasValue)Row["FloatMin"]=DBNull.Value;
						  else FloatMin= (System.Double)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the FloatMax for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: FloatMax*Property: FloatMax*Pk: False</term></listheader>
				///<item>Storage Type: Float</item>
				///<item>Type: System.Double</item>
				///<item>Length: 38</item>
				///<item>Max length: 1.7976931348623157E+308</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Double FloatMax
                {
					get { return (System.Double)GetRowValue<System.Double>("FloatMax", false); }
					set
					{
						SetRowValue<System.Double>("FloatMax", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the FloatMax for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: FloatMax*Property: FloatMax*Pk: False</term></listheader>
				///<item>Storage Type: Float</item>
				///<item>Type: System.Double</item>
				///<item>Length: 38</item>
				///<item>Max length: 1.7976931348623157E+308</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.Double> FloatMaxNull
                {
					get 
					{ 

						// DBNull gives null; otherwise the value comes from FloatMax.
						return (System.Nullable<System.Double>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["FloatMax"]; 
						return v==DBNull.Value? null:(System.Nullable<System.Double>)FloatMax;
					});
					}
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null stores DBNull; a value goes through the FloatMax setter.
						  if (!value.HasValue)Row["FloatMax"]=DBNull.Value;
						  else FloatMax= (System.Double)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the DateTimeMin for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: DateTimeMin*Property: DateTimeMin*Pk: False</term></listheader>
				///<item>Storage Type: DateTime</item>
				///<item>Type: System.DateTime</item>
				///<item>Length: 64</item>
				///<item>Min value: 01/01/0001 00:00:00</item>
				///<item>Max value: 12/31/9999 23:59:59</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.DateTime DateTimeMin
                {
					// DateTime.MinValue is the "no date" marker and is returned unconverted,
					// because calling ToLocalTime on it in a zone east of UTC would shift it and
					// it would no longer equal MinValue.
					get { 
					var dbval=(System.DateTime)GetRowValue<System.DateTime>("DateTimeMin", false);
	                // All other stored values are treated as UTC and returned in local time, e.g.
	                // a stored 10:00 becomes 12:00 at UTC+2.
	                return dbval ==DateTime.MinValue? DateTime.MinValue:dbval.ToLocalTime();
                    }
					set
					{
						// The value is already a DateTime, so this only restates its type; it does
						// not change the value.
						var val=(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        // The value is stored as UTC and MinValue is passed through unchanged, so
                        // a read/write round trip keeps the marker. A value with DateTimeKind.Utc
                        // is left as is by ToUniversalTime.
                        SetRowValue<System.DateTime>("DateTimeMin",val==DateTime.MinValue? DateTime.MinValue:val.ToUniversalTime(), false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the DateTimeMin for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: DateTimeMin*Property: DateTimeMin*Pk: False</term></listheader>
				///<item>Storage Type: DateTime</item>
				///<item>Type: System.DateTime</item>
				///<item>Length: 64</item>
				///<item>Min value: 01/01/0001 00:00:00</item>
				///<item>Max value: 12/31/9999 23:59:59</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.DateTime> DateTimeMinNull
                {
					get 
					{ 

						// Goes through DateTimeMin, so a non-null result is in local time, or
						// MinValue if that is what was stored.
						return (System.Nullable<System.DateTime>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["DateTimeMin"]; 
						return v==DBNull.Value? null:(System.Nullable<System.DateTime>)DateTimeMin;
					});
					}
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null stores DBNull. A value goes through the DateTimeMin setter, which
						  // converts it to UTC.
						  if (!value.HasValue)Row["DateTimeMin"]=DBNull.Value;
						  else DateTimeMin= (System.DateTime)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the DateTimeMax for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: DateTimeMax*Property: DateTimeMax*Pk: False</term></listheader>
				///<item>Storage Type: DateTime</item>
				///<item>Type: System.DateTime</item>
				///<item>Length: 64</item>
				///<item>Min value: 01/01/0001 00:00:00</item>
				///<item>Max value: 12/31/9999 23:59:59</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.DateTime DateTimeMax
                {
					// Same rule as DateTimeMin: MinValue is passed through, everything else is
					// converted from stored UTC to local time.
					get { 
					var dbval=(System.DateTime)GetRowValue<System.DateTime>("DateTimeMax", false);
	                return dbval ==DateTime.MinValue? DateTime.MinValue:dbval.ToLocalTime();
                    }
					set
					{
						// Only restates the DateTime type.
						var val=(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        // Stored as UTC; MinValue is kept as the "no date" marker.
                        SetRowValue<System.DateTime>("DateTimeMax",val==DateTime.MinValue? DateTime.MinValue:val.ToUniversalTime(), false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the DateTimeMax for this RelObservationItemLaboratory. Value may be null.
				///<list type="bullet">
				///<listheader><term>Column: DateTimeMax*Property: DateTimeMax*Pk: False</term></listheader>
				///<item>Storage Type: DateTime</item>
				///<item>Type: System.DateTime</item>
				///<item>Length: 64</item>
				///<item>Min value: 01/01/0001 00:00:00</item>
				///<item>Max value: 12/31/9999 23:59:59</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Nullable<System.DateTime> DateTimeMaxNull
                {
					get 
					{ 

						// A non-null result is local time, taken from DateTimeMax.
						return (System.Nullable<System.DateTime>)Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ 
						 object v=Row["DateTimeMax"]; 
						return v==DBNull.Value? null:(System.Nullable<System.DateTime>)DateTimeMax;
					});
					}
					set
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
						  // Null stores DBNull; a value is converted to UTC by the DateTimeMax
						  // setter.
						  if (!value.HasValue)Row["DateTimeMax"]=DBNull.Value;
						  else DateTimeMax= (System.DateTime)value;
					    });
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the StringMin for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: StringMin*Property: StringMin*Pk: False</term></listheader>
				///<item>Storage Type: String</item>
				///<item>Type: System.String</item>
				///<item>Length: 128</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.String StringMin
                {
					// Null and DBNull handling is left to GetRowValue and SetRowValue; GetProperty
					// checks DBNull itself before reading.
					get { return (System.String)GetRowValue<System.String>("StringMin", false); }
					set
					{
						SetRowValue<System.String>("StringMin", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the StringMax for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: StringMax*Property: StringMax*Pk: False</term></listheader>
				///<item>Storage Type: String</item>
				///<item>Type: System.String</item>
				///<item>Length: 128</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: False</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.String StringMax
                {
					get { return (System.String)GetRowValue<System.String>("StringMax", false); }
					set
					{
						SetRowValue<System.String>("StringMax", value, false);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the LastModifiedDate for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: LastModifiedDate*Property: LastModifiedDate*Pk: False</term></listheader>
				///<item>Storage Type: DateTime</item>
				///<item>Type: System.DateTime</item>
				///<item>Length: 64</item>
				///<item>Min value: 01/01/0001 00:00:00</item>
				///<item>Max value: 12/31/9999 23:59:59</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: True</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.DateTime LastModifiedDate
                {
					// Reads with true as the second argument, unlike the range columns; everything
					// else follows the same MinValue/local-time rule as the other dates.
					get { 
					var dbval=(System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
	                return dbval ==DateTime.MinValue? DateTime.MinValue:dbval.ToLocalTime();
                    }
					set
					{
						var val=(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                        // Written with the same true flag as the primary key. The constructor
                        // seeds this column with UtcNow for new rows.
                        SetRowValue<System.DateTime>("LastModifiedDate",val==DateTime.MinValue? DateTime.MinValue:val.ToUniversalTime(), true);
					}
				}
				
					
				/// <summary>
 				/// Gets or sets the LastModifiedByUid for this RelObservationItemLaboratory.
				///<list type="bullet">
				///<listheader><term>Column: LastModifiedByUid*Property: LastModifiedByUid*Pk: False</term></listheader>
				///<item>Storage Type: UniqueId</item>
				///<item>Type: System.Guid</item>
				///<item>Length: 536870911</item>
				///<item>Max length: 2147483647</item>
				///<item>InArchive: True</item>
				///<item>IsIndexed: False</item>
				///<item>ClientGenerated: True</item>
				///<item>AutoIncrement: False</item>
				///</list>
				/// </summary>
                public virtual System.Guid LastModifiedByUid
                {
					// Not given a default in the constructor, unlike the key and LastModifiedDate.
					get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
					set
					{
						SetRowValue<System.Guid>("LastModifiedByUid", value, false);
					}
				}
				
					
	#endregion
	#region Relationship Properties

			/// <summary>
			/// This method returns a reference to the Laboratory object related to this object through the Laboratory relation.
			/// </summary>
			public virtual ListLaboratory Laboratory
			{
				get
				{
					// Only the raw key is read under the lock. The related object is fetched after
					// the lock is released, so the key may have changed by the time the fetch
					// runs.
					var rel = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["LaboratoryUid"];});
				    // A DBNull key gives null without a lookup.
				    return rel == DBNull.Value ? null : (ListLaboratory)GetRelatedObject("ListLaboratory", rel);
				}
				// Copies the laboratory's LaboratoryUid into this row's LaboratoryUid column.
				set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
			}

			/// <summary>
			/// This method returns a preferred reference to the Laboratory object related to this object through the Laboratory relation.
			/// </summary>
			public virtual ListLaboratory LaboratoryPreferred
			{
				get
				{
					// Unlike Laboratory, this keeps the read lock held during the fetch and asks
					// for deleted, updated and unarchived rows too, so it can return a laboratory
					// the plain property would not.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						var rel = Row["LaboratoryUid"];
						return rel == DBNull.Value ? null : Context.GetObjectFromTable<ListLaboratory>(rel,
							    ( ObjectContext.LoadRules.Preferred |
			       ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred));
										});
				}
				// Same setter as Laboratory; "preferred" only changes how the value is read.
				set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
			}
			
			/// <summary>
			/// This method returns a reference to the ObservationItem object related to this object through the ObservationItem relation.
			/// </summary>
			public virtual ListObservationItem ObservationItem
			{
				get
				{
					// The key is read under the lock and the lookup happens afterwards, as in
					// Laboratory.
					var rel = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return Row["ObservationItemUid"];});
				    // A DBNull key gives null without a lookup.
				    return rel == DBNull.Value ? null : (ListObservationItem)GetRelatedObject("ListObservationItem", rel);
				}
				// Copies ObservationItemUid from the given item into this row.
				set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); }
			}

			/// <summary>
			/// This method returns a preferred reference to the ObservationItem object related to this object through the ObservationItem relation.
			/// </summary>
			public virtual ListObservationItem ObservationItemPreferred
			{
				get
				{
					// Also returns deleted, updated and unarchived observation items, and keeps
					// the read lock held during the fetch.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
					{
						var rel = Row["ObservationItemUid"];
						return rel == DBNull.Value ? null : Context.GetObjectFromTable<ListObservationItem>(rel,
							    ( ObjectContext.LoadRules.Preferred |
			       ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.Preferred));
										});
				}
				// Same setter as ObservationItem.
				set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); }
			}
			
	#endregion
	#region EntityObject overrides

			/// <summary>
			/// Checks to see if specified property is a dbNull value
			/// </summary>
			/// <param name="propName">The property name</param>
			/// <returns>true if property is dbnull value otherwise false</returns>
			public override bool IsDBNullValue(string propName)
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					// Names are matched case-sensitively. An unknown name, including a relation
					// name, gives false rather than an error.
					switch (propName)
					{
						case "RelObservationItemLaboratoryUid":
							return Row["RelObservationItemLaboratoryUid"] == DBNull.Value;
						case "ObservationItemUid":
							return Row["ObservationItemUid"] == DBNull.Value;
						case "LaboratoryUid":
							return Row["LaboratoryUid"] == DBNull.Value;
						case "ExternalID":
							return Row["ExternalID"] == DBNull.Value;
						case "IntegerMin":
							return Row["IntegerMin"] == DBNull.Value;
						case "IntegerMax":
							return Row["IntegerMax"] == DBNull.Value;
						case "FloatMin":
							return Row["FloatMin"] == DBNull.Value;
						case "FloatMax":
							return Row["FloatMax"] == DBNull.Value;
						case "DateTimeMin":
							return Row["DateTimeMin"] == DBNull.Value;
						case "DateTimeMax":
							return Row["DateTimeMax"] == DBNull.Value;
						case "StringMin":
							return Row["StringMin"] == DBNull.Value;
						case "StringMax":
							return Row["StringMax"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						default:
							return false;
					}
				});
			}

			/// <summary>
			/// Indicates if this instance is completely populated which indicates this instance is not partially loaded via a subset query.
			/// This is used to determine when the instance needs to load itself if a requested property is not part of a partially loaded instance due to the row being
			/// present in the database but not the local table
			/// </summary>
			public override bool IsComplete
			{
				get
				{
					// A row that has not been fully loaded is detected by a missing primary key: a
					// DBNull key means the row was only partly loaded.
					return !(Row["RelObservationItemLaboratoryUid"] == DBNull.Value);
				}
			}
			
			///<summary>
			///Returns the property value for the specified property name after checking to see if the row value is DBNull
			///</summary>
			///<param name="propName">The name of the property in which to return a value</param>
			///<returns>The property value for the specified property name</returns>
			public override object GetProperty(string propName)
			{
				// Nullable columns give null for DBNull, because their typed properties cannot
				// show null. The Guid columns are returned as they are, with no DBNull check.
				switch (propName)
				{
					case "RelObservationItemLaboratoryUid":
						return RelObservationItemLaboratoryUid;
					case "ObservationItemUid":
						return ObservationItemUid;
					case "LaboratoryUid":
						return LaboratoryUid;
					case "ExternalID":
						// Checked before the typed property is called, so DBNull is never handed
						// to the cast.
						return Row["ExternalID"]==DBNull.Value? null:(System.String)ExternalID;
					case "IntegerMin":
						return Row["IntegerMin"]==DBNull.Value? null:(System.Int32?)IntegerMin;
					case "IntegerMax":
						return Row["IntegerMax"]==DBNull.Value? null:(System.Int32?)IntegerMax;
					case "FloatMin":
						return Row["FloatMin"]==DBNull.Value? null:(System.Double?)FloatMin;
					case "FloatMax":
						return Row["FloatMax"]==DBNull.Value? null:(System.Double?)FloatMax;
					case "DateTimeMin":
						// A non-null value comes from DateTimeMin, so it is already in local time.
						return Row["DateTimeMin"]==DBNull.Value? null:(System.DateTime?)DateTimeMin;
					case "DateTimeMax":
						return Row["DateTimeMax"]==DBNull.Value? null:(System.DateTime?)DateTimeMax;
					case "StringMin":
						return Row["StringMin"]==DBNull.Value? null:(System.String)StringMin;
					case "StringMax":
						return Row["StringMax"]==DBNull.Value? null:(System.String)StringMax;
					case "LastModifiedDate":
						// Returned in local time through LastModifiedDate.
						return Row["LastModifiedDate"]==DBNull.Value? null:(System.DateTime?)LastModifiedDate;
					case "LastModifiedByUid":
						return LastModifiedByUid;
					//handle relation case
					case "Laboratory":
						return Laboratory;
					//handle relation case
					case "ObservationItem":
						return ObservationItem;
					default:
					    // Names not listed here are passed to the base class.
					    return base.GetProperty(propName);
				}
			}
			
			///<summary>
			///Sets the property name to the specified value after attempting to cast the value to the colums type. A DBNull.Value will be set if the specificed value is null
			///or normal UpdateBehavior is set to normal and the existing row value is not equal to the new value.
			///</summary>
			///<param name="propName">The name of the property in which to set a value</param>
			///<returns>void</returns>
			public override void SetProperty(string propName, object value)
			{
				// Conversion is done with Convert.ChangeType, so a value of the wrong type can
				// throw (InvalidCastException, FormatException or OverflowException), e.g. a long
				// above Int32.MaxValue for IntegerMin.
				switch (propName)
				{
					case "RelObservationItemLaboratoryUid":
						// For the Guid columns, null becomes Guid.Empty instead of DBNull.
						RelObservationItemLaboratoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid)); break;
					case "ObservationItemUid":
						ObservationItemUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid)); break;
					case "LaboratoryUid":
						LaboratoryUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid)); break;
					case "ExternalID":
						// The write lock is taken only for the DBNull path; a value goes through
						// the property setter.
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["ExternalID"]=DBNull.Value;});
						else ExternalID= (System.String)Convert.ChangeType(value, typeof (System.String));break;
					case "IntegerMin":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["IntegerMin"]=DBNull.Value;});
						else IntegerMin= (System.Int32)Convert.ChangeType(value, typeof (System.Int32));break;
					case "IntegerMax":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["IntegerMax"]=DBNull.Value;});
						else IntegerMax= (System.Int32)Convert.ChangeType(value, typeof (System.Int32));break;
					case "FloatMin":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["FloatMin"]=DBNull.Value;});
						else FloatMin= (System.Double)Convert.ChangeType(value, typeof (System.Double));break;
					case "FloatMax":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["FloatMax"]=DBNull.Value;});
						else FloatMax= (System.Double)Convert.ChangeType(value, typeof (System.Double));break;
					case "DateTimeMin":
						// ToUniversalTime runs here, and then the DateTimeMin setter calls
						// ToUniversalTime again. A Local or Unspecified value therefore has its
						// offset applied here, and the second call leaves it unchanged only
						// because it is now of kind Utc.
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["DateTimeMin"]=DBNull.Value;});
						else DateTimeMin=(System.DateTime)Convert.ChangeType(value, typeof (System.DateTime));break;
					case "DateTimeMax":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["DateTimeMax"]=DBNull.Value;});
						else DateTimeMax=(System.DateTime)Convert.ChangeType(value, typeof (System.DateTime));break;
					case "StringMin":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["StringMin"]=DBNull.Value;});
						else StringMin= (System.String)Convert.ChangeType(value, typeof (System.String));break;
					case "StringMax":
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["StringMax"]=DBNull.Value;});
						else StringMax= (System.String)Convert.ChangeType(value, typeof (System.String));break;
					case "LastModifiedDate":
						// The same double UTC conversion as DateTimeMin applies here.
						if (value == null)Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>{ return Row["LastModifiedDate"]=DBNull.Value;});
						else LastModifiedDate=(System.DateTime)Convert.ChangeType(value, typeof (System.DateTime));break;
					case "LastModifiedByUid":
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof (System.Guid)); break;
					default:
					    // Unknown names are handed to the base class, which also covers any
					    // relation names it supports.
					    base.SetProperty(propName,value);
						break;
				}
			}
			
	#endregion
	}
}
