/*
 * Wraps one statement batch detail DataRow, exposing its columns as typed properties and four of
 * its foreign keys as navigation properties to the parent entities. Reads and writes go through
 * the base class's GetRowValue/SetRowValue, or through the context's read/write lock keyed by the
 * entity map's table name. The three DateTime columns are stored in UTC and returned in local
 * time. IsDBNullValue, GetProperty and SetProperty dispatch by name to the same columns, so
 * generic framework code can reach them without the typed properties.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// NOTE: This file was machine generated and should not be edited.
	/// If changes are required, subclass this base class and override the
	/// appropriate mixins.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class StatementBatchDetailBase  : EntityObject<StatementBatchDetail>
	{
		/// <summary>
		/// Builds the entity over an existing row. When the row is newly created it first fills
		/// defaults, then registers the child and parent relations the properties below rely on.
		/// </summary>
		public StatementBatchDetailBase(DataRow aRow, ObjectContext aContext) 
			:base(aRow, aContext)
		{
			if (IsCreated)
			{
			    // The defaults are written under the table's write lock. Each column is filled
			    // only while it is still DBNull, so values the caller already put in the row are
			    // kept. A fresh Guid becomes the key, LastModifiedDate starts at UtcNow to match
			    // the UTC storage its setter uses, and the three short columns start at 0.
			    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["StatementBatchDetailUid"] == DBNull.Value) Row["StatementBatchDetailUid"] = Guid.NewGuid();					if (Row["DunningLevel"] == DBNull.Value) Row["DunningLevel"] = (short)0;					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;					if (Row["CompletionStatus"] == DBNull.Value) Row["CompletionStatus"] = (short)0;					if (Row["OnDemand"] == DBNull.Value) Row["OnDemand"] = (short)0;				});
			}
			// The superbill child relation is kept in a field so the public property can return
			// it. Rule.None and Rule.Cascade are passed as its update and delete rules. Its name
			// must match an entity map entry, since the same string fetches the relation info on
			// the next line.
			_StatementBatchDetailSuperbillStatementBatchDetail = new StatementBatchDetailSuperbillRelation(this, "StatementBatchDetailSuperbillStatementBatchDetail", Rule.None, Rule.Cascade);
			AddRelation<StatementBatchDetailSuperbill>("StatementBatchDetailSuperbillStatementBatchDetail", EntityMap.GetRelationInfo("StatementBatchDetailSuperbillStatementBatchDetail"), _StatementBatchDetailSuperbillStatementBatchDetail);
			// The four parent relations are registered by name only. The navigation getters below
			// resolve them through GetRelatedObject using these same names.
			AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
			AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"));
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
			AddRelation("StatementBatch", EntityMap.GetRelationInfo("StatementBatch"));
		}

		public virtual System.Guid StatementBatchDetailUid
		{
			get { return GetRowValue<System.Guid>("StatementBatchDetailUid", false); }
			set { SetRowValue<System.Guid>("StatementBatchDetailUid", value, true ); }
		}

		public virtual System.Guid StatementBatchUid
		{
			get { return GetRowValue<System.Guid>("StatementBatchUid", false); }
			set { SetRowValue<System.Guid>("StatementBatchUid", value, true ); }
		}

		public virtual System.Guid AccountResponsiblePartyUid
		{
			get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
			set { SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true ); }
		}

		// will not ever be null
		public virtual System.Int16 DunningLevel
		{
			get { return GetRowValue<System.Int16>("DunningLevel", true); }
			set { SetRowValue<System.Int16>("DunningLevel", value, true ); }
		}

		public virtual string AccessCode
		{
			get { return GetRowValue<string>("AccessCode", false); }
			set { SetRowValue<string>("AccessCode", value, false ); }
		}

		public virtual string StatementXml
		{
			get { return GetRowValue<string>("StatementXml", false); }
			set { SetRowValue<string>("StatementXml", value, false ); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue passes through unconverted in both directions, so it
				// round-trips unchanged. Any other stored UTC value comes back in local time; for
				// example, a stored 14:00 UTC reads as 15:00 on a UTC+1 machine.
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// The value is turned to UTC before storing unless it is MinValue. ToUniversalTime
				// leaves a Utc-kind value as is and shifts Local or Unspecified values by the
				// machine's offset, so a 15:00 local value on a UTC+1 machine is stored as 14:00.
				System.DateTime universalValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", universalValue == System.DateTime.MinValue ? universalValue : universalValue.ToUniversalTime(), true );
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false ); }
		}

		public virtual System.Guid FinancialCenterUid
		{
			get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
			set { SetRowValue<System.Guid>("FinancialCenterUid", value, false ); }
		}

		public virtual System.Guid AttachmentUid
		{
			get { return GetRowValue<System.Guid>("AttachmentUid", false); }
			set { SetRowValue<System.Guid>("AttachmentUid", value, false ); }
		}

		/// <summary>
		/// NeoDate columns get no time-zone conversion, unlike the DateTime columns; the setter
		/// stores the wrapped value.DateTime.
		/// </summary>
		public virtual NeoDate StatementDate
		{
			get { return GetRowValue<NeoDate>("StatementDate", false); }
			set { SetRowValue<NeoDate>("StatementDate", value.DateTime, false ); }
		}

		// will not ever be null
		public virtual CompletionStatuss CompletionStatus
		{
			get { return GetRowValue<CompletionStatuss>("CompletionStatus", true); }
			set { SetRowValue<CompletionStatuss>("CompletionStatus", value, true ); }
		}

		// will not ever be null
		public virtual OnDemands OnDemand
		{
			get { return GetRowValue<OnDemands>("OnDemand", true); }
			set { SetRowValue<OnDemands>("OnDemand", value, true ); }
		}

		public virtual System.DateTime FirstViewed
		{
			get
			{
				// Uses the same local-time conversion and MinValue pass-through as
				// LastModifiedDate.
				System.DateTime value = GetRowValue<System.DateTime>("FirstViewed", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				System.DateTime universalValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("FirstViewed", universalValue == System.DateTime.MinValue ? universalValue : universalValue.ToUniversalTime(), false );
			}
		}

		public virtual System.DateTime? FirstViewedNull
		{
		    // Gives a nullable view of FirstViewed: DBNull reads as null, and anything else reads
		    // as FirstViewed's local-time value. Setting null writes DBNull directly. Setting a
		    // value goes through FirstViewed, so it is still converted to UTC.
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var value = Row["FirstViewed"]; 
					return (value == DBNull.Value) ? ((System.DateTime?)null) : FirstViewed; 
				});}
		    set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						Row["FirstViewed"] = System.DBNull.Value;
					}
					else
					{
						FirstViewed = (System.DateTime)value;
					}
				});}
		}

		/// <summary>
		/// Uses the same UTC-storage and MinValue rule as LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastViewed
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastViewed", false);
				return value == System.DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				System.DateTime universalValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastViewed", universalValue == System.DateTime.MinValue ? universalValue : universalValue.ToUniversalTime(), false );
			}
		}

		/// <summary>
		/// Mirrors FirstViewedNull for the LastViewed column.
		/// </summary>
		public virtual System.DateTime? LastViewedNull
		{
		    get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var value = Row["LastViewed"]; 
					return (value == DBNull.Value) ? ((System.DateTime?)null) : LastViewed; 
				});}
		    set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						Row["LastViewed"] = System.DBNull.Value;
					}
					else
					{
						LastViewed = (System.DateTime)value;
					}
				});}
		}

		public virtual NeoDate StatementXmlDate
		{
			get { return GetRowValue<NeoDate>("StatementXmlDate", false); }
			set { SetRowValue<NeoDate>("StatementXmlDate", value.DateTime, false ); }
		}

		/// <summary>
		/// Only the foreign-key read holds the table read lock; the GetRelatedObject lookup runs
		/// after the lock is released. A DBNull key returns null without any lookup. The setter
		/// passes SetRelatedObject the key column name on both sides.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get 
			{ 
               object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
			   return (uid != DBNull.Value) ? ((AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", uid)) : null;
			}
			set 
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

		/// <summary>
		/// Unlike AccountResponsibleParty, the lookup runs inside the read lock and calls
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of going through the
		/// registered relation. The setter is identical.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get 
			{ 
               return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["AccountResponsiblePartyUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<AccountResponsibleParty>(uid, ObjectContext.LoadRules.Preferred) : null; 
				});
            }
			set 
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on AttachmentUid.
		/// </summary>
		public virtual Attachment Attachment
		{
			get 
			{ 
               object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentUid"]);
			   return (uid != DBNull.Value) ? ((Attachment)GetRelatedObject("Attachment", uid)) : null;
			}
			set 
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		/// <summary>
		/// Follows the same Preferred-load pattern as AccountResponsiblePartyPreferred.
		/// </summary>
		public virtual Attachment AttachmentPreferred
		{
			get 
			{ 
               return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["AttachmentUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<Attachment>(uid, ObjectContext.LoadRules.Preferred) : null; 
				});
            }
			set 
			{
				SetRelatedObject(value, "AttachmentUid", "AttachmentUid");
			}
		}

		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on FinancialCenterUid.
		/// </summary>
		public virtual FinancialCenter FinancialCenter
		{
			get 
			{ 
               object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FinancialCenterUid"]);
			   return (uid != DBNull.Value) ? ((FinancialCenter)GetRelatedObject("FinancialCenter", uid)) : null;
			}
			set 
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}

		public virtual FinancialCenter FinancialCenterPreferred
		{
			get 
			{ 
               return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["FinancialCenterUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<FinancialCenter>(uid, ObjectContext.LoadRules.Preferred) : null; 
				});
            }
			set 
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}

		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on StatementBatchUid.
		/// </summary>
		public virtual StatementBatch StatementBatch
		{
			get 
			{ 
               object uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["StatementBatchUid"]);
			   return (uid != DBNull.Value) ? ((StatementBatch)GetRelatedObject("StatementBatch", uid)) : null;
			}
			set 
			{
				SetRelatedObject(value, "StatementBatchUid", "StatementBatchUid");
			}
		}

		public virtual StatementBatch StatementBatchPreferred
		{
			get 
			{ 
               return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var uid = Row["StatementBatchUid"];
					return (uid != DBNull.Value) ? Context.GetObjectFromTable<StatementBatch>(uid, ObjectContext.LoadRules.Preferred) : null; 
				});
            }
			set 
			{
				SetRelatedObject(value, "StatementBatchUid", "StatementBatchUid");
			}
		}

		/// <summary>
		/// Assigned once in the constructor and never reassigned, so the public property returns
		/// the same instance on every call.
		/// </summary>
		private readonly StatementBatchDetailSuperbillRelation _StatementBatchDetailSuperbillStatementBatchDetail;


		public StatementBatchDetailSuperbillRelation StatementBatchDetailSuperbillStatementBatchDetail
		{
			get { return _StatementBatchDetailSuperbillStatementBatchDetail; }
		}

		/// <summary>
		/// Stored in the row as a short, with new rows defaulting to 0 (None). SetProperty converts
		/// incoming values to Int16 before casting, so SetProperty("CompletionStatus", 99) stores
		/// Excluded and the string "1" stores Printed.
		/// </summary>
		public enum CompletionStatuss : short
		{
			None = 0,
			Printed = 1,
			PortalOnly = 2,
			Etactics = 3,
			PracticeInsight = 4,
			ClearGage = 5,
			Emedix = 6,
			// The code gives no stored value for Completed; it takes the next free one.
			Completed = 7,
			Excluded = 99,
		}

		/// <summary>
		/// Also stored as a short; a created row defaults to 0, which is None.
		/// </summary>
		public enum OnDemands : short
		{
			None = 0,
			All = 1,
			MainAccountOnly = 2,
		}

		/// <summary>
		/// Determines whether a particular property is DBNull value.
		/// </summary>
		/// <param name="propName">propName</param>
		/// <returns>
		///   <c>true</c> if the specified prop name is DB null value; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// Every known column name is compared against DBNull under a single read lock. Any
			// other name, including relation names such as "Attachment", yields false instead of
			// being passed to the base class.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "StatementBatchDetailUid" ? Row["StatementBatchDetailUid"] == DBNull.Value : 
				propName == "StatementBatchUid" ? Row["StatementBatchUid"] == DBNull.Value : 
				propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value : 
				propName == "DunningLevel" ? Row["DunningLevel"] == DBNull.Value : 
				propName == "AccessCode" ? Row["AccessCode"] == DBNull.Value : 
				propName == "StatementXml" ? Row["StatementXml"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "FinancialCenterUid" ? Row["FinancialCenterUid"] == DBNull.Value : 
				propName == "AttachmentUid" ? Row["AttachmentUid"] == DBNull.Value : 
				propName == "StatementDate" ? Row["StatementDate"] == DBNull.Value : 
				propName == "CompletionStatus" ? Row["CompletionStatus"] == DBNull.Value : 
				propName == "OnDemand" ? Row["OnDemand"] == DBNull.Value : 
				propName == "FirstViewed" ? Row["FirstViewed"] == DBNull.Value : 
				propName == "LastViewed" ? Row["LastViewed"] == DBNull.Value : 
				propName == "StatementXmlDate" ? Row["StatementXmlDate"] == DBNull.Value : 
				false);
		}

		public override bool IsComplete
		{
			get
			{
				// True only when all six listed columns are set. For a created row the constructor
				// has already filled four of them, so StatementBatchUid and
				// AccountResponsiblePartyUid are the ones still needing values. The check reads
				// the row without taking the table lock.
				return 
				Row["StatementBatchDetailUid"] != DBNull.Value &&
				Row["StatementBatchUid"] != DBNull.Value &&
				Row["AccountResponsiblePartyUid"] != DBNull.Value &&
				Row["DunningLevel"] != DBNull.Value &&
				Row["CompletionStatus"] != DBNull.Value &&
				Row["OnDemand"] != DBNull.Value;
			}
		}
		/// <summary>
		/// Guid columns are returned through their typed getters with no DBNull check. Every other
		/// column returns null for DBNull and otherwise its boxed typed value, with DateTime values
		/// in local time. The four relation names return the related object, and any other name
		/// goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid" : return StatementBatchDetailUid;
				case "StatementBatchUid" : return StatementBatchUid;
				case "AccountResponsiblePartyUid" : return AccountResponsiblePartyUid;
				case "DunningLevel" : return Row["DunningLevel"] == DBNull.Value ? null :(object)DunningLevel;
				case "AccessCode" : return Row["AccessCode"] == DBNull.Value ? null :AccessCode;
				case "StatementXml" : return Row["StatementXml"] == DBNull.Value ? null :StatementXml;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? null :(object)LastModifiedDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "FinancialCenterUid" : return FinancialCenterUid;
				case "AttachmentUid" : return AttachmentUid;
				case "StatementDate" : return Row["StatementDate"] == DBNull.Value ? null :(object)StatementDate;
				case "CompletionStatus" : return Row["CompletionStatus"] == DBNull.Value ? null :(object)CompletionStatus;
				case "OnDemand" : return Row["OnDemand"] == DBNull.Value ? null :(object)OnDemand;
				case "FirstViewed" : return Row["FirstViewed"] == DBNull.Value ? null :(object)FirstViewed;
				case "LastViewed" : return Row["LastViewed"] == DBNull.Value ? null :(object)LastViewed;
				case "StatementXmlDate" : return Row["StatementXmlDate"] == DBNull.Value ? null :(object)StatementXmlDate;
				case "AccountResponsibleParty" : return AccountResponsibleParty;
				case "Attachment" : return Attachment;
				case "FinancialCenter" : return FinancialCenter;
				case "StatementBatch" : return StatementBatch;
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null for a Guid column becomes Guid.Empty and is stored through the typed setter. A
		/// null for any other column writes DBNull straight into the row under the write lock,
		/// skipping the typed setter and its UTC conversion. Non-null values go through
		/// Convert.ChangeType, so "2" for DunningLevel becomes (short)2, and NeoDate columns are
		/// built with new NeoDate(value).
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "StatementBatchDetailUid" : StatementBatchDetailUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "StatementBatchUid" : StatementBatchUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "AccountResponsiblePartyUid" : AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "DunningLevel" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DunningLevel"] = System.DBNull.Value); else DunningLevel = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "AccessCode" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AccessCode"] = System.DBNull.Value); else AccessCode = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "StatementXml" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementXml"] = System.DBNull.Value); else StatementXml = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "LastModifiedDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "FinancialCenterUid" : FinancialCenterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "AttachmentUid" : AttachmentUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "StatementDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementDate"] = System.DBNull.Value); else StatementDate = new NeoDate(value); break;
				case "CompletionStatus" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CompletionStatus"] = System.DBNull.Value); else CompletionStatus = (CompletionStatuss)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "OnDemand" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OnDemand"] = System.DBNull.Value); else OnDemand = (OnDemands)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "FirstViewed" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FirstViewed"] = System.DBNull.Value); else FirstViewed = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastViewed" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastViewed"] = System.DBNull.Value); else LastViewed = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "StatementXmlDate" : if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StatementXmlDate"] = System.DBNull.Value); else StatementXmlDate = new NeoDate(value); break;
				default : base.SetProperty(propName, value); break;
			}
		}
	}
}
