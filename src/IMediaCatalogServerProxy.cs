/*
 * Presents a native media catalog server handle as a managed IIMediaCatalogServer.
 * CreateObjFromHandle hands out the proxy still reachable through a weak reference for that
 * handle, bumping its use count, or else builds a fresh proxy, which adds its own native
 * reference. Callers dispose once for every object they received. The last Dispose, or the
 * finalizer, adjusts the per-handle object count and removes that proxy's native reference.
 * Forwarding methods convert their argument to a native value, call the native function on the
 * handle, and free that value before returning.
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
    

    internal class IMediaCatalogServerProxy : System.Object, System.IDisposable, IIMediaCatalogServer
	{
		/// <summary>
		/// Uses weak references so this table never keeps a proxy from being collected. An entry
		/// may therefore outlive its proxy with a null Target.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Counts proxy objects created per handle and not yet disposed or collected; the handle's
		/// entries are dropped when this reaches zero.
		/// </summary>
		private static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>();


        /// <summary>
        /// Number of CreateObjFromHandle results currently sharing this proxy; only Dispose(true)
        /// lowers it.
        /// </summary>
        private int mObjectReferenceCount;
        private IntPtr mHandle;
        /// <summary>
        /// Set at the first release so that a later Dispose(false) from the finalizer, or an extra
        /// Dispose, releases nothing a second time.
        /// </summary>
        private bool mDisposed;
		
        private IMediaCatalogServerProxy(System.IntPtr instance)
        {
			mHandle = instance;
			CWrapper.ceiadapterimainnode_i_media_catalog_server__add_ref(instance);
		}

	    ~IMediaCatalogServerProxy() 
	    { 
	        Dispose(false); 
	    }

        public void Dispose()
        { 
            Dispose(true); 
        }




        /// <summary>
        /// Worked case: a proxy obtained three times has count 3. Two Dispose calls bring it to 1
        /// with no release; the third reaches 0 and runs the release. If the proxy is instead
        /// collected while the count is still 1, the finalizer passes false, releases anyway and
        /// trips the Assert.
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
	            // Reaching the finalizer without having been fully disposed means a Dispose was
	            // missed.
	            Dus.Assert(disposing || mDisposed, "IPC object not disposed, destructor was called with IPC references left!", "DUS");

	            // The finalizer path releases what a proxy collected without Dispose still holds.
	            if(!disposing || mObjectReferenceCount == 0)
	            {
                    if(!mDisposed)
                    {
                        mDisposed = true;

                        // Example: two proxies were created for one handle after the first was
                        // collected; disposing one leaves the count at 1.
                        mReferenceCounts[mHandle]--;

                        if(mReferenceCounts[mHandle] == 0)
                        {
                            mProxies.Remove(mHandle);
                            mReferenceCounts.Remove(mHandle);
                        }
		                // Each proxy removes the reference of its own add_ref in the constructor.
		                CWrapper.ceiadapterimainnode_i_media_catalog_server__remove_ref(mHandle);
                    }
	            }
            }
        }

		
	    /// <summary>
	    /// The peer string is converted to a native string only for the duration of the call and
	    /// destructed afterwards.
	    /// </summary>
	    public void BindTo(string peer)
	    {
	        System.IntPtr _peer = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_bind_to(mHandle, _peer);
	        CWrapper.ceiadapterimainnode_string__destruct(_peer);
	    }
		
	    public void UnbindFrom(string peer)
	    {
	        System.IntPtr _peer = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_unbind_from(mHandle, _peer);
	        CWrapper.ceiadapterimainnode_string__destruct(_peer);
	    }
		
	    /// <summary>
	    /// Registration, id, assignment and tray values become native objects that are released
	    /// with remove_ref after the call, rather than destructed as strings are.
	    /// </summary>
	    public void RegisterMediaRequest(MediaRegistration data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_MediaRegistration_TO_ceiadapterimainnode_media_registration_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_register_media_request(mHandle, _data);
	        CWrapper.ceiadapterimainnode_media_registration__remove_ref(_data);
	    }
		
	    public void UnregisterMediaRequest(MediaId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_MediaId_TO_ceiadapterimainnode_media_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_unregister_media_request(mHandle, _data);
	        CWrapper.ceiadapterimainnode_media_id__remove_ref(_data);
	    }
		
	    public void FlushMediaInfoRequest()
	    {
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_flush_media_info_request(mHandle);
	    }
		
	    public void AssignMediaRequest(MediaAssignment data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_MediaAssignment_TO_ceiadapterimainnode_media_assignment_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_assign_media_request(mHandle, _data);
	        CWrapper.ceiadapterimainnode_media_assignment__remove_ref(_data);
	    }
		
	    public void UnassignMediaRequest(TrayId data)
	    {
	        System.IntPtr _data = CeiadapterimainnodeConverter.Convert_TrayId_TO_ceiadapterimainnode_tray_id_h(data);
	        CWrapper.ceiadapterimainnode_i_media_catalog_server_unassign_media_request(mHandle, _data);
	        CWrapper.ceiadapterimainnode_tray_id__remove_ref(_data);
	    }

        
        /// <summary>
        /// Holds the mProxies lock, which Dispose also takes, so looking up, reusing and releasing
        /// a proxy are serialized. Every non-null result must be matched by one Dispose.
        /// </summary>
        internal static IIMediaCatalogServer CreateObjFromHandle(System.IntPtr instance)
        {
            lock(mProxies)
            {
	            Dus.Trace3("Create IResource object for instance: [" + instance + "].", "DUS");
    
	            IIMediaCatalogServer returnObject = null;
	
	            if(mProxies.ContainsKey(instance))
	            {
	                // A null Target means the earlier proxy was collected; control falls through
	                // and a new proxy is built for the same handle.
	                returnObject =  mProxies[instance].Target as IIMediaCatalogServer;
	
	                if(returnObject != null)
	                {
			            IMediaCatalogServerProxy proxy = (IMediaCatalogServerProxy)returnObject;
	                    proxy.mObjectReferenceCount++;
	
	                    Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].", "DUS");
	                }
	            }
	
	            if(returnObject == null)
	            {
                    // The new proxy starts at one use, and its constructor takes the native
                    // reference its release later removes.
                    returnObject = new IMediaCatalogServerProxy(instance) { mObjectReferenceCount = 1 };
	
	                WeakReference objReference = new WeakReference(returnObject);
	
	                mProxies[instance] = objReference;
	
	                // Tracks proxy objects per handle. It goes above 1 only while an earlier proxy
	                // for the handle has not yet been released, because both tables drop a handle
	                // together.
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
        /// Adds a native reference that the caller owns and must release. Anything that is not this
        /// proxy type, including null, yields IntPtr.Zero with no reference added.
        /// </summary>
        internal static System.IntPtr GetHandle(IIMediaCatalogServer instance)
        {
            System.IntPtr returnHandle = System.IntPtr.Zero;

            IMediaCatalogServerProxy proxy = instance as IMediaCatalogServerProxy;

            if(proxy != null)
            {
                returnHandle = proxy.mHandle;
                CWrapper.ceiadapterimainnode_i_media_catalog_server__add_ref(returnHandle);
            }

            return returnHandle;
        }
	}
}
