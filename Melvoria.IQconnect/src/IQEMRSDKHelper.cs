/*
 * Keeps one process-wide registry that maps generated Guid IDs to components handed to the
 * IQConnect host, so later calls can look them up or drop them by ID. Callers reach it through
 * Instance, must call Initialize to create the dictionary, then save, retrieve and remove entries.
 * Each method sends any exception to ExceptionUtility.HandleThrow under the General policy and, if
 * that call returns, gives back a neutral value (Guid.Empty or null) or nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melvoria.Utilities.IQLogUtility;

namespace Melvoria.IQconnect
{
    /// <summary>
    /// IQEMRSDKHelper class for exposing SDK API to other appliaction components
    /// </summary>
    internal class IQEMRSDKHelper
    {
        #region Private Members

        // Singleton instance
        private static IQEMRSDKHelper _instance = null;

        /// <summary>
        /// Collection to hold the test components passed to the host
        /// </summary>
        private Dictionary<Guid, Object> _arrTestComponents;

        #endregion

        #region Constructors
        private IQEMRSDKHelper()
        {
        }
        #endregion
        #region Properties
        public static IQEMRSDKHelper Instance
        {
            get
            {
                try
                {

                    // The instance is created on first access and then reused, so every caller
                    // shares the same dictionary.
                    if (_instance == null)
                    {
                        _instance = new IQEMRSDKHelper();
                    }
                    return _instance;
                }
                catch (Exception exceptionGeneralExceptionPolicy)
                {
                    ExceptionUtility.HandleThrow(
                        exceptionGeneralExceptionPolicy,
                        ExceptionPolicies.General);

                    return null;
                }
            }
        }
        #endregion

        #region Methods
        public void Initialize()
        {
            try
            {
                // This must run before any other method; until it does the dictionary is null and
                // each call fails into the catch handler. Calling it again replaces the dictionary
                // and loses all saved components.
                _arrTestComponents = new Dictionary<Guid, object>();
            }
            catch
            {
                throw;
            }
        }
       // Save a copy of a component we have passed to the IQConnect host
        // Returns ID for the component
       internal Guid SaveTestComponent(Object obj)
        {
            try
            {
                // A fresh Guid per call makes a duplicate-key failure in Add practically
                // impossible, and the same object saved twice gets two separate IDs.
                Guid guid = Guid.NewGuid();
                _arrTestComponents.Add(guid, obj);
                // Count() is the LINQ extension over the dictionary's key/value pairs, so it
                // matches the entry count.
                IQLog.LogInformation(this.GetType().ToString() +
                    " - SaveTestComponent(): Added component {" +
                    guid.ToString() + @"}. Number component after operation is " + @_arrTestComponents.Count().ToString());
                return guid;
            }
            catch (Exception exceptionGeneralExceptionPolicy)
            {
                ExceptionUtility.HandleThrow(
                    exceptionGeneralExceptionPolicy,
                    ExceptionPolicies.General);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Return a copy of the test component to the calling function
        /// </summary>
        internal Object RetrieveTestComponent(Guid componentID)
        {
            try
            {
                IQLog.LogInformation(this.GetType().ToString() +
                    @" - RetrieveTestComponent(): Component to retrieve {" +
                    componentID.ToString() + @"}. Number component in list now is  " + @_arrTestComponents.Count().ToString());
                // The stored reference itself is returned, not a new object. An unknown ID makes
                // the indexer throw KeyNotFoundException, which leads to the null return below, so
                // null can mean either a missing ID or a null that was saved.
                return _arrTestComponents[componentID];
            }
            catch (Exception exceptionGeneralExceptionPolicy)
            {
                ExceptionUtility.HandleThrow(
                    exceptionGeneralExceptionPolicy,
                    ExceptionPolicies.General);
                return null;
            }
        }
 
        internal void RemoveTestComponent(Guid componentID)
        {
            try
            {
                // Dictionary.Remove returns false rather than throwing when the ID is absent, so
                // removing an unknown or already removed ID only logs the unchanged count.
                _arrTestComponents.Remove(componentID);
                IQLog.LogInformation(this.GetType().ToString() +
                    " - RemoveTestComponent(): Removed component {" +
                    componentID.ToString() + @"}. Number component after operation is " + @_arrTestComponents.Count().ToString());
            }
            catch (Exception exceptionGeneralExceptionPolicy)
            {
                ExceptionUtility.HandleThrow(
                    exceptionGeneralExceptionPolicy,
                    ExceptionPolicies.General);
            }
        }
        internal void RemoveAllTestComponents()
        {
            try
            {
                _arrTestComponents.Clear();
                // The log text names the method RemoveTestComponents, not RemoveAllTestComponents;
                // after Clear the logged count is always 0.
                IQLog.LogInformation(this.GetType().ToString() +
                    @" - RemoveTestComponents(): Removed all components. Number component after operation is " + @_arrTestComponents.Count().ToString());
            }
            catch (Exception exceptionGeneralExceptionPolicy)
            {
                ExceptionUtility.HandleThrow(
                    exceptionGeneralExceptionPolicy,
                    ExceptionPolicies.General);
            }
        }
    }
    #endregion
}
