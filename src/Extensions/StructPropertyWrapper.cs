/*
 * Reads and writes a struct owner's property by binding a new delegate to the boxed target on each
 * call.
 */
using System;
using System.Reflection;

namespace Sellerix.Extensions
{
    /// <summary>Accessor for a struct owner's property, bound to each boxed target in turn.</summary>
    public class StructPropertyWrapper<TObject, TValue> : IPropertyAccessor where TObject : struct
    {
        private readonly PropertyInfo _property;

        public StructPropertyWrapper(PropertyInfo property) => _property = property;

        public object GetValue(object target) =>
            ((Func<TValue>)_property.GetMethod.CreateDelegate(typeof(Func<TValue>), target))();

        /// <summary>
        /// Because the delegate is bound to the box itself, the write changes that box, and a later
        /// GetValue on the same box sees it.
        /// </summary>
        public void SetValue(object target, object value) =>
            ((Action<TValue>)_property.SetMethod.CreateDelegate(typeof(Action<TValue>), target))((TValue)value);
    }
}
