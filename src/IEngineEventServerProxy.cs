/*
 * Wraps a native event-server handle so that calls on the managed interface reach native code.
 * CreateObjFromHandle reuses a live proxy from a weak-reference table or builds one that takes a
 * native reference. Dispose counts callers down and releases that reference when the count reaches
 * zero. BindTo and UnbindFrom pass the peer string through a temporary native string.
 */
using System;
using System.Collections.Generic;



namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Managed proxy over a native event-server handle. It keeps the same shared reference counting
    /// as the diagnostics-client proxy: one native reference per proxy, dropped when the proxy is
    /// disposed or collected.
    /// </summary>
    class IEngineEventServerProxy : IIEngineEventServer, IDisposable
    {
        /// <summary>
        /// Reached only from CreateObjFromHandle. The add_ref here is undone once, in
        /// Dispose(bool).
        /// </summary>
        private IEngineEventServerProxy(IntPtr instance)
        {
            this.mHandle = instance;
            CWrapper.ceiadapterimainnode_i_engine_event_server__add_ref(instance);
        }

        ~IEngineEventServerProxy()
        {
            // The finalizer asserts that the proxy was disposed explicitly, and releases the native
            // reference if it was not.
            Dispose(false);
        }
        
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            lock (mProxies)
            {
                // Example: three CreateObjFromHandle calls return one proxy, so the count is 3,
                // and three Dispose calls bring it to 0 and release. If the proxy is instead
                // collected at count 1, the finalizer skips this decrement, the assert condition
                // is false, and the release still happens.
                if (disposing)
                {
                    this.mObjectReferenceCount -= 1;
                }
                Ixvera.Proglibs.Dus.Dus.Trace3("Dispose called object reference count: " + this.mObjectReferenceCount + ", for object: " + this.mHandle.ToString() + ", disposing: " + disposing.ToString() + " , already disposed: " + mDisposed.ToString() + ".", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventServer_Impl.cs", 180, "Dispose");
                Ixvera.Proglibs.Dus.Dus.Assert(disposing || this.mDisposed , "IPC object not disposed, destructor was called with IPC references left!", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventServer_Impl.cs", 181, "Dispose");
                // mDisposed limits the release to once per proxy, whichever path reaches it first.
                if ((!disposing || this.mObjectReferenceCount == 0) && ! mDisposed)
                {
                    mDisposed = true;
                    mReferenceCounts[mHandle] -= 1;
                    // Several proxies per handle arise when a weakly held proxy is collected and a
                    // new one is created. Each removes its own reference.
                    if (mReferenceCounts[mHandle] == 0)
                    {
                        mProxies.Remove(mHandle);
                        mReferenceCounts.Remove(mHandle);
                    }
                    // The native reference is dropped after the table entries are updated, under
                    // the same lock.
                    CWrapper.ceiadapterimainnode_i_engine_event_server__remove_ref(mHandle);
                }
            }
        }
        public void BindTo(string peer)
        {
            // The native string exists only for this call and is destroyed right after it, in both
            // BindTo and UnbindFrom.
            IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
            CWrapper.ceiadapterimainnode_i_engine_event_server_bind_to(this.mHandle , peerHandle);
            CWrapper.ceiadapterimainnode_string__destruct(peerHandle);
        }
    
        public void UnbindFrom(string peer)
        {
            IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
            CWrapper.ceiadapterimainnode_i_engine_event_server_unbind_from(this.mHandle , peerHandle);
            CWrapper.ceiadapterimainnode_string__destruct(peerHandle);
        }
    
        /// <summary>
        /// Repeated calls for a live handle return the same object, and each returned proxy needs
        /// one Dispose.
        /// </summary>
        internal static IIEngineEventServer CreateObjFromHandle(IntPtr instance)
        {
            lock (mProxies)
            {
                Ixvera.Proglibs.Dus.Dus.Trace3("Create IResource object for instance: [" + instance.ToString() + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventServer_Impl.cs", 226, "CreateObjFromHandle");
                IIEngineEventServer local = null;
                if (mProxies.ContainsKey(instance))
                {
                    // A collected proxy leaves a weak entry whose Target is null. That case falls
                    // through to building a new proxy.
                    local = mProxies[instance].Target as IIEngineEventServer;
                    if (local != null)
                    {
                        IEngineEventServerProxy proxy = (IEngineEventServerProxy)local;
                        proxy.mObjectReferenceCount = proxy.mObjectReferenceCount + 1;
                        Ixvera.Proglibs.Dus.Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventServer_Impl.cs", 237, "CreateObjFromHandle");
                    }
                }
                if (local == null)
                {
                    local = new IEngineEventServerProxy(instance);
                    IEngineEventServerProxy proxy = (IEngineEventServerProxy)local;
                    proxy.mObjectReferenceCount = 1;
                    WeakReference weakRef = new WeakReference(local);
                    mProxies[instance] = weakRef;
                    // An existing count means an earlier proxy for this handle was collected but
                    // its finalizer has not yet released it. Both proxies are counted until each
                    // releases.
                    if (mReferenceCounts.ContainsKey(instance))
                    {
                        mReferenceCounts[instance] = mReferenceCounts[instance] + 1;
                    }
                    else 
                    {
                        mReferenceCounts[instance] = 1;
                    }
                    Ixvera.Proglibs.Dus.Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventServer_Impl.cs", 259, "CreateObjFromHandle");
                }
                
                return local;
            }
        }
    
        /// <summary>
        /// Adds a native reference for whoever receives the handle and does not release it. An
        /// object that is not this proxy type gives IntPtr.Zero.
        /// </summary>
        internal static IntPtr GetHandle(IIEngineEventServer instance)
        {
            IntPtr ret = IntPtr.Zero;
            IEngineEventServerProxy proxy = instance as IEngineEventServerProxy;
            if (proxy != null)
            {
                ret = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_engine_event_server__add_ref(ret);
            }
            return ret;
        }
        private int mObjectReferenceCount;
        private IntPtr mHandle;
        private bool mDisposed = false;
        /// <summary>
        /// Also the lock object for both static tables during creation and disposal.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
        private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>();
    }
}
