/*
 * Connects the print-page server interface between managed code and native handles, in both
 * directions. The proxy wraps a native handle so managed callers can invoke it.
 * CreateObjFromHandle shares one proxy per handle and counts its users, and Dispose gives the
 * native reference back once that count reaches zero. The stub goes the other way: CreateHandle
 * registers a managed implementation under an integer id and builds a native stub. That stub's
 * callbacks find the implementation again through GetObjFromHandle, and OnRelease drops the
 * registration when the stub goes away. Each side guards its static maps by locking on those maps.
 */
using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;
using static Ixvera.Proglibs.Dus.Dus;

using ceiadapterimainnode_request_id_ref = Ixvera.IFace.Ceiadapterimainnode.RequestId;
using ceiadapterimainnode_prepare_request_data_ref = Ixvera.IFace.Ceiadapterimainnode.PrepareRequestData;
using ceiadapterimainnode_print_request_data_ref = Ixvera.IFace.Ceiadapterimainnode.PrintRequestData;
using ceiadapterimainnode_deliver_request_data_ref = Ixvera.IFace.Ceiadapterimainnode.DeliverRequestData;

namespace Ixvera.IFace.Ceiadapterimainnode{
    internal class IPrintPageProtocolServerProxy : IIPrintPageProtocolServer, IDisposable
    {
        /// <summary>
        /// Users of this one proxy instance. Each CreateObjFromHandle hit raises it and each
        /// Dispose() lowers it, and only reaching zero releases the native reference. It is changed
        /// only under the lock on mProxies.
        /// </summary>
        private int mObjectReferenceCount = 0;
        /// <summary>
        /// Weak references keep this map from holding a proxy alive. A proxy that nobody references
        /// can be collected and finalized, and a later lookup then sees a null Target. The map is
        /// also the lock object for both static maps and for every user count.
        /// </summary>
        private static Dictionary<IntPtr, System.WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>(); /** < a (stub) handle is mapped to the unique proxy that lives as long as the remote proces keeps the (server) stub alive, a stub to the server */
        /// <summary>
        /// Counts proxies created per handle; the handle's entries are dropped when this reaches
        /// zero.
        /// </summary>
        private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>(); /** < a (stub) handle is mapped to the number of proxies we created in this process and reside in the application heap */
        /// <summary>
        /// Set once by the constructor. It is the handle that the forwarding calls pass, and the
        /// one GetHandle hands out.
        /// </summary>
        private IntPtr mHandle = IntPtr.Zero;
        /// <summary>
        /// Set when the native reference has been given back, so a later finalizer run or an extra
        /// Dispose() releases nothing twice.
        /// </summary>
        private bool mDisposed = false;

        // creator is CreateObjFromHandle();
        private IPrintPageProtocolServerProxy(IntPtr instance)
        {
            mHandle = instance;
            // Each proxy takes one native reference and gives it back in Dispose or the finalizer.
            CWrapper.ceiadapterimainnode_i_print_page_protocol_server__add_ref(instance);
        }

        /// <summary>
        /// Runs when the proxy is collected. With disposing false the user count is ignored, and
        /// any reference still held is released. After a completed Dispose it finds mDisposed set,
        /// so it only traces and asserts.
        /// </summary>
        ~IPrintPageProtocolServerProxy()
        {
            Dispose(false);
        }

        public void Dispose()
        {
          Dispose(disposing: true);
        }

