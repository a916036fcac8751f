/*
 * Wraps a DataRow as a typed CppHpi entity, with a relation wrapper and a factory for the same
 * type. The constructor fills default values into newly created rows under the context's write
 * lock and registers four named relations. Scalar properties read and write columns through
 * GetRowValue and SetRowValue. Navigation properties read a Guid foreign-key column under a read
 * lock and resolve the related list object from it. GetProperty and SetProperty dispatch on a
 * property-name string, turning DBNull into null and null back into DBNull. CppHpiRelation and
 * CppHpiFactory copy, sort and query results into typed entity lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using System.Data;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity over one row. Every column access goes through Row, and most of it is guarded by
	/// Context.EntityObjectLock keyed on emap.TableName.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CppHpiBase : EntityObject<CppHpi>
	{
		/// <summary>
		/// For a new row (IsCreated), each defaulted column is filled only if it is still DBNull,
		/// so values already placed in the row are kept. Example: a new row with Denies unset gets
		/// false, UserDefined 1 and LastModifiedDate the current UTC time. The relations are
		/// registered for both new and loaded rows.
		/// </summary>
		public CppHpiBase(System.Data.DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{

			if (IsCreated)
			{
				// All defaults are written inside one write-lock callback, so code holding the
				// same table-name lock never sees a partly defaulted row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if( Row["CppHpiUid"] == DBNull.Value )
						Row["CppHpiUid"] = Guid.NewGuid();
					if( Row["CCSymptomDisplayOrder"] == DBNull.Value )
						Row["CCSymptomDisplayOrder"] = 0;

					if( Row["HpiCategoryDisplayOrder"] == DBNull.Value )
						Row["HpiCategoryDisplayOrder"] = 0;

					if( Row["HpiDisplayOrder"] == DBNull.Value )
						Row["HpiDisplayOrder"] = 0;

					if( Row["Denies"] == DBNull.Value )
						Row["Denies"] = false;

					if( Row["LastModifiedDate"] == DBNull.Value )
						Row["LastModifiedDate"] = DateTime.UtcNow;

					if( Row["UserDefined"] == DBNull.Value )
						Row["UserDefined"] = 1;

				});}
			// Registers the same four relation names that GetProperty answers for: Cpp, Hpi,
			// HpiCategory and CCSymptom.
			AddRelation("Cpp", EntityMap.GetRelationInfo( "Cpp" )); 
			AddRelation("Hpi", EntityMap.GetRelationInfo( "Hpi" )); 
			AddRelation("HpiCategory", EntityMap.GetRelationInfo( "HpiCategory" )); 
			AddRelation("CCSymptom", EntityMap.GetRelationInfo( "CCSymptom" )); 		}


	    
		

		#region Public Properties

		/// <summary>
		/// Filled with a fresh Guid on creation when empty. GetProperty returns it without a DBNull
		/// check.
		/// </summary>
		public virtual Guid CppHpiUid
		{
			get
			{
				return  GetRowValue<Guid>( "CppHpiUid", false );
			}

			set
			{
				SetRowValue<Guid>("CppHpiUid", value, true);
			}
		}
		/// <summary>
		/// This column is the foreign key that Cpp and CppPreferred read. Changing it changes which
		/// ListCpp those properties return.
		/// </summary>
		public virtual Guid CppUid
		{
			get
			{
				return  GetRowValue<Guid>( "CppUid", false );
			}

			set
			{
				SetRowValue<Guid>("CppUid", value, false);
			}
		}
		public virtual Guid CCSymptomUid
		{
			get
			{
				return  GetRowValue<Guid>( "CCSymptomUid", false );
			}

			set
			{
				SetRowValue<Guid>("CCSymptomUid", value, false);
			}
		}
		public virtual String CCSymptomName
		{
			get
			{
				return  GetRowValue<String>( "CCSymptomName", false );
			}

			set
			{
				SetRowValue<String>("CCSymptomName", value, false);
			}
		}
		/// <summary>
		/// Defaults to 0 on creation. GetProperty reports null when the column is DBNull;
		/// SetProperty(null) writes DBNull.
		/// </summary>
		public virtual Int32 CCSymptomDisplayOrder
		{
			get
			{
				return  GetRowValue<Int32>( "CCSymptomDisplayOrder", true );
			}

			set
			{
				SetRowValue<Int32>("CCSymptomDisplayOrder", value, true);
			}
		}
		/// <summary>
		/// Foreign key that HpiCategory and HpiCategoryPreferred read.
		/// </summary>
		public virtual Guid HpiCategoryUid
		{
			get
			{
				return  GetRowValue<Guid>( "HpiCategoryUid", false );
			}

			set
			{
				SetRowValue<Guid>("HpiCategoryUid", value, false);
			}
		}
		public virtual String HpiCategoryName
		{
			get
			{
				return  GetRowValue<String>( "HpiCategoryName", false );
			}

			set
			{
				SetRowValue<String>("HpiCategoryName", value, false);
			}
		}
		public virtual Int32 HpiCategoryDisplayOrder
		{
			get
			{
				return  GetRowValue<Int32>( "HpiCategoryDisplayOrder", true );
			}

			set
			{
				SetRowValue<Int32>("HpiCategoryDisplayOrder", value, true);
			}
		}
		/// <summary>
		/// Foreign key that Hpi and HpiPreferred read.
		/// </summary>
		public virtual Guid HpiUid
		{
			get
			{
				return  GetRowValue<Guid>( "HpiUid", false );
			}

			set
			{
				SetRowValue<Guid>("HpiUid", value, false);
			}
		}
		public virtual String HpiName
		{
			get
			{
				return  GetRowValue<String>( "HpiName", false );
			}

			set
			{
				SetRowValue<String>("HpiName", value, false);
			}
		}
		public virtual Int32 HpiDisplayOrder
		{
			get
			{
				return  GetRowValue<Int32>( "HpiDisplayOrder", true );
			}

			set
			{
				SetRowValue<Int32>("HpiDisplayOrder", value, true);
			}
		}
		/// <summary>
		/// Defaults to false on creation and is one of the columns IsComplete requires.
		/// </summary>
		public virtual Boolean Denies
		{
			get
			{
				return  GetRowValue<Boolean>( "Denies", true );
			}

			set
			{
				SetRowValue<Boolean>("Denies", value, true);
			}
		}
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return  GetRowValue<Guid>( "LastModifiedByUid", false );
			}

			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Stored as UTC and exposed in local time. DateTime.MinValue passes through both ways
		/// unconverted, so an unset value stays MinValue instead of being shifted by the offset. A
		/// stored value with Kind Unspecified is treated by ToLocalTime as UTC.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime result = GetRowValue<DateTime>( "LastModifiedDate", true );
				return result == DateTime.MinValue ? result : result.ToLocalTime();
			}

			set
			{
				// The value is already a DateTime, so ChangeType returns it unchanged.
				// ToUniversalTime then converts a Local or Unspecified value before storage.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Defaults to 1 on creation and is one of the columns IsComplete requires.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get
			{
				return  GetRowValue<Int16>( "UserDefined", true );
			}

			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		#endregion

		#region Navigation Properties

		/// <summary>
		/// Only the key read happens under the read lock; GetRelatedObject runs after the lock is
		/// released. Returns null when CppUid is DBNull, with no lookup.
		/// </summary>
		public virtual ListCpp Cpp
		{
			get
			{
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CppUid"]; });
				if (fkValue != DBNull.Value)
					return (ListCpp)GetRelatedObject("ListCpp", fkValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}

		/// <summary>
		/// Unlike Cpp, the key read and the GetObjectFromTable lookup with LoadRules.Preferred both
		/// run inside one read-lock callback. Setting it has the same effect as setting Cpp.
		/// </summary>
		public virtual ListCpp CppPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["CppUid"];
					ListCpp related =  fkValue != DBNull.Value ? this.Context.GetObjectFromTable<ListCpp>(fkValue, ObjectContext.LoadRules.Preferred) : null;
					return related;
				});
			}
			set
			{
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}
		/// <summary>
		/// Same pattern as Cpp, keyed by HpiUid and resolving a ListHpi.
		/// </summary>
		public virtual ListHpi Hpi
		{
			get
			{
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["HpiUid"]; });
				if (fkValue != DBNull.Value)
					return (ListHpi)GetRelatedObject("ListHpi", fkValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "HpiUid", "HpiUid");
			}
		}

		/// <summary>
		/// Preferred-load variant of Hpi; the lookup runs inside the read lock.
		/// </summary>
		public virtual ListHpi HpiPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["HpiUid"];
					ListHpi related =  fkValue != DBNull.Value ? this.Context.GetObjectFromTable<ListHpi>(fkValue, ObjectContext.LoadRules.Preferred) : null;
					return related;
				});
			}
			set
			{
				SetRelatedObject(value, "HpiUid", "HpiUid");
			}
		}
		/// <summary>
		/// Same pattern as Cpp, keyed by HpiCategoryUid.
		/// </summary>
		public virtual ListHpiCategory HpiCategory
		{
			get
			{
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["HpiCategoryUid"]; });
				if (fkValue != DBNull.Value)
					return (ListHpiCategory)GetRelatedObject("ListHpiCategory", fkValue);
				return null;
			}
			set
			{
				SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
			}
		}

		/// <summary>
		/// Preferred-load variant of HpiCategory; the lookup runs inside the read lock.
		/// </summary>
		public virtual ListHpiCategory HpiCategoryPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["HpiCategoryUid"];
					ListHpiCategory related =  fkValue != DBNull.Value ? this.Context.GetObjectFromTable<ListHpiCategory>(fkValue, ObjectContext.LoadRules.Preferred) : null;
					return related;
				});
			}
			set
			{
				SetRelatedObject(value, "HpiCategoryUid", "HpiCategoryUid");
			}
		}
		/// <summary>
		/// Resolves a ListSymptom from CCSymptomUid.
		/// </summary>
		public virtual ListSymptom CCSymptom
		{
			get
			{
				object fkValue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["CCSymptomUid"]; });
				if (fkValue != DBNull.Value)
					return (ListSymptom)GetRelatedObject("ListSymptom", fkValue);
				return null;
			}
			set
			{
				// Unlike the other relations, the local column CCSymptomUid takes its value from
				// the related object's SymptomUid, so the two key names differ.
				SetRelatedObject(value, "CCSymptomUid", "SymptomUid");
			}
		}

		/// <summary>
		/// Preferred-load variant of CCSymptom, with the same differing key names on set.
		/// </summary>
		public virtual ListSymptom CCSymptomPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkValue = Row["CCSymptomUid"];
					ListSymptom related =  fkValue != DBNull.Value ? this.Context.GetObjectFromTable<ListSymptom>(fkValue, ObjectContext.LoadRules.Preferred) : null;
					return related;
				});
			}
			set
			{
				SetRelatedObject(value, "CCSymptomUid", "SymptomUid");
			}
		}

		#endregion
		#region IsDBNull/IsComplete
		/// <summary>
		/// Answers under a read lock for the fifteen column names. Any other name, including the
		/// four navigation names, returns false rather than throwing, so false does not prove the
		/// name exists.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{


					switch (propName)
					{
						case "CppHpiUid": return Row["CppHpiUid"] == DBNull.Value;
						case "CppUid": return Row["CppUid"] == DBNull.Value;
						case "CCSymptomUid": return Row["CCSymptomUid"] == DBNull.Value;
						case "CCSymptomName": return Row["CCSymptomName"] == DBNull.Value;
						case "CCSymptomDisplayOrder": return Row["CCSymptomDisplayOrder"] == DBNull.Value;
						case "HpiCategoryUid": return Row["HpiCategoryUid"] == DBNull.Value;
						case "HpiCategoryName": return Row["HpiCategoryName"] == DBNull.Value;
						case "HpiCategoryDisplayOrder": return Row["HpiCategoryDisplayOrder"] == DBNull.Value;
						case "HpiUid": return Row["HpiUid"] == DBNull.Value;
						case "HpiName": return Row["HpiName"] == DBNull.Value;
						case "HpiDisplayOrder": return Row["HpiDisplayOrder"] == DBNull.Value;
						case "Denies": return Row["Denies"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value;
					}
					return false;
			});
		}

		/// <summary>
		/// Requires the six columns the constructor defaults, which leaves out LastModifiedDate. A
		/// newly constructed row is therefore complete straight away, and only becomes incomplete
		/// if one of these six is later set to DBNull, for example through SetProperty(name, null).
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["CppHpiUid"] == DBNull.Value) return false;
				if (Row["CCSymptomDisplayOrder"] == DBNull.Value) return false;
				if (Row["HpiCategoryDisplayOrder"] == DBNull.Value) return false;
				if (Row["HpiDisplayOrder"] == DBNull.Value) return false;
				if (Row["Denies"] == DBNull.Value) return false;
				if (Row["UserDefined"] == DBNull.Value) return false;
		


				return true;
			}
		}
		#endregion

		#region GetProperty/SetProperty
		/// <summary>
		/// Guid columns are returned through their typed getters with no DBNull check. The other
		/// columns return null when DBNull and a boxed value otherwise. Navigation names return the
		/// related object, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "CppHpiUid":
						return this.CppHpiUid;
				case "CppUid":
						return this.CppUid;
				case "CCSymptomUid":
						return this.CCSymptomUid;
				case "CCSymptomName":
						return (Row["CCSymptomName"] == DBNull.Value) ? null : (object) this.CCSymptomName;
				case "CCSymptomDisplayOrder":
						return (Row["CCSymptomDisplayOrder"] == DBNull.Value) ? null : (object) this.CCSymptomDisplayOrder;
				case "HpiCategoryUid":
						return this.HpiCategoryUid;
				case "HpiCategoryName":
						return (Row["HpiCategoryName"] == DBNull.Value) ? null : (object) this.HpiCategoryName;
				case "HpiCategoryDisplayOrder":
						return (Row["HpiCategoryDisplayOrder"] == DBNull.Value) ? null : (object) this.HpiCategoryDisplayOrder;
				case "HpiUid":
						return this.HpiUid;
				case "HpiName":
						return (Row["HpiName"] == DBNull.Value) ? null : (object) this.HpiName;
				case "HpiDisplayOrder":
						return (Row["HpiDisplayOrder"] == DBNull.Value) ? null : (object) this.HpiDisplayOrder;
				case "Denies":
						return (Row["Denies"] == DBNull.Value) ? null : (object) this.Denies;
				case "LastModifiedByUid":
						return this.LastModifiedByUid;
				case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) this.LastModifiedDate;
				case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value) ? null : (object) this.UserDefined;
				case "Cpp" : return this.Cpp;
				case "Hpi" : return this.Hpi;
				case "HpiCategory" : return this.HpiCategory;
				case "CCSymptom" : return this.CCSymptom;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Reverses GetProperty. For Guid columns, null becomes Guid.Empty. For the other columns,
		/// null writes DBNull directly under the write lock without calling the typed setter. Any
		/// other value goes through Convert.ChangeType, which throws if it cannot convert. Example:
		/// SetProperty("HpiDisplayOrder", "5") stores 5.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "CppHpiUid":
					// Convert.ChangeType returns a Guid value unchanged. Other types, such as a
					// string, throw InvalidCastException, because Guid is not a conversion target
					// of IConvertible.
					this.CppHpiUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "CppUid":
					this.CppUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "CCSymptomUid":
					this.CCSymptomUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "CCSymptomName":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CCSymptomName"] = System.DBNull.Value; });
					else
						this.CCSymptomName = (String)Convert.ChangeType(value , typeof(String));
					break;
				case "CCSymptomDisplayOrder":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["CCSymptomDisplayOrder"] = System.DBNull.Value; });
					else
						this.CCSymptomDisplayOrder = (Int32)Convert.ChangeType(value , typeof(Int32));
					break;
				case "HpiCategoryUid":
					this.HpiCategoryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "HpiCategoryName":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HpiCategoryName"] = System.DBNull.Value; });
					else
						this.HpiCategoryName = (String)Convert.ChangeType(value , typeof(String));
					break;
				case "HpiCategoryDisplayOrder":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HpiCategoryDisplayOrder"] = System.DBNull.Value; });
					else
						this.HpiCategoryDisplayOrder = (Int32)Convert.ChangeType(value , typeof(Int32));
					break;
				case "HpiUid":
					this.HpiUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				case "HpiName":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HpiName"] = System.DBNull.Value; });
					else
						this.HpiName = (String)Convert.ChangeType(value , typeof(String));
					break;
				case "HpiDisplayOrder":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["HpiDisplayOrder"] = System.DBNull.Value; });
					else
						this.HpiDisplayOrder = (Int32)Convert.ChangeType(value , typeof(Int32));
					break;
				case "Denies":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Denies"] = System.DBNull.Value; });
					else
						this.Denies = (Boolean)Convert.ChangeType(value , typeof(Boolean));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value , typeof(Guid));
					break;
				// A non-null value passes through the LastModifiedDate setter, so it is converted
				// to UTC. Null stores DBNull, which the getter's typed read then handles.
				case "LastModifiedDate":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value , typeof(DateTime));
					break;
				case "UserDefined":
					if ( value == null )
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; });
					else
						this.UserDefined = (Int16)Convert.ChangeType(value , typeof(Int16));
					break;
				// Names not listed here, including the navigation names, go to the base class
				// implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}

	/// <summary>
	/// Typed view over a named relation of some entity. Each list method builds a new empty list
	/// from the entity map factory and lets the base class fill it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CppHpiRelation : ObjectRelationBase<CppHpi>
	{

		public CppHpiRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public CppHpiRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The returned list is a copy made read-only by the base class.
		/// </summary>
		public IEntityObjectList<CppHpi> GetReadOnlyList()
		{
			IEntityObjectList<CppHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<CppHpi>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies the members and sorts them by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<CppHpi> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<CppHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<CppHpi>();
			base.CopyToListAndSort( list, propName, dir );
			return list;
		}

		/// <summary>
		/// Multi-key sort over the given property names.
		/// </summary>
		public IEntityObjectList<CppHpi> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<CppHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<CppHpi>();
			base.CopyToListAndSort( list, propertyNames, dir );
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<CppHpi> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<CppHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<CppHpi>();
			base.CopyToListAndSort( list, comparer );
			return list;
		}

		/// <summary>
		/// Hides the base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<CppHpi> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CppHpi>) base.Find( qualifierFormat, parameters );
		}
	}

	/// <summary>
	/// Typed wrapper over the generic table factory for CppHpi. Single-key methods pack the Guid
	/// into a one-element key array.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CppHpiFactory : ObjectFactoryTable< CppHpi >
	{
		public CppHpiFactory( ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// The Guid is the only key value passed to the base CreateObject.
		/// </summary>
		public CppHpi CreateObject(Guid pkvalue
)
		{
			return (CppHpi)base.CreateObject( new object[] { pkvalue }
 );
		}

		/// <summary>
		/// Calls the base ReloadObject, not a create, with the one-element key.
		/// </summary>
		public CppHpi ReplaceObject(Guid arg0
)
		{
			return (CppHpi)base.ReloadObject( new object[] { arg0 }
);
		}

		/// <summary>
		/// Calls the object-array FindObject overload with the single key.
		/// </summary>
		public CppHpi FindObject(Guid arg0
)
		{
			return (CppHpi)FindObject( new object[] {
				arg0
			} );
		}
	
		public IEntityObjectList<CppHpi> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the base query.
		/// </summary>
		public IEntityObjectList<CppHpi> Find( String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<CppHpi> FetchEntityList( string sSPName, params object[] args)
		{
			return (IEntityObjectList<CppHpi>) FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<CppHpi> FindAllObjects(  )
		{
			return (IEntityObjectList<CppHpi>) base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the base factory.
		/// </summary>
		public new IEntityObjectList<CppHpi> ReplaceEntityList( string sSPName, params object[] args)
		{
			return (IEntityObjectList<CppHpi>) Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// Same qualifier building as Find, with a row limit passed to the base class.
		/// </summary>
		public new IEntityObjectList<CppHpi> FindWithLimit( int limit, String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CppHpi>) base.FindWithLimit( limit, q );
		}
	}
}
