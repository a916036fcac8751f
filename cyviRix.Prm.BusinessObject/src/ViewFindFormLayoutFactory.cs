/*
 * Exposes typed lookups for ViewFindFormLayout objects in an ObjectContext by wrapping each
 * ObjectFactoryView call and casting its result to the concrete object or list type. Single-object
 * lookups take a Guid key, and list lookups take a Qualifier, a format string or a stored
 * procedure name.
 */
namespace cyviRix.Prm.BusinessObject 
{
    using System;
    using Neo.Framework;
    using Neo.Core;
	using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Factory for ViewFindFormLayout business object
    /// </summary>

    [ExcludeFromCodeCoverage()]
    public class ViewFindFormLayoutFactory : ObjectFactoryView<ViewFindFormLayout>
    {
        public ViewFindFormLayoutFactory(ObjectContext context) : base(context)
        {
        }
		
        /// <summary>
        /// These members are hidden with new, so the typed versions run only when the caller holds
        /// a ViewFindFormLayoutFactory reference; through a base reference the untyped members run.
        /// </summary>
        new public ViewFindFormLayout ReplaceObject(System.Guid arg0)
        {
			return (ViewFindFormLayout)ReloadObject( arg0);
        }
        
        new public ViewFindFormLayout FindObject(System.Guid arg0)
        {
			return (ViewFindFormLayout)base.FindObject( arg0);
        }
        
        new public IEntityObjectList<ViewFindFormLayout> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewFindFormLayout>)base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format and arguments, then goes through this class's
        /// Find(Qualifier), so the result is already typed.
        /// </summary>
        new public IEntityObjectList<ViewFindFormLayout> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            
            return Find(qualifier);
        }
        
        new public IEntityObjectList<ViewFindFormLayout> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindFormLayout>)base.FindStoredProcedure(sSPName, args);
        }

        new public IEntityObjectList<ViewFindFormLayout> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindFormLayout>)base.FindAllObjects();
        }

		/// <summary>
		/// Unlike the other lookups, this one goes through Context instead of the base factory.
		/// </summary>
		new public IEntityObjectList<ViewFindFormLayout> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewFindFormLayout>)Context.ReplaceEntityList(sSPName, args);
        }

    }
}
