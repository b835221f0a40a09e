/*
 * Wraps a native print-page client handle so that managed code can call it through the client
 * interface. CreateObjFromHandle hands out one shared proxy per handle and counts its users, using
 * weak references so unused proxies can be collected. Each forwarding method converts its argument
 * to a native value, calls the native entry point with the handle, and releases the converted
 * value. Dispose, or the finalizer for a proxy that was never fully disposed, returns the single
 * native reference that the proxy took in its constructor.
 */
using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;
using static Ixvera.Proglibs.Dus.Dus;

using ceiadapterimainnode_window_size_request_ready_data_ref = Ixvera.IFace.Ceiadapterimainnode.WindowSizeRequestReadyData;
using ceiadapterimainnode_request_ready_data_ref = Ixvera.IFace.Ceiadapterimainnode.RequestReadyData;
using ceiadapterimainnode_print_request_ready_data_ref = Ixvera.IFace.Ceiadapterimainnode.PrintRequestReadyData;
using ceiadapterimainnode_flush_request_ready_data_ref = Ixvera.IFace.Ceiadapterimainnode.FlushRequestReadyData;

namespace Ixvera.IFace.Ceiadapterimainnode{
    internal class IPrintPageProtocolClientProxy : IIPrintPageProtocolClient, IDisposable
    {
        /// <summary>
        /// Users of this proxy. It rises with each CreateObjFromHandle hit and falls with each
        /// Dispose(), under the mProxies lock.
        /// </summary>
        private int mObjectReferenceCount = 0;
        /// <summary>
        /// A dead weak reference can remain here until a new proxy overwrites it or the last count
        /// for the handle is released.
        /// </summary>
        private static Dictionary<IntPtr, System.WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>(); /** < a (stub) handle is mapped to the unique proxy that lives as long as the remote proces keeps the (server) stub alive, a stub to the server */
        /// <summary>
        /// Counts proxy instances per handle, not users. Finalization of an undisposed proxy can
        /// overlap with a newer proxy, so this can exceed 1.
        /// </summary>
        private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>(); /** < a (stub) handle is mapped to the number of proxies we created in this process and reside in the application heap */
        private IntPtr mHandle = IntPtr.Zero;
        /// <summary>
        /// Guards against releasing the native reference twice when Dispose and the finalizer both
        /// run.
        /// </summary>
        private bool mDisposed = false;

        // creator is CreateObjFromHandle();
        private IPrintPageProtocolClientProxy(IntPtr instance)
        {
            mHandle = instance;
            // One native reference per proxy, returned when this proxy is disposed or collected.
            CWrapper.ceiadapterimainnode_i_print_page_protocol_client__add_ref(instance);
        }

        /// <summary>
        /// Passes disposing false, so the native reference is released even if users remain, and
        /// the assertion reports that case.
        /// </summary>
        ~IPrintPageProtocolClientProxy()
        {
            Dispose(false);
        }

        public void Dispose()
        {
          Dispose(disposing: true);
        }

