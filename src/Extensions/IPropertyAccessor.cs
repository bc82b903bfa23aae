namespace Sellerix.Extensions
{
    /// <summary>Reads and writes one property of a target.</summary>
    public interface IPropertyAccessor
    {
        /// <summary>Gets the value on the target.</summary>
        object GetValue(object target);

        /// <summary>Sets the value on the target.</summary>
        void SetValue(object target, object value);
    }
}
