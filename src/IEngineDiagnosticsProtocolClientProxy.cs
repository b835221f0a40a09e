/*
 * Wraps a native diagnostics-client handle in a managed object, so that calls made through the
 * interface reach native code. CreateObjFromHandle is the way in. It looks the handle up in a
 * static table of weak references and either reuses the live proxy, raising its per-object count,
 * or builds a new proxy that takes one native reference. Each forwarding method turns its managed
 * argument into a native handle, makes the native call, then frees that temporary handle. Both
 * static tables are changed only under the lock on mProxies, which creation and Dispose both take.
 */
using System;
using System.Collections.Generic;



namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Managed proxy over a native diagnostics-client handle. Each proxy holds one native reference
    /// from its constructor. Proxies sharing a handle are counted in mReferenceCounts; each proxy
    /// releases its own native reference when it is disposed or collected.
    /// </summary>
    class IEngineDiagnosticsProtocolClientProxy : IIEngineDiagnosticsProtocolClient, IDisposable
    {
        /// <summary>
        /// Private, so proxies come only from CreateObjFromHandle, which also sets the per-object
        /// count and registers the weak reference.
        /// </summary>
        private IEngineDiagnosticsProtocolClientProxy(IntPtr instance)
        {
            this.mHandle = instance;
            // This reference is balanced by the remove_ref in Dispose, or in the finalizer.
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__add_ref(instance);
        }

        /// <summary>
        /// Runs when the proxy is collected, whether or not it was disposed. For a disposed proxy,
        /// the mDisposed check turns Dispose(false) into only the trace and the assert.
        /// </summary>
        ~IEngineDiagnosticsProtocolClientProxy()
        {
            Dispose(false);
        }
        
        /// <summary>
        /// Each call undoes one CreateObjFromHandle result for this object. The native reference
        /// goes only when the last of them is undone.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The finalizer path (disposing false) asserts that Dispose already ran, and releases what
        /// an undisposed proxy still holds.
        /// </summary>
        private void Dispose(bool disposing)
        {
            lock (mProxies)
            {
                if (disposing)
                {
                    // Only explicit disposal counts down. The finalizer path leaves the count
                    // alone and releases whatever is left.
                    this.mObjectReferenceCount -= 1;
                }
                Ixvera.Proglibs.Dus.Dus.Trace3("Dispose called object reference count: " + this.mObjectReferenceCount + ", for object: " + this.mHandle.ToString() + ", disposing: " + disposing.ToString() + " , already disposed: " + mDisposed.ToString() + ".", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineDiagnosticsProtocolClient_Impl.cs", 180, "Dispose");
                Ixvera.Proglibs.Dus.Dus.Assert(disposing || this.mDisposed , "IPC object not disposed, destructor was called with IPC references left!", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineDiagnosticsProtocolClient_Impl.cs", 181, "Dispose");
                // Example: CreateObjFromHandle returns the same proxy twice, so the count is 2.
                // The first Dispose brings it to 1 and releases nothing. The second brings it to
                // 0, sets mDisposed and releases. A third would bring it to -1, but mDisposed
                // blocks a second release.
                if ((!disposing || this.mObjectReferenceCount == 0) && ! mDisposed)
                {
                    mDisposed = true;
                    // This table counts proxy objects per handle, not callers; this proxy is one
                    // of them.
                    mReferenceCounts[mHandle] -= 1;
                    // A handle can have several proxy objects when an earlier one was collected
                    // before disposal. Its entries are dropped after the last of them goes.
                    if (mReferenceCounts[mHandle] == 0)
                    {
                        mProxies.Remove(mHandle);
                        mReferenceCounts.Remove(mHandle);
                    }
                    // Drops the single native reference that this proxy's constructor took, while
                    // still holding the lock.
                    CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__remove_ref(mHandle);
                }
            }
        }
        public void BoundTo(string peer)
        {
            // The peer string becomes a native string handle that this method owns and destroys
            // right after the call. UnboundFrom follows the same pattern.
            IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_bound_to(this.mHandle , peerHandle);
            CWrapper.ceiadapterimainnode_string__destruct(peerHandle);
        }
    
        public void UnboundFrom(string peer)
        {
            IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_unbound_from(this.mHandle , peerHandle);
            CWrapper.ceiadapterimainnode_string__destruct(peerHandle);
        }
    
        public void StartTestRequestReady(StartTestReadyData data)
        {
            // Data handles are released with remove_ref rather than destruct. This drops this
            // method's hold on the converted handle once the native call returns, and the four
            // methods below do the same.
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_StartTestReadyData_TO_ceiadapterimainnode_start_test_ready_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_start_test_request_ready(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(dataHandle);
        }
    
        public void StopTestRequestReady(StopTestReadyData data)
        {
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_StopTestReadyData_TO_ceiadapterimainnode_stop_test_ready_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_stop_test_request_ready(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(dataHandle);
        }
    
        public void EnableNextActionRequest(EnableNextActionData data)
        {
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_EnableNextActionData_TO_ceiadapterimainnode_enable_next_action_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_enable_next_action_request(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(dataHandle);
        }
    
        public void UserInteractionRequest(UserInteractionData data)
        {
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_UserInteractionData_TO_ceiadapterimainnode_user_interaction_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_user_interaction_request(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(dataHandle);
        }
    
        public void TestResult(TestResultData data)
        {
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_TestResultData_TO_ceiadapterimainnode_test_result_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_test_result(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_test_result_data__remove_ref(dataHandle);
        }
    
        public void TestEnded(TestEndedData data)
        {
            IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_TestEndedData_TO_ceiadapterimainnode_test_ended_data_h(data);
            CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client_test_ended(this.mHandle , dataHandle);
            CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(dataHandle);
        }
    
        /// <summary>
        /// Returns the live proxy for a handle if there is one, otherwise a new one. Every proxy
        /// returned here should be matched by one Dispose on it.
        /// </summary>
        internal static IIEngineDiagnosticsProtocolClient CreateObjFromHandle(IntPtr instance)
        {
            lock (mProxies)
            {
                Ixvera.Proglibs.Dus.Dus.Trace3("Create IResource object for instance: [" + instance.ToString() + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineDiagnosticsProtocolClient_Impl.cs", 268, "CreateObjFromHandle");
                IIEngineDiagnosticsProtocolClient local = null;
                // An entry can remain after its proxy was collected. Target is then null, and a
                // new proxy is built below.
                if (mProxies.ContainsKey(instance))
                {
                    local = mProxies[instance].Target as IIEngineDiagnosticsProtocolClient;
                    if (local != null)
                    {
                        IEngineDiagnosticsProtocolClientProxy proxy = (IEngineDiagnosticsProtocolClientProxy)local;
                        // Reuse adds no native reference, because the proxy's one native reference
                        // covers all of its managed users.
                        proxy.mObjectReferenceCount = proxy.mObjectReferenceCount + 1;
                        Ixvera.Proglibs.Dus.Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineDiagnosticsProtocolClient_Impl.cs", 279, "CreateObjFromHandle");
                    }
                }
                if (local == null)
                {
                    local = new IEngineDiagnosticsProtocolClientProxy(instance);
                    IEngineDiagnosticsProtocolClientProxy proxy = (IEngineDiagnosticsProtocolClientProxy)local;
                    proxy.mObjectReferenceCount = 1;
                    // Held weakly so that the table alone does not keep the proxy alive. Once
                    // callers drop it, it can be collected and finalized.
                    WeakReference weakRef = new WeakReference(local);
                    mProxies[instance] = weakRef;
                    // The count can already be positive when an earlier proxy for this handle was
                    // collected but its finalizer has not run yet. Example: proxy A is collected
                    // and its weak target reads null, so proxy B is made and the count goes from 1
                    // to 2. A's finalizer later brings it to 1, and the entries stay for B.
                    if (mReferenceCounts.ContainsKey(instance))
                    {
                        mReferenceCounts[instance] = mReferenceCounts[instance] + 1;
                    }
                    else 
                    {
                        mReferenceCounts[instance] = 1;
                    }
                    Ixvera.Proglibs.Dus.Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].", "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineDiagnosticsProtocolClient_Impl.cs", 301, "CreateObjFromHandle");
                }
                
                return local;
            }
        }
    
        /// <summary>
        /// Hands out the handle behind a proxy plus one extra native reference, which nothing in
        /// this class releases. An object that is not this proxy type yields IntPtr.Zero, and no
        /// reference is added.
        /// </summary>
        internal static IntPtr GetHandle(IIEngineDiagnosticsProtocolClient instance)
        {
            IntPtr ret = IntPtr.Zero;
            IEngineDiagnosticsProtocolClientProxy proxy = instance as IEngineDiagnosticsProtocolClientProxy;
            if (proxy != null)
            {
                ret = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__add_ref(ret);
            }
            return ret;
        }
        /// <summary>
        /// Number of outstanding CreateObjFromHandle results for this object. It is changed only
        /// under the lock on mProxies.
        /// </summary>
        private int mObjectReferenceCount;
        private IntPtr mHandle;
        private bool mDisposed = false;
        /// <summary>
        /// Maps each handle to a weak proxy. This object also serves as the lock for both static
        /// tables.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Maps each handle to the number of proxy objects not yet released. An entry and its
        /// mProxies entry are removed together when the count reaches 0.
        /// </summary>
        private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>();
    }
}
