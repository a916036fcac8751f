using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Framework=Neo.Framework;
using Core=Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
    #region ObjectFactory


	/// <summary>
	/// Instances of the <see cref="eReportDetailsFactory"/> class are used to load and create
	/// instances of the <see cref="eReportDetails"/> class.  Use the <see cref="eReportDetailsFactory.CreateObject(System.Guid)"/> method
	/// to create new <see cref="eReportDetails"/> objects.
	/// </summary>
	/// <seealso cref="Core.IObjectContext"/>
	/// <seealso cref="eReportDetailsFactory.CreateObject(System.Guid)"/>
	[SuppressMessage("Microsoft.NamingConventions", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "eReport", Justification = "Consistent with other names in this class.")]
	[SuppressMessage("Microsoft.NamingConventions", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "eReportDetails", Justification = "Consistent with other names on this class.")]
	[SuppressMessage("Microsoft.NamingConventions", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "eReportFile", Justification = "Consistent with other names in this class.")]
	[ExcludeFromCodeCoverage]
	public class eReportDetailsFactory : Neo.Framework.ObjectFactoryTable<eReportDetails>
	{
		///<summary>
		/// create a new factory
		///</summary>
		///<param name="context"></param>
		public eReportDetailsFactory(Core.ObjectContext context) : base(context) {}

    	///<overloads>
		/// <summary>
		/// Overloaded.  Create an instance of the <see cref="eReportDetails"/> class using a Primary key value.
		/// </summary>
		/// <param name="pkvalue">a value for the primary key</param>
		/// <returns>A new <see cref="eReportDetails"/> entity
		/// with its primary key set to the <paramref name="pkvalue"/> parameter given.</returns>
		///</overloads>
    	public eReportDetails CreateObject(Guid pkvalue)
		{
			// The base call creates the row with this key, so the constructor's new-Guid default
			// is skipped.
			return (eReportDetails) base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Re-Load an eReportDetailsobject, regardless of whether the object had already
		/// been loaded previously
		/// </summary>
		/// <returns></returns>
		/// <param name="arg0"></param>
        public new eReportDetails ReplaceObject(Guid arg0)
        {
            // Reloads from the database even if the object is already loaded, overwriting its
            // cached values.
            return (eReportDetails)base.ReloadObject( arg0);
        }
		/// <summary>
		/// Find an object by its primary key.
		/// </summary>
		/// <param name="arg0"></param>
		/// <overloads>
		/// <summary>
		/// Overloaded. Find an <see cref="eReportDetails"/> object based on
		/// its key column values
		/// </summary>
		/// <returns>An <see cref="eReportDetails"/> object with the specified key values</returns>
		/// </overloads>
		public new eReportDetails FindObject(Guid arg0)
		{
			// The key is wrapped in an array because the base lookup accepts composite keys.
			return FindObject(new object[]{ arg0});
		}

		/// <summary>
		/// Create an entity list with the given qualifier.  Any entities already
		/// in the datatable of this factory will be ignored.
		/// </summary>
		/// <param name="q"><see cref="Core.Qualifier"/></param>
		/// <returns>a list of objects that fulfill the specified condition</returns>
		public new Core.IEntityObjectList<eReportDetails> Find(Core.Qualifier q)
		{
			// Entities already in this factory's table are left out, as the summary states.
			return base.Find(q);
		}
		/// <summary>
		/// Create an entity list with the given qualifier.  Any entities already
		/// in the datatable of this factory will be ignored.
		/// </summary>
		/// <param name="qualifierFormat">A string that gets passed to <see cref="Core.Qualifier.Format"/></param>
		/// <param name="parameters">parameters to give to the qualifier.</param>
		/// <example>
		/// private IEntityObjectList&lt;Address&gt; FetchByCustomer(Customer cust)
		/// {
		///     return this.Find("Customer={0}", cust);
		/// }
		/// </example>
		/// <returns>a list of objects that fulfill the specified condition</returns>
		public new Core.IEntityObjectList<eReportDetails> Find(string qualifierFormat, params object[] parameters)
		{
            // Placeholders such as {0} are filled from parameters by Qualifier.Format, not by
            // string formatting.
            Core.Qualifier q = Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// call a stored procedure that returns results that map 1-1 with the columns
		/// of this table.
		/// </summary>
		/// <param name="sSPName">the stored procedure name</param>
		/// <param name="args">parameters to the stored procedure</param>
		/// <returns>A list of objects returned from the stored procedure</returns>
		/// <remarks>All of the columns from this object's table must be returned in the same
		/// order as in the data model.  Currently no parameter validation is
		/// performed.</remarks>
		public Core.IEntityObjectList<eReportDetails> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return every column of the table in model order, or the rows map
			// to the wrong fields.
			return (Core.IEntityObjectList<eReportDetails>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Find all instances of the <see cref="eReportDetails"/> class.
		/// </summary>
		/// <returns></returns>
		public new Core.IEntityObjectList<eReportDetails> FindAllObjects()
		{
			// The base result is cast to the typed list returned here.
			return (Core.IEntityObjectList<eReportDetails>)base.FindAllObjects();
		}
		/// <summary>
		/// Run a stored procedure, sync with the database, and return cached results.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public Core.IEntityObjectList<eReportDetails> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The procedure runs through the context, which brings the cache in line with the
			// database before the list is returned.
			return (Core.IEntityObjectList<eReportDetails>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Returns queried results from either the cache or from the database.  Any new
		/// objects found in the database are not loaded.  To load all objects and to get all
		/// the latest changes to objects that may already be loaded, use ReloadEntityList
		/// or ReloadAllObjects.
		/// </summary>
		/// <param name="limit">The number of results to return.</param>
		/// <param name="qualifierFormat">A format string that gets passed to <see cref="Core.Qualifier.Format"/></param>
		/// <param name="parameters">Parameters that match the format specifiers in the qualifier string.</param>
		/// <example>
		/// The times when you would use FindWithLimit are when you need to
		/// specify a complex qualifier that takes advantage of indexes and
		/// could return a lot of results.  If you are looking to load a bunch of
		/// objects and you don't care which really, but you want to do it efficiently,
		/// use the 'each' qualifier to get the next 10 objects in the table.
		///
		/// <code>
		/// eReportDetails prevItem;
		///
		/// private IEntityObjectList&lt;eReportDetails&gt; GetMoreItems()
		/// {
		///     IEntityObjectList&lt;eReportDetails&gt; moreItems =
		///         Factory.FindWithLimit(10, "each &gt; {0}", prevItem);
		///     if(moreItems.Count &gt; 0)
		///         prevItem = moreItems[moreItems.Count - 1];
		///     return moreItems;
		/// }
		/// </code>
		/// </example>
		public Core.IEntityObjectList<eReportDetails> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Core.Qualifier q = Core.Qualifier.Format(qualifierFormat, parameters);
			// At most the given number of objects is returned; with "each > {0}" the last item of
			// one call pages to the next.
			return (Core.IEntityObjectList<eReportDetails>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
	#region cyviRix.Prm.BusinessObject.eReportDetails object
	/// <summary>
	///   eReportDetailsBase
	/// </summary>
	/// <remarks>
	/// This is an object generated by <see cref="Neo.ApplicationFramework.Tools.CodeGen.EntityGenerator"/>
	/// This object is extended by <see cref="cyviRix.Prm.BusinessObject.eReportDetails"/>.  If you are making any changes to this file, please
	/// make sure that your changes exist in <see cref="cyviRix.Prm.BusinessObject.eReportDetails"/> instead so that 
	/// they will not be removed or overwritten by the code generation tool.
	/// </remarks>
    [SuppressMessage("Microsoft.NamingConventions", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "e", Justification = "This is the name of the table in the database.")]
	[ExcludeFromCodeCoverage]
	public class eReportDetailsBase : Neo.Framework.EntityObject<eReportDetails>
	{
		#pragma warning disable 649
		readonly eReportRowsRelation _eReportRowseReportDetail; // PRIVATE prm.eReportRows.FK_eReportRows_eReportDetail
		#pragma warning restore 649
		///<summary>
		///Constructor for the base class.  Do not use.
		///</summary>
		///<param name="aRow"></param>
		///<param name="aContext"></param>
		///<remarks>A constructor with this signature is needed by the CodeGen Library.</remarks>
		public eReportDetailsBase(DataRow aRow, Core.ObjectContext aContext) : base(aRow, aContext)
        {
			// Defaults are filled only for rows created in this context, so a row loaded from the
			// database keeps whatever key and modified date it already holds.
			if(IsCreated)
			{
				// Both default checks run inside one write lock on the table, so another thread
				// cannot see the new row with a null key or a null modified date between the two
				// assignments.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
					// A caller that put a key on the row before construction keeps it; a new Guid
					// is made only when the key column is still DBNull.
					if(Row["eReportDetailUid"] == DBNull.Value)
					{
						Row["eReportDetailUid"] = Guid.NewGuid();
					}
					if(Row["LastModifiedDate"] == DBNull.Value)
					{
						// The modified date is stored in UTC, matching the rule stated on
						// LastModifiedDate; the getter converts it back to local time when read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			// The update rule is None and the delete rule is Cascade, so deleting this entry also
			// deletes its report rows, while changes to the key are not pushed to them.
			_eReportRowseReportDetail = new eReportRowsRelation(this, "eReportRowseReportDetail", Rule.None, Rule.Cascade);
			// The relation name passed here must match the name in the entity map, or
			// GetRelationInfo finds no description for it.
			this.AddRelation("eReportRowseReportDetail", EntityMap.GetRelationInfo("eReportRowseReportDetail"), _eReportRowseReportDetail);
			// ClaimBatch and eReportFile are registered without a relation object, so they are
			// reached only through the single-object properties below.
			this.AddRelation("ClaimBatch", EntityMap.GetRelationInfo("ClaimBatch"));
			this.AddRelation("eReportFile", EntityMap.GetRelationInfo("eReportFile"));
        }

		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: uniqueidentifier</c></para>
		/// <para><c>Length: 16</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual Guid eReportDetailUid 
		{
			get { return GetRowValue<Guid>("eReportDetailUid", false); }
			set { SetRowValue<Guid>("eReportDetailUid", value, true);}
		}
		
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: datetime</c></para>
		/// <para><c>Length: 8</c></para>
		/// <para><c>No database default</c></para>
		/// <para>Entity model default: <c>0001-01-01T00:00:00Z</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual DateTime importDate 
		{ 
			get 
			{
				DateTime __value = GetRowValue<DateTime>("importDate", false);
				// DateTime.MinValue marks the unset model default and is returned as is, because
				// converting it to local time could shift it below the smallest DateTime on a
				// machine west of UTC.
				return (__value == DateTime.MinValue) ? __value : __value.ToLocalTime();
			}
			set 
			{ 
				// The value is stored in UTC. A local 10:00 in a UTC+2 zone is saved as 08:00 and
				// reads back as 10:00 local. MinValue is stored unchanged, for the same reason as
				// in the getter.
				DateTime __value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("importDate", (__value == DateTime.MinValue) ? __value : __value.ToUniversalTime(), false); 
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: datetime</c></para>
		/// <para><c>Length: 8</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual DateTime? importDateNull 
		{ 
			get 
			{
                // The column is read under a read lock so the DBNull test and the typed read see
                // the same row state.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<DateTime?>)delegate{
                    var __value = Row["importDate"];
                    // Null here means the column is DBNull. It is kept apart from importDate,
                    // which returns MinValue for both an unset and a null column.
                    return (__value == DBNull.Value ? (DateTime? ) null : importDate);
                });
			} 
			set 
			{ 
                // A non-null value goes through importDate, so it gets the same UTC conversion as
                // a direct set. Null clears the column to DBNull, which the typed property cannot
                // do.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["importDate"] = DBNull.Value;
                    } else {
                        importDate = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: datetime</c></para>
		/// <para><c>Length: 8</c></para>
		/// <para><c>No database default</c></para>
		/// <para>Entity model default: <c>0001-01-01T00:00:00Z</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual DateTime messageProcessDate 
		{ 
			get 
			{
				DateTime __value = GetRowValue<DateTime>("messageProcessDate", false);
				// MinValue is passed through without conversion, as in importDate.
				return (__value == DateTime.MinValue) ? __value : __value.ToLocalTime();
			}
			set 
			{ 
				DateTime __value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Stored in UTC unless the value is MinValue, which is kept as the unset marker.
				SetRowValue<DateTime>("messageProcessDate", (__value == DateTime.MinValue) ? __value : __value.ToUniversalTime(), false); 
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: datetime</c></para>
		/// <para><c>Length: 8</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual DateTime? messageProcessDateNull 
		{ 
			get 
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<DateTime?>)delegate{
                    var __value = Row["messageProcessDate"];
                    // Null means DBNull in the column; messageProcessDate alone would not tell
                    // that apart from a stored MinValue.
                    return (__value == DBNull.Value ? (DateTime? ) null : messageProcessDate);
                });
			} 
			set 
			{ 
                // A non-null value takes the normal setter path with its UTC conversion, and null
                // writes DBNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["messageProcessDate"] = DBNull.Value;
                    } else {
                        messageProcessDate = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: nvarchar</c></para>
		/// <para><c>Length: 20</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual string status 
		{
			get { return GetRowValue<string>("status", false); }
			set { SetRowValue<string>("status", value, false);}
		}
		
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: nvarchar</c></para>
		/// <para><c>Length: 512</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual string reportNumber 
		{
			get { return GetRowValue<string>("reportNumber", false); }
			set { SetRowValue<string>("reportNumber", value, false);}
		}
		
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: decimal</c></para>
		/// <para><c>Length: 9</c></para>
		/// <para>Entity model default: <c>0</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual decimal totalCharge 
		{
			get { return GetRowValue<decimal>("totalCharge", false); }
			set { SetRowValue<decimal>("totalCharge", value, false);}
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: decimal</c></para>
		/// <para><c>Length: 9</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual decimal? totalChargeNull 
		{ 
			get 
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<decimal?>)delegate{
                    var __value = Row["totalCharge"];
                    // Null means the column is DBNull. The typed totalCharge gives no way to tell
                    // a missing total from a stored value.
                    return (__value == DBNull.Value ? (decimal? ) null : totalCharge);
                });
			} 
			set 
			{ 
                // Null clears the column to DBNull, while any other value is written through
                // totalCharge.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["totalCharge"] = DBNull.Value;
                    } else {
                        totalCharge = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: int</c></para>
		/// <para><c>Length: 4</c></para>
		/// <para>Entity model default: <c>0</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual int totalClaims 
		{
			get { return GetRowValue<int>("totalClaims", false); }
			set { SetRowValue<int>("totalClaims", value, false);}
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: int</c></para>
		/// <para><c>Length: 4</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual int? totalClaimsNull 
		{ 
			get 
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<int?>)delegate{
                    var __value = Row["totalClaims"];
                    // Null is returned only when the column is DBNull, so a missing count is not
                    // confused with a stored 0.
                    return (__value == DBNull.Value ? (int? ) null : totalClaims);
                });
			} 
			set 
			{ 
                // Null writes DBNull, and any other value goes through totalClaims.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["totalClaims"] = DBNull.Value;
                    } else {
                        totalClaims = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: decimal</c></para>
		/// <para><c>Length: 9</c></para>
		/// <para>Entity model default: <c>0</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual decimal acceptedCharges 
		{
			get { return GetRowValue<decimal>("acceptedCharges", false); }
			set { SetRowValue<decimal>("acceptedCharges", value, false);}
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: decimal</c></para>
		/// <para><c>Length: 9</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual decimal? acceptedChargesNull 
		{ 
			get 
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<decimal?>)delegate{
                    var __value = Row["acceptedCharges"];
                    // Null stands only for DBNull in the column, kept apart from a stored 0.
                    return (__value == DBNull.Value ? (decimal? ) null : acceptedCharges);
                });
			} 
			set 
			{ 
                // Null clears the column, and any other value is written through acceptedCharges.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["acceptedCharges"] = DBNull.Value;
                    } else {
                        acceptedCharges = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: int</c></para>
		/// <para><c>Length: 4</c></para>
		/// <para>Entity model default: <c>0</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual int acceptedClaims 
		{
			get { return GetRowValue<int>("acceptedClaims", false); }
			set { SetRowValue<int>("acceptedClaims", value, false);}
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: int</c></para>
		/// <para><c>Length: 4</c></para>
		/// <para>No defined column restrictions</para></remarks>
        public virtual int? acceptedClaimsNull 
		{ 
			get 
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<int?>)delegate{
                    var __value = Row["acceptedClaims"];
                    // Null is returned only for DBNull, so a missing accepted count differs from a
                    // stored 0.
                    return (__value == DBNull.Value ? (int? ) null : acceptedClaims);
                });
			} 
			set 
			{ 
                // Null writes DBNull, and any other value goes through acceptedClaims.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action)delegate{
                    if(value == null)
                    {
                        Row["acceptedClaims"] = DBNull.Value;
                    } else {
                        acceptedClaims = value.Value;
                    }
                });
			} 
		}
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: nvarchar</c></para>
		/// <para><c>Length: -1</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual string SuperbillNoteChanges 
		{
			get { return GetRowValue<string>("SuperbillNoteChanges", false); }
			set { SetRowValue<string>("SuperbillNoteChanges", value, false);}
		}
		
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: uniqueidentifier</c></para>
		/// <para><c>Length: 16</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual Guid ClaimBatchUid 
		{
			get { return GetRowValue<Guid>("ClaimBatchUid", false); }
			set { SetRowValue<Guid>("ClaimBatchUid", value, false);}
		}
		
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: uniqueidentifier</c></para>
		/// <para><c>Length: 16</c></para>
		/// <para><c>No database default</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual Guid eReportFileUid 
		{
			get { return GetRowValue<Guid>("eReportFileUid", false); }
			set { SetRowValue<Guid>("eReportFileUid", value, false);}
		}
		
		///<summary>
		/// The user that last modified this object.
		///</summary>
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: uniqueidentifier</c></para>
		/// <para><c>Length: 16</c></para>
		/// <para>No defined column restrictions</para></remarks>
		[SuppressMessage("Microsoft.NamingConventions", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "By", Justification = "This name exists in the database.")]
		public virtual Guid LastModifiedByUid 
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);}
		}
		///<summary>
		/// The date the object was last modified. This is always a date in UTC.
		///</summary>
		/// <remarks><para>Physical datatable definition:</para>
		/// <para><c>Type: datetime</c></para>
		/// <para><c>Length: 8</c></para>
		/// <para>No defined column restrictions</para></remarks>
		public virtual DateTime LastModifiedDate 
		{ 
			get 
			{
				// Unlike the other date columns, this read passes true as the second argument,
				// matching the true passed when the key is read and written.
				DateTime __value = GetRowValue<DateTime>("LastModifiedDate", true);
				// MinValue is returned unconverted, so an unset date stays recognisable.
				return (__value == DateTime.MinValue) ? __value : __value.ToLocalTime();
			}
			set 
			{ 
				DateTime __value = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// Always written in UTC, except MinValue, which is stored as is.
				SetRowValue<DateTime>("LastModifiedDate", (__value == DateTime.MinValue) ? __value : __value.ToUniversalTime(), true); 
			} 
		}
		

		/// <remarks>
		/// Notes regarding how this property gets properly set:
		///		If this relationship exists, it will always match including nulls.
		///		The foreign key column: ClaimBatchUid matches the target column: ClaimBatchUid
		/// </remarks>

        public virtual ClaimBatch ClaimBatch
		{
			get
			{
                // Only the foreign-key read is held under the table lock; the related object is
                // fetched after the lock is released.
                var __value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<object>)delegate{
                    return Row[ "ClaimBatchUid" ];
                });
                // DBNull in ClaimBatchUid means there is no related batch, so null is returned
                // without a lookup.
                if(__value != DBNull.Value)
				    return (ClaimBatch) GetRelatedObject("ClaimBatch", __value);
				
				return null;
			}
			// Setting the batch copies its ClaimBatchUid into this row's ClaimBatchUid column.
			set { SetRelatedObject(value, "ClaimBatchUid","ClaimBatchUid"); }
		}

		
		///<summary>
		///This property gets/sets the ClaimBatch object if it has already been 
		///loaded, and will NOT load it if it hasn't.
		///</summary>
		/// <remarks>
		/// Notes regarding how this property gets properly set:
		///		If this relationship exists, it will always match including nulls.
		///		The foreign key column: ClaimBatchUid matches the target column: ClaimBatchUid
		/// </remarks>

        public virtual ClaimBatch ClaimBatchPreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<ClaimBatch>)delegate{
                    object __fkval = Row[ "ClaimBatchUid" ];
                    // LoadRules.Preferred is passed so the batch is taken from the objects already
                    // in the context, as the summary above states, rather than loaded.
                    return (__fkval == DBNull.Value ? null : Context.GetObjectFromTable<ClaimBatch>(__fkval, Core.ObjectContext.LoadRules.Preferred));
                });
			}
			// Same assignment as ClaimBatch, so both properties write the same foreign-key column.
			set { SetRelatedObject(value, "ClaimBatchUid","ClaimBatchUid"); }
		}
		
		///<summary>
		/// The related downloadedFiles object.
		///</summary>
		/// <remarks>
		/// Notes regarding how this property gets properly set:
		///		If this relationship exists, it will always match including nulls.
		///		The foreign key column: eReportFileUid matches the target column: downloadedFileUid
		/// </remarks>

        public virtual downloadedFiles eReportFile
		{
			get
			{
                // The foreign key is read under the lock and the related file is fetched outside
                // it.
                var __value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<object>)delegate{
                    return Row[ "eReportFileUid" ];
                });
                // DBNull in eReportFileUid means no related file, and null is returned.
                if(__value != DBNull.Value)
				    return (downloadedFiles) GetRelatedObject("downloadedFiles", __value);
				
				return null;
			}
			// The related file's downloadedFileUid is copied into this row's eReportFileUid, since
			// the key names differ on the two sides.
			set { SetRelatedObject(value, "eReportFileUid","downloadedFileUid"); }
		}

		
		///<summary>
		///This property gets/sets the downloadedFiles object if it has already been 
		///loaded, and will NOT load it if it hasn't.
		///</summary>
		/// <remarks>
		/// Notes regarding how this property gets properly set:
		///		If this relationship exists, it will always match including nulls.
		///		The foreign key column: eReportFileUid matches the target column: downloadedFileUid
		/// </remarks>

        public virtual downloadedFiles eReportFilePreferred
		{
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<downloadedFiles>)delegate{
                    object __fkval = Row[ "eReportFileUid" ];
                    // Preferred load rule: the file is returned only if it is already in the
                    // context.
                    return (__fkval == DBNull.Value ? null : Context.GetObjectFromTable<downloadedFiles>(__fkval, Core.ObjectContext.LoadRules.Preferred));
                });
			}
			// Writes the same foreign-key column as eReportFile.
			set { SetRelatedObject(value, "eReportFileUid","downloadedFileUid"); }
		}
		#pragma warning disable 169
		/// <summary>
		/// Represents a has many - PRIVATE relationship to <see cref="cyviRix.Prm.BusinessObject.eReportRows"/> with the eReportRows's eReportDetailUid
		/// matching this eReportDetail's eReportDetailUid
		/// </summary>
		/// <seealso cref="cyviRix.Prm.BusinessObject.eReportRows.eReportRowseReportDetail"/>
		public eReportRowsRelation eReportRowseReportDetail 
		{ 
			// The relation is created once in the constructor, so every read returns the same
			// instance.
			get{ return _eReportRowseReportDetail; }
		}
		#pragma warning restore 169



		/// <summary>
		/// Returns true if the property would return DBNull
		/// </summary>
		/// <param name="propName">The property name to check</param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under a single read lock, so one check never sees a
			// half-written row.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<bool>) delegate{
				switch(propName)
				{
					case "eReportDetailUid":
						return ( Row["eReportDetailUid"] == DBNull.Value );
					case "importDate":
						return ( Row["importDate"] == DBNull.Value );
					case "messageProcessDate":
						return ( Row["messageProcessDate"] == DBNull.Value );
					case "status":
						return ( Row["status"] == DBNull.Value );
					case "reportNumber":
						return ( Row["reportNumber"] == DBNull.Value );
					case "totalCharge":
						return ( Row["totalCharge"] == DBNull.Value );
					case "totalClaims":
						return ( Row["totalClaims"] == DBNull.Value );
					case "acceptedCharges":
						return ( Row["acceptedCharges"] == DBNull.Value );
					case "acceptedClaims":
						return ( Row["acceptedClaims"] == DBNull.Value );
					case "SuperbillNoteChanges":
						return ( Row["SuperbillNoteChanges"] == DBNull.Value );
					case "ClaimBatchUid":
						return ( Row["ClaimBatchUid"] == DBNull.Value );
					case "eReportFileUid":
						return ( Row["eReportFileUid"] == DBNull.Value );
					case "LastModifiedByUid":
						return ( Row["LastModifiedByUid"] == DBNull.Value );
					case "LastModifiedDate":
						return ( Row["LastModifiedDate"]  == DBNull.Value );

					// An unknown property name gives false rather than an error, so a misspelt
					// name reads as not null.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Returns true if the object's key is non-null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Only the key column counts toward completeness; every other column may still be
				// DBNull.
				return (Row["eReportDetailUid"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Get a property using its string value, rather than the typed getX methods provided
		/// by this class.
		/// </summary>
		/// <param name="propName">The property to get</param>
		/// <returns>The requested property</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null when DBNull. The Guid columns and the key have no such
			// check and always return their typed value.
			switch(propName)
			{
				case "eReportDetailUid":
					// The key has no DBNull check here and is returned through its typed getter.
					return (object) eReportDetailUid;
				case "importDate":
                    // DBNull becomes null rather than the MinValue the typed getter gives.
                    if(Row["importDate"] == DBNull.Value) { return null;}
					else return (object) importDate;
				case "messageProcessDate":
                    if(Row["messageProcessDate"] == DBNull.Value) { return null;}
					else return (object) messageProcessDate;
				case "status":
                    if(Row["status"] == DBNull.Value) { return null;}
					else return (object) status;
				case "reportNumber":
                    if(Row["reportNumber"] == DBNull.Value) { return null;}
					else return (object) reportNumber;
				case "totalCharge":
                    if(Row["totalCharge"] == DBNull.Value) { return null;}
					else return (object) totalCharge;
				case "totalClaims":
                    if(Row["totalClaims"] == DBNull.Value) { return null;}
					else return (object) totalClaims;
				case "acceptedCharges":
                    if(Row["acceptedCharges"] == DBNull.Value) { return null;}
					else return (object) acceptedCharges;
				case "acceptedClaims":
                    if(Row["acceptedClaims"] == DBNull.Value) { return null;}
					else return (object) acceptedClaims;
				case "SuperbillNoteChanges":
                    if(Row["SuperbillNoteChanges"] == DBNull.Value) { return null;}
					else return (object) SuperbillNoteChanges;
				case "ClaimBatchUid":
					// No DBNull check, so the typed Guid getter decides what comes back for an
					// empty column.
					return (object) ClaimBatchUid;
				case "eReportFileUid":
					return (object) eReportFileUid;
				case "LastModifiedByUid":
					return (object) LastModifiedByUid;
				case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) { return null;}
					else return (object) LastModifiedDate;
				// Relation names are accepted too, so callers can read a related object by its
				// string name.
				case "ClaimBatch":
					// This loads the batch when it is not already in the context, unlike
					// ClaimBatchPreferred.
					return ClaimBatch;
				case "eReportFile":
					return eReportFile;

				default:
					// Names not listed here are passed to the base class.
					return base.GetProperty(propName);
			}
		}
		/// <summary>
		/// Set a property with a String name and return value.
		/// </summary>
		/// <param name="propName">The property name to set.</param>
		/// <param name="value">The value to use.</param>
		public override void SetProperty(string propName, object value)
		{
			// A null value clears nullable columns to DBNull under the write lock. The Guid
			// columns instead receive Guid.Empty, so null never leaves them DBNull through this
			// method.
			switch(propName)
			{
				case "eReportDetailUid":
					// Null becomes Guid.Empty. A string value is handed to Convert.ChangeType as
					// is, so whether it converts to a Guid is up to that call.
					eReportDetailUid = (Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid)); 
					break;
				case "importDate":
					if (value == null) {
						// The delegate returns the assigned value only to fit the Func<object>
						// overload; the result is discarded.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["importDate"] = DBNull.Value; });
					} else {
						importDate = (System.DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					}
					break;
				case "messageProcessDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["messageProcessDate"] = DBNull.Value; });
					} else {
						messageProcessDate = (System.DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					}
					break;
				case "status":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["status"] = DBNull.Value; });
					} else {
						// Any non-null object is turned to a string through ChangeType, so numbers
						// and dates are stored as their text.
						status = (string) Convert.ChangeType(value, typeof(string)); 
					}
					break;
				case "reportNumber":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["reportNumber"] = DBNull.Value; });
					} else {
						reportNumber = (string) Convert.ChangeType(value, typeof(string)); 
					}
					break;
				case "totalCharge":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["totalCharge"] = DBNull.Value; });
					} else {
						// The conversion follows Convert.ChangeType rules, so a string that is not
						// a number throws a FormatException.
						totalCharge = (decimal) Convert.ChangeType(value, typeof(decimal)); 
					}
					break;
				case "totalClaims":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["totalClaims"] = DBNull.Value; });
					} else {
						// Convert.ChangeType throws an OverflowException for values outside the
						// int range, for example a long of 3000000000.
						totalClaims = (int) Convert.ChangeType(value, typeof(int)); 
					}
					break;
				case "acceptedCharges":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["acceptedCharges"] = DBNull.Value; });
					} else {
						acceptedCharges = (decimal) Convert.ChangeType(value, typeof(decimal)); 
					}
					break;
				case "acceptedClaims":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["acceptedClaims"] = DBNull.Value; });
					} else {
						acceptedClaims = (int) Convert.ChangeType(value, typeof(int)); 
					}
					break;
				case "SuperbillNoteChanges":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["SuperbillNoteChanges"] = DBNull.Value; });
					} else {
						SuperbillNoteChanges = (string) Convert.ChangeType(value, typeof(string)); 
					}
					break;
				case "ClaimBatchUid":
					// Null sets Guid.Empty, which still points at a batch key rather than clearing
					// the link.
					ClaimBatchUid = (Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid)); 
					break;
				case "eReportFileUid":
					// Null sets Guid.Empty rather than DBNull.
					eReportFileUid = (Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid)); 
					break;
				case "LastModifiedByUid":
					// Null is stored as Guid.Empty.
					LastModifiedByUid = (Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(Guid)); 
					break;
				case "LastModifiedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate{ return Row["LastModifiedDate"] = DBNull.Value; });
					} else {
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					}
					break;

				default:
					// Names not handled here are passed to the base class, including the relation
					// names.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	#endregion
	#region cyviRix.Prm.BusinessObject.eReportDetailsRelation relation class

    /// <summary>
    /// Collection of object relationships
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class eReportDetailsRelation : Neo.Framework.ObjectRelationBase<eReportDetails>
	{
		#region constructor
		///<summary>
		/// Create a one-directional relation between two objects.
		///</summary>
        public eReportDetailsRelation(Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		///<summary>
		/// Create a bi-directional relation between two objects.
		///</summary>
		///<param name="eo"></param>
		///<param name="aRelation"></param>
        ///<param name="updateRule"></param>
        ///<param name="deleteRule"></param>
		[SuppressMessage("Microsoft.Design", "CA1068:CancelParameterShouldFollowExceptionParameter", Justification = "This is in the right order relative to the actual constructor for ObjectRelationBase.")]
        public eReportDetailsRelation(Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{						
		}

		#endregion



		///<summary>
		/// This method returns a list of eReportDetails objects related to this object
		/// and makes any changes to the returned list <i>illegal</i>.
		///</summary>
		///
        public Core.IEntityObjectList<eReportDetails> GetReadOnlyList()
        {
			// A new list is built on every call, so the read-only state never affects the relation
			// itself.
			Core.IEntityObjectList<eReportDetails> list = Core.ObjectContext.EntityMapFactory.CreateEntityList<eReportDetails>();
			// The list is filled and locked in one base call, so callers cannot add to it or
			// remove from it.
			base.CopyToListAndMakeReadOnly(list);
			return list;
        }
		///<summary>
		/// This method returns a list of eReportDetails objects related to this object
		/// sorted by the property given.
		///</summary>
		/// <param name="propName">This is the property name to sort on, using the actual name of the property.</param>
		/// <param name="dir">Sort either ascending or descending.</param>
		///
        public Core.IEntityObjectList<eReportDetails> GetSortedList(string propName, Core.SortDirection dir)
        {
			// A fresh list is sorted each time; the relation's own order does not change.
			Core.IEntityObjectList<eReportDetails> list = Core.ObjectContext.EntityMapFactory.CreateEntityList<eReportDetails>();
            // The name must be the property name, not the column name, which matters where the two
            // differ.
            base.CopyToListAndSort(list, propName, dir);
			return list;				
        }
		///<summary>
		/// This method returns a list of eReportDetails objects related to this object
		/// sorted by the properties given.  The sort is applied in the same order as the properties are in
		/// the array.
		///</summary>
		/// <param name="propertyNames">These are the property names to sort on, using the actual name of the property.</param>
		/// <param name="dir">Sort either ascending or descending.</param>
		///
        public Core.IEntityObjectList<eReportDetails> GetSortedList(string[] propertyNames, Core.SortDirection dir)
        {
			Core.IEntityObjectList<eReportDetails> list = Core.ObjectContext.EntityMapFactory.CreateEntityList<eReportDetails>();
            // The first name in the array is the main sort key and later names break ties, all in
            // the one direction given.
            base.CopyToListAndSort(list, propertyNames, dir);
			return list;
        }
		///<summary>
		/// This method returns a list of eReportDetails objects related to this object
		/// sorted by the given IComparer.
		///</summary>
		/// <param name="comparer">The comparer to use to sort the list.</param>
        public Core.IEntityObjectList<eReportDetails> GetSortedList(System.Collections.IComparer comparer)
        {
			Core.IEntityObjectList<eReportDetails> list = Core.ObjectContext.EntityMapFactory.CreateEntityList<eReportDetails>();
            // The comparer receives eReportDetails objects and must handle every pair the list can
            // contain.
            base.CopyToListAndSort(list, comparer);
			return list;
        }
		///<summary>
		/// This method searches the list that has already been fetched for entities that
		/// match the given criteria.
		///</summary>
		/// <param name="qualifierFormat">This search string is processed by <see cref="Core.Qualifier.Format"/></param>
		/// <param name="parameters">Qualifier factory args</param>
        public Core.IEntityObjectList<eReportDetails> Find(string qualifierFormat, params object[] parameters)
        {
            // The search covers only objects already fetched into this relation and does not query
            // the database.
            return (Core.IEntityObjectList<eReportDetails>)base.Find(qualifierFormat, parameters);
        }

	}
	#endregion
}
