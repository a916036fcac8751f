namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Object factory for ERAServiceAdjustment
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ERAServiceAdjustmentFactory : ObjectFactoryTable<ERAServiceAdjustment> {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context">Context for this factory</param>
        public ERAServiceAdjustmentFactory(ObjectContext context) : 
                base(context) {
        }
        
        #region New, Replace, Delete and Find methods
        
        /// <summary>
        /// Create a new object of type 'ERAServiceAdjustment' and with the Primary Key value(s) provided.
        /// </summary>
        /// <param name="pkvalue">Primary Key value for object</param>
        public ERAServiceAdjustment CreateObject(System.Guid pkvalue) {
            // The given Guid is written to ERAServiceAdjustmentUid before the constructor runs, so
            // the constructor keeps it and does not create a new one.
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Find and replace an object of type 'ERAServiceAdjustment' and with the Primary Key value(s) provided.
        /// </summary>
        /// <remarks>
        /// This will reload the object from database even if it already exists in the current context.
        /// </remarks>
        /// <param name="arg0">PrimaryKey value</param>
        public ERAServiceAdjustment ReplaceObject(System.Guid arg0) {
            // Named Replace, but it calls ReloadObject: the copy already in the context is swapped
            // for the database state, so unsaved changes to that copy are lost.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Find an object of type 'ERAServiceAdjustment' with the Primary Key value(s)
        /// provided.
        /// </summary>
        /// <remarks>
        /// If the object doesn't exist in the current database context it will fetch from the database,
        /// thus as a result this may return NULL if the object doesn't exists in the database.
        /// </remarks>
        /// <param name="arg0">Primary Key value</param>
        /// <returns>An object or NULL if not found</returns>
        public new ERAServiceAdjustment FindObject(System.Guid arg0) {
            // The single key is wrapped in an array because the base class takes keys as an array,
            // in key column order.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Find a list of objects of type 'ERAServiceAdjustment' with the supplied qualifier.
        /// </summary>
        /// <param name="q">The qualifier to search for</param>
        /// <returns>A list of objects found</returns>
        public IEntityObjectList<ERAServiceAdjustment> Find(Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// Find all objectes with the provided qualifier. The property
        /// names and values are provided as arguments in the MS SQL syntax that is consider
        /// the native syntax in the database.
        /// <p>
        /// The format of the Qualifier string is
        /// <p><b>Property1 = String.Format('%1')</b></p>
        /// <p>Where Property1 is the actual name of the property to match (eg. CustomerName = '%1').
        /// Multiple property name/values can also be specified. Valid operators are: >, <, =, LIKE,
        /// NOT, IN, AND and OR. See the Neo.Core.Qualifier help for more information about available
        /// operators.
        /// <p>
        /// Ex: String.Format("CustomerName = '%1' AND Country = '%2'", 'Example Corp',
        /// 'USA') => "CustomerName = 'Example Corp' AND Country = 'USA'".
        /// </p>
        /// <p>
        /// Ex: String.Format("CustomerName = ''") => "CustomerName = ''" (which means that the
        /// value is empty).
        /// </p>
        /// <p><Note>Values of type char are not quoted and dates are not transformed, caller is responsible for this.</Note></p>
        /// <p>Please see Neo.Core Reference for more documentation and samples.</p>
        /// </summary>
        /// <param name="qualifierFormat">The Qualifier format string</param>
        /// <param name="parameters">Dynamic parameter list of primary key values</param>
        /// <returns>A list of objectes that matches the qualifier</returns>
        public new IEntityObjectList<ERAServiceAdjustment> Find(string qualifierFormat, params object[] parameters) {
            // The format string is turned into a Qualifier before the query runs, so a malformed
            // format fails here, not in the database.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Find objectes using a specified stored procedure.
        /// <p>
        /// Given the root object the actual name of the Stored Procedure used to find the result
        /// is prefixed with 'Find'. The Stored Procedure has then pre-defined arguments depending
        /// on type of stored procedure.
        /// </p>
        /// <p>A Stored Procedure can be in one of two versions. A Stored Procedure can be either a
        /// 'FetchUsing' or a 'FetchSetUsing'. These methods implies that a 'Find' method will be
        /// generated for the stored procedure and will always look for a sp with a name prefixed
        /// with 'Find'.</p>
        /// <p>These are the two variants:
        /// <ul>
        /// <li>'FetchUsing' - a list of arguments following the kind &lt;type,size,direction,name>.
        /// <ul>
        /// <li>type - MS SQL type</li>
        /// <li>size - size of argument, if not applicable use -1</li>
        /// <li>direction - one of 'in', 'out'</li>
        /// </ul>
        /// </li>
        /// <li>'FetchSetUsing' - a list of arguments following the kind &lt;type,size,name>.
        /// <ul>
        /// <li>type - MS SQL type</li>
        /// <li>size - size of argument, if not applicable use -1</li>
        /// </ul>
        /// <note>Typically will be all arguments input arguments to a Stored Procedure, though
        /// it doesn't need to be all. It can very well be the case that some arguments are used
        /// as input from the application while others are internal when populating the object.</note>
        /// </li>
        /// </ul>
        /// </p>
        /// <p>
        /// In the case that the stored procedure begins with 'FetchUsing' and used in a Find
        /// method, the name of the SP to execute would be 'FindXXX'.
        /// </p>
        /// <p>
        /// Conversly in the case that the Stored Procedure begins with 'FetchSetUsing' and is also
        /// used in a Find method the name of the SP to execute would be prefixed by 'Find'.
        /// </p>
        /// <p>
        /// In the following example a new stored procedure has been defined and a Find method is
        /// required to execute the SP. The name of the SP to execute will then be 'FindGetAddress'.
        /// </p>
        /// <p><b>FetchSetUsing GetAddress($search varchar(50))</b></p>
        /// </summary>
        /// <param name="sSPName">
        /// The name of the specific Stored Procedure used to Find the right objects
        /// </param>
        /// <param name="args">
        /// The arguments provided allong with the SP. According to the definition of the SP just
        /// use 'arg0', 'arg1', ..
        /// </param>
        /// <returns>A list of objects found</returns>
        public IEntityObjectList<ERAServiceAdjustment> FetchEntityList(string sSPName, params object[] args) {
            // The name is passed through as given; per the summary above, the stored procedure
            // actually run carries the Find prefix.
            return ((IEntityObjectList<ERAServiceAdjustment>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Find all objectes
        /// </summary>
        /// <returns>All objectes in database</returns>
        public IEntityObjectList<ERAServiceAdjustment> FindAllObjects() {
            // Loads every row in the table with no limit; the cost grows with the table.
            return ((IEntityObjectList<ERAServiceAdjustment>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Find and replace a list of objectes using a specified stored procedure.
        /// <p>
        /// Given the root object the actual name of the Stored Procedure used to find the result
        /// is prefixed with 'Find'. The Stored Procedure has then pre-defined arguments depending
        /// on type of stored procedure.
        /// </p>
        /// <p>A Stored Procedure can be in one of two versions. A Stored Procedure can be either a
        /// 'FetchUsing' or a 'FetchSetUsing'. These methods implies that a 'Find' method will be
        /// generated for the stored procedure and will always look for a sp with a name prefixed
        /// with 'Find'.</p>
        /// <p>These are the two variants:
        /// <ul>
        /// <li>'FetchUsing' - a list of arguments following the kind &lt;type,size,direction,name>.
        /// <ul>
        /// <li>type - MS SQL type</li>
        /// <li>size - size of argument, if not applicable use -1</li>
        /// <li>direction - one of 'in', 'out'</li>
        /// </ul>
        /// </li>
        /// <li>'FetchSetUsing' - a list of arguments following the kind &lt;type,size,name>.
        /// <ul>
        /// <li>type - MS SQL type</li>
        /// <li>size - size of argument, if not applicable use -1</li>
        /// </ul>
        /// <note>Typically will be all arguments input arguments to a Stored Procedure, though
        /// it doesn't need to be all. It can very well be the case that some arguments are used
        /// as input from the application while others are internal when populating the object.</note>
        /// </li>
        /// </ul>
        /// </p>
        /// <p>
        /// In the case that the stored procedure begins with 'FetchUsing' and used in a Find
        /// method, the name of the SP to execute would be 'FindXXX'.
        /// </p>
        /// <p>
        /// Conversly in the case that the Stored Procedure begins with 'FetchSetUsing' and is also
        /// used in a Find method the name of the SP to execute would be prefixed by 'Find'.
        /// </p>
        /// <p>
        /// In the following example a new stored procedure has been defined and a Find method is
        /// required to execute the SP. The name of the SP to execute will then be 'FindGetAddress'.
        /// </p>
        /// <p><b>FetchSetUsing GetAddress($search varchar(50))</b></p>
        /// </summary>
        /// <remarks>
        /// This method will reload the object from database even if a copy of the object
        /// already exists in the current context.
        /// </remarks>
        /// <param name="sSPName">
        /// The name of the specific Stored Procedure used to Find the right objects
        /// </param>
        /// <param name="args">
        /// The arguments provided allong with the SP. According to the definition of the SP just
        /// use 'arg0', 'arg1', ..
        /// </param>
        /// <returns>A list of objects found</returns>
        public IEntityObjectList<ERAServiceAdjustment> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes to the context instead of the base factory, so matching objects already in the
            // context are replaced with fresh database copies.
            return ((IEntityObjectList<ERAServiceAdjustment>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Find a limited list of objectes given the specified qualifier.
        /// </summary>
        /// <param name="limit">The max limit of objects to fetch</param>
        /// <param name="qualifierFormat">The Qualifier format string</param>
        /// <param name="parameters">Dynamic parameter list of primary key values</param>
        /// <returns>A list of ERAServiceAdjustment objectes that matches the qualifier</returns>
        public IEntityObjectList<ERAServiceAdjustment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many rows come back; which rows are kept depends on the query,
            // since no order is given here.
            return ((IEntityObjectList<ERAServiceAdjustment>)(base.FindWithLimit(limit, q)));
        }
        #endregion
    }
}
