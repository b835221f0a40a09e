/*
 * Wraps a native media catalog client handle in a managed IIMediaCatalogClient.
 * CreateObjFromHandle returns the live proxy for a handle when the weak table still reaches one,
 * counting one more use. Otherwise it builds a new proxy that takes its own native reference. Each
 * object it returns must be disposed once per call. The last Dispose, or the finalizer of a proxy
 * that was collected, updates the per-handle table and releases that proxy's native reference.
 * Each forwarding method converts its argument to a native value, calls the native function on the
 * handle, and then frees the converted value.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using Ixvera.Proglibs.Dus;

    using intptr_t=System.IntPtr;
    using uintptr_t=System.UIntPtr;
    using int8_t=System.SByte;
    using int16_t=System.Int16;
    using int32_t=System.Int32;
    using int64_t=System.Int64;
    using uint8_t=System.Byte;
    using uint16_t=System.UInt16;
    using uint32_t=System.UInt32;
    using uint64_t=System.UInt64;
    using size_t=System.UIntPtr;
    

    internal class IMediaCatalogClientProxy : System.Object, System.IDisposable, IIMediaCatalogClient
	{
		/// <summary>
		/// Holds weak references, so the table alone does not keep a proxy alive. A collected proxy
		/// leaves an entry whose Target is null.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Undisposed proxy objects per handle; zero drops the handle's entries.
		/// </summary>
		private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>();


        /// <summary>
        /// Outstanding CreateObjFromHandle results that point at this proxy. Dispose(true) releases
        /// native state only when this count falls to zero.
        /// </summary>
        private int mObjectReferenceCount;
        private IntPtr mHandle;
        /// <summary>
        /// Makes the release happen at most once. Once the last Dispose has set it, the later
        /// finalizer run finds it true, its Assert passes, and nothing is released twice.
        /// </summary>
        private bool mDisposed;
		
        private IMediaCatalogClientProxy(System.IntPtr instance)
        {
			mHandle = instance;
			CWrapper.ceiadapterimainnode_i_media_catalog_client__add_ref(instance);
		}

	    ~IMediaCatalogClientProxy() 
	    { 
	        Dispose(false); 
	    }

        public void Dispose()
        { 
            Dispose(true); 
        }




        /// <summary>
        /// Worked case: two CreateObjFromHandle calls on a handle whose proxy is alive give one
        /// proxy with count 2. The first Dispose leaves 1 and releases nothing. The second reaches
        /// 0, decrements the handle's entry and removes the native reference. The finalizer passes
        /// false, which skips the count and goes straight to the release.
        /// </summary>
        private void Dispose(bool disposing)
        {
            lock(mProxies)
            {
	            if(disposing)
	            {
	                mObjectReferenceCount--;
	            }

	            Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + ", " +
	                       "for object: " + mHandle + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".", "DUS");
	            // A finalizer run before full disposal signals a missed Dispose; the proxy's
	            // references are released below.
	            Dus.Assert(disposing || mDisposed, "IPC object not disposed, destructor was called with IPC references left!", "DUS");

	            if(!disposing || mObjectReferenceCount == 0)
	            {
                    if(!mDisposed)
                    {
                        mDisposed = true;

                        // Example: count 2 after a proxy was collected and rebuilt; disposing one
                        // leaves 1, and each proxy removes its own native reference.
                        mReferenceCounts[mHandle]--;

                        if(mReferenceCounts[mHandle] == 0)
                        {
                            mProxies.Remove(mHandle);
                            mReferenceCounts.Remove(mHandle);
                        }
		                CWrapper.ceiadapterimainnode_i_media_catalog_client__remove_ref(mHandle);
                    }
	            }
            }
        }

		
	    public void BoundTo(string peer)
	    {
	        // The peer string is converted to a native string for the call and destructed as soon
	        // as the call returns.
	        System.IntPtr _peer = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_bound_to(mHandle, _peer);
	        CWrapper.ceiadapterimainnode_string__destruct(_peer);
	    }
		
	    public void UnboundFrom(string peer)
	    {
	        System.IntPtr _peer = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_unbound_from(mHandle, _peer);
	        CWrapper.ceiadapterimainnode_string__destruct(_peer);
	    }
		
	    /// <summary>
	    /// MediaId and TrayId arguments become native objects that are released with remove_ref
	    /// after the call, rather than destructed as strings are.
	    /// </summary>
	    public void RegisterMediaRequestReady(MediaId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_MediaId_TO_ceiadapterimainnode_media_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_register_media_request_ready(mHandle, _data);
	        CWrapper.ceiadapterimainnode_media_id__remove_ref(_data);
	    }
		
	    public void UnregisterMediaRequestReady(MediaId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_MediaId_TO_ceiadapterimainnode_media_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_unregister_media_request_ready(mHandle, _data);
	        CWrapper.ceiadapterimainnode_media_id__remove_ref(_data);
	    }
		
	    public void FlushMediaInfoRequestReady()
	    {
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_flush_media_info_request_ready(mHandle);
	    }
		
	    public void AssignMediaRequestReady(TrayId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_TrayId_TO_ceiadapterimainnode_tray_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_assign_media_request_ready(mHandle, _data);
	        CWrapper.ceiadapterimainnode_tray_id__remove_ref(_data);
	    }
		
	    public void UnassignMediaRequestReady(TrayId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_TrayId_TO_ceiadapterimainnode_tray_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_client_unassign_media_request_ready(mHandle, _data);
	        CWrapper.ceiadapterimainnode_tray_id__remove_ref(_data);
	    }

        
        /// <summary>
        /// Runs under the same mProxies lock as Dispose, so reusing a proxy and releasing it cannot
        /// interleave. Each non-null result counts as one use that needs its own Dispose.
        /// </summary>
        internal static IIMediaCatalogClient CreateObjFromHandle(System.IntPtr instance)
        {
            lock(mProxies)
            {
	            Dus.Trace3("Create IResource object for instance: [" + instance + "].", "DUS");
    
	            IIMediaCatalogClient returnObject = null;
	
	            if(mProxies.ContainsKey(instance))
	            {
	                // Target is null once the proxy has been collected; the code then falls
	                // through and builds a new proxy for the same handle.
	                returnObject =  mProxies[instance].Target as IIMediaCatalogClient;
	
	                if(returnObject != null)
	                {
			            IMediaCatalogClientProxy proxy = (IMediaCatalogClientProxy)returnObject;
	                    proxy.mObjectReferenceCount++;
	
	                    Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS");
	                }
	            }
	
	            if(returnObject == null)
	            {
                    // The constructor's add_ref gives this proxy its own native reference, which
                    // only its own release path removes.
                    returnObject = new IMediaCatalogClientProxy(instance) { mObjectReferenceCount = 1 };
	
	                WeakReference objReference = new WeakReference(returnObject);
	
	                mProxies[instance] = objReference;
	
	                // Counts proxy objects per handle, not uses. It goes above 1 only when an
	                // earlier proxy for the handle has not yet run its release, since both tables
	                // drop a handle's entries together.
	                if(mReferenceCounts.ContainsKey(instance))
	                {
	                    mReferenceCounts[instance]++;
	                }
	                else
	                {
	                    mReferenceCounts[instance] = 1;
	                }
	
	                Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].", "DUS");
	            }


	            return returnObject;
            }
        }

        /// <summary>
        /// The returned handle carries one extra native reference that the caller then owns. For
        /// any object that is not this proxy type, including null, the method returns IntPtr.Zero
        /// and adds no reference.
        /// </summary>
        internal static System.IntPtr GetHandle(IIMediaCatalogClient instance)
        {
            System.IntPtr returnHandle = System.IntPtr.Zero;

            IMediaCatalogClientProxy proxy = instance as IMediaCatalogClientProxy;

            if(proxy != null)
            {
                returnHandle = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_media_catalog_client__add_ref(returnHandle);
            }

            return returnHandle;
        }
	}
}
