/*
 * Pairs a schema object name with its type so a list of them can be sorted by type first and then
 * by name. For example, ("b", "TABLE") sorts before ("a", "VIEW").
 */
using System;

namespace fyiReporting.RdlDesign
{
    class SqlSchemaInfo : IComparable<SqlSchemaInfo>
    {
        private String _Name;

        private String _Type;

        #region Public Properties

        internal String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }


        internal String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
        #endregion


        /// <summary>
        /// This is an explicit interface implementation, so it runs only through
        /// IComparable&lt;SqlSchemaInfo&gt;, such as the default comparer. Name is compared only
        /// when the two Type values differ as strings.
        /// </summary>
        int IComparable<SqlSchemaInfo>.CompareTo(SqlSchemaInfo other)
        {
            if (_Type != other._Type)
                return System.String.Compare(Type, other.Type);

            return System.String.Compare(Name, other.Name);
        }
    }
}
