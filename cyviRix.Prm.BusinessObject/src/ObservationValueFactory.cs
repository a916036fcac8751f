namespace cyviRix.Prm.BusinessObject {
  using System;
  using Neo.Core;
  using Neo.Framework;
  using System.Diagnostics.CodeAnalysis;
  
	
  // EntityFactory for the ObservationValue Object.
  [ExcludeFromCodeCoverage]
  public class ObservationValueFactory : ObjectFactoryTable<ObservationValue> {
    
        // EntityFactory Constructor.
    public ObservationValueFactory(ObjectContext context) : 
            base(context) {
    }
    
    // Create a new ObservationValue object, initialized with primary key.
    public ObservationValue CreateObject(System.Guid pkvalue) {
                // The key must be a new Guid, because ObservationValueUid is the primary key and
                // its column is unique.
                return (ObservationValue)base.CreateObject(pkvalue);
    }
    
    /// Replace ObservationValue, retrieving data from the database.
        public ObservationValue ReplaceObject(System.Guid arg0) {
      // The object is reloaded from the database, so changes to it that are not saved are replaced
      // by the stored values.
      return (ObservationValue)base.ReloadObject(arg0);
    }
    
        /// Retrieve a ObservationValue with primary key.
        public ObservationValue FindObject(System.Guid arg0) {
      return (ObservationValue)base.FindObject(arg0);
    }
    
    // Find a list of ObservationValue objects based on Qualifier rules.
        public IEntityObjectList<ObservationValue> Find(Qualifier q) {
            return (IEntityObjectList<ObservationValue>)base.Find(q);
    }
    
    // Find a list of ObservationValue objects using a SQL WHERE clause, with variable parameters.
    public IEntityObjectList<ObservationValue> Find(string qualifierFormat, params object[] parameters) {
      // The format string and its parameters are turned into a Qualifier before the query, so both
      // Find overloads share one query path.
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ObservationValue>)base.Find(qualifier);
    }
    
        public IEntityObjectList<ObservationValue> FetchEntityList(string sSPName, params object[] args) {
            // The arguments go to the stored procedure in the order given, and its result set must
            // hold ObservationValue rows for the cast to hold.
            return (IEntityObjectList<ObservationValue>)base.FindStoredProcedure(sSPName, args);
    }
    
    // Find a list of all ObservationValue objects.
    public IEntityObjectList<ObservationValue> FindAllObjects() {
      return (IEntityObjectList<ObservationValue>)base.FindAllObjects();
    }
    
   
            public IEntityObjectList<ObservationValue> ReplaceEntityList(string sSPName, params object[] args)
      {
          // This goes through the context instead of the factory base, so the stored procedure's
          // rows replace the copies already loaded.
          return (IEntityObjectList<ObservationValue>)this.Context.ReplaceEntityList(sSPName, args);
      }

    
        /// Find a list of ObservationValue with row limit
        public IEntityObjectList<ObservationValue> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      // The limit caps how many rows come back; which rows are kept depends on the query order.
      Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ObservationValue>)base.FindWithLimit(limit, qualifier);
    }

    
		
  }
}
