/*
 * Wraps a class owner's property as open-instance typed delegates built once in the constructor,
 * so each GetValue or SetValue call is a cast plus a direct delegate call.
 */
using System;
using System.Reflection;

namespace Sellerix.Extensions
{
    /// <summary>Accessor over typed delegates built from a class owner's property.</summary>
    public class PropertyWrapper<TObject, TValue> : IPropertyAccessor where TObject : class
    {
        private readonly Func<TObject, TValue> _getter;
        private readonly Action<TObject, TValue> _setter;

        public PropertyWrapper(PropertyInfo property)
        {
            // A null property or missing accessor leaves the delegate null, so the matching call
            // throws.
            _getter = (Func<TObject, TValue>)property?.GetMethod?.CreateDelegate(typeof(Func<TObject, TValue>));
            _setter = (Action<TObject, TValue>)property?.SetMethod?.CreateDelegate(typeof(Action<TObject, TValue>));
        }

        public object GetValue(object target) => _getter((TObject)target);

        public void SetValue(object target, object value) => _setter((TObject)target, (TValue)value);
    }
}
