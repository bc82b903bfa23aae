/*
 * Checks that the stub helpers return the matching wrapper type for class and struct owners, that
 * both wrappers round-trip values, and that the attribute's Order can be read through reflection.
 */
using System.Drawing;
using System.Reflection;
using Sellerix.ByteParser.IL2CppStubGenerator.Attributes;
using Sellerix.Extensions;
using Xunit;
using static Sellerix.ByteParser.IL2CppStubGenerator.Helper.PropertyInfoHelperIL2CppStubs;

public class Tests
{
    /// <summary>
    /// The setter is private, yet the wrapper still reaches it because SetMethod also returns
    /// non-public accessors.
    /// </summary>
    public int Id { get; private set; }

    [Fact]
    public void InjectClass() => Assert.IsType<PropertyWrapper<Tests, int>>(Il2CppCodeGenInject<Tests, int>());

    [Fact]
    public void InjectStruct() => Assert.IsType<StructPropertyWrapper<Point, int>>(Il2CppCodeGenInjectStruct<Point, int>());

    [Fact]
    public void SetThenGet()
    {
        // The Point is boxed once and the same box goes to both calls, so the X written is read
        // back.
        object box = new Point();
        var id = new PropertyWrapper<Tests, int>(GetType().GetProperty("Id"));
        var x = new StructPropertyWrapper<Point, int>(typeof(Point).GetProperty("X"));
        id.SetValue(this, 5);
        x.SetValue(box, 7);
        Assert.Equal((5, 7), (id.GetValue(this), x.GetValue(box)));
    }

    [Fact, BeforeIl2CppStubGenerator(Order = 3)]
    public void AttributeOrder() =>
        Assert.Equal(3, MethodBase.GetCurrentMethod().GetCustomAttribute<BeforeIl2CppStubGeneratorAttribute>().Order);
}
