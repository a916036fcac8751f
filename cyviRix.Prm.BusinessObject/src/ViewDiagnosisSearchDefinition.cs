/*
 * Row object that fills defaults for newly created rows and, on creation, stores the XML of a
 * default-constructed DiagnosisSearchDefinition in Definition.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewDiagnosisSearchDefinition : ViewDiagnosisSearchDefinitionBase
    {
        #region "Constructors"

        protected internal ViewDiagnosisSearchDefinition( DataRow aRow, ObjectContext aContext ) : 
            base( aRow, aContext ) 
        {
            // Only new rows get defaults, and only in columns still DBNull, so earlier values are
            // kept. The defaults are a fresh Uid, Inactive 0, UserDefined 1 and LastModifiedDate
            // in UTC.
            if (this.IsCreated)
            {
                if (this.Row["DiagnosisSearchDefinitionUid"] == DBNull.Value) this.Row["DiagnosisSearchDefinitionUid"] = Guid.NewGuid();
                if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = 0;
                if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = 1;
                if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
            }
        }

        #endregion

        #region "Overridden methods"

        /// <summary>
        /// Marked for Neo's create lifecycle. The IsCreated check makes it do nothing for rows that
        /// were not newly created.
        /// </summary>
        [LifecycleCreate]
        private void OnCreate()
        {
            if (!this.IsCreated) return;
            DiagnosisSearchDefinition ds = new DiagnosisSearchDefinition();
            this.Definition = ds.ToXml();
        }


        #endregion
    }
}
