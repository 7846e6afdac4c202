// Stand-in for IKVM's runtime (IKVM.Attributes): only the attributes the project's files carry.
// Nothing reads them.
namespace IKVM.Attributes
{
    /// <summary>
    /// IKVM declares many more flags; the three here keep the values Java class files use.
    /// </summary>
    [global::System.Flags]
    public enum Modifiers
    {
        Public = 0x0001,
        Bridge = 0x0040,
        Synthetic = 0x1000
    }

    [global::System.Flags]
    public enum HideFromJavaFlags
    {
        Reflection = 1,
        StackWalk = 2,
        StackTrace = 4
    }

    public sealed class SourceFileAttribute(string file) : global::System.Attribute { }

    public sealed class SignatureAttribute(string signature) : global::System.Attribute { }

    public sealed class ModifiersAttribute(Modifiers modifiers) : global::System.Attribute { }

    public sealed class ThrowsAttribute(string[] classes) : global::System.Attribute { }

    public sealed class HideFromJavaAttribute : global::System.Attribute
    {
        public HideFromJavaAttribute() { }

        public HideFromJavaAttribute(HideFromJavaFlags flags) { }
    }
}
