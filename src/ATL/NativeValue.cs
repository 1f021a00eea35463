#pragma warning disable 109, 114, 219, 429, 168, 162

namespace ATL
{
    /// <summary>
    /// Fixed 4-byte sequential layout. Copying and destruction are done through raw pointers by
    /// NativeHelpers.CopyNativeValue and NativeHelpers.DestroyNativeValue.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
    [global::Microsoft.VisualC.MiscellaneousBits(64)]
    [global::System.Runtime.CompilerServices.NativeCppClass]
    [global::Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeValue
    {
        public static unsafe void CopyNative(NativeValue* target, NativeValue* source)
        {
            NativeHelpers.CopyNativeValue(target, source);
        }

        public static unsafe void DestroyNative(NativeValue* target)
        {
            NativeHelpers.DestroyNativeValue(target);
        }
	}
}
