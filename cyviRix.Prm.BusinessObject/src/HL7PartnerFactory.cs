using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class HL7PartnerFactory : ObjectFactoryTable<HL7Partner>
    {        
        #region Constructor(s)


        public HL7PartnerFactory(ObjectContext context) : base (context)
        {
        }
        #endregion Constructor
        
        #region Methods
        /// <summary>
		/// Creates an object
		/// </summary>
        public new HL7Partner CreateObject(Guid pkvalue)
		{
            return base.CreateObject(new Object[] { pkvalue });             
		}
        /// <summary>
		/// Reloads an object with the specified key.
		/// </summary>		
        public new HL7Partner ReplaceObject(Guid arg0)
        {
            return (HL7Partner)base.ReloadObject(new Object[]{arg0}) ;            
		}
        /// <summary>
		/// Finds an object with the specified key.
		/// </summary>
		public new HL7Partner FindObject(Guid arg0)
		{
            return base.FindObject(new Object[]{arg0}) ;
        }
        /// <summary>
		/// Finds objects that meet the qualifier condition
		/// </summary>
        public new IEntityObjectList<HL7Partner> Find(Qualifier q)
        {
            return base.Find(q) ;
        }
        /// <summary>
		/// Finds objects that meet the qualifier condition
		/// </summary>
        public IEntityObjectList<HL7Partner> Find(String qualifierFormat, params Object[] parameters)
        {
            Qualifier q;
	        q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        } 
        /// <summary>
		/// This method is used to execute a stored procedure
		/// </summary>
        public IEntityObjectList<HL7Partner> FetchEntityList(string sSPName, params Object[] args)
		{
            return (IEntityObjectList<HL7Partner>)base.FindStoredProcedure(sSPName, args) ;            
		}
        /// <summary>
		/// This method is to get all objects.
		/// </summary>
        public new IEntityObjectList<HL7Partner> FindAllObjects()
			{
            return (IEntityObjectList<HL7Partner>) base.FindAllObjects();
			}
        /// <summary>
		/// This method is used to execute a stored procedure and release the results
        /// into the context.  This returns an entity object list that is in the context.
		/// </summary>
		public IEntityObjectList<HL7Partner> ReplaceEntityList(string sSPName, params Object[] args)
		{
            return (IEntityObjectList<HL7Partner>)base.Context.ReplaceEntityList(sSPName, args) ;            
		}
        /// <summary>
		/// Finds objects that meet the qualifier condition, with a limit on the records returned
		/// </summary>
        public IEntityObjectList<HL7Partner> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<HL7Partner>)base.FindWithLimit(limit, q);
        }
        #endregion Methods
    }
}
