namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// This is a container class used to retrieve a type safe list of
    ///  the ViewSuperbillPayerCurrentCarrierExtended BusinessObject from ObjectContext.
    ///  
    /// The methods implemented are:
    ///  * ReplaceObject
    ///  * FindObject
    ///  * Find
    ///  * FetchEntityList
    ///  * FindAllObjects
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewSuperbillPayerCurrentCarrierExtendedFactory : ObjectFactoryView<ViewSuperbillPayerCurrentCarrierExtended>
    {
        
        /// <summary>
        /// Initializes a new instance of the ViewSuperbillPayerCurrentCarrierExtendedFactory class.
        /// </summary>
        /// <param name="context">ObjectContext instance</param>
        public ViewSuperbillPayerCurrentCarrierExtendedFactory(ObjectContext context) : 
                base(context)
        {
        }

        /// <param name="arg0">arg0 value</param>
        /// <returns>An instance of the ViewSuperbillPayerCurrentCarrierExtended BusinessObject</returns>
        public ViewSuperbillPayerCurrentCarrierExtended ReplaceObject(Guid arg0)
        {
            // The key is wrapped in a one-element array because the base API takes composite keys,
            // which makes the Guid the whole key of this view. The call reloads from the store
            // instead of reusing the cached copy.
            return (ViewSuperbillPayerCurrentCarrierExtended)(base.ReloadObject(new object[] {
                        arg0}));
        }
        
        /// <param name="arg0">arg0 value</param>
        /// <returns>An instance of the ViewSuperbillPayerCurrentCarrierExtended BusinessObject if found|Null</returns>
        public ViewSuperbillPayerCurrentCarrierExtended FindObject(Guid arg0)
        {
            // This returns null rather than throwing when no row matches arg0, so callers must
            // check the result before using it.
            return (ViewSuperbillPayerCurrentCarrierExtended)(base.FindObject(new object[] {
                        arg0}));
        }
        
        /// <param name="q">Qualifier to use to find the Objects</param>
        /// <returns>Typed list of all ViewSuperbillPayerCurrentCarrierExtended BusinessObjects found</returns>
        new public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> Find(Qualifier q)
        {
            // The base call already returns a typed list, so no cast is needed here, unlike the
            // other finders.
            return base.Find(q);
        }
        
        /// <param name="qualifierFormat">Format string for Qualifier filter</param>
        /// <param name="parameters">Values to be substituted in format</param>
        /// <returns>Typed Filtered list of ViewSuperbillPayerCurrentCarrierExtended BusinessObjects</returns>
        new public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format fills the placeholders from parameters in order, so the count and
            // order of values must match the placeholders in qualifierFormat.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier);
        }
        
        /// <param name="sSPName">The string containing the name of the SP.</param>
        /// <param name="args">The array object containing the arguments.</param>
        /// <returns>Typed List of ViewSuperbillPayerCurrentCarrierExtended BusinessObjects</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> FetchEntityList(string sSPName, params object[] args)
        {
            // sSPName is passed through unchanged, and args go to the procedure in the order
            // given. The rows it returns must map to this view's entity for the cast to succeed.
            return ((IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <returns>Typed list of all ViewSuperbillPayerCurrentCarrierExtended BusinessObjects found</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> FindAllObjects()
        {
            return ((IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>)(base.FindAllObjects()));
        }

        /// <param name="sSPName">The string containing the name of the SP.</param>
        /// <param name="args">The array object containing the arguments.</param>
        /// <returns>Typed List of ViewSuperbillPayerCurrentCarrierExtended BusinessObjects</returns>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes straight to the context rather than the factory base, so the fetched rows
            // replace entities already held in the context instead of being merged with them.
            return ((IEntityObjectList<ViewSuperbillPayerCurrentCarrierExtended>)(Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
