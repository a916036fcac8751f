using System;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.ComponentModel;

namespace JallaRex
{
    public class NotificationObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Pass a property access such as () =&gt; Name; the property name is taken from the
        /// expression, so renaming the property keeps the notification in step.
        /// </summary>
        protected void RaisePropertyChanged<T>(System.Linq.Expressions.Expression<Func<T>> action)
        {
            var propertyName = GetPropertyName<T>(action);

            RaisePropertyChanged(propertyName);
        }

        private static string GetPropertyName<T>(System.Linq.Expressions.Expression<Func<T>> action)
        {
            // The cast throws InvalidCastException unless the lambda body is a plain field or
            // property access, for example a method call.
            var expression = (System.Linq.Expressions.MemberExpression)action.Body;
            string propertyName = expression.Member.Name;
            return propertyName;
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    
        public event PropertyChangedEventHandler PropertyChanged;
        //Raises PropertyChanged events.
        //<param name="propertyName">The name of the property which has changed.</param>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        //Raises PropertyChanged events without having to hardcode the property value.
        //<param name="caller">The property whose value has changed.
        //The value is automatically supplied by the compiler.
        //Do not manually add a value.</param>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string caller = "")
        {
            if (this.PropertyChanged != null)
            {       
                this.PropertyChanged(this, new PropertyChangedEventArgs(caller));
            }
        }
    }
}