        /// <summary>
        /// Counts down per Dispose call; the proxy's native reference is released when the proxy
        /// count reaches zero or the proxy is collected.
        /// </summary>
        void Dispose(bool disposing)
        {
            lock (mProxies)
            {
                if (disposing)
                {
                    mObjectReferenceCount--;
                }

                Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + ", for object: " +  mHandle.ToString() + ", disposing: " + disposing.ToString() + " , already disposed: " + mDisposed.ToString() + ".", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolClient_Impl.cs", 180, "Dispose");
                // This fails only when the finalizer arrives before the proxy has released its
                // reference through Dispose.
                Dus.Assert(disposing || mDisposed, "IPC object not disposed, destructor was called with IPC references left!", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolClient_Impl.cs", 181, "Dispose");

                // The finalizer releases what a proxy collected without Dispose still holds.
                if ((!disposing || mObjectReferenceCount == 0) && !mDisposed)
                {
                    mDisposed = true;

                    // Example: an undisposed proxy for h is collected, then a new proxy is created
                    // for h, which raises the count to 2. When the old proxy is finalized it
                    // lowers the count to 1 and leaves the new proxy's entries intact.
                    mReferenceCounts[mHandle]--;

                    if (mReferenceCounts[mHandle] == 0)
                    {
                        mProxies.Remove(mHandle);
                        mReferenceCounts.Remove(mHandle);
                    }

                    CWrapper.ceiadapterimainnode_i_print_page_protocol_client__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// The peer string is converted to a native string, passed with the handle, and destructed
        /// after the native call.
        /// </summary>
        public void BoundTo(System.String peer)
        {
            var peer_out = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_bound_to(mHandle, peer_out);

            CWrapper.ceiadapterimainnode_string__destruct(peer_out);
        }
        public void UnboundFrom(System.String peer)
        {
            var peer_out = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_unbound_from(mHandle, peer_out);

            CWrapper.ceiadapterimainnode_string__destruct(peer_out);
        }
        public void WindowSizeRequestReady(WindowSizeRequestReadyData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_WindowSizeRequestReadyData_TO_ceiadapterimainnode_window_size_request_ready_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_window_size_request_ready(mHandle, data_out);

            CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(data_out);
        }
        /// <summary>
        /// The int is converted and passed without any release afterwards, unlike the object
        /// arguments of the other methods.
        /// </summary>
        public void NextRequest(Int32 data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_next_request(mHandle, data_out);

        }
        public void PrepareRequestReady(RequestReadyData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_RequestReadyData_TO_ceiadapterimainnode_request_ready_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_prepare_request_ready(mHandle, data_out);

            CWrapper.ceiadapterimainnode_request_ready_data__remove_ref(data_out);
        }
        public void PrintRequestReady(PrintRequestReadyData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_PrintRequestReadyData_TO_ceiadapterimainnode_print_request_ready_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_print_request_ready(mHandle, data_out);

            CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(data_out);
        }
        public void DeliverRequestReady(RequestReadyData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_RequestReadyData_TO_ceiadapterimainnode_request_ready_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_deliver_request_ready(mHandle, data_out);

            CWrapper.ceiadapterimainnode_request_ready_data__remove_ref(data_out);
        }
        /// <summary>
        /// No argument, so the handle is the only thing passed.
        /// </summary>
        public void FlushRequired()
        {
            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_flush_required(mHandle);

        }
        public void FlushRequestReady(FlushRequestReadyData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_FlushRequestReadyData_TO_ceiadapterimainnode_flush_request_ready_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_client_flush_request_ready(mHandle, data_out);

            CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(data_out);
        }
        /// <summary>
        /// Example: the first call for h builds a proxy with one user, takes one native reference
        /// and sets mReferenceCounts[h] to 1. A second call while that proxy is alive returns the
        /// same object with two users and takes no new reference. If the proxy was collected in
        /// between, a new proxy and a new native reference are made instead.
        /// </summary>
        internal static IIPrintPageProtocolClient CreateObjFromHandle(IntPtr instance)
        {
            lock (mProxies)
            {
                Dus.Trace3("Create IResource object for instance: [" + instance.ToString() + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolClient_Impl.cs", 272, "CreateObjFromHandle");
                var obj = default(IIPrintPageProtocolClient);
                if (mProxies.ContainsKey(instance))
                { 
                    // A collected proxy leaves Target null, which sends control to the creation
                    // branch.
                    obj = mProxies[instance].Target as IIPrintPageProtocolClient; 
                    if (obj != null)
                    {
                        var proxy = (IPrintPageProtocolClientProxy)obj;
                        proxy.mObjectReferenceCount++;
                        Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolClient_Impl.cs", 283, "CreateObjFromHandle");
                 }
                }

                if (obj == null)
                {
                    obj = new IPrintPageProtocolClientProxy(instance) { mObjectReferenceCount = 1 }; // set to one to take into account the client itself
                    var wr = new WeakReference(obj);
                    mProxies[instance] = wr;
                    if (mReferenceCounts.ContainsKey(instance))
                    {
                        // An earlier proxy for this handle was collected undisposed and not yet
                        // finalized, so its count entry is still present.
                        mReferenceCounts[instance]++;
                    }
                    else
                    {
                        mReferenceCounts[instance] = 1;
                    }
                    Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolClient_Impl.cs", 305, "CreateObjFromHandle");
                }
                return obj;
            }
        }

        /// <summary>
        /// Gives out the proxy's handle plus one new native reference owned by the caller. Null or
        /// a non-proxy implementation yields IntPtr.Zero with no reference taken.
        /// </summary>
        internal static IntPtr GetHandle(IIPrintPageProtocolClient instance)
        {
            IntPtr hnd = IntPtr.Zero;
            var proxy = instance as IPrintPageProtocolClientProxy;
            if (proxy != null)
            {
                hnd = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_print_page_protocol_client__add_ref(hnd);
            }
            return hnd;
        }
    }
}
