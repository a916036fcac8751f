/*
 * Gives any Message a checked downcast that returns it as the requested subtype or throws a
 * DeveloperException naming both the expected and actual types.
 */
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
    public static class MessageExtension
    {
        public static T Cast<T>(this Message businessObject)
            where T : Message
        {
            if (businessObject is T castedObj)
            {
                return castedObj;
            }

            throw new DeveloperException("The message was not of type " + typeof(T).FullName + " it was " + businessObject.GetType().FullName);
        }
    }
}
