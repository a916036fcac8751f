/*
 * Keeps one shared manager object, created on first access, whose Initialize sets up
 * DeviceCategory a single time and remembers that it did.
 */
using System;
using Melvoria.Utilities.IQLogUtility;
using IQLogUtility = Melvoria.Utilities.IQLogUtility;

namespace JallaRex
{
    /// <summary>
    /// Any manager that uses the internal shared core data of IQFramework needs to initialize it
    /// </summary>
    public class IQFrameworkDataCoreManager
    {
        #region Members
        private static IQFrameworkDataCoreManager _instance = null;
        /// <summary>
        /// Set only after DeviceCategory.Initialize returns, so a call that throws leaves it false
        /// and the next Initialize tries again.
        /// </summary>
        private bool _bInitialized = false;
        #endregion

        #region Constructor
        private IQFrameworkDataCoreManager()
        {
        }
        #endregion

        #region Properties

        public static IQFrameworkDataCoreManager Instance
        {
            get
            {
                try
                {
                    if(_instance == null)
                    {
                        _instance = new IQFrameworkDataCoreManager();                        
                    }
                    return _instance;
                }
                catch (Exception e)
                {
                    // Exceptions are passed to the logger and the property yields null, so callers
                    // chaining Instance.Initialize() would then fail.
                    IQLogUtility.ExceptionUtility.HandleThrow(e, 
                        ExceptionPolicies.Log);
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
                if(!_bInitialized)
                {
                    DeviceCategory.Initialize();
                    _bInitialized = true;
                }
            }
            catch (Exception e)
            {
                // Errors from DeviceCategory.Initialize are handed to the logger under the Log
                // policy instead of being thrown to the caller.
                IQLogUtility.ExceptionUtility.HandleThrow(e,
                    ExceptionPolicies.Log);
            }
        }

        #endregion
    }
}
