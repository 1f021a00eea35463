/*
 * Releases memory used while passing managed strings to native code. marshal_context keeps a list
 * of objects and, on Dispose, disposes every entry that implements IDisposable. StringMarshaler
 * copies a string into unmanaged UTF-16 memory, writes its address into the caller's char* slot,
 * and frees it on Dispose. UnmanagedPointerHandle hands its pointer to
 * NativeHelpers.FreeUnmanaged. None of the three declares a finalizer, so memory is released only
 * when Dispose is called.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace msclr.interop
{
    internal class marshal_context : global::System.IDisposable
    {
		internal readonly global::System.Collections.Generic.LinkedList<object> _clean_up_list = new global::System.Collections.Generic.LinkedList<object>();

        public marshal_context()
        {
        }

        private void cleanup()
        {
            // Entries are disposed in insertion order, and anything that is not IDisposable is
            // skipped.
            foreach (object item in _clean_up_list)
            {
                global::System.IDisposable disposable = item as global::System.IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
	}

    /// <summary>
    /// Dispose passes _ptr to NativeHelpers.FreeUnmanaged whether disposing is true or false.
    /// </summary>
    internal class UnmanagedPointerHandle : context_node_base, global::System.IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void cleanup()
        {
            NativeHelpers.FreeUnmanaged((void*)_ptr);
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            cleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
	}

    internal class StringMarshaler : context_node_base, global::System.IDisposable
    {
        private global::System.IntPtr _ip;

        /// <summary>
        /// For a null string, StringToHGlobalUni returns IntPtr.Zero, so the caller's slot gets a
        /// null pointer and cleanup frees nothing.
        /// </summary>
        public unsafe StringMarshaler(char** _to_object, string _from_object)
        {
            global::System.IntPtr ip = global::System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
            _ip = ip;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void cleanup()
        {
            if (_ip != global::System.IntPtr.Zero)
            {
                global::System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            cleanup();
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }
	}
}
