namespace cyviRix.Prm.BusinessObject
{
    
    
    /// <summary>
    /// This is the Base Class that all eRxDirectoryServiceLevel Business Objects derive from in
    /// the Business Object Layer.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VieweRxDirectoryServiceLevelBase : Neo.Framework.EntityObject<VieweRxDirectoryServiceLevel>
    {
        
        /// <summary>
        /// This constructor is used internally by the Framework. Modifications to this method may cause
        /// unpredictable results.
        /// </summary>
        /// <param name="aRow">A record from the database</param>
        /// <param name="aContext">The EntityObject Context for these EntityObjects</param>
        public VieweRxDirectoryServiceLevelBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Reading IsCreated here forces the base to evaluate it once during construction; the
            // discard keeps only that side effect.
            _ = IsCreated;
        }
        
        public virtual System.Guid eRxIdentificationQualifierUid
        {
            get
            {
                return GetRowValue<System.Guid>("eRxIdentificationQualifierUid", false);

            }}

        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);

            }}

        public virtual long BitValue
        {
            get
            {
                // BitValue allows DBNull; use BitValueNull or IsDBNullValue first when a missing
                // value must differ from a number.
                return GetRowValue<long>("BitValue", false);

            }}

        public virtual System.Nullable<long> BitValueNull
        {
            get
            {
                object v;

                // The DBNull test and the typed read run under one read lock, so the row cannot
                // change between the two steps.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<long>>(
                        Context.EntityObjectLock, emap.TableName, delegate() {
                            v = Row["BitValue"];
			                // When the column is DBNull this returns null, and the typed getter is
			                // never called.
			                if (v == System.DBNull.Value)
				                return null;
			                else
				                return BitValue;
		                });
				        
			    
            }}

        public virtual string SpecialtyID
        {
            get
            {
                return GetRowValue<string>("SpecialtyID", true);

            }}

        public virtual bool ePrescribe
        {
            get
            {
                return GetRowValue<bool>("ePrescribe", true);

            }}

        /// <summary>
        /// Returns true if the specified column is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Any name not listed, including a misspelling, gives false; the list must stay in
            // step with the view's columns.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(
                      Context.EntityObjectLock, emap.TableName, 
                      delegate() { return (propName == "eRxIdentificationQualifierUid") ? Row["eRxIdentificationQualifierUid"] == System.DBNull.Value : 
               (propName == "Name") ? Row["Name"] == System.DBNull.Value : 
               (propName == "BitValue") ? Row["BitValue"] == System.DBNull.Value : 
               (propName == "SpecialtyID") ? Row["SpecialtyID"] == System.DBNull.Value : 
               (propName == "ePrescribe") ? Row["ePrescribe"] == System.DBNull.Value : 
               false ;});
        }

        /// <summary>
        /// Indicates that all fields that are not allow DBNULL do have values in them.  It does 
        /// not mean that these value are valid.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // BitValue is the only column left out, because it is the only one that may be
                // null.
                return Row["eRxIdentificationQualifierUid"] != System.DBNull.Value && 
                        Row["Name"] != System.DBNull.Value && 
                        Row["SpecialtyID"] != System.DBNull.Value && 
                        Row["ePrescribe"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// A string indexer to GetProperty.  This is useful for
        /// iterating through a collection of columns.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Nullable columns come back as null, not as a default value; value types are boxed so
            // they fit the null branch.
            switch (propName)
            {
            
                case "eRxIdentificationQualifierUid": 
                    // The key is returned without a DBNull test.
                    return eRxIdentificationQualifierUid;
            
                case "Name": 
                    return (Row["Name"] == System.DBNull.Value) ? null : Name;
            
                case "BitValue": 
                    return (Row["BitValue"] == System.DBNull.Value) ? null : (object) BitValue;
            
                case "SpecialtyID": 
                    return (Row["SpecialtyID"] == System.DBNull.Value) ? null : SpecialtyID;
            
                case "ePrescribe": 
                    return (Row["ePrescribe"] == System.DBNull.Value) ? null : (object) ePrescribe;
            
                    default:
                        // Names that are not columns are passed on to the base class.
                        return base.GetProperty(propName);
            }
        }

    }
}
