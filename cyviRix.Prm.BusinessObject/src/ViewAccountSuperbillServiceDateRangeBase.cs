/*
 * Gives typed read access to a ViewAccountSuperbillServiceDateRange row: an account key, an
 * earliest start service date and a latest end service date, each read from the underlying
 * DataRow. All three properties are get-only. IsDBNullValue and GetProperty let callers test or
 * read a property by name, and GetProperty returns null for a missing date rather than a NeoDate.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    // Attribute properties

    [ExcludeFromCodeCoverage]
    public class ViewAccountSuperbillServiceDateRangeBase : EntityObject<ViewAccountSuperbillServiceDateRange>
    {
        #region Public constructors
        /// <summary>
        /// Reading IsCreated runs that getter during construction; the value itself is discarded.
        /// </summary>
        public ViewAccountSuperbillServiceDateRangeBase( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        {
            // ReSharper disable once UnusedVariable
            var created = IsCreated;
        }
        #endregion


        #region Protected/Public properties
        public virtual System.Guid AccountUid
        {
            get { return GetRowValue<System.Guid>( "AccountUid", false ); }
        }
        public virtual NeoDate MinSuperbillServiceDateStart
        {
            get { return GetRowValue<NeoDate>( "MinSuperbillServiceDateStart", false ); }
        }
        public virtual NeoDate MaxSuperbillServiceDateEnd
        {
            get { return GetRowValue<NeoDate>( "MaxSuperbillServiceDateEnd", false ); }
        }
        #endregion

        #region Public methods


        /// <summary>
        /// The switch runs inside the context's read lock for this map's table, so the Row is read
        /// while that lock is held. Unknown names return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName,
                () =>
                {
                    switch (propName)
                    {

                        case "AccountUid":
                            return Row["AccountUid"] == DBNull.Value;
                        case "MinSuperbillServiceDateStart":
                            return Row["MinSuperbillServiceDateStart"] == DBNull.Value;
                        case "MaxSuperbillServiceDateEnd":
                            return Row["MaxSuperbillServiceDateEnd"] == DBNull.Value;

                        default:
                            return false;
                    }
                } );
        }

        /// <summary>
        /// Only the key must be present; either date may be DBNull and the object still counts as
        /// complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ( Row["AccountUid"] != DBNull.Value );
            }
        }




        /// <summary>
        /// AccountUid is returned directly. Each date is checked for DBNull first, so a missing
        /// date yields null without calling its typed getter. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty( string propName )
        {
            switch ( propName )
            {

                case "AccountUid":
                    return AccountUid;
                case "MinSuperbillServiceDateStart":
                    return Row["MinSuperbillServiceDateStart"] == DBNull.Value ? null : (object)MinSuperbillServiceDateStart;
                case "MaxSuperbillServiceDateEnd":
                    return Row["MaxSuperbillServiceDateEnd"] == DBNull.Value ? null : (object)MaxSuperbillServiceDateEnd;

                default:
                    return base.GetProperty( propName );
            }
        }
        #endregion
    }
}
