/*
 * Lets a managed IIMediaCatalogServer serve calls that arrive from native code. CreateHandle gives
 * each instance an integer id and builds a native object holding that id plus a table of callback
 * delegates, caching the handle per instance for reuse. A native call lands in one of the static
 * callbacks. The callback recovers the instance through GetObjFromHandle, converts the native
 * arguments to managed values and calls the same-named interface method. OnRelease, registered
 * with construct as the release callback, forgets the id and, when it still matches, the cached
 * handle. The two dictionaries are each guarded by their own lock.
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
    
    
    internal class IMediaCatalogServerStub
    {   
        /// <summary>
        /// Source of ids for new registrations, changed only under the mReferences lock so that
        /// concurrent callers get distinct ids.
        /// </summary>
        private static int mIIMediaCatalogServerId;
	    private static System.IntPtr mHandle;

	    /// <summary>
	    /// With an explicit static constructor the runtime runs the static field initializers,
	    /// including the two delegate fields, exactly when the class is first accessed.
	    /// </summary>
	    static IMediaCatalogServerStub()
	    {
        }
        
        /// <summary>
        /// A cached handle is reused only if try_add_ref on it returns nonzero, which gives the
        /// caller one more reference. Otherwise a new native object is built and replaces the cache
        /// entry. Example: after an instance's handle has been released, the next call stores a
        /// second handle for that same instance.
        /// </summary>
        internal static System.IntPtr CreateHandle(IIMediaCatalogServer serverInstance)
        {
            lock(mStubs)
            {
                System.IntPtr localHandle;

                // Checking and constructing under one mStubs lock stops two callers for the same
                // instance from each creating a handle.
                if(mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_i_media_catalog_server__try_add_ref(mStubs[serverInstance]) != 0)
                {
                    localHandle = mStubs[serverInstance];
                }
                else
                {
                    int id;

                    // Locks nest as mStubs then mReferences. OnRelease takes them one at a time,
                    // never nested, so these two paths cannot deadlock each other.
                    lock(mReferences)
                    {
                        id = mIIMediaCatalogServerId;

                        mIIMediaCatalogServerId++;
                        mReferences[id] = serverInstance;
                    }
                
                    // The id is passed as the native object's data pointer; __data returns it in
                    // GetObjFromHandle and OnRelease. Example: the third registration gets id 2.
                    localHandle = CWrapper.ceiadapterimainnode_i_media_catalog_server__construct(callbackDelegates, new IntPtr(id), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                    mStubs[serverInstance] = localHandle;
                }
                
                return localHandle;
            }
        }
        
        /// <summary>
        /// Yields null when is_local is zero for IMMEDIATE dispatch. Otherwise it maps the handle's
        /// data id to the instance; the Dictionary indexer throws KeyNotFoundException if that id
        /// is gone.
        /// </summary>
        internal static IIMediaCatalogServer GetObjFromHandle(System.IntPtr serverInstance)
        {
            IIMediaCatalogServer returnValue = null;
            
            lock(mReferences)
            {
                if(CWrapper.ceiadapterimainnode_i_media_catalog_server__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    returnValue = mReferences[CWrapper.ceiadapterimainnode_i_media_catalog_server__data(serverInstance).ToInt32()];
                }
            }
            
            return returnValue;
        }

        private static Dictionary<int, IIMediaCatalogServer> mReferences = new Dictionary<int, IIMediaCatalogServer>();
        private static Dictionary<IIMediaCatalogServer, System.IntPtr> mStubs = new Dictionary<IIMediaCatalogServer, System.IntPtr>();
        
        internal static System.IntPtr Handle
        {
            set
            {
                mHandle = value;
            }
            
            get
            {
                return mHandle;
            }
        }
        
        #region Callbacks from C++
        
        private static IIMediaCatalogServer_OnReleaseDelegate onReleaseDelegate = new IIMediaCatalogServer_OnReleaseDelegate(OnRelease);
        
        /// <summary>
        /// Removes the id mapping, then clears the instance's cache entry only if the entry still
        /// points at this handle. A newer handle that CreateHandle stored after try_add_ref failed
        /// stays cached.
        /// </summary>
        internal static void OnRelease(intptr_t serverInstance)
        {
            int id = CWrapper.ceiadapterimainnode_i_media_catalog_server__data(serverInstance).ToInt32();
            IIMediaCatalogServer instance;

            lock(mReferences)
            {
                instance = mReferences[id];
                mReferences.Remove(id);
            }
            
            lock(mStubs)
            {
                if(mStubs.ContainsKey(instance))
                {
                    if(mStubs[instance] == serverInstance)
                    {
                        mStubs.Remove(instance);
                    }
                }
            }
        }

		#region BindTo

		/// <summary>
		/// Every callback below repeats this shape: resolve the instance from the handle, convert
		/// the native arguments, and forward to the interface method of the same name.
		/// </summary>
		internal static void BindTo(System.IntPtr instance, System.IntPtr peer)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			string _peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
			serverInstance.BindTo(_peer);
		}
		#endregion

		#region UnbindFrom

		internal static void UnbindFrom(System.IntPtr instance, System.IntPtr peer)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			string _peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
			serverInstance.UnbindFrom(_peer);
		}
		#endregion
		#region RegisterMediaRequest

		internal static void RegisterMediaRequest(System.IntPtr instance, System.IntPtr data)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			MediaRegistration _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_registration_h_TO_MediaRegistration(data);
			serverInstance.RegisterMediaRequest(_data);
		}
		#endregion
		#region UnregisterMediaRequest

		internal static void UnregisterMediaRequest(System.IntPtr instance, System.IntPtr data)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			MediaId _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_id_h_TO_MediaId(data);
			serverInstance.UnregisterMediaRequest(_data);
		}
		#endregion
		#region FlushMediaInfoRequest

		/// <summary>
		/// Has no argument to convert, so it only resolves the instance and forwards the call.
		/// </summary>
		internal static void FlushMediaInfoRequest(System.IntPtr instance)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			serverInstance.FlushMediaInfoRequest();
		}
		#endregion
		#region AssignMediaRequest

		internal static void AssignMediaRequest(System.IntPtr instance, System.IntPtr data)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			MediaAssignment _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_assignment_h_TO_MediaAssignment(data);
			serverInstance.AssignMediaRequest(_data);
		}
		#endregion
		#region UnassignMediaRequest

		internal static void UnassignMediaRequest(System.IntPtr instance, System.IntPtr data)
		{
            IIMediaCatalogServer serverInstance = GetObjFromHandle(instance);
			TrayId _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_id_h_TO_TrayId(data);
			serverInstance.UnassignMediaRequest(_data);
		}
		#endregion

        /// <summary>
        /// The static field keeps all seven delegates reachable, so they are not collected while
        /// their struct is handed to construct. The arguments follow the struct constructor's
        /// parameter order.
        /// </summary>
        private static IIMediaCatalogServerDelegates callbackDelegates = new IIMediaCatalogServerDelegates(new IIMediaCatalogServer_BindToDelegate(BindTo)
						            , new IIMediaCatalogServer_UnbindFromDelegate(UnbindFrom)
						            , new IIMediaCatalogServer_RegisterMediaRequestDelegate(RegisterMediaRequest)
						            , new IIMediaCatalogServer_UnregisterMediaRequestDelegate(UnregisterMediaRequest)
						            , new IIMediaCatalogServer_FlushMediaInfoRequestDelegate(FlushMediaInfoRequest)
						            , new IIMediaCatalogServer_AssignMediaRequestDelegate(AssignMediaRequest)
						            , new IIMediaCatalogServer_UnassignMediaRequestDelegate(UnassignMediaRequest));
        
        #endregion
    }
    
    /// <summary>
    /// Structs default to sequential layout, so native code sees these seven delegate fields in
    /// declaration order; moving one shifts which callback fills each slot.
    /// </summary>
    internal struct IIMediaCatalogServerDelegates
    {
        private IIMediaCatalogServer_BindToDelegate BindTo;
        private IIMediaCatalogServer_UnbindFromDelegate UnbindFrom;
        private IIMediaCatalogServer_RegisterMediaRequestDelegate RegisterMediaRequest;
        private IIMediaCatalogServer_UnregisterMediaRequestDelegate UnregisterMediaRequest;
        private IIMediaCatalogServer_FlushMediaInfoRequestDelegate FlushMediaInfoRequest;
        private IIMediaCatalogServer_AssignMediaRequestDelegate AssignMediaRequest;
        private IIMediaCatalogServer_UnassignMediaRequestDelegate UnassignMediaRequest;

        internal IIMediaCatalogServerDelegates(IIMediaCatalogServer_BindToDelegate bindTo
                        , IIMediaCatalogServer_UnbindFromDelegate unbindFrom
                        , IIMediaCatalogServer_RegisterMediaRequestDelegate registerMediaRequest
                        , IIMediaCatalogServer_UnregisterMediaRequestDelegate unregisterMediaRequest
                        , IIMediaCatalogServer_FlushMediaInfoRequestDelegate flushMediaInfoRequest
                        , IIMediaCatalogServer_AssignMediaRequestDelegate assignMediaRequest
                        , IIMediaCatalogServer_UnassignMediaRequestDelegate unassignMediaRequest)
        {
        	this.BindTo = bindTo;
        	this.UnbindFrom = unbindFrom;
        	this.RegisterMediaRequest = registerMediaRequest;
        	this.UnregisterMediaRequest = unregisterMediaRequest;
        	this.FlushMediaInfoRequest = flushMediaInfoRequest;
        	this.AssignMediaRequest = assignMediaRequest;
        	this.UnassignMediaRequest = unassignMediaRequest;
        }        
    }
}
