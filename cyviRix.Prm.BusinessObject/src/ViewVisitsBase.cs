/*
 * Gives read-only typed access to one row of the ViewVisits view, and lists those rows as they are
 * reached through an entity relation. ViewVisitsBase wraps a DataRow owned by an ObjectContext.
 * Its getters read columns through GetRowValue, while the null checks read the row directly and
 * convert DBNull into null. IsDBNullValue and CompletedDateNull take the context's read lock keyed
 * by the map's table name. ViewVisitsRelation builds fresh typed lists through the context's
 * EntityMapFactory and hands them to the base class to fill.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo;
	//
	// Begin custom using
	//
	using System.Diagnostics.CodeAnalysis;
	//
	// End custom using
	//

	[ExcludeFromCodeCoverage]                         
	public class ViewVisitsBase : EntityObject<ViewVisits>
	{
		public ViewVisitsBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool bCheckInitialized = IsCreated;
		}

		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
		}
		public virtual Neo.Core.NeoDate VisitDate
		{
			get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
		}
		public virtual bool IsCompleted
		{
			get { return GetRowValue<bool>("IsCompleted", true); }
		}
		/// <summary>
		/// Stored values are converted to local time. DateTime.MinValue is returned unconverted, so
		/// that value keeps its meaning instead of being shifted by the local offset.
		/// </summary>
		public virtual System.DateTime CompletedDate
		{
			get { System.DateTime value = GetRowValue<System.DateTime>("CompletedDate", false);return value != System.DateTime.MinValue ? value.ToLocalTime() : value; }
		}
		/// <summary>
		/// The DBNull check runs under the table's read lock. A stored date comes back already
		/// converted to local time through CompletedDate, and a DBNull column gives null.
		/// </summary>
		public virtual Nullable<System.DateTime> CompletedDateNull
		{
			get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = this.Row["CompletedDate"];
                    return v == DBNull.Value ? (Nullable<System.DateTime>)null : CompletedDate;
                });
			}
		}
		public virtual System.Guid ClinicalNoteTypeUid
		{
			get { return GetRowValue<System.Guid>("ClinicalNoteTypeUid", false); }
		}
		public virtual string ClinicalNoteType
		{
			get { return GetRowValue<string>("ClinicalNoteType", true); }
		}
		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}
		public virtual string Patient
		{
			get { return GetRowValue<string>("Patient", false); }
		}
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}
		public virtual System.Guid ServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
		}
		public virtual string ServiceSite
		{
			get { return GetRowValue<string>("ServiceSite", true); }
		}
		public virtual System.Guid RenderingProviderUid
		{
			get { return GetRowValue<System.Guid>("RenderingProviderUid", false); }
		}
		public virtual string RenderingProvider
		{
			get { return GetRowValue<string>("RenderingProvider", false); }
		}
		public virtual System.Guid ProviderUid
		{
			get { return GetRowValue<System.Guid>("ProviderUid", false); }
		}
		public virtual string Provider
		{
			get { return GetRowValue<string>("Provider", false); }
		}
		public virtual System.Guid SupervisingProviderUid
		{
			get { return GetRowValue<System.Guid>("SupervisingProviderUid", false); }
		}
		public virtual string SupervisingProvider
		{
			get { return GetRowValue<string>("SupervisingProvider", false); }
		}
		public virtual System.Guid PrimaryProviderUid
		{
			get { return GetRowValue<System.Guid>("PrimaryProviderUid", false); }
		}
		public virtual string PrimaryProvider
		{
			get { return GetRowValue<string>("PrimaryProvider", false); }
		}
		public virtual System.Guid FinancialCenterUid
		{
			get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
		}
		public virtual string FinancialCenter
		{
			get { return GetRowValue<string>("FinancialCenter", true); }
		}
		/// <summary>
		/// Each known name compares its own column with DBNull under the read lock. Unknown names
		/// return false instead of throwing, so a misspelt name reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch( propName )
                {
					case "VisitUid": return base.Row["VisitUid"] == DBNull.Value;
					case "VisitDate": return base.Row["VisitDate"] == DBNull.Value;
					case "IsCompleted": return base.Row["IsCompleted"] == DBNull.Value;
					case "CompletedDate": return base.Row["CompletedDate"] == DBNull.Value;
					case "ClinicalNoteTypeUid": return base.Row["ClinicalNoteTypeUid"] == DBNull.Value;
					case "ClinicalNoteType": return base.Row["ClinicalNoteType"] == DBNull.Value;
					case "PatientUid": return base.Row["PatientUid"] == DBNull.Value;
					case "Patient": return base.Row["Patient"] == DBNull.Value;
					case "ExternalID": return base.Row["ExternalID"] == DBNull.Value;
					case "ServiceSiteUid": return base.Row["ServiceSiteUid"] == DBNull.Value;
					case "ServiceSite": return base.Row["ServiceSite"] == DBNull.Value;
					case "RenderingProviderUid": return base.Row["RenderingProviderUid"] == DBNull.Value;
					case "RenderingProvider": return base.Row["RenderingProvider"] == DBNull.Value;
					case "ProviderUid": return base.Row["ProviderUid"] == DBNull.Value;
					case "Provider": return base.Row["Provider"] == DBNull.Value;
					case "SupervisingProviderUid": return base.Row["SupervisingProviderUid"] == DBNull.Value;
					case "SupervisingProvider": return base.Row["SupervisingProvider"] == DBNull.Value;
					case "PrimaryProviderUid": return base.Row["PrimaryProviderUid"] == DBNull.Value;
					case "PrimaryProvider": return base.Row["PrimaryProvider"] == DBNull.Value;
					case "FinancialCenterUid": return base.Row["FinancialCenterUid"] == DBNull.Value;
					case "FinancialCenter": return base.Row["FinancialCenter"] == DBNull.Value;
                    default: return false;
                }
            });
		}
		/// <summary>
		/// True only when all ten listed columns hold values. CompletedDate, ExternalID, Patient
		/// and the other provider columns may be DBNull. For example, a row whose ServiceSite is
		/// DBNull is incomplete even if ServiceSiteUid is set.
		/// </summary>
		public override bool IsComplete 
		{ 
			get
			{
				return
				base.Row["VisitUid"] != DBNull.Value
				&& base.Row["VisitDate"] != DBNull.Value
				&& base.Row["IsCompleted"] != DBNull.Value
				&& base.Row["ClinicalNoteTypeUid"] != DBNull.Value
				&& base.Row["ClinicalNoteType"] != DBNull.Value
				&& base.Row["PatientUid"] != DBNull.Value
				&& base.Row["ServiceSite"] != DBNull.Value
				&& base.Row["ProviderUid"] != DBNull.Value
				&& base.Row["FinancialCenterUid"] != DBNull.Value
				&& base.Row["FinancialCenter"] != DBNull.Value
				;
			}
		}
		/// <summary>
		/// Nullable columns give null for DBNull and otherwise the typed getter's value, boxed.
		/// Names not listed are passed to base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
			// The Guid columns skip the DBNull check, so they return whatever GetRowValue yields
			// for the column, boxed.
			case "VisitUid":
				return VisitUid;
			case "VisitDate":
				if( base.Row["VisitDate"] == DBNull.Value )
					return null;
				return VisitDate;
			case "IsCompleted":
				if( base.Row["IsCompleted"] == DBNull.Value )
					return null;
				return IsCompleted;
			case "CompletedDate":
				if( base.Row["CompletedDate"] == DBNull.Value )
					return null;
				return CompletedDate;
			case "ClinicalNoteTypeUid":
				return ClinicalNoteTypeUid;
			case "ClinicalNoteType":
				if( base.Row["ClinicalNoteType"] == DBNull.Value )
					return null;
				return ClinicalNoteType;
			case "PatientUid":
				return PatientUid;
			case "Patient":
				if( base.Row["Patient"] == DBNull.Value )
					return null;
				return Patient;
			case "ExternalID":
				if( base.Row["ExternalID"] == DBNull.Value )
					return null;
				return ExternalID;
			case "ServiceSiteUid":
				return ServiceSiteUid;
			case "ServiceSite":
				if( base.Row["ServiceSite"] == DBNull.Value )
					return null;
				return ServiceSite;
			case "RenderingProviderUid":
				return RenderingProviderUid;
			case "RenderingProvider":
				if( base.Row["RenderingProvider"] == DBNull.Value )
					return null;
				return RenderingProvider;
			case "ProviderUid":
				return ProviderUid;
			case "Provider":
				if( base.Row["Provider"] == DBNull.Value )
					return null;
				return Provider;
			case "SupervisingProviderUid":
				return SupervisingProviderUid;
			case "SupervisingProvider":
				if( base.Row["SupervisingProvider"] == DBNull.Value )
					return null;
				return SupervisingProvider;
			case "PrimaryProviderUid":
				return PrimaryProviderUid;
			case "PrimaryProvider":
				if( base.Row["PrimaryProvider"] == DBNull.Value )
					return null;
				return PrimaryProvider;
			case "FinancialCenterUid":
				return FinancialCenterUid;
			case "FinancialCenter":
				if( base.Row["FinancialCenter"] == DBNull.Value )
					return null;
				return FinancialCenter;
			default:
				return base.GetProperty( propName );
			}
		}
	}

	/// <summary>
	/// Typed wrapper over a named relation from another entity. The second constructor also passes
	/// the update and delete rules to the base class.
	/// </summary>
	[ExcludeFromCodeCoverage]                         
	public class ViewVisitsRelation : ObjectRelationBase<ViewVisits>
	{
		public ViewVisitsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}
		public ViewVisitsRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		/// <summary>
		/// A new list from the factory is filled by the base class and made read-only. Each call
		/// returns a separate list.
		/// </summary>
		public IEntityObjectList<ViewVisits> GetReadOnlyList()
		{
			IEntityObjectList<ViewVisits> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisits>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The three overloads differ only in how the sort is specified: one property, several
		/// properties, or an IComparer. Each call fills a new list.
		/// </summary>
		public IEntityObjectList<ViewVisits> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewVisits> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisits>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}	
		public IEntityObjectList<ViewVisits> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ViewVisits> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisits>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ViewVisits> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewVisits> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisits>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// The base result is cast to the typed list, so the base must return a list of ViewVisits
		/// or the cast throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewVisits> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<ViewVisits>)base.Find(qualifierFormat, parameters);
		}
	}
}
