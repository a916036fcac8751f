/*
 * Builds the FindDBAccess for a named find table, driven by that table's find attributes. The
 * attributes are looked up first. If they name no custom class, a plain FindDBAccess is
 * constructed. Otherwise the named class is instantiated by type name with the same four
 * constructor arguments. The shorter overload supplies a null object context.
 */
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using Framework.Activation;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Create an instance of FindDBAccess.
    /// </summary>
    public class FindDBAccessFactory
    {
        public static FindDBAccess Create(IReadXmlFindAttributesService readXmlFindAttributesService, SelectedItemsCollection selectedItemsCollection, string findTableName)
        {
            // Passes null for the object context, so callers without one take the same
            // construction path.
            return Create(readXmlFindAttributesService, null, selectedItemsCollection, findTableName);
        }
 

        public static FindDBAccess Create(IReadXmlFindAttributesService readXmlFindAttributesService,
                                          ObjectContext objectContext,
                                          SelectedItemsCollection selectedItemsCollection,
                                          string findTableName)
        {
            FindDBAccess findDBAccess;
            // These attributes are checked for a custom class name and are also passed to
            // whichever constructor runs.
            IReadXmlFindAttributes readXmlFindAttributes = readXmlFindAttributesService.GetFindTable(findTableName);
            string customDBAccessClassName = readXmlFindAttributes.CustomDBAccessClassName;

            if (Uty.IsStringEmpty(customDBAccessClassName))
            {
                findDBAccess = new FindDBAccess(objectContext, selectedItemsCollection, findTableName, readXmlFindAttributes);
            }
            else
            {
                // The custom class needs a constructor taking these four arguments in this order.
                // The 'as' cast returns null rather than throwing if the created object is not a
                // FindDBAccess.
                findDBAccess = TypeResolver.CreateInstance(
                    customDBAccessClassName,
                    new object[] { objectContext, selectedItemsCollection, findTableName, readXmlFindAttributes })
                        as FindDBAccess;
            }

            return findDBAccess;
        }
    }
}
