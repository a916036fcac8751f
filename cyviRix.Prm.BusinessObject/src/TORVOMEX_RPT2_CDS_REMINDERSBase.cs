/*
 * Exposes one read-only row of TORVOMEX_RPT2_CDS_REMINDERS data as a typed entity, together with a
 * factory that loads such rows and a relation helper that builds lists of them. The factory takes
 * a Guid key, a qualifier, a format string or a stored-procedure name and passes it to
 * ObjectFactoryView or to the ObjectContext, then casts the result to the typed list. The base
 * entity reads each column from its DataRow through GetRowValue and offers no setters.
 * IsDBNullValue and the nullable bool companions test for DBNull inside the context's read lock,
 * keyed by the map's table name. The relation class makes a fresh list from the context's
 * EntityMapFactory and has the base fill it as read-only or sorted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CDS_REMINDERSFactory : ObjectFactoryView<TORVOMEX_RPT2_CDS_REMINDERS>
    {
		public TORVOMEX_RPT2_CDS_REMINDERSFactory(ObjectContext context) : base(context) { }
	
		/// <summary>
		/// Passes the Guid to ReloadObject as a one-element key array, so callers with a
		/// single-column key need not build the array. FindObject below uses the same key form but
		/// calls the base FindObject.
		/// </summary>
		public TORVOMEX_RPT2_CDS_REMINDERS ReplaceObject(Guid arg0)		{
			return base.ReloadObject( new object [] {arg0});
		}

		public TORVOMEX_RPT2_CDS_REMINDERS FindObject(Guid arg0)		{
			return base.FindObject( new object [] {arg0});
		}

		// Direct query with qualifier
		public new IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> Find(Qualifier q)
		{
			return base.Find(q);
		}

		// Direct query using format strings
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> Find(string qualifierFormat, params object [] parameters)
		{
			// Qualifier.Format combines the format string and its parameters into one Qualifier,
			// which then runs exactly as in Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find( q );
		}
		
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> FetchEntityList(string sSPName, params object [] args)
        {
			// The explicit cast throws InvalidCastException if the base returns an object that
			// does not implement the typed list interface. A null result passes through the cast
			// as null.
			return (IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>) base.FindStoredProcedure(sSPName, args );
        }
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> FindAllObjects()
		{
			return (IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>) base.FindAllObjects();
		}
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> ReplaceEntityList(string sSPName, params object [] args)
        {
			// Unlike FetchEntityList, this goes through the shared ObjectContext instead of the
			// factory base. The same cast rule applies to its result.
			return (IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>) Context.ReplaceEntityList(sSPName, args );
        }
	}

	/// <summary>
	/// Read-only entity over one DataRow. Each property reads its column by name through
	/// GetRowValue, and the column names in the getters, IsDBNullValue and GetProperty have to stay
	/// spelled alike, or a lookup will miss.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CDS_REMINDERSBase : EntityObject<TORVOMEX_RPT2_CDS_REMINDERS>
	{
		// READ Property(s)
		public virtual System.Guid RowUid
		{
			get 
			{
				// Guid columns come back as a non-nullable Guid, so IsDBNullValue("RowUid") is the
				// only way here to tell whether the cell is DBNull. GetProperty also returns this
				// value with no DBNull check.
				return GetRowValue<Guid>("RowUid");
			}
		}
		public virtual System.Guid HMRuleUid
		{
			get 
			{
				return GetRowValue<Guid>("HMRuleUid");
			}
		}
		public virtual System.Guid PatientUid
		{
			get 
			{
				return GetRowValue<Guid>("PatientUid");
			}
		}
		public virtual string PatientName
		{
			get 
			{
				return GetRowValue<string>("PatientName");
			}
		}
		public virtual string PatientFirstName
		{
			get 
			{
				return GetRowValue<string>("PatientFirstName");
			}
		}
		public virtual string PatientLastName
		{
			get 
			{
				return GetRowValue<string>("PatientLastName");
			}
		}
		public virtual string PatientAddressLine1
		{
			get 
			{
				return GetRowValue<string>("PatientAddressLine1");
			}
		}
		public virtual string PatientAddressLine2
		{
			get 
			{
				return GetRowValue<string>("PatientAddressLine2");
			}
		}
		public virtual string City
		{
			get 
			{
				return GetRowValue<string>("City");
			}
		}
		public virtual string State
		{
			get 
			{
				return GetRowValue<string>("State");
			}
		}
		public virtual string Zip
		{
			get 
			{
				return GetRowValue<string>("Zip");
			}
		}
		public virtual string Phone1
		{
			get 
			{
				return GetRowValue<string>("Phone1");
			}
		}
		public virtual string Phone2
		{
			get 
			{
				return GetRowValue<string>("Phone2");
			}
		}
		public virtual string Email1
		{
			get 
			{
				return GetRowValue<string>("Email1");
			}
		}
		public virtual string Email2
		{
			get 
			{
				return GetRowValue<string>("Email2");
			}
		}
		public virtual string PreferredContactMethod
		{
			get 
			{
				return GetRowValue<string>("PreferredContactMethod");
			}
		}
		public virtual string HealthMaintainaceRuleName
		{
			get 
			{
				return GetRowValue<string>("HealthMaintainaceRuleName");
			}
		}
		public virtual Neo.Core.NeoDate DueDate
		{
			get 
			{
				// NeoDate columns use the same GetRowValue path. GetProperty returns null for a
				// DBNull DueDate without calling this getter.
				return GetRowValue<NeoDate>("DueDate");
			}
		}
		public virtual Neo.Core.NeoDate PastDueDate
		{
			get 
			{
				return GetRowValue<NeoDate>("PastDueDate");
			}
		}
		public virtual string PracticeName
		{
			get 
			{
				return GetRowValue<string>("PracticeName");
			}
		}
		public virtual string PracticeAddress1
		{
			get 
			{
				return GetRowValue<string>("PracticeAddress1");
			}
		}
		public virtual string PracticeAddress2
		{
			get 
			{
				return GetRowValue<string>("PracticeAddress2");
			}
		}
		public virtual string PracticeCity
		{
			get 
			{
				return GetRowValue<string>("PracticeCity");
			}
		}
		public virtual string PracticeState
		{
			get 
			{
				return GetRowValue<string>("PracticeState");
			}
		}
		public virtual string PracticeZip
		{
			get 
			{
				return GetRowValue<string>("PracticeZip");
			}
		}
		public virtual string PracticePhone
		{
			get 
			{
				return GetRowValue<string>("PracticePhone");
			}
		}
		public virtual System.Guid PracticeRoutingGroupUid
		{
			get 
			{
				return GetRowValue<Guid>("PracticeRoutingGroupUid");
			}
		}
		public virtual string PracticeRoutingGroupName
		{
			get 
			{
				return GetRowValue<string>("PracticeRoutingGroupName");
			}
		}
		public virtual string Status
		{
			get 
			{
				return GetRowValue<string>("Status");
			}
		}
		public virtual System.Guid ProviderUid
		{
			get 
			{
				return GetRowValue<Guid>("ProviderUid");
			}
		}
		public virtual System.Guid PatientHMRuleUid
		{
			get 
			{
				return GetRowValue<Guid>("PatientHMRuleUid");
			}
		}
		public virtual bool IsReportPreventativeFollowup
		{
			get 
			{
				// A plain bool cannot express a missing value. Use
				// IsReportPreventativeFollowupNull when the cell may be DBNull.
				return GetRowValue<bool>("IsReportPreventativeFollowup");
			}
		}
		public virtual bool? IsReportPreventativeFollowupNull
		{
			get
			{
				// The DBNull test and the call to the plain getter both run inside one read lock
				// on the context's EntityObjectLock, scoped by the map's table name. Example: a
				// DBNull cell yields null, and a cell holding true yields true.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
				{
					object v = Row["IsReportPreventativeFollowup"];
					if (v == DBNull.Value) return (bool?) null;
					
					return IsReportPreventativeFollowup; 
				});
			}
		}
		public virtual bool PatientWebAccess
		{
			get 
			{
				return GetRowValue<bool>("PatientWebAccess");
			}
		}
		public virtual bool? PatientWebAccessNull
		{
			get
			{
				// Same pattern as IsReportPreventativeFollowupNull: null for a DBNull cell,
				// otherwise the bool from PatientWebAccess, all under the table's read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
				{
					object v = Row["PatientWebAccess"];
					if (v == DBNull.Value) return (bool?) null;
					
					return PatientWebAccess; 
				});
			}
		}
		/// <summary>
		/// Maps a property name to its column and tests that cell against DBNull under the read
		/// lock. The switch matches names case-sensitively. Any name that is not listed, including
		/// a misspelled one, returns false instead of throwing, so a typo reads as a present value.
		/// A new column needs a case here as well as in GetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch (propName)
				{
					case "RowUid":
						return Row["RowUid"] == DBNull.Value;
					case "HMRuleUid":
						return Row["HMRuleUid"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					case "PatientName":
						return Row["PatientName"] == DBNull.Value;
					case "PatientFirstName":
						return Row["PatientFirstName"] == DBNull.Value;
					case "PatientLastName":
						return Row["PatientLastName"] == DBNull.Value;
					case "PatientAddressLine1":
						return Row["PatientAddressLine1"] == DBNull.Value;
					case "PatientAddressLine2":
						return Row["PatientAddressLine2"] == DBNull.Value;
					case "City":
						return Row["City"] == DBNull.Value;
					case "State":
						return Row["State"] == DBNull.Value;
					case "Zip":
						return Row["Zip"] == DBNull.Value;
					case "Phone1":
						return Row["Phone1"] == DBNull.Value;
					case "Phone2":
						return Row["Phone2"] == DBNull.Value;
					case "Email1":
						return Row["Email1"] == DBNull.Value;
					case "Email2":
						return Row["Email2"] == DBNull.Value;
					case "PreferredContactMethod":
						return Row["PreferredContactMethod"] == DBNull.Value;
					case "HealthMaintainaceRuleName":
						return Row["HealthMaintainaceRuleName"] == DBNull.Value;
					case "DueDate":
						return Row["DueDate"] == DBNull.Value;
					case "PastDueDate":
						return Row["PastDueDate"] == DBNull.Value;
					case "PracticeName":
						return Row["PracticeName"] == DBNull.Value;
					case "PracticeAddress1":
						return Row["PracticeAddress1"] == DBNull.Value;
					case "PracticeAddress2":
						return Row["PracticeAddress2"] == DBNull.Value;
					case "PracticeCity":
						return Row["PracticeCity"] == DBNull.Value;
					case "PracticeState":
						return Row["PracticeState"] == DBNull.Value;
					case "PracticeZip":
						return Row["PracticeZip"] == DBNull.Value;
					case "PracticePhone":
						return Row["PracticePhone"] == DBNull.Value;
					case "PracticeRoutingGroupUid":
						return Row["PracticeRoutingGroupUid"] == DBNull.Value;
					case "PracticeRoutingGroupName":
						return Row["PracticeRoutingGroupName"] == DBNull.Value;
					case "Status":
						return Row["Status"] == DBNull.Value;
					case "ProviderUid":
						return Row["ProviderUid"] == DBNull.Value;
					case "PatientHMRuleUid":
						return Row["PatientHMRuleUid"] == DBNull.Value;
					case "IsReportPreventativeFollowup":
						return Row["IsReportPreventativeFollowup"] == DBNull.Value;
					case "PatientWebAccess":
						return Row["PatientWebAccess"] == DBNull.Value;
				default:
						return false;
				}
			});
		}

		public override bool IsComplete
		{
			get 
			{
				// Returns true unconditionally for every instance.
				return true; 
			}
		}

		/// <summary>
		/// Returns a boxed column value by property name for generic callers. The six Guid
		/// properties (RowUid, HMRuleUid, PatientUid, PracticeRoutingGroupUid, ProviderUid,
		/// PatientHMRuleUid) go straight to their getters. Every other listed property first tests
		/// its row cell for DBNull and returns null in that case. Example: GetProperty("City") on a
		/// DBNull cell gives null, while GetProperty("RowUid") always gives the getter's Guid.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RowUid":
					return RowUid;
				case "HMRuleUid":
					return HMRuleUid;
				case "PatientUid":
					return PatientUid;
				case "PatientName":
					return Row["PatientName"] == DBNull.Value ? (object) null : (object) 
					PatientName;
				case "PatientFirstName":
					return Row["PatientFirstName"] == DBNull.Value ? (object) null : (object) 
					PatientFirstName;
				case "PatientLastName":
					return Row["PatientLastName"] == DBNull.Value ? (object) null : (object) 
					PatientLastName;
				case "PatientAddressLine1":
					return Row["PatientAddressLine1"] == DBNull.Value ? (object) null : (object) 
					PatientAddressLine1;
				case "PatientAddressLine2":
					return Row["PatientAddressLine2"] == DBNull.Value ? (object) null : (object) 
					PatientAddressLine2;
				case "City":
					return Row["City"] == DBNull.Value ? (object) null : (object) 
					City;
				case "State":
					return Row["State"] == DBNull.Value ? (object) null : (object) 
					State;
				case "Zip":
					return Row["Zip"] == DBNull.Value ? (object) null : (object) 
					Zip;
				case "Phone1":
					return Row["Phone1"] == DBNull.Value ? (object) null : (object) 
					Phone1;
				case "Phone2":
					return Row["Phone2"] == DBNull.Value ? (object) null : (object) 
					Phone2;
				case "Email1":
					return Row["Email1"] == DBNull.Value ? (object) null : (object) 
					Email1;
				case "Email2":
					return Row["Email2"] == DBNull.Value ? (object) null : (object) 
					Email2;
				case "PreferredContactMethod":
					return Row["PreferredContactMethod"] == DBNull.Value ? (object) null : (object) 
					PreferredContactMethod;
				case "HealthMaintainaceRuleName":
					return Row["HealthMaintainaceRuleName"] == DBNull.Value ? (object) null : (object) 
					HealthMaintainaceRuleName;
				case "DueDate":
					return Row["DueDate"] == DBNull.Value ? (object) null : (object) 
					DueDate;
				case "PastDueDate":
					return Row["PastDueDate"] == DBNull.Value ? (object) null : (object) 
					PastDueDate;
				case "PracticeName":
					return Row["PracticeName"] == DBNull.Value ? (object) null : (object) 
					PracticeName;
				case "PracticeAddress1":
					return Row["PracticeAddress1"] == DBNull.Value ? (object) null : (object) 
					PracticeAddress1;
				case "PracticeAddress2":
					return Row["PracticeAddress2"] == DBNull.Value ? (object) null : (object) 
					PracticeAddress2;
				case "PracticeCity":
					return Row["PracticeCity"] == DBNull.Value ? (object) null : (object) 
					PracticeCity;
				case "PracticeState":
					return Row["PracticeState"] == DBNull.Value ? (object) null : (object) 
					PracticeState;
				case "PracticeZip":
					return Row["PracticeZip"] == DBNull.Value ? (object) null : (object) 
					PracticeZip;
				case "PracticePhone":
					return Row["PracticePhone"] == DBNull.Value ? (object) null : (object) 
					PracticePhone;
				case "PracticeRoutingGroupUid":
					return PracticeRoutingGroupUid;
				case "PracticeRoutingGroupName":
					return Row["PracticeRoutingGroupName"] == DBNull.Value ? (object) null : (object) 
					PracticeRoutingGroupName;
				case "Status":
					return Row["Status"] == DBNull.Value ? (object) null : (object) 
					Status;
				case "ProviderUid":
					return ProviderUid;
				case "PatientHMRuleUid":
					return PatientHMRuleUid;
				case "IsReportPreventativeFollowup":
					return Row["IsReportPreventativeFollowup"] == DBNull.Value ? (object) null : (object) 
					IsReportPreventativeFollowup;
				case "PatientWebAccess":
					return Row["PatientWebAccess"] == DBNull.Value ? (object) null : (object) 
					PatientWebAccess;
				default:
					// Names not handled here fall through to the base implementation rather than
					// returning null.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Passes the row and context to the base constructor, then reads IsCreated once and
		/// discards the value.
		/// </summary>
		public TORVOMEX_RPT2_CDS_REMINDERSBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { Object ob = IsCreated; }
	}

	//Relation Class, Used to access related relations
	[ExcludeFromCodeCoverage]
	public class TORVOMEX_RPT2_CDS_REMINDERSRelation : ObjectRelationBase<TORVOMEX_RPT2_CDS_REMINDERS>
	{
		/// <summary>
		/// The four-argument form also passes the update and delete Rule values to the base. The
		/// two-argument form leaves them to the base.
		/// </summary>
		public TORVOMEX_RPT2_CDS_REMINDERSRelation(IEntityObject eo, string aRelation) : base (eo, aRelation) {}
		public TORVOMEX_RPT2_CDS_REMINDERSRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Retrieves the list of related objects. The list is *read only*.
		/// </summary>
		/// <returns>Read only list of related objects</returns>
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> GetReadOnlyList()
		{
			// Each call builds a new, empty typed list from the context's EntityMapFactory, so no
			// two callers receive the same list object. The base then copies the related objects
			// into it and marks it read-only.
			IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CDS_REMINDERS>();
			
			CopyToListAndMakeReadOnly(list);

			return list;
		}
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CDS_REMINDERS>();
			
			// Builds a fresh list the same way and asks the base to copy the related objects into
			// it and sort by one property name in the given direction.
			CopyToListAndSort(list, propName, dir);

			return list;
		}
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> GetSortedList(string [] propertyNames, SortDirection dir)
		{
			IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CDS_REMINDERS>();
			
			// Same as the single-name overload, but takes an array of property names, and the one
			// direction applies to all of them.
			CopyToListAndSort(list, propertyNames,  dir);

			return list;
		}
		
		public IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CDS_REMINDERS>();
			
			// The supplied IComparer alone decides the order of the copied objects.
			CopyToListAndSort(list, comparer);

			return list;
		}

		public new IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS> Find(string qualifierFormat, params object [] parameters)
		{
		   // Hides the base Find with new and casts its result to the typed list. A null result
		   // stays null through the cast.
		   return (IEntityObjectList<TORVOMEX_RPT2_CDS_REMINDERS>) base.Find(qualifierFormat, parameters);
		}
	}
}
