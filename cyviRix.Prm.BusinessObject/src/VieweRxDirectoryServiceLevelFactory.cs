namespace cyviRix.Prm.BusinessObject
{
    
    
    /// <summary>
    /// This Class provides methods Create, Read, Update, and Delete these
    /// BusinessObject instances. It also provides methods to navigate the
    /// relationships AND lookup values from other BusinessObjects to further 
    /// qualify these instances if necessary. This includes objects from 
    /// associative entity and through entity relationships. As well as
    /// particulize the defaults for particular instances.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VieweRxDirectoryServiceLevelFactory : Neo.Framework.ObjectFactoryView<VieweRxDirectoryServiceLevel>
    {
        
        /// <summary>
        /// Every query from this factory runs against the given context and returns objects owned
        /// by it.
        /// </summary>
        public VieweRxDirectoryServiceLevelFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// Loads the row again by key and refreshes the copy held in the context.
        /// </summary>
        public VieweRxDirectoryServiceLevel ReplaceObject(System.Guid arg0)
        {
			return ReloadObject(arg0);
        }

        public VieweRxDirectoryServiceLevel FindObject(System.Guid arg0)
        {
			// The cast to object picks the base overload that takes a key, so this method does not
			// call itself.
			return FindObject((object) arg0);
        }

        /// <summary>
        /// Find a collection of objects by the specified predicate.
        /// </summary>
        /// <param name="q">A qualifier that id to be used against the serve </param>
        /// <returns>A collection of objects</returns>
        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> Find(Neo.Core.Qualifier q) 
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find a collection of objects by the specified format string.
        /// </summary>
        /// <param name="qualifierFormat">A clause Format which uses C# format strings </param>
        /// <param name="parameters">Parameters that will be inserted into the format string for each of replacement sections: for example {1}  will be substituted for params[1] </param>
        /// <returns>A collection of objects</returns>
        /// <example>
        /// This sample shows how to call the Find method by the specified format string
        /// <code>
        /// /// A fictional entity called Order has an OwnerUser relationship with an entity
        /// /// called User.  This example shows how to find all of the orders that were owned
        /// /// by users with the specified last name.
        /// [C#]
        /// Qualifier qual = Qualifier.Format("OwnerUser.LastName = {1}", "Smith");
        /// return orderFactory.Find(qual);
        /// </code>
        /// </example>
        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> Find(
                        string qualifierFormat, params object[] parameters) 
        {
            // Qualifier.Format puts the parameters into the placeholders, so values do not need to
            // be concatenated into the clause text.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return base.Find(q);
        }


        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result set must match this view's columns to map onto these
            // objects.
            return (Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel>) base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// This method retrieves all rows and creates one or more objects
        /// that represent each row in the database.
        /// </summary>
        /// <returns>EntityObjectList of eRxDirectoryServiceLevels</returns>
        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> FindAllObjects()
        {
            // Loads every row of the view, with no filter.
            return (Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel>) base.FindAllObjects();
        }


        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context, so objects already held there are replaced by the
            // procedure's results.
            return (Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel>) this.Context.ReplaceEntityList(sSPName, args);
        }


    }
}
