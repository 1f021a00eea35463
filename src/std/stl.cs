#pragma warning disable 109, 114, 219, 429, 168, 162

namespace std
{
    /// <summary>
    /// Fixed 28-byte sequential block handled only through pointers. NativeHelpers.CopyNativeBlock
    /// copies it and NativeHelpers.DestroyNativeBlock destroys it.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::System.Runtime.CompilerServices.UnsafeValueType]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct NativeBlock
    {
        public static unsafe void CopyNativeBlock(NativeBlock* target, NativeBlock* source)
        {
            NativeHelpers.CopyNativeBlock(target, source);
        }

        public static unsafe void DestroyNativeBlock(NativeBlock* target)
        {
            NativeHelpers.DestroyNativeBlock(target);
        }
	}

    /// <summary>
    /// No size is declared here. Only a pointer copy through NativeHelpers.CopyNativeRef is provided.
    /// </summary>
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    internal struct NativeRef
    {
        public static unsafe void CopyNativeRef(NativeRef* target, NativeRef* source)
        {
            NativeHelpers.CopyNativeRef(target, source);
        }
	}
}
