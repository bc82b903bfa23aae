using System.Runtime.CompilerServices;
using Sellerix.Extensions;

namespace Sellerix.ByteParser.IL2CppStubGenerator.Helper
{
    /// <summary>
    /// Stub methods for accessor types created by reflection at runtime.
    /// </summary>
    public class PropertyInfoHelperIL2CppStubs
    {
        /// <summary>
        /// This method is only for IL2CPP apps.<br/>
        /// IL2CPP apps do not support System.Reflection.Emit.<br/>
        /// Therefore, stub code must be prepared in advance.<br/>
        /// If it is supported, please GO AROUND it with C# Reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        public static IPropertyAccessor Il2CppCodeGenInject<TObject, TValue>() where TObject : class
        {
            // Passing null builds no usable accessor; the call exists so IL2CPP generates code for
            // this generic instantiation ahead of time.
            return new PropertyWrapper<TObject, TValue>(null);
        }

        /// <summary>
        /// This method is only for IL2CPP apps.<br/>
        /// IL2CPP apps do not support System.Reflection.Emit.<br/>
        /// Therefore, stub code must be prepared in advance.<br/>
        /// If it is supported, please GO AROUND it with C# Reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoOptimization)]
        public static IPropertyAccessor Il2CppCodeGenInjectStruct<TObject, TValue>() where TObject : struct
        {
            // Same as the class version, but for value-type owners, which need their own wrapper
            // instantiation because struct generics are not shared.
            return new StructPropertyWrapper<TObject, TValue>(null);
        }
    }
}
