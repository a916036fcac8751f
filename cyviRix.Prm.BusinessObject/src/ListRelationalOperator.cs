/*
 * Turns relational-operator GUIDs from SystemGuid into Neo DynamicQualifier comparisons.
 * ComparisonType maps the seven operators that need a single comparison and throws
 * DeveloperException for any other GUID. AppendDynamicQualifier first handles IsNull, IsNotNull
 * and InList, which need a different qualifier call or shape of data. It sends every other GUID to
 * ComparisonType, so an unknown operator surfaces as that exception while the condition is being
 * built.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
    #region Member: ListRelationalOperator
    /// <summary>
    ///      ListRelationalOperator
    ///      
    ///   Table: ListRelationalOperator
    ///   Primary Keys: RelationalOperatorUid 
    /// </summary>
    public class ListRelationalOperator : ListRelationalOperatorBase
    {

        /// <summary>
        /// Do not make this constructor public.  Use <see cref="Brineria.DataLib.ListRelationalOperatorFactory"/>
        /// to instantiate a new ListRelationalOperator object.
        /// </summary>
        protected internal ListRelationalOperator(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Each GUID is compared exactly against one SystemGuid value, so the order of the branches
        /// does not change the result.
        /// </summary>
        public static DynamicQualifier.ComparisonType ComparisonType(Guid relationalOperatorUid)
        {
            if (relationalOperatorUid == SystemGuid.RelationalOperator_EqualTo)
            {
                return DynamicQualifier.ComparisonType.Equal;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_GreaterThan)
            {
                return DynamicQualifier.ComparisonType.GreaterThan;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_GreaterThanOrEqual)
            {
                return DynamicQualifier.ComparisonType.GreaterThanOrEqual;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_LessThan)
            {
                return DynamicQualifier.ComparisonType.LessThan;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_LessThanOrEqualTo)
            {
                return DynamicQualifier.ComparisonType.LessThanOrEqual;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_Like)
            {
                return DynamicQualifier.ComparisonType.Like;
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_NotEqualTo)
            {
                return DynamicQualifier.ComparisonType.NotEqual;
            }
            else
            {
                // IsNull, IsNotNull and InList also end here, so callers must use
                // AppendDynamicQualifier for those three.
                throw new DeveloperException("The relationalOperator cannot be converted to a ComparisonType");
            }
        }

        public static void AppendDynamicQualifier(DynamicQualifier qualifier, Guid relationalOperatorUid,
                string column, object data)
        {
            if (relationalOperatorUid == SystemGuid.RelationalOperator_IsNull)
            {
                // Uses the two-argument AppendCondition with a null value; the data argument is
                // ignored for IsNull and IsNotNull.
                qualifier.AppendCondition(column, null);
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_IsNotNull)
            {
                // IsNotNull is expressed as a NotEqual comparison against null.
                qualifier.AppendCondition(column, DynamicQualifier.ComparisonType.NotEqual, null);
            }
            else if (relationalOperatorUid == SystemGuid.RelationalOperator_InList)
            {
                // The cast to object[] throws InvalidCastException when data is any other type; a
                // null data passes the cast as null.
                qualifier.AppendMultipleOrCondition(column, DynamicQualifier.ComparisonType.Equal, (object[])data);
            }
            else
            {
                // Every remaining operator passes data through unchanged, with the comparison
                // chosen by ComparisonType.
                qualifier.AppendCondition(column, ComparisonType(relationalOperatorUid), data);

            }
        }

    }
    #endregion
}
