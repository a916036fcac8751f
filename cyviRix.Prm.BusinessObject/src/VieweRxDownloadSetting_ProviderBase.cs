using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Linq.Expressions;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a <see cref="VieweRxDownloadSetting_ProviderBase"/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_ProviderBase : EntityObject<VieweRxDownloadSetting_Provider>
	{
		/// <summary>
		/// Constructor that takes the object DataRow and ObjectContext
		/// </summary>
		/// <param name="aRow">Datarow to populate the base object with.</param>
		/// <param name="aContext">Context that owns the object.</param>
		[ExcludeFromCodeCoverage]
		public VieweRxDownloadSetting_ProviderBase(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
			bool blah = IsCreated; // hack to ensure that this object is created by forcing the expansion of the lazy load first.
			// The relation name must match the key used in the map's GetRelationInfos, or the
			// lookup finds nothing.
			this.AddRelation("Provider", this.EntityMap.GetRelationInfo("Provider"));
		}
		
		/// <summary>
		/// Gets the value of the ProviderUid attribute associated with the ProviderUid property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual Guid ProviderUid { get { return (Guid)GetRowValue<Guid>("ProviderUid", false);} }
		
		/// <summary>
		/// Gets the value of the DownloadeMedHx attribute associated with the DownloadeMedHx property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool DownloadeMedHx { get { return (bool)GetRowValue<bool>("DownloadeMedHx", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the DownloadeMedHx attribute associated with the DownloadeMedHx property of this object.
		/// </summary>
		public virtual bool? DownloadeMedHxNull { get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"DownloadeMedHx"]; if (_v == System.DBNull.Value) return null; return (bool)DownloadeMedHx; }); } }
		/// <summary>
		/// Gets the value of the LastSuccessfulDate attribute associated with the LastSuccessfulDate property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool LastSuccessfulDate { get { return (bool)GetRowValue<bool>("LastSuccessfulDate", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the LastSuccessfulDate attribute associated with the LastSuccessfulDate property of this object.
		/// </summary>
		public virtual bool? LastSuccessfulDateNull { get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"LastSuccessfulDate"]; if (_v == System.DBNull.Value) return null; return (bool)LastSuccessfulDate; }); } }
		/// <summary>
		/// Gets the value of the DownloadPreviuos attribute associated with the DownloadPreviuos property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool DownloadPreviuos { get { return (bool)GetRowValue<bool>("DownloadPreviuos", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the DownloadPreviuos attribute associated with the DownloadPreviuos property of this object.
		/// </summary>
		public virtual bool? DownloadPreviuosNull { get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"DownloadPreviuos"]; if (_v == System.DBNull.Value) return null; return (bool)DownloadPreviuos; }); } }
		/// <summary>
		/// Gets the value of the MonthstoDownload attribute associated with the MonthstoDownload property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual short MonthstoDownload { get { return (short)GetRowValue<short>("MonthstoDownload", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the MonthstoDownload attribute associated with the MonthstoDownload property of this object.
		/// </summary>
		public virtual short? MonthstoDownloadNull { get { return EntityObjectLockExtension.PerformUsingReadLock<short?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"MonthstoDownload"]; if (_v == System.DBNull.Value) return null; return (short)MonthstoDownload; }); } }
		/// <summary>
		/// Gets the value of the DownloadRxBenefits attribute associated with the DownloadRxBenefits property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool DownloadRxBenefits { get { return (bool)GetRowValue<bool>("DownloadRxBenefits", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the DownloadRxBenefits attribute associated with the DownloadRxBenefits property of this object.
		/// </summary>
		public virtual bool? DownloadRxBenefitsNull { get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"DownloadRxBenefits"]; if (_v == System.DBNull.Value) return null; return (bool)DownloadRxBenefits; }); } }
		/// <summary>
		/// Gets the value of the DAWIgnoreMatch attribute associated with the DAWIgnoreMatch property of this object.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public virtual bool DAWIgnoreMatch { get { return (bool)GetRowValue<bool>("DAWIgnoreMatch", false);} }
		/// <summary>
		/// Gets a nullable type of the value of the DAWIgnoreMatch attribute associated with the DAWIgnoreMatch property of this object.
		/// </summary>
		public virtual bool? DAWIgnoreMatchNull { get { return EntityObjectLockExtension.PerformUsingReadLock<bool?>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row[@"DAWIgnoreMatch"]; if (_v == System.DBNull.Value) return null; return (bool)DAWIgnoreMatch; }); } }
		
		/// <summary>
		/// Gets or sets the related <see cref="Provider"/>.
		/// </summary>
		public virtual Provider Provider { get { object _v = EntityObjectLockExtension.PerformUsingReadLock<object>(this.Context.EntityObjectLock, emap.TableName, () => Row["ProviderUid"]); if ( _v != System.DBNull.Value ) return (Provider)GetRelatedObject("Provider", _v); return null; } set { SetRelatedObject( value, "ProviderUid", "PersonUid"); } }
		/// <summary>
		/// Gets or sets the related <see cref="Provider"/>.
		/// This property uses an isolated load to ignore any client side changes, and will never return a new object.
		/// </summary>
		public virtual Provider ProviderPreferred { get { return EntityObjectLockExtension.PerformUsingReadLock<Provider>(this.Context.EntityObjectLock, emap.TableName, () => { object _v = Row["ProviderUid"]; if ( _v != System.DBNull.Value ) return this.Context.GetObjectFromTable<Provider>(_v, (ObjectContext.LoadRules)3); return null; }); } set { SetRelatedObject( value, "ProviderUid", "PersonUid"); } }
		/// <summary>
		/// Is the property DBNull.
		/// </summary>
		/// <returns><c>true</c> if value is DBNull; otherwise, <c>false</c>.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The row is read under the context's read lock for this table, so the checks do not
            // interleave with writers.
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock, emap.TableName, () =>
            {
			switch(propName)
			{
				case "ProviderUid": return Row["ProviderUid"] == System.DBNull.Value;
				case "DownloadeMedHx": return Row["DownloadeMedHx"] == System.DBNull.Value;
				case "LastSuccessfulDate": return Row["LastSuccessfulDate"] == System.DBNull.Value;
				case "DownloadPreviuos": return Row["DownloadPreviuos"] == System.DBNull.Value;
				case "MonthstoDownload": return Row["MonthstoDownload"] == System.DBNull.Value;
				case "DownloadRxBenefits": return Row["DownloadRxBenefits"] == System.DBNull.Value;
				case "DAWIgnoreMatch": return Row["DAWIgnoreMatch"] == System.DBNull.Value;
				// An unknown name reports not-null instead of throwing.
				default: return false;
			}
            });
        }


		/// <summary>
		/// Gets whether the object is complete.
		/// </summary>
        public override bool IsComplete { get { return true; } }

		/// <summary>
		/// Returns the value of the given property
		/// </summary>
		/// <param name="propName">Name of the property to look up</param>
		/// <returns>The value of the property.</returns>
		[ExcludeFromCodeCoverage]
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The key is returned without a DBNull check. The other columns return null for
				// DBNull instead of the default false or 0.
				case "ProviderUid": return this.ProviderUid;
				case "DownloadeMedHx": return Row["DownloadeMedHx"] == System.DBNull.Value ? (object)null : this.DownloadeMedHx;
				case "LastSuccessfulDate": return Row["LastSuccessfulDate"] == System.DBNull.Value ? (object)null : this.LastSuccessfulDate;
				case "DownloadPreviuos": return Row["DownloadPreviuos"] == System.DBNull.Value ? (object)null : this.DownloadPreviuos;
				case "MonthstoDownload": return Row["MonthstoDownload"] == System.DBNull.Value ? (object)null : this.MonthstoDownload;
				case "DownloadRxBenefits": return Row["DownloadRxBenefits"] == System.DBNull.Value ? (object)null : this.DownloadRxBenefits;
				case "DAWIgnoreMatch": return Row["DAWIgnoreMatch"] == System.DBNull.Value ? (object)null : this.DAWIgnoreMatch;
				// Returns null when ProviderUid is DBNull.
				case "Provider": return this.Provider;
				// Any other name is resolved by the base class.
				default: return base.GetProperty(propName);
			}
		}
	}
}
