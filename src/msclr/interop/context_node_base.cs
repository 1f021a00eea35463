/*
 * Empty base class for the marshal helpers; its static _Needs_Context flag starts true.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace msclr.interop
{
    internal class context_node_base
    {
		public static bool _Needs_Context = true;

		public context_node_base()
		{
		}
	}
}
