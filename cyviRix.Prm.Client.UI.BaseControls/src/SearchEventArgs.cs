using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Carries one search request in one of three forms. EventArgsType records which constructor
    /// was used, and so which property holds the data; the other payload properties stay null.
    /// </summary>
    public class SearchEventArgs : EventArgs
    {
        private FetchSpecification fetchSpecification;
        private string storedProcedure;
        private object[] storedProcedureParameters;
        private IEntityObjectList list;
        /// <summary>
        /// Values start at 1, so an unset default of 0 matches no member.
        /// </summary>
        public enum EventArgType
        {
            FetchSpecification = 1,
            StoredProcedure = 2,
            IList = 3
        }
        protected SearchEventArgs.EventArgType eventArgsType;

        /// <summary>
        /// Create a SearchEventArgs object.
        /// </summary>
        /// <param name="fetchSpecification">The FetchSpecification to be executed to perform the search.</param>
        public SearchEventArgs(FetchSpecification fetchSpecification)
        {
            this.eventArgsType = EventArgType.FetchSpecification;
            this.fetchSpecification = fetchSpecification;
        }
        /// <summary>
        /// Create a SearchEventArgs object.
        /// </summary>
        /// <param name="storedProcedure">The name of the stored procedure to execute to perform the search</param>
        /// <param name="storedProcedureParameters">The parameters of the stored procedure to execute to perform the search</param>
        public SearchEventArgs(string storedProcedure, object[] storedProcedureParameters)
        {
            // The parameter array is kept by reference, so later changes the caller makes to it
            // show up here.
            this.eventArgsType = EventArgType.StoredProcedure;
            this.storedProcedure = storedProcedure;
            this.storedProcedureParameters = storedProcedureParameters;
        }
        /// <summary>
        /// Create a SearchEventArgs object.
        /// </summary>
        /// <param name="list">The IList to print</param>
        public SearchEventArgs(IEntityObjectList list)
        {
            // FetchSpecification and stored procedure values stay null for this form. Consumers
            // must switch on EventArgsType rather than test properties for null.
            this.eventArgsType = EventArgType.IList;
            this.list = list;
        }
        /// <summary>
        /// Contains The FetchSpecification to be executed to perform the search.  May be null.
        /// </summary>
        public FetchSpecification FetchSpecification
        {
            get
            {
                return this.fetchSpecification;
            }
        }
        /// <summary>
        /// Contains The name of the stored procedure to execute to perform the search. May be null.
        /// </summary>
        public string StoredProcedure
        {
            get
            {
                return this.storedProcedure;
            }
        }
        /// <summary>
        /// Contains The parameters of the stored procedure to execute to perform the search. May be null.
        /// </summary>
        public object[] StoredProcedureParameters
        {
            get
            {
                return this.storedProcedureParameters;
            }
        }
        /// <summary>
        /// Contains the event args type.
        /// </summary>
        public SearchEventArgs.EventArgType EventArgsType
        {
            get
            {
                return this.eventArgsType;
            }
        }

        /// <summary>
        /// Gets the entity list to print
        /// </summary>
        public IEntityObjectList EntityList
        {
            get
            {
                return this.list;
            }
        }

    }
}
