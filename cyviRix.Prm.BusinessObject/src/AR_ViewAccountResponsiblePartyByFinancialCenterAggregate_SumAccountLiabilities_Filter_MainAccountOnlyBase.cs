/*
 * Exposes one row of a view-backed entity as typed getters: two Guid keys and four decimal
 * liability amounts. Each amount has a nullable companion that reports DBNull as null.
 * IsDBNullValue and the nullable getters read the DataRow inside the context's read lock, keyed by
 * the map's table name. GetProperty gives name-based access, returns null for DBNull amounts and
 * passes unknown names to the base class. The companion relation class builds lists of related
 * objects through the context's entity-map factory and fills them read-only, sorted or filtered.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase : Neo.Framework.EntityObject<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
	{
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase( DataRow aRow, ObjectContext aContext) : base ( aRow, aContext) { _ = IsCreated; } 

		#region Factory Constructor

		#endregion

		#region Public Properties

		
		#region AccountResponsiblePartyUid

		/// <summary>
		/// Reads through GetRowValue; unlike the nullable companions below, these plain getters
		/// take no lock here and leave DBNull handling to GetRowValue.
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get 
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid",false);
			}
		}

        #endregion
		
		
		#region FinancialCenterUid

		public virtual System.Guid FinancialCenterUid
		{
			get 
			{
				return GetRowValue<System.Guid>("FinancialCenterUid",false);
			}
		}

        #endregion
		
		
		#region Liability

		/// <summary>
		/// Plain decimal getter; use LiabilityNull when the column may hold DBNull.
		/// </summary>
		public virtual decimal Liability
		{
			get 
			{
				return GetRowValue<decimal>("Liability",false);
			}
		}

		/// <summary>
		/// Checks the raw cell for DBNull under the read lock, then delegates to Liability and
		/// lifts the result to decimal?; for example, DBNull gives null and 125.50 gives 125.50.
		/// </summary>
		public virtual decimal? LiabilityNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["Liability"];
                    if (o == System.DBNull.Value)
                        return null;
                    return (decimal?) Liability;
                });
			}
		}
		

        #endregion
		
		
		#region AssignedLiability

		public virtual decimal AssignedLiability
		{
			get 
			{
				return GetRowValue<decimal>("AssignedLiability",false);
			}
		}

		/// <summary>
		/// Same pattern as LiabilityNull, applied to the AssignedLiability column.
		/// </summary>
		public virtual decimal? AssignedLiabilityNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["AssignedLiability"];
                    if (o == System.DBNull.Value)
                        return null;
                    return (decimal?) AssignedLiability;
                });
			}
		}
		

        #endregion
		
		
		#region LiabilityBalance

		public virtual decimal LiabilityBalance
		{
			get 
			{
				return GetRowValue<decimal>("LiabilityBalance",false);
			}
		}

		/// <summary>
		/// Same pattern as LiabilityNull, applied to the LiabilityBalance column.
		/// </summary>
		public virtual decimal? LiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["LiabilityBalance"];
                    if (o == System.DBNull.Value)
                        return null;
                    return (decimal?) LiabilityBalance;
                });
			}
		}
		

        #endregion
		
		
		#region AssignedLiabilityBalance

		public virtual decimal AssignedLiabilityBalance
		{
			get 
			{
				return GetRowValue<decimal>("AssignedLiabilityBalance",false);
			}
		}

		/// <summary>
		/// Same pattern as LiabilityNull, applied to the AssignedLiabilityBalance column.
		/// </summary>
		public virtual decimal? AssignedLiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object o = Row["AssignedLiabilityBalance"];
                    if (o == System.DBNull.Value)
                        return null;
                    return (decimal?) AssignedLiabilityBalance;
                });
			}
		}
		

        #endregion
		

		#endregion

		#region Relations

		#endregion

		#region Public Methods
		/// <summary>
		/// Answers per column inside the read lock; names not in the switch, misspellings included,
		/// return false rather than throwing, so a false result does not prove the column exists.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                { 
				switch (propName)
				{
		            case "AccountResponsiblePartyUid": 
			            return (Row["AccountResponsiblePartyUid"] == System.DBNull.Value); 
		            case "FinancialCenterUid": 
			            return (Row["FinancialCenterUid"] == System.DBNull.Value); 
		            case "Liability": 
			            return (Row["Liability"] == System.DBNull.Value); 
		            case "AssignedLiability": 
			            return (Row["AssignedLiability"] == System.DBNull.Value); 
		            case "LiabilityBalance": 
			            return (Row["LiabilityBalance"] == System.DBNull.Value); 
		            case "AssignedLiabilityBalance": 
			            return (Row["AssignedLiabilityBalance"] == System.DBNull.Value); 
		            default:
                            return false;
                };
            });
                
		}

        /// <summary>
        /// Returns true if object is complete
        /// This means that you can save the object by reachability
        /// Only required fields are checked, so relations may not included.
        /// </summary>
        public override bool IsComplete
        {
			get 
			{
				// Only AccountResponsiblePartyUid is checked, so a row with a null
				// FinancialCenterUid or null amounts still counts as complete.
				return !(Row["AccountResponsiblePartyUid"] == System.DBNull.Value);
			}
		}

		/// <summary>
		/// Maps a property name to a boxed value; the amount cases check the raw cell first, so
		/// callers get null for DBNull instead of a call to the typed getter.
		/// </summary>
		public override Object GetProperty( string propName )
		{
			switch (propName)
			{
				// The Guid keys get no DBNull check here and go straight to the typed getters.
				case "AccountResponsiblePartyUid": 
				{
					return this.AccountResponsiblePartyUid;
				}
				case "FinancialCenterUid": 
				{
					return this.FinancialCenterUid;
				}
				case "Liability": 
				{
					if (Row["Liability"] == System.DBNull.Value)
						return null;

					return this.Liability;
				}
				case "AssignedLiability": 
				{
					if (Row["AssignedLiability"] == System.DBNull.Value)
						return null;

					return this.AssignedLiability;
				}
				case "LiabilityBalance": 
				{
					if (Row["LiabilityBalance"] == System.DBNull.Value)
						return null;

					return this.LiabilityBalance;
				}
				case "AssignedLiabilityBalance": 
				{
					if (Row["AssignedLiabilityBalance"] == System.DBNull.Value)
						return null;

					return this.AssignedLiabilityBalance;
				}
				// Names not mapped above are resolved by the base entity's GetProperty.
				default:
				{
					 return base.GetProperty(propName);
				}
			}
		}

		#endregion

		#region Extended Property (Belong To Derived Class)

		#endregion
	}


	#region Relation Class

	/// <summary>
	/// Represents a collection of related AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation : Neo.Framework.ObjectRelationBase<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
	{
		#region Constructor
		/// <summary>
		/// Both constructors pass through to ObjectRelationBase; the second also supplies the
		/// update and delete rules.
		/// </summary>
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ) {}
		public AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ) {}
		#endregion

		#region Utility Methods

		/// <summary>
		/// Return read-only list of related objects.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetReadOnlyList()
		{
			// Starts from a list created by the context's entity-map factory, which the base
			// helper fills with the related objects and marks read-only.
			IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
			CopyToListAndMakeReadOnly ( l );
			return l;
		}
	
		/// <summary>
		/// Sorts on one property name in the given direction; the two overloads below take several
		/// names or an IComparer, and all three build their list the same way.
		/// </summary>
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList ( string propName, SortDirection dir )
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
			CopyToListAndSort ( l, propName, dir );
			return l;
		}
	
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList ( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
			CopyToListAndSort ( l, propertyNames, dir );
			return l;
		}
	
		public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList ( IComparer comparer )
		{
			IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> l = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
			CopyToListAndSort ( l, comparer );
			return l;
		}

        /// <summary>
        /// Casts the base Find result to the typed list interface; if the base returned another
        /// list type, the cast would throw InvalidCastException.
        /// </summary>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyByFinancialCenterAggregate_SumAccountLiabilities_Filter_MainAccountOnly>) base.Find(qualifierFormat, parameters);
        }
		#endregion
	}
	#endregion
}
