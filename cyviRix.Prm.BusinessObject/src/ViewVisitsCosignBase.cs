/*
 * Wraps one DataRow of the visit co-sign view as a read-only entity. Every property reads a named
 * column through GetRowValue, and the class keeps no fields of its own beyond the row and context
 * handed to the base constructor. The ...Null properties and IsDBNullValue take the context's read
 * lock, keyed by emap.TableName, before they touch the row, so callers can tell a DBNull column
 * apart from a real value. GetProperty returns a column's value by property-name string and passes
 * unknown names to the base class. IsComplete checks that a fixed set of ten columns hold values.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
  /// <summary>	
  /// Base object class for ViewVisitsCosign instances.
  /// </summary>
  [ExcludeFromCodeCoverage()]

  public class ViewVisitsCosignBase : EntityObject<ViewVisitsCosign>
    	{
		/// <summary>
		/// Passes the row and context to the base; that row is the only data source for every
		/// property below.
		/// </summary>
		public ViewVisitsCosignBase(DataRow aRow,ObjectContext aContext) : base(aRow, aContext) 				
		{
			// The value of IsCreated is read into a local that the constructor does not use again.
			object obj = this.IsCreated;

		}


		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid");
			}
		}


		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				return GetRowValue<NeoDate>("VisitDate");
			}
		}


		/// <summary>
		/// The four getters that pass true as GetRowValue's second argument (IsCompleted,
		/// ClinicalNoteType, ServiceSite, FinancialCenter) all name columns that IsComplete
		/// requires.
		/// </summary>
		public virtual System.Boolean IsCompleted
		{
			get
			{
				return GetRowValue<System.Boolean>("IsCompleted", true);
			}
		}


		/// <summary>
		/// The stored value goes through DateTime.ToLocalTime, which treats a value of Unspecified
		/// kind as UTC and shifts it by the machine's offset.
		/// </summary>
		public virtual System.DateTime CompletedDate
		{
			get
			{
				DateTime d = GetRowValue<DateTime>("CompletedDate");
				// DateTime.MinValue is passed through unshifted, so callers can still compare
				// against it. Any other value is converted; for example, 12:00 read as UTC comes
				// back as 13:00 on a UTC+1 machine.
				return d == DateTime.MinValue ? d : d.ToLocalTime();
			}
		}


		/// <summary>
		/// Under the table's read lock, reads the raw cell and returns null for DBNull. Otherwise
		/// it returns CompletedDate, so a non-null result has already had the local-time conversion
		/// applied.
		/// </summary>
		public virtual DateTime? CompletedDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<DateTime?>(emap.TableName, 
					delegate() {
						object obj = this.Row["CompletedDate"];
						return obj == DBNull.Value ? (DateTime?)null : CompletedDate;
					});
			}
		}


		public virtual System.Guid ClinicalNoteTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClinicalNoteTypeUid");
			}
		}


		public virtual System.String ClinicalNoteType
		{
			get
			{
				return GetRowValue<System.String>("ClinicalNoteType", true);
			}
		}


		public virtual System.Guid PatientUid
		{
			get
			{
				return GetRowValue<System.Guid>("PatientUid");
			}
		}


		public virtual System.String Patient
		{
			get
			{
				return GetRowValue<System.String>("Patient", false);
			}
		}


		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
		}


		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
		}


		public virtual System.String ServiceSite
		{
			get
			{
				return GetRowValue<System.String>("ServiceSite", true);
			}
		}


		public virtual System.Guid RenderingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("RenderingProviderUid", false);
			}
		}


		public virtual System.String RenderingProvider
		{
			get
			{
				return GetRowValue<System.String>("RenderingProvider", false);
			}
		}


		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid");
			}
		}


		public virtual System.String Provider
		{
			get
			{
				return GetRowValue<System.String>("Provider", false);
			}
		}


		public virtual System.Guid SupervisingProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("SupervisingProviderUid", false);
			}
		}


		public virtual System.String SupervisingProvider
		{
			get
			{
				return GetRowValue<System.String>("SupervisingProvider", false);
			}
		}


		public virtual System.Guid PrimaryProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("PrimaryProviderUid", false);
			}
		}


		public virtual System.String PrimaryProvider
		{
			get
			{
				return GetRowValue<System.String>("PrimaryProvider", false);
			}
		}


		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				return GetRowValue<System.Guid>("FinancialCenterUid");
			}
		}


		public virtual System.String FinancialCenter
		{
			get
			{
				return GetRowValue<System.String>("FinancialCenter", true);
			}
		}


		public virtual System.Guid VisitCoSignUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitCoSignUid", false);
			}
		}


		public virtual System.Guid CosignUid
		{
			get
			{
				return GetRowValue<System.Guid>("CosignUid", false);
			}
		}


		public virtual System.String Cosigner
		{
			get
			{
				return GetRowValue<System.String>("Cosigner", false);
			}
		}


		/// <summary>
		/// Exposed as Int16, so callers get a numeric code rather than a Boolean; IsApprovedNull
		/// below wraps the same value as Int16?.
		/// </summary>
		public virtual System.Int16 IsApproved
		{
			get
			{
				return GetRowValue<System.Int16>("IsApproved", false);
			}
		}


		public virtual Nullable<System.Int16> IsApprovedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName,
					delegate() {
						object obj = this.Row["IsApproved"];
						return obj == DBNull.Value ? (Int16?)null : IsApproved;
					});
			}
		}


		public virtual System.Guid CosignSignatureUid
		{
			get
			{
				return GetRowValue<System.Guid>("CosignSignatureUid", false);
			}
		}


		public virtual System.Boolean IsCosigned
		{
			get
			{
				return GetRowValue<System.Boolean>("IsCosigned", false);
			}
		}


		/// <summary>
		/// Same pattern as CompletedDateNull: a DBNull cell gives null, and any other value is read
		/// through IsCosigned.
		/// </summary>
		public virtual Nullable<System.Boolean> IsCosignedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName,
					delegate() {
						object obj = this.Row["IsCosigned"];
						return obj == DBNull.Value ? (Boolean?)null : IsCosigned;
					});
			}
		}

		
		/// <summary>
		/// Compares the raw cell with DBNull.Value under the read lock. Names not listed return
		/// false rather than throwing, so a misspelled property name reads as "has a value".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<Boolean>(emap.TableName,
				delegate() {
					switch (propName)
					{
						case "VisitUid": return this.Row["VisitUid"] == DBNull.Value;
						case "VisitDate": return this.Row["VisitDate"] == DBNull.Value;
						case "IsCompleted": return this.Row["IsCompleted"] == DBNull.Value;
						case "CompletedDate": return this.Row["CompletedDate"] == DBNull.Value;
						case "ClinicalNoteTypeUid": return this.Row["ClinicalNoteTypeUid"] == DBNull.Value;
						case "ClinicalNoteType": return this.Row["ClinicalNoteType"] == DBNull.Value;
						case "PatientUid": return this.Row["PatientUid"] == DBNull.Value;
						case "Patient": return this.Row["Patient"] == DBNull.Value;
						case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
						case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == DBNull.Value;
						case "ServiceSite": return this.Row["ServiceSite"] == DBNull.Value;
						case "RenderingProviderUid": return this.Row["RenderingProviderUid"] == DBNull.Value;
						case "RenderingProvider": return this.Row["RenderingProvider"] == DBNull.Value;
						case "ProviderUid": return this.Row["ProviderUid"] == DBNull.Value;
						case "Provider": return this.Row["Provider"] == DBNull.Value;
						case "SupervisingProviderUid": return this.Row["SupervisingProviderUid"] == DBNull.Value;
						case "SupervisingProvider": return this.Row["SupervisingProvider"] == DBNull.Value;
						case "PrimaryProviderUid": return this.Row["PrimaryProviderUid"] == DBNull.Value;
						case "PrimaryProvider": return this.Row["PrimaryProvider"] == DBNull.Value;
						case "FinancialCenterUid": return this.Row["FinancialCenterUid"] == DBNull.Value;
						case "FinancialCenter": return this.Row["FinancialCenter"] == DBNull.Value;
						case "VisitCoSignUid": return this.Row["VisitCoSignUid"] == DBNull.Value;
						case "CosignUid": return this.Row["CosignUid"] == DBNull.Value;
						case "Cosigner": return this.Row["Cosigner"] == DBNull.Value;
						case "IsApproved": return this.Row["IsApproved"] == DBNull.Value;
						case "CosignSignatureUid": return this.Row["CosignSignatureUid"] == DBNull.Value;
						case "IsCosigned": return this.Row["IsCosigned"] == DBNull.Value;
						default: return false;	
					}
				}
			);
		}


		/// <summary>
		/// Tests the same ten columns that ViewVisitsMap.IsRequired marks as required, reading the
		/// row without taking the lock. Because &amp;&amp; short-circuits, evaluation stops at the
		/// first DBNull found. A row where only CompletedDate is null counts as complete; a null
		/// ServiceSite makes it false.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 	this.Row["VisitUid"] != DBNull.Value &&    this.Row["VisitDate"] != DBNull.Value &&    this.Row["IsCompleted"] != DBNull.Value &&    this.Row["ClinicalNoteTypeUid"] != DBNull.Value &&    this.Row["ClinicalNoteType"] != DBNull.Value &&    this.Row["PatientUid"] != DBNull.Value &&    this.Row["ServiceSite"] != DBNull.Value &&    this.Row["ProviderUid"] != DBNull.Value &&    this.Row["FinancialCenterUid"] != DBNull.Value &&    this.Row["FinancialCenter"] != DBNull.Value ;
			}
		}

		/// <summary>
		/// Returns the typed value boxed as object, or null where the cell holds DBNull. The Guid
		/// columns are returned through their getters with no DBNull test.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "VisitUid":
					return VisitUid;
				case "VisitDate":
					// The (object) cast gives both arms of ?: a common type with null; the string
					// cases below need no cast.
					return this.Row["VisitDate"] == DBNull.Value ? null : (object)VisitDate;
				case "IsCompleted":
					return this.Row["IsCompleted"] == DBNull.Value ? null : (object)IsCompleted;
				case "CompletedDate":
					return this.Row["CompletedDate"] == DBNull.Value ? null : (object)CompletedDate;
				case "ClinicalNoteTypeUid":
					return ClinicalNoteTypeUid;
				case "ClinicalNoteType":
					return this.Row["ClinicalNoteType"] == DBNull.Value ? null : ClinicalNoteType;
				case "PatientUid":
					return PatientUid;
				case "Patient":
					return this.Row["Patient"] == DBNull.Value ? null : Patient;
				case "ExternalID":
					return this.Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "ServiceSiteUid":
					return ServiceSiteUid;
				case "ServiceSite":
					return this.Row["ServiceSite"] == DBNull.Value ? null : ServiceSite;
				case "RenderingProviderUid":
					return RenderingProviderUid;
				case "RenderingProvider":
					return this.Row["RenderingProvider"] == DBNull.Value ? null : RenderingProvider;
				case "ProviderUid":
					return ProviderUid;
				case "Provider":
					return this.Row["Provider"] == DBNull.Value ? null : Provider;
				case "SupervisingProviderUid":
					return SupervisingProviderUid;
				case "SupervisingProvider":
					return this.Row["SupervisingProvider"] == DBNull.Value ? null : SupervisingProvider;
				case "PrimaryProviderUid":
					return PrimaryProviderUid;
				case "PrimaryProvider":
					return this.Row["PrimaryProvider"] == DBNull.Value ? null : PrimaryProvider;
				case "FinancialCenterUid":
					return FinancialCenterUid;
				case "FinancialCenter":
					return this.Row["FinancialCenter"] == DBNull.Value ? null : FinancialCenter;
				case "VisitCoSignUid":
					return VisitCoSignUid;
				case "CosignUid":
					return CosignUid;
				case "Cosigner":
					return this.Row["Cosigner"] == DBNull.Value ? null : Cosigner;
				case "IsApproved":
					return this.Row["IsApproved"] == DBNull.Value ? null : (object)IsApproved;
				case "CosignSignatureUid":
					return CosignSignatureUid;
				case "IsCosigned":
					return this.Row["IsCosigned"] == DBNull.Value ? null : (object)IsCosigned;
			default:
				// Names outside this view's columns are resolved by the base class.
				return base.GetProperty(propName);	
			}

		}

  	}

}
