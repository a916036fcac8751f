/*
 * Wraps a DataRow from an allergen view as read-only typed properties, read by column name through
 * GetRowValue. InactiveNull gives the Inactive flag as a nullable bool, which separates a database
 * null from false. IsDBNullValue and GetProperty resolve property names to columns for callers
 * that work by string. IsComplete requires agid and Name to be present.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using Neo.Framework;
using Neo.Core;
using System.Linq.Expressions;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindAllergenBase : Neo.Framework.EntityObject<ViewFindAllergen>
    {
        public ViewFindAllergenBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            var c = this.IsCreated;
        }

		public virtual System.Guid PK { get { return GetRowValue<System.Guid>("PK", false); } }
		public virtual decimal agid { get { return GetRowValue<decimal>("agid", true); } }
		public virtual string Name { get { return GetRowValue<string>("Name", true); } }
		public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } }
        /// <summary>
        /// The DBNull check and the Inactive read happen inside one read-lock callback keyed on
        /// emap.TableName. A null column yields null, and any other value is read through the
        /// Inactive getter.
        /// </summary>
        public virtual System.Nullable<bool> InactiveNull 
        { 
            get 
            { 
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<bool>>(emap.TableName, () =>
                {
                    var value = base.Row["Inactive"];
                    if (value == DBNull.Value)
                        return null;
                    else
                        return Inactive;
                });
            }
        }
        public override bool IsDBNullValue(string propName)
        {
            // An unknown name reaches the final clause and yields false.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "PK" ? base.Row["PK"] == DBNull.Value :
                propName == "agid" ? base.Row["agid"] == DBNull.Value :
                propName == "Name" ? base.Row["Name"] == DBNull.Value :
                propName == "Inactive" && base.Row["Inactive"] == DBNull.Value);
        }

        /// <summary>
        /// PK and Inactive are not checked here, so a row with a null Inactive flag still counts as
        /// complete.
        /// </summary>
        public override bool IsComplete { get { return base.Row["agid"] != DBNull.Value && base.Row["Name"] != DBNull.Value; } }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PK": return PK;
                case "agid": if (base.Row["agid"] == DBNull.Value) return null; else return agid;
                case "Name": if (base.Row["Name"] == DBNull.Value) return null; else return Name;
                // Boxes Inactive only when the column is non-null, which matches InactiveNull.
                case "Inactive": if (base.Row["Inactive"] == DBNull.Value) return null; else return Inactive;
            }
            return base.GetProperty(propName);
        }
    }
}
