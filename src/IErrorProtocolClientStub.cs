/*
 * Exposes managed IIErrorProtocolClient implementations to native code as handles and routes
 * native callbacks back to them. CreateHandle registers an instance under a fresh integer id. It
 * then builds a native object that carries that id as its data value, together with a table of
 * callback delegates, and caches the handle per instance so later calls can reuse it. When native
 * code invokes a callback, GetObjFromHandle reads the id back from the handle to find the
 * instance, and the matching static method converts the native arguments and forwards the call.
 * OnRelease, passed to construct as the release callback, drops both mappings for a handle.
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
    

    /// <summary>
    /// General interface to receive error and action messages
    /// </summary>
    internal class IErrorProtocolClientStub
    {   
        /// <summary>
        /// Next id to hand out. It is read and incremented only while mReferences is locked, so two
        /// CreateHandle calls never get the same id.
        /// </summary>
        private static int mIIErrorProtocolClientId;
	    private static System.IntPtr mHandle;

	    /// <summary>
	    /// An explicit static constructor, even an empty one, makes the runtime run the static
	    /// field initializers below, including both delegate fields, exactly at the first access to
	    /// the class.
	    /// </summary>
	    static IErrorProtocolClientStub()
	    {
        }
        
        /// <summary>
        /// Reuses the cached handle when try_add_ref on it returns nonzero, which gives the caller
        /// a new reference to it. If there is no cache entry, or try_add_ref returns zero, a new
        /// native object is constructed and overwrites the cache entry, so one instance can have
        /// several handles over its lifetime.
        /// </summary>
        internal static System.IntPtr CreateHandle(IIErrorProtocolClient serverInstance)
        {
            lock(mStubs)
            {
                System.IntPtr localHandle;

                // The lookup and the construct both run under the mStubs lock, so two callers for
                // the same instance cannot both miss the cache and build two handles at once.
                if(mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_i_error_protocol_client__try_add_ref(mStubs[serverInstance]) != 0)
                {
                    localHandle = mStubs[serverInstance];
                }
                else
                {
                    int id;

                    // The nested lock order is mStubs, then mReferences. OnRelease takes the two
                    // locks one after the other and never nests them, so it cannot deadlock
                    // against this path.
                    lock(mReferences)
                    {
                        id = mIIErrorProtocolClientId;

                        mIIErrorProtocolClientId++;
                        mReferences[id] = serverInstance;
                    }
                
                    // The id travels as the native object's data pointer, and __data reads it back
                    // in GetObjFromHandle and OnRelease. Example: the first instance registered
                    // gets id 0 and the second gets id 1.
                    localHandle = CWrapper.ceiadapterimainnode_i_error_protocol_client__construct(callbackDelegates, new IntPtr(id), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                    mStubs[serverInstance] = localHandle;
                }
                
                return localHandle;
            }
        }
        
        /// <summary>
        /// Returns null when is_local reports zero for IMMEDIATE dispatch. For a local handle the
        /// id comes from __data; the Dictionary indexer throws KeyNotFoundException if OnRelease
        /// has already removed that id.
        /// </summary>
        internal static IIErrorProtocolClient GetObjFromHandle(System.IntPtr serverInstance)
        {
            IIErrorProtocolClient returnValue = null;
            
            lock(mReferences)
            {
                if(CWrapper.ceiadapterimainnode_i_error_protocol_client__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    returnValue = mReferences[CWrapper.ceiadapterimainnode_i_error_protocol_client__data(serverInstance).ToInt32()];
                }
            }
            
            return returnValue;
        }

        private static Dictionary<int, IIErrorProtocolClient> mReferences = new Dictionary<int, IIErrorProtocolClient>();
        private static Dictionary<IIErrorProtocolClient, System.IntPtr> mStubs = new Dictionary<IIErrorProtocolClient, System.IntPtr>();
        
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
        
        private static IIErrorProtocolClient_OnReleaseDelegate onReleaseDelegate = new IIErrorProtocolClient_OnReleaseDelegate(OnRelease);
        
        /// <summary>
        /// Removes the id entry first. It then removes the instance's cache entry only if that
        /// entry still holds this exact handle: when try_add_ref failed and CreateHandle stored a
        /// newer handle, releasing the old one must not evict the new one.
        /// </summary>
        internal static void OnRelease(intptr_t serverInstance)
        {
            int id = CWrapper.ceiadapterimainnode_i_error_protocol_client__data(serverInstance).ToInt32();
            IIErrorProtocolClient instance;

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

		#region BoundTo

		/// <summary>
		/// This callback and each one after it follows the same three steps: find the instance,
		/// convert the native arguments to managed values, and call the interface method of the
		/// same name.
		/// </summary>
		internal static void BoundTo(System.IntPtr instance, System.IntPtr peer)
		{
            IIErrorProtocolClient serverInstance = GetObjFromHandle(instance);
			string _peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
			serverInstance.BoundTo(_peer);
		}
		#endregion

		#region UnboundFrom

		internal static void UnboundFrom(System.IntPtr instance, System.IntPtr peer)
		{
            IIErrorProtocolClient serverInstance = GetObjFromHandle(instance);
			string _peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
			serverInstance.UnboundFrom(_peer);
		}
		#endregion
		#region ErrorInfo

		internal static void ErrorInfo(System.IntPtr instance, System.IntPtr data)
		{
            IIErrorProtocolClient serverInstance = GetObjFromHandle(instance);
			ErrorInfoData _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_error_info_data_h_TO_ErrorInfoData(data);
			serverInstance.ErrorInfo(_data);
		}
		#endregion
		#region ErrorLocationInfo

		internal static void ErrorLocationInfo(System.IntPtr instance, System.IntPtr data)
		{
            IIErrorProtocolClient serverInstance = GetObjFromHandle(instance);
			ErrorLocationInfoData _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_error_location_info_data_h_TO_ErrorLocationInfoData(data);
			serverInstance.ErrorLocationInfo(_data);
		}
		#endregion
		#region ActionRequestReady

		internal static void ActionRequestReady(System.IntPtr instance, System.IntPtr data)
		{
            IIErrorProtocolClient serverInstance = GetObjFromHandle(instance);
			ActionRequestReadyData _data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_action_request_ready_data_h_TO_ActionRequestReadyData(data);
			serverInstance.ActionRequestReady(_data);
		}
		#endregion

        /// <summary>
        /// Holding the delegates in a static field keeps them reachable, so they are not collected
        /// while the struct built from them is handed to construct. The argument order must follow
        /// the struct constructor's parameters.
        /// </summary>
        private static IIErrorProtocolClientDelegates callbackDelegates = new IIErrorProtocolClientDelegates(new IIErrorProtocolClient_BoundToDelegate(BoundTo)
						            , new IIErrorProtocolClient_UnboundFromDelegate(UnboundFrom)
						            , new IIErrorProtocolClient_ErrorInfoDelegate(ErrorInfo)
						            , new IIErrorProtocolClient_ErrorLocationInfoDelegate(ErrorLocationInfo)
						            , new IIErrorProtocolClient_ActionRequestReadyDelegate(ActionRequestReady));
        
        #endregion
    }
    
    /// <summary>
    /// Structs default to sequential layout, so these five delegate fields reach native code in
    /// declaration order; reordering them changes which callback sits in each slot.
    /// </summary>
    internal struct IIErrorProtocolClientDelegates
    {
        private IIErrorProtocolClient_BoundToDelegate BoundTo;
        private IIErrorProtocolClient_UnboundFromDelegate UnboundFrom;
        private IIErrorProtocolClient_ErrorInfoDelegate ErrorInfo;
        private IIErrorProtocolClient_ErrorLocationInfoDelegate ErrorLocationInfo;
        private IIErrorProtocolClient_ActionRequestReadyDelegate ActionRequestReady;

        internal IIErrorProtocolClientDelegates(IIErrorProtocolClient_BoundToDelegate boundTo
                        , IIErrorProtocolClient_UnboundFromDelegate unboundFrom
                        , IIErrorProtocolClient_ErrorInfoDelegate errorInfo
                        , IIErrorProtocolClient_ErrorLocationInfoDelegate errorLocationInfo
                        , IIErrorProtocolClient_ActionRequestReadyDelegate actionRequestReady)
        {
        	this.BoundTo = boundTo;
        	this.UnboundFrom = unboundFrom;
        	this.ErrorInfo = errorInfo;
        	this.ErrorLocationInfo = errorLocationInfo;
        	this.ActionRequestReady = actionRequestReady;
        }        
    }
}
