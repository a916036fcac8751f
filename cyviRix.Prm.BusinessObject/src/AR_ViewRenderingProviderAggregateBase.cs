/*
 * Exposes one row of a rendering-provider aggregate view as a read-only entity whose typed
 * properties read values by position from the entity map's column list. The two assigned-liability
 * columns also have nullable companions, which check for DBNull under the context's read lock,
 * keyed by the map's table name, before reading the value. IsDBNullValue and GetProperty give
 * name-based access that turns DBNull into true or null, and IsComplete requires only the provider
 * key, Liability and LiabilityBalance.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
	
    
    [ExcludeFromCodeCoverage()]
    public class AR_ViewRenderingProviderAggregateBase : EntityObject<AR_ViewRenderingProviderAggregate> {
		
		public AR_ViewRenderingProviderAggregateBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
            bool initialize = this.IsCreated;
		}
		
        /// <summary>
        /// Reads position 0 of the map's column list; IsDBNullValue and GetProperty address the
        /// same data by the name RenderingProviderUid, so positions and names must refer to the
        /// same columns.
        /// </summary>
        public virtual System.Guid RenderingProviderUid { 
            get {
                return this.GetRowValue<System.Guid>(emap.Columns[0], false);
            }
        }
        
        public virtual decimal Liability { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[1], true);
            }
        }
        
        public virtual decimal AssignedLiability { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[2], false);
            }
        }
        
        /// <summary>
        /// Returns null when column 2 holds DBNull, otherwise the AssignedLiability value; both the
        /// check and the read run inside the read lock.
        /// </summary>
        public virtual decimal? AssignedLiabilityNull { 
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    object temp = this.Row[emap.Columns[2]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    return new decimal?(this.AssignedLiability);
                });}
        }
        
        public virtual decimal LiabilityBalance { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[3], true);
            }
        }
        
        public virtual decimal AssignedLiabilityBalance { 
            get {
                return this.GetRowValue<decimal>(emap.Columns[4], false);
            }
        }
        
        /// <summary>
        /// Same pattern as AssignedLiabilityNull, applied to column 4.
        /// </summary>
        public virtual decimal? AssignedLiabilityBalanceNull { 
            get {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(this.emap.TableName, () => {
                    object temp = this.Row[emap.Columns[4]];
                    if ((temp == System.DBNull.Value)) {
                        return null;
                    }
                    return new decimal?(this.AssignedLiabilityBalance);
                });}
        }
        
        /// <summary>
        /// Checks DBNull for the five known names under the read lock; any other name reports false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(this.emap.TableName, () => {
                    switch(propName)
                    {
                        case "RenderingProviderUid":
                            return (base.Row["RenderingProviderUid"] == System.DBNull.Value);
                        case "Liability":
                            return (base.Row["Liability"] == System.DBNull.Value);
                        case "AssignedLiability":
                            return (base.Row["AssignedLiability"] == System.DBNull.Value);
                        case "LiabilityBalance":
                            return (base.Row["LiabilityBalance"] == System.DBNull.Value);
                        case "AssignedLiabilityBalance":
                            return (base.Row["AssignedLiabilityBalance"] == System.DBNull.Value);
                        default:
                            return false;
                    }
                });
        }
        
        /// <summary>
        /// AssignedLiability and AssignedLiabilityBalance are not checked, so a row with those null
        /// still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
 				return (!((this.Row["RenderingProviderUid"] == System.DBNull.Value)) 
                            && (!((this.Row["Liability"] == System.DBNull.Value)) 
                            && !((this.Row["LiabilityBalance"] == System.DBNull.Value))));
           }
		}
        
        /// <summary>
        /// Returns the key directly and boxes each decimal only when its column is not DBNull, so a
        /// DBNull AssignedLiability gives null, not 0; other names go to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "RenderingProviderUid":
                    return this.RenderingProviderUid;
                case "Liability":
                    if ((this.Row["Liability"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.Liability;
                case "AssignedLiability":
                    if ((this.Row["AssignedLiability"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AssignedLiability;
                case "LiabilityBalance":
                    if ((this.Row["LiabilityBalance"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.LiabilityBalance;
                case "AssignedLiabilityBalance":
                    if ((this.Row["AssignedLiabilityBalance"] == System.DBNull.Value)) {
                        return null;
                    }
                    return this.AssignedLiabilityBalance;
                default:
                    return base.GetProperty(propName);
            }
		}
    }
}
