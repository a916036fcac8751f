/*
 * Gives typed, read-only access to rows of the ViewGlobalPeriod view and the ways to load them.
 * ViewGlobalPeriodBase wraps a DataRow and exposes each column through GetRowValue; a DBNull check
 * decides whether GetProperty returns null. ViewGlobalPeriodRelation copies a relation's objects
 * into new typed lists, either read-only or sorted. ViewGlobalPeriodFactory finds, reloads or
 * fetches objects by key, qualifier or stored procedure. ViewGlobalPeriod adds an async check of
 * whether a patient has any matching row for a given day. No property declares a setter.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// EntityObject Base Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewGlobalPeriodBase : EntityObject<ViewGlobalPeriod>
	{
		/// <summary/>
		public ViewGlobalPeriodBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// get IsCreated to pre-load meta data for IsComplete, IsDBNullValue, GetProperty, and SetProperty
			// which use PropertyColumnMap!!
			bool oops = IsCreated;
		}

		/// <summary/>
		public virtual Guid DisplayUid
		{
			get
			{
				return GetRowValue<Guid>("DisplayUid", false);
			}
			
		}

		/// <summary>
		/// ServiceDate is of type DateTime, but database is a date-only column.
		/// The data is valid, but regarded as an error when retrieved.  Return
		/// a NeoDate object to eliminate the problem.
		/// </summary>
		public virtual NeoDate ServiceDate
		{
			get
			{
				// Read as NeoDate, even though the map's schema declares a DateTime column; the
				// map's GetPropertyType also reports NeoDate.
				return GetRowValue<NeoDate>("ServiceDate", false);
			}
			
		}

		/// <summary/>
		public virtual Guid PatientUid
		{
			get
			{
				return GetRowValue<Guid>("PatientUid", false);
			}
			
		}

		/// <summary/>
		public virtual string PatientName
		{
			get
			{
				return GetRowValue<string>("PatientName", false);
			}
			
		}

		/// <summary/>
		public virtual Guid ProviderUid
		{
			get
			{
				return GetRowValue<Guid>("ProviderUid", false);
			}
			
		}

		/// <summary/>
		public virtual string ProviderName
		{
			get
			{
				return GetRowValue<string>("ProviderName", false);
			}
			
		}

		/// <summary/>
		public virtual Guid AccountUid
		{
			get
			{
				return GetRowValue<Guid>("AccountUid", false);
			}
			
		}

		/// <summary/>
		public virtual string AccountName
		{
			get
			{
				return GetRowValue<string>("AccountName", false);
			}
			
		}

		/// <summary/>
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureUid", false);
			}
			
		}

		/// <summary/>
		public virtual string Code
		{
			get
			{
				return GetRowValue<string>("Code", true);
			}
			
		}

		/// <summary/>
		public virtual string IDDescription
		{
			get
			{
				return GetRowValue<string>("IDDescription", true);
			}
			
		}

		/// <summary/>
		public virtual string ShortDescription
		{
			get
			{
				return GetRowValue<string>("ShortDescription", true);
			}
			
		}

		/// <summary/>
		public virtual string LongDescription
		{
			get
			{
				return GetRowValue<string>("LongDescription", true);
			}
			
		}

		/// <summary/>
		public virtual Guid EditUid
		{
			get
			{
				return GetRowValue<Guid>("EditUid", false);
			}
			
		}

		/// <summary/>
		public virtual int GlobalPeriodDays
		{
			get
			{
				// The map's schema allows null in this column; GlobalPeriodDaysNull checks for
				// DBNull before it calls this getter.
				return GetRowValue<int>("GlobalPeriodDays", false);
			}
			
		}

		/// <summary>
		/// Nullable GlobalPeriodDays property
		/// (meaning nulls in the data back-end are returned as null)
		/// </summary>
		public virtual int? GlobalPeriodDaysNull
		{
			get
			{
				// The DBNull test and the value read both happen inside one read-lock callback
				// keyed on the map's table name.
				return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
				{
					// For example, a row whose GlobalPeriodDays is DBNull gives null, and a row
					// holding 90 gives 90 through the non-nullable getter.
					if (Row["GlobalPeriodDays"] == DBNull.Value)
					{
						return null;
					}
                    else
					{
						return GlobalPeriodDays;
					}
				});
			}
		}

		/// <summary/>
		public virtual int Type
		{
			get
			{
				return GetRowValue<int>("Type", true);
			}
			
		}

		/// <summary/>
		public override bool IsDBNullValue(string propName)
		{
			// Each case compares the raw row value with DBNull.Value inside the table's read lock.
			// Names not listed, including unknown ones, give false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case "DisplayUid": return (Row["DisplayUid"] == DBNull.Value);
					case "ServiceDate": return (Row["ServiceDate"] == DBNull.Value);
					case "PatientUid": return (Row["PatientUid"] == DBNull.Value);
					case "PatientName": return (Row["PatientName"] == DBNull.Value);
					case "ProviderUid": return (Row["ProviderUid"] == DBNull.Value);
					case "ProviderName": return (Row["ProviderName"] == DBNull.Value);
					case "AccountUid": return (Row["AccountUid"] == DBNull.Value);
					case "AccountName": return (Row["AccountName"] == DBNull.Value);
					case "ProcedureUid": return (Row["ProcedureUid"] == DBNull.Value);
					case "Code": return (Row["Code"] == DBNull.Value);
					case "IDDescription": return (Row["IDDescription"] == DBNull.Value);
					case "ShortDescription": return (Row["ShortDescription"] == DBNull.Value);
					case "LongDescription": return (Row["LongDescription"] == DBNull.Value);
					case "EditUid": return (Row["EditUid"] == DBNull.Value);
					case "GlobalPeriodDays": return (Row["GlobalPeriodDays"] == DBNull.Value);
					case "Type": return (Row["Type"] == DBNull.Value);
				}
				return false;
			});
		}

		/// <summary/>
        public override bool IsComplete
		{
			get
			{
				// True only when all nine columns that the map's IsRequired marks as required are
				// non-null. DisplayUid, PatientName, ProviderUid, ProviderName, AccountUid,
				// AccountName and GlobalPeriodDays may be null. This list must change together
				// with IsRequired.
				return
					(Row["ServiceDate"] != DBNull.Value)
					&& (Row["PatientUid"] != DBNull.Value)
					&& (Row["ProcedureUid"] != DBNull.Value)
					&& (Row["Code"] != DBNull.Value)
					&& (Row["IDDescription"] != DBNull.Value)
					&& (Row["ShortDescription"] != DBNull.Value)
					&& (Row["LongDescription"] != DBNull.Value)
					&& (Row["EditUid"] != DBNull.Value)
					&& (Row["Type"] != DBNull.Value)
					;
			}
		}

		/// <summary/>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid properties come straight from their getters; the other columns return
				// null when the row holds DBNull, so callers see null instead of a converted
				// value.
				case "DisplayUid": return DisplayUid;
				case "ServiceDate": return (Row["ServiceDate"] == DBNull.Value ? null : (object)ServiceDate);
				case "PatientUid": return PatientUid;
				case "PatientName": return (Row["PatientName"] == DBNull.Value ? null : (object)PatientName);
				case "ProviderUid": return ProviderUid;
				case "ProviderName": return (Row["ProviderName"] == DBNull.Value ? null : (object)ProviderName);
				case "AccountUid": return AccountUid;
				case "AccountName": return (Row["AccountName"] == DBNull.Value ? null : (object)AccountName);
				case "ProcedureUid": return ProcedureUid;
				case "Code": return (Row["Code"] == DBNull.Value ? null : (object)Code);
				case "IDDescription": return (Row["IDDescription"] == DBNull.Value ? null : (object)IDDescription);
				case "ShortDescription": return (Row["ShortDescription"] == DBNull.Value ? null : (object)ShortDescription);
				case "LongDescription": return (Row["LongDescription"] == DBNull.Value ? null : (object)LongDescription);
				case "EditUid": return EditUid;
				case "GlobalPeriodDays": return (Row["GlobalPeriodDays"] == DBNull.Value ? null : (object)GlobalPeriodDays);
				case "Type": return (Row["Type"] == DBNull.Value ? null : (object)Type);
			}
			// Names not handled here go to the base class.
			return base.GetProperty(propName);
		}
	}

	/// <summary>
	/// EntityObject Base Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewGlobalPeriodRelation : ObjectRelationBase<ViewGlobalPeriod>
	{
		/// <summary/>
		public ViewGlobalPeriodRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary/>
		public ViewGlobalPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> GetReadOnlyList()
		{
			// Creates an empty typed list through the context's EntityMapFactory and fills it from
			// this relation, so each call builds a new list.
			IEntityObjectList<ViewGlobalPeriod> destList = ObjectContext.EntityMapFactory.CreateEntityList<ViewGlobalPeriod>();
			CopyToListAndMakeReadOnly(destList);
			return destList;
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewGlobalPeriod> destList = ObjectContext.EntityMapFactory.CreateEntityList<ViewGlobalPeriod>();
			// Sorts by one property in the given direction; the other overloads sort by several
			// properties or by a caller-supplied IComparer.
			CopyToListAndSort(destList, propName, dir);
			return destList;
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewGlobalPeriod> destList = ObjectContext.EntityMapFactory.CreateEntityList<ViewGlobalPeriod>();
			CopyToListAndSort(destList, propertyNames, dir);
			return destList;
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewGlobalPeriod> destList = ObjectContext.EntityMapFactory.CreateEntityList<ViewGlobalPeriod>();
			CopyToListAndSort(destList, comparer);
			return destList;
		}

		/// <summary/>
		public new IEntityObjectList<ViewGlobalPeriod> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list interface; a result of any other type would
			// throw InvalidCastException.
			return (IEntityObjectList<ViewGlobalPeriod>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// ObjectFactory Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewGlobalPeriodFactory : ObjectFactoryView<ViewGlobalPeriod>
	{
		/// <summary/>
		public ViewGlobalPeriodFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary/>
		public ViewGlobalPeriod ReplaceObject(Guid arg0)
		{
			// The single Guid is wrapped in a one-element key array, matching the map's single
			// primary-key column DisplayUid.
			return ReloadObject(new object[] { arg0 });
		}

		/// <summary/>
		public ViewGlobalPeriod FindObject(Guid arg0)
		{
			// Because the argument is an array, this calls the object[] overload of FindObject,
			// not itself.
			return FindObject(new object[] { arg0 });
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from the format string and parameters, then runs the same base
			// query as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args and casts the result to the typed list.
			return (IEntityObjectList<ViewGlobalPeriod>)FindStoredProcedure(sSPName, args);
		}

		/// <summary/>
		public new IEntityObjectList<ViewGlobalPeriod> FindAllObjects()
		{
			return (IEntityObjectList<ViewGlobalPeriod>)base.FindAllObjects();
		}

		/// <summary/>
		public IEntityObjectList<ViewGlobalPeriod> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Passes the procedure name and args to the context's ReplaceEntityList, then casts
			// the result to the typed list.
			return (IEntityObjectList<ViewGlobalPeriod>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The concrete entity type that the map and factory create; all column access comes from
	/// ViewGlobalPeriodBase.
	/// </summary>
	public class ViewGlobalPeriod : ViewGlobalPeriodBase
	{
		/// <summary>
		/// Because it is protected internal, only this assembly or a subclass can build an object
		/// from a DataRow and context.
		/// </summary>
		protected internal ViewGlobalPeriod(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// True when the patient is in a global period on the date: the global period filter's
		/// procedure, for that patient and day only, returns a row.
		/// </summary>
		public static async System.Threading.Tasks.Task<bool> EvaluateGlobalPeriodAsync(Neo.Core.ObjectContext objContext, System.Guid patientUid, System.DateTime onDate)
		{
			// onDate is cut to midnight, moved forward one day and then back one second, which
			// gives the last second of that day; for example, any time on day d becomes d
			// 23:59:59, and is then converted to UTC. If onDate's Kind is Unspecified,
			// ToUniversalTime treats it as local time. Provider, account and procedure are passed
			// as Guid.Empty.
			var periods = await objContext.GetObjectsAsync<ViewGlobalPeriod>("LoadGlobalPeriodForPatient",
				"@PatientUid", patientUid, "@OnDate", onDate.Date.AddDays(1).AddSeconds(-1).ToUniversalTime(),
				"@ProviderUid", System.Guid.Empty, "@AccountUid", System.Guid.Empty, "@ProcedureUid", System.Guid.Empty);
			// Any returned row counts; the rows themselves are discarded.
			return periods.Count > 0;
		}
	}
}
