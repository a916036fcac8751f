using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Form template business object. The constructor is public, but the factory should still be
    /// used to create one.
    /// </summary>
    public class FormTemplate : FormTemplateBase
    {
        /// <summary>
        /// This constructor should ONLY be called by the factory.
        /// Use FormTemplateFactory.CreateObject() to create a new object.
        /// </summary>
        public FormTemplate(DataRow aRow, ObjectContext aContext) : base(aRow,
            aContext) { }
    }
}
