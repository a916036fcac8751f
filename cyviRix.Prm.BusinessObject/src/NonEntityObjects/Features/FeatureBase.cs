/*
 * Wraps one product-parameter row as a feature switch. Subclasses call Find with a fixed uid,
 * which loads the row and builds the subclass around it by reflection. The properties then read
 * that row's boolean, integer and XML values.
 */
using Neo.Core;
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Features
{
    public abstract class FeatureBase
    {
        protected ListProductParameter _lpp;

        protected static T Find<T>(ObjectContext objectContext, Guid productParameterUid) where T : FeatureBase
        {
            var lpp = new ListProductParameterFactory(objectContext)
                .FindObject(productParameterUid);

            if(lpp == null)
            {
                return default(T);
            }

            // GetConstructor only sees public constructors, so each subclass needs a public one
            // taking a single ListProductParameter; without it, constructor is null and Invoke
            // throws.
            var constructor = typeof(T).GetConstructor(new[] { typeof(ListProductParameter) });
            return (T)constructor.Invoke(new object[] { lpp });
        }

        public FeatureBase(ListProductParameter lpp)
        {
            if (lpp == null)
                throw new ArgumentNullException(nameof(lpp));

            _lpp = lpp;
        }

        public bool IsEnabled
        {
            get
            {
                // A null flag counts as disabled.
                if (_lpp.BoolValueNull != null)
                {
                    return (bool)_lpp.BoolValueNull;
                }
                return false;
            }
        }

        public int? IntegerValue
        {
            get
            {
                return _lpp.IntegerValueNull;
            }
        }

        public string XMLValue
        {
            get
            {
                return _lpp.XMLValue;
            }
        }
    }
}