        /// <summary>
        /// Example: two CreateObjFromHandle calls for handle h give one proxy with count 2. The
        /// first Dispose() lowers it to 1 and keeps the native reference. The second lowers it to
        /// 0, marks the proxy disposed, drops mReferenceCounts[h] from 1 to 0, removes both entries
        /// for h and calls remove_ref once. A third Dispose() only takes the count to -1.
        /// </summary>
        void Dispose(bool disposing)
        {
            lock (mProxies)
            {
                if (disposing)
                {
                    mObjectReferenceCount--;
                }

                Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + ", for object: " +  mHandle.ToString() + ", disposing: " + disposing.ToString() + " , already disposed: " + mDisposed.ToString() + ".", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolServer_Impl.cs", 180, "Dispose");
                // Holds for an explicit Dispose, and for a finalizer that follows a completed
                // dispose. It fails when a proxy reaches its finalizer still holding its native
                // reference.
                Dus.Assert(disposing || mDisposed, "IPC object not disposed, destructor was called with IPC references left!", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolServer_Impl.cs", 181, "Dispose");

                // The finalizer path releases what a proxy collected without Dispose still holds.
                if ((!disposing || mObjectReferenceCount == 0) && !mDisposed)
                {
                    mDisposed = true;

                    // One handle can have several proxies counted here, for example an undisposed
                    // one awaiting finalization plus a newer live one. Only the last to release
                    // removes the entries, so an older proxy leaves the newer proxy's weak
                    // reference in place.
                    mReferenceCounts[mHandle]--;

                    if (mReferenceCounts[mHandle] == 0)
                    {
                        mProxies.Remove(mHandle);
                        mReferenceCounts.Remove(mHandle);
                    }

                    // This pairs with the add_ref in the constructor and happens at most once per
                    // proxy, still inside the lock.
                    CWrapper.ceiadapterimainnode_i_print_page_protocol_server__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Converts peer to a native string, forwards it with this proxy's handle, then destructs
        /// that native string after the call. The other forwarding methods keep the same convert,
        /// call, release order, but drop their data objects with remove_ref.
        /// </summary>
        public void BindTo(System.String peer)
        {
            var peer_out = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_bind_to(mHandle, peer_out);

            CWrapper.ceiadapterimainnode_string__destruct(peer_out);
        }
        public void UnbindFrom(System.String peer)
        {
            var peer_out = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_unbind_from(mHandle, peer_out);

            CWrapper.ceiadapterimainnode_string__destruct(peer_out);
        }
        /// <summary>
        /// The RequestId becomes a native object whose reference is dropped after the call.
        /// FlushRequest sends the same type through a different native entry point.
        /// </summary>
        public void WindowSizeRequest(RequestId data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_window_size_request(mHandle, data_out);

            CWrapper.ceiadapterimainnode_request_id__remove_ref(data_out);
        }
        public void PrepareRequest(PrepareRequestData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_PrepareRequestData_TO_ceiadapterimainnode_prepare_request_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_prepare_request(mHandle, data_out);

            CWrapper.ceiadapterimainnode_prepare_request_data__remove_ref(data_out);
        }
        public void PrintRequest(PrintRequestData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_PrintRequestData_TO_ceiadapterimainnode_print_request_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_print_request(mHandle, data_out);

            CWrapper.ceiadapterimainnode_print_request_data__remove_ref(data_out);
        }
        public void DeliverRequest(DeliverRequestData data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_DeliverRequestData_TO_ceiadapterimainnode_deliver_request_data_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_deliver_request(mHandle, data_out);

            CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(data_out);
        }
        public void FlushRequest(RequestId data)
        {
            var data_out = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(data);

            CWrapper.ceiadapterimainnode_i_print_page_protocol_server_flush_request(mHandle, data_out);

            CWrapper.ceiadapterimainnode_request_id__remove_ref(data_out);
        }
        /// <summary>
        /// Returns the live proxy for instance if there is one and adds a user to it, so repeated
        /// calls share one proxy and one native reference. If there is no entry, or its target was
        /// collected, it builds a new proxy with one user and stores a weak reference over any dead
        /// one. It then starts the per-handle counter at 1 or raises it. Each call adds one user,
        /// to be matched by one Dispose().
        /// </summary>
        internal static IIPrintPageProtocolServer CreateObjFromHandle(IntPtr instance)
        {
            lock (mProxies)
            {
                Dus.Trace3("Create IResource object for instance: [" + instance.ToString() + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolServer_Impl.cs", 261, "CreateObjFromHandle");
                var obj = default(IIPrintPageProtocolServer);
                if (mProxies.ContainsKey(instance))
                { 
                    // Target becomes null once the proxy has been collected, even before its
                    // finalizer runs. The null result then falls through to creating a new proxy.
                    obj = mProxies[instance].Target as IIPrintPageProtocolServer; 
                    if (obj != null)
                    {
                        var proxy = (IPrintPageProtocolServerProxy)obj;
                        proxy.mObjectReferenceCount++;
                        Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolServer_Impl.cs", 272, "CreateObjFromHandle");
                 }
                }

                if (obj == null)
                {
                    obj = new IPrintPageProtocolServerProxy(instance) { mObjectReferenceCount = 1 }; // set to one to take into account the client itself
                    var wr = new WeakReference(obj);
                    mProxies[instance] = wr;
                    if (mReferenceCounts.ContainsKey(instance))
                    {
                        // Reached when a previous proxy for this handle was collected without
                        // Dispose and not yet finalized, so its count entry still exists.
                        mReferenceCounts[instance]++;
                    }
                    else
                    {
                        mReferenceCounts[instance] = 1;
                    }
                    Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIPrintPageProtocolServer_Impl.cs", 294, "CreateObjFromHandle");
                }
                return obj;
            }
        }

        /// <summary>
        /// Returns the wrapped handle with one extra native reference that the caller then owns.
        /// For null, or an implementation that is not this proxy type, it returns IntPtr.Zero and
        /// takes no reference. The proxy's own reference and user count stay unchanged.
        /// </summary>
        internal static IntPtr GetHandle(IIPrintPageProtocolServer instance)
        {
            IntPtr hnd = IntPtr.Zero;
            var proxy = instance as IPrintPageProtocolServerProxy;
            if (proxy != null)
            {
                hnd = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_print_page_protocol_server__add_ref(hnd);
            }
            return hnd;
        }
    }

    /// <summary>
    /// Bundles the seven callbacks that are passed by value to the native construct call. A C#
    /// struct has sequential layout by default, so the field order sets the layout that native code
    /// sees.
    /// </summary>
    internal struct IIPrintPageProtocolServerDelegates
    {
        private IIPrintPageProtocolServer_BindToDelegate BindTo;
        private IIPrintPageProtocolServer_UnbindFromDelegate UnbindFrom;
        private IIPrintPageProtocolServer_WindowSizeRequestDelegate WindowSizeRequest;
        private IIPrintPageProtocolServer_PrepareRequestDelegate PrepareRequest;
        private IIPrintPageProtocolServer_PrintRequestDelegate PrintRequest;
        private IIPrintPageProtocolServer_DeliverRequestDelegate DeliverRequest;
        private IIPrintPageProtocolServer_FlushRequestDelegate FlushRequest;
        internal IIPrintPageProtocolServerDelegates(IIPrintPageProtocolServer_BindToDelegate bindTo, IIPrintPageProtocolServer_UnbindFromDelegate unbindFrom, IIPrintPageProtocolServer_WindowSizeRequestDelegate windowSizeRequest, IIPrintPageProtocolServer_PrepareRequestDelegate prepareRequest, IIPrintPageProtocolServer_PrintRequestDelegate printRequest, IIPrintPageProtocolServer_DeliverRequestDelegate deliverRequest, IIPrintPageProtocolServer_FlushRequestDelegate flushRequest)
        {
            BindTo = bindTo;
            UnbindFrom = unbindFrom;
            WindowSizeRequest = windowSizeRequest;
            PrepareRequest = prepareRequest;
            PrintRequest = printRequest;
            DeliverRequest = deliverRequest;
            FlushRequest = flushRequest;
        }
    }

    internal class IPrintPageProtocolServerStub
    {
        /// <summary>
        /// Next id to hand out. It only ever increases, so ids are not reused while the process
        /// runs.
        /// </summary>
        private static int mIIPrintPageProtocolServerId = 0;
        /// <summary>
        /// Maps the id stored in a native stub's data slot back to the managed implementation.
        /// CreateHandle adds entries and OnRelease removes them.
        /// </summary>
        private static Dictionary<int, IIPrintPageProtocolServer> mReferences = new Dictionary<int, IIPrintPageProtocolServer>();
        /// <summary>
        /// Maps an implementation to its current native stub so that CreateHandle can reuse it.
        /// Keys compare by the implementation's own equality and hash code.
        /// </summary>
        private static Dictionary<IIPrintPageProtocolServer, IntPtr> mStubs = new Dictionary<IIPrintPageProtocolServer, IntPtr>();

        /// <summary>
        /// The delegates live in static fields so they stay reachable for as long as native stubs
        /// may call them. A collected delegate would leave native code calling into freed thunks.
        /// </summary>
        private static IIPrintPageProtocolServer_OnReleaseDelegate onReleaseDelegate = new IIPrintPageProtocolServer_OnReleaseDelegate(OnRelease);

        private static IIPrintPageProtocolServerDelegates callbackDelegates = new IIPrintPageProtocolServerDelegates(
                new IIPrintPageProtocolServer_BindToDelegate(BindTo),
                new IIPrintPageProtocolServer_UnbindFromDelegate(UnbindFrom),
                new IIPrintPageProtocolServer_WindowSizeRequestDelegate(WindowSizeRequest),
                new IIPrintPageProtocolServer_PrepareRequestDelegate(PrepareRequest),
                new IIPrintPageProtocolServer_PrintRequestDelegate(PrintRequest),
                new IIPrintPageProtocolServer_DeliverRequestDelegate(DeliverRequest),
                new IIPrintPageProtocolServer_FlushRequestDelegate(FlushRequest));

        /// <summary>
        /// Example: the first instance registered gets id 0 and a new stub. If the same instance is
        /// registered again while that stub still accepts references, the same handle comes back
        /// with one more reference. A different instance gets id 1 and its own stub.
        /// </summary>
        internal static IntPtr CreateHandle(IIPrintPageProtocolServer serverInstance)
        {
            lock (mStubs)
            {
                IntPtr result; //hidden out-param does not work well in C# 

                // A result of 0 from try_add_ref means the stub no longer accepts references, so
                // the else branch builds a fresh stub. On success, the reused handle carries the
                // reference that try_add_ref just took.
                if (mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_i_print_page_protocol_server__try_add_ref(mStubs[serverInstance]) != 0)
                {
                    result = mStubs[serverInstance];
                }
                else
                {
                    var newId = 0;
                     // The mReferences lock is nested inside the mStubs lock. OnRelease takes the
                     // two one after the other, never nested, so the nesting order never inverts.
                     lock (mReferences)
                     {
                         newId = mIIPrintPageProtocolServerId;
                         mIIPrintPageProtocolServerId++;
                         mReferences[newId] = serverInstance;
                     }
                     // The integer id goes into the native data slot instead of a managed
                     // reference. GetObjFromHandle and OnRelease read it back with __data.
                     result = CWrapper.ceiadapterimainnode_i_print_page_protocol_server__construct(callbackDelegates, new IntPtr(newId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                     // This overwrites a stale entry for the instance. When the old stub's
                     // OnRelease runs later, it sees a different handle and leaves this entry
                     // alone.
                     mStubs[serverInstance] = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns null when is_local reports the handle as not local for IMMEDIATE dispatch.
        /// Otherwise it reads the id from the data slot and looks it up, which throws
        /// KeyNotFoundException if OnRelease has already removed that id.
        /// </summary>
        internal static IIPrintPageProtocolServer GetObjFromHandle(IntPtr serverInstance)
        {
            IIPrintPageProtocolServer obj = null; 
            lock (mReferences)
            {
                if (CWrapper.ceiadapterimainnode_i_print_page_protocol_server__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    obj = mReferences[CWrapper.ceiadapterimainnode_i_print_page_protocol_server__data(serverInstance).ToInt32()];
                }
            }
            return obj;
        }

        /// <summary>
        /// The handle pointing to the native stub that should be held and can be passed to outher C++ modules
        /// </summary>
        internal static IntPtr Handle
        {
            set { mHandle = value; }
            get { return mHandle; }
        }
        private static IntPtr mHandle;

        /// <summary>
        /// Called from native code when a stub goes away. It removes the id mapping and also the
        /// instance's stub entry, unless that entry already names a newer stub. A missing id makes
        /// the indexer throw KeyNotFoundException.
        /// </summary>
        internal static void OnRelease(IntPtr serverInstance)
        {
            var objectId = CWrapper.ceiadapterimainnode_i_print_page_protocol_server__data(serverInstance).ToInt32();
            IIPrintPageProtocolServer obj;
            lock (mReferences)
            {
                obj = mReferences[objectId];
                mReferences.Remove(objectId);
            }
            lock (mStubs)
            {
                // After a failed try_add_ref, CreateHandle may already have stored a newer stub
                // for the same instance. Removing unconditionally would lose it, and the next
                // CreateHandle would then build a needless extra stub.
                if (mStubs.ContainsKey(obj) && mStubs[obj] == serverInstance)
                {
                    mStubs.Remove(obj);
                }
            }
        }

        /// <summary>
        /// Native callback entry. It finds the implementation by handle, converts the native string
        /// to a managed one and calls the interface. The native argument is not released here,
        /// unlike on the proxy side. The callbacks below follow the same steps with their own
        /// converters.
        /// </summary>
        internal static void BindTo(IntPtr instance, IntPtr peer)
        {
            var obj = GetObjFromHandle(instance);
            var peer_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);

            obj.BindTo(peer_out);
        }

        internal static void UnbindFrom(IntPtr instance, IntPtr peer)
        {
            var obj = GetObjFromHandle(instance);
            var peer_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);

            obj.UnbindFrom(peer_out);
        }

        internal static void WindowSizeRequest(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(data);

            obj.WindowSizeRequest(data_out);
        }

        internal static void PrepareRequest(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_prepare_request_data_h_TO_PrepareRequestData(data);

            obj.PrepareRequest(data_out);
        }

        internal static void PrintRequest(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_print_request_data_h_TO_PrintRequestData(data);

            obj.PrintRequest(data_out);
        }

        internal static void DeliverRequest(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_deliver_request_data_h_TO_DeliverRequestData(data);

            obj.DeliverRequest(data_out);
        }

        internal static void FlushRequest(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(data);

            obj.FlushRequest(data_out);
        }
    }
}
