/*
 * Gives view models a common base that adds nothing beyond NotificationObject.
 */
using JallaRex;

namespace JallaRex
{
    public class BaseViewModel : NotificationObject
    {
    }
}
