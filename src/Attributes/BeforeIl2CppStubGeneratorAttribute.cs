/*
 * Defines an attribute, applicable only to methods, that carries an integer Order.
 */
using System;

namespace Sellerix.ByteParser.IL2CppStubGenerator.Attributes
{
    [AttributeUsage(AttributeTargets.Method)]
    public class BeforeIl2CppStubGeneratorAttribute : Attribute
    {
        public int Order { get; set; }
    }
}
