namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Business Object class represents the Entity with Properties and Operations for 'ViewRemarkAccountResponsibleParty'.
    /// </summary>
    /// <remarks>
    /// This class is generated.
    /// Put your business logic for this Entity in this class. The 'Base'-Class
    ///   contains all generated code that should not be changed.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public partial class ViewRemarkAccountResponsibleParty : ViewRemarkAccountResponsiblePartyBase {

        /// <summary> New object constructor.</summary>
        /// <param name="aRow">DataRow to attach this object to.</param>
        /// <param name="aContext">Context (DataBase) this object should be bound to.</param>
        public ViewRemarkAccountResponsibleParty(System.Data.DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
        }
    }
}
