using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a row of the '<c>MaintenanceDrugClass</c>' table.
	/// <para>
	/// The following data members must be defined in table
	/// <c>MaintenanceDrugClass</c> before including in related queries or relations.
	/// <list type="bullet">
	/// <item><c>MaintenanceDrugClassUid</c></item>
	/// <item><c>ProviderUid</c></item>
	/// <item><c>AHFSClassID</c></item>
	/// <item><c>LastModifiedByUid</c></item>
	/// <item><c>LastModifiedDate</c></item>
	/// </list>
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MaintenanceDrugClassBase : EntityObject<MaintenanceDrugClass>
	{

		/// <summary>
		/// Wraps one row of MaintenanceDrugClass and registers the Provider relation for it.
		/// </summary>
		public MaintenanceDrugClassBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Set default values for required columns that have
			// no default value specified.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
				()=>
				{
					// For new rows, a key is generated if none was set, and LastModifiedDate is
					// stamped with the current UTC time.
					if (Row["MaintenanceDrugClassUid"] == System.DBNull.Value)
                    {
						Row["MaintenanceDrugClassUid"] = System.Guid.NewGuid();
                    }
					if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
				});
			}
			// This runs for loaded rows as well as new ones, so Provider can be resolved on any
			// instance.
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
		}

		///<summary>
		/// Provides access to the value of the <c>MaintenanceDrugClassUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid MaintenanceDrugClassUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("MaintenanceDrugClassUid", false); }
			set { SetRowValue<System.Guid>("MaintenanceDrugClassUid", value, true); }
		}

		///<summary>
		/// Provides access to the value of the <c>ProviderUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid ProviderUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("ProviderUid", false); }
			set { SetRowValue<System.Guid>("ProviderUid", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>AHFSClassID</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual string AHFSClassID 
		{
			get { return (string) GetRowValue<string>("AHFSClassID", true); }
			set { SetRowValue<string>("AHFSClassID", value, true); }
		}

		///<summary>
		/// Provides access to the value of the <c>LastModifiedByUid</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.Guid LastModifiedByUid 
		{
			get { return (System.Guid) GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		///<summary>
		/// Provides access to the value of the <c>LastModifiedDate</c> column in the 
		/// underlying data row. 
		///</summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get 
			{
				System.DateTime aTemp = (System.DateTime) GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Shown in local time, but MinValue is left unchanged, as with the lock dates.
				return aTemp == System.DateTime.MinValue ? aTemp : aTemp.ToLocalTime();
			}
			set 
			{
				System.DateTime aValue = 
					(System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", aValue == System.DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
		}

		///<summary>
		/// Provides access to the related ProviderProvider object.
		///</summary>
		public virtual Provider Provider 
		{
			get 
			{
				object vref = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				()=> Row["ProviderUid"]);
				// A null ProviderUid gives a null Provider instead of a lookup.
				return vref != System.DBNull.Value ? (Provider) GetRelatedObject("Provider", vref) : null;
			} 
			// The provider's PersonUid is written into ProviderUid.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		/// <summary>
		/// Provides access to the related Provider object. The
		/// framework preferred mode is used when retreiving the related object.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				()=>
				{
					var vref = Row["ProviderUid"];
					// The lookup runs inside the read lock and uses the Preferred load rule.
					return vref == System.DBNull.Value ? null : Context.GetObjectFromTable<Provider>(vref, ObjectContext.LoadRules.Preferred);
				});
			} 
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}

		#region Object overrides

		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			()=>
			{
				switch (propName)
				{
					case "MaintenanceDrugClassUid":
						return Row["MaintenanceDrugClassUid"] == System.DBNull.Value;

					case "ProviderUid":
						return Row["ProviderUid"] == System.DBNull.Value;

					case "AHFSClassID":
						return Row["AHFSClassID"] == System.DBNull.Value;

					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;

					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
				}

            	return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Only the key and AHFSClassID are needed for a complete row; ProviderUid may
				// remain null.
				return Row["MaintenanceDrugClassUid"] != System.DBNull.Value && Row["AHFSClassID"] != System.DBNull.Value;
			}
		}

		public override object GetProperty(string propName) 
		{
			switch (propName) 
			{
				case "MaintenanceDrugClassUid":
					return MaintenanceDrugClassUid;

				case "ProviderUid":
					return ProviderUid;

				case "AHFSClassID":
					return Row["AHFSClassID"] == System.DBNull.Value ? null : (object) AHFSClassID;

				case "LastModifiedByUid":
					return LastModifiedByUid;

				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;

				// The related Provider is also available by name, as well as its key column.
				case "Provider":
					return Provider;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object value) 
		{
			switch(propName) 
			{
				case "MaintenanceDrugClassUid":
					// A null Guid is stored as Guid.Empty, not as DBNull.
					MaintenanceDrugClassUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "ProviderUid":
					ProviderUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "AHFSClassID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["AHFSClassID"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					AHFSClassID = (string) System.Convert.ChangeType(value, typeof(string));
					return;

				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					return;

				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
						()=>
						{
							Row["LastModifiedDate"] = System.DBNull.Value;
							return System.DBNull.Value;
						});
						return;
					}
					LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					return;
			}
			base.SetProperty(propName, value);
		}
		#endregion
	}

	/// <summary>
	/// Represents a row of the '<c>MaintenanceDrugClass</c>' table.
	/// <para>
	/// The following data members must be defined in table
	/// <c>MaintenanceDrugClass</c>
	/// before including in related queries.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MaintenanceDrugClassRelation : ObjectRelationBase<MaintenanceDrugClass>
	{
		public MaintenanceDrugClassRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		public MaintenanceDrugClassRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}

		/// <summary>
		/// Returns a new read-only list, so later changes to the relation do not show up in it.
		/// </summary>
		public IEntityObjectList<MaintenanceDrugClass> GetReadOnlyList() 
		{
			IEntityObjectList<MaintenanceDrugClass> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<MaintenanceDrugClass>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<MaintenanceDrugClass> GetSortedList(
			string propName, SortDirection dir) 
		{
			IEntityObjectList<MaintenanceDrugClass> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<MaintenanceDrugClass>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<MaintenanceDrugClass> GetSortedList(
			string [] propertyNames, SortDirection dir) 
		{
			IEntityObjectList<MaintenanceDrugClass> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<MaintenanceDrugClass>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<MaintenanceDrugClass> GetSortedList(
			System.Collections.IComparer comparer) 
		{
			IEntityObjectList<MaintenanceDrugClass> aList = 
				ObjectContext.EntityMapFactory.CreateEntityList<MaintenanceDrugClass>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		public new IEntityObjectList<MaintenanceDrugClass> Find(string qualifierFormat, 
												   params object [] parameters) 
		{
			return (IEntityObjectList<MaintenanceDrugClass>) base.Find(
				qualifierFormat, parameters);
		}
	}
}
