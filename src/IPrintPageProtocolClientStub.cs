/*
 * Maps managed IIPrintPageProtocolClient objects to native client handles and routes native
 * callbacks back to them. CreateHandle registers an object under a fresh integer id, stores the id
 * as the native object's data and caches the handle for that object. Each callback method turns
 * the native instance handle back into the managed object through GetObjFromHandle, converts its
 * arguments and forwards the call. OnRelease undoes the registration. The two dictionaries and the
 * id counter are static state, guarded by locks on the dictionaries themselves.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using Ixvera.Proglibs.Dus;

    internal class IPrintPageProtocolClientStub
    {
        /// <summary>
        /// Maps each id to its managed object; CreateHandle fills it and OnRelease empties it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, IIPrintPageProtocolClient> mReferences = new System.Collections.Generic.Dictionary<int, IIPrintPageProtocolClient>();
        /// <summary>
        /// Maps each managed object to its current native handle, with at most one entry per
        /// object.
        /// </summary>
        private static System.Collections.Generic.Dictionary<IIPrintPageProtocolClient, System.IntPtr> mStubs = new System.Collections.Generic.Dictionary<IIPrintPageProtocolClient, System.IntPtr>();
        /// <summary>
        /// Next id to hand out, starting at 0; it changes only under the mReferences lock.
        /// </summary>
        private static int mIIPrintPageProtocolClientId = 0;
        /// <summary>
        /// Static fields keep these delegates reachable for as long as native code may call them; a
        /// delegate reclaimed by the garbage collector would leave a dangling callback.
        /// </summary>
        private static IIPrintPageProtocolClient_OnReleaseDelegate onReleaseDelegate = new IIPrintPageProtocolClient_OnReleaseDelegate(OnRelease);
        private static IIPrintPageProtocolClientDelegates callbackDelegates =
                new IIPrintPageProtocolClientDelegates(
                    new IIPrintPageProtocolClient_BoundToDelegate(BoundTo),
                    new IIPrintPageProtocolClient_UnboundFromDelegate(UnboundFrom),
                    new IIPrintPageProtocolClient_WindowSizeRequestReadyDelegate(WindowSizeRequestReady),
                    new IIPrintPageProtocolClient_NextRequestDelegate(NextRequest),
                    new IIPrintPageProtocolClient_PrepareRequestReadyDelegate(PrepareRequestReady),
                    new IIPrintPageProtocolClient_PrintRequestReadyDelegate(PrintRequestReady),
                    new IIPrintPageProtocolClient_DeliverRequestReadyDelegate(DeliverRequestReady),
                    new IIPrintPageProtocolClient_FlushRequiredDelegate(FlushRequired),
                    new IIPrintPageProtocolClient_FlushRequestReadyDelegate(FlushRequestReady)
                );




        internal static IntPtr CreateHandle(IIPrintPageProtocolClient serverInstance)
        {
            // The lock order is mStubs, then mReferences. OnRelease takes the two locks one after
            // the other and never holds both at once.
            lock (mStubs)
            {
                IntPtr handle = IntPtr.Zero;
                // When try_add_ref returns 0, the cached handle is not reused and a new native
                // object is built. Example: object C holds H1 with id 0; try_add_ref(H1) gives 0;
                // C then gets id 1 and handle H2.
                if (mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_i_print_page_protocol_client__try_add_ref(mStubs[serverInstance]) != 0)
                {
                    handle = mStubs[serverInstance];
                }
                else
                {
                    int id;
                    lock (mReferences)
                    {
                        id = mIIPrintPageProtocolClientId;
                        mIIPrintPageProtocolClientId += 1;
                        mReferences[id] = serverInstance;
                    }
                    // The id is stored as the native object's data. The dispatch mode must match the value
                    // that GetObjFromHandle passes to is_local.
                    handle = CWrapper.ceiadapterimainnode_i_print_page_protocol_client__construct(callbackDelegates, new IntPtr(id), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                    // This replaces any older handle for the same object, and OnRelease for that
                    // older handle leaves the new entry alone.
                    mStubs[serverInstance] = handle;
                }
                return handle;
            }
        }

        /// <summary>
        /// Returns null when is_local reports 0. Otherwise it reads the handle's data back as the
        /// id and looks that id up.
        /// </summary>
        internal static IIPrintPageProtocolClient GetObjFromHandle(IntPtr serverInstance)
        {
            IIPrintPageProtocolClient result = null;
            lock (mReferences)
            {
                if (0 != CWrapper.ceiadapterimainnode_i_print_page_protocol_client__is_local(serverInstance, (int)DispatchMode.IMMEDIATE))
                {
                     // ToInt32 recovers the id exactly, since it was stored from an int. An id
                     // already removed by OnRelease makes the indexer throw KeyNotFoundException.
                     result = mReferences[CWrapper.ceiadapterimainnode_i_print_page_protocol_client__data(serverInstance).ToInt32()];
                }
            }
            return result;
        }

        private static IntPtr mHandle;
        internal static IntPtr Handle
        {
            get { return mHandle; }
            set { mHandle = value; }
        }


        /// <summary>
        /// Drops the id of the released native object. It also drops the object's mStubs entry, but
        /// only if that handle is still the object's current one.
        /// </summary>
        internal static void OnRelease(IntPtr serverInstance)
        {
            int id = CWrapper.ceiadapterimainnode_i_print_page_protocol_client__data(serverInstance).ToInt32();
            IIPrintPageProtocolClient clientInstance;
            lock (mReferences)
            { 
                clientInstance = mReferences[id];
                mReferences.Remove(id);
            }
            lock (mStubs)
            {
                // Continuing the CreateHandle example, releasing H1 removes id 0 from mReferences
                // but keeps C mapped to H2.
                if (mStubs.ContainsKey(clientInstance) && mStubs[clientInstance] == serverInstance)
                {
                    mStubs.Remove(clientInstance);
                }
            }
        }


        /// <summary>
        /// Each callback below resolves the managed object from the instance handle, converts the
        /// native arguments to managed values and forwards them to the interface method of the same
        /// name.
        /// </summary>
        internal static void BoundTo(IntPtr instance, IntPtr peer)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            string arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
            obj.BoundTo(arg0);
        }

        
        internal static void UnboundFrom(IntPtr instance, IntPtr peer)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            string arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
            obj.UnboundFrom(arg0);
        }

        
        internal static void WindowSizeRequestReady(IntPtr instance, IntPtr data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            WindowSizeRequestReadyData arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_window_size_request_ready_data_h_TO_WindowSizeRequestReadyData(data);
            obj.WindowSizeRequestReady(arg0);
        }

        
        internal static void NextRequest(IntPtr instance, int data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            int arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(data);
            obj.NextRequest(arg0);
        }

        
        /// <summary>
        /// Shares RequestReadyData and its converter with DeliverRequestReady; only the method it
        /// forwards to differs.
        /// </summary>
        internal static void PrepareRequestReady(IntPtr instance, IntPtr data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            RequestReadyData arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_ready_data_h_TO_RequestReadyData(data);
            obj.PrepareRequestReady(arg0);
        }

        
        internal static void PrintRequestReady(IntPtr instance, IntPtr data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            PrintRequestReadyData arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_print_request_ready_data_h_TO_PrintRequestReadyData(data);
            obj.PrintRequestReady(arg0);
        }

        
        internal static void DeliverRequestReady(IntPtr instance, IntPtr data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            RequestReadyData arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_ready_data_h_TO_RequestReadyData(data);
            obj.DeliverRequestReady(arg0);
        }

        
        internal static void FlushRequired(IntPtr instance)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            obj.FlushRequired();
        }

        
        internal static void FlushRequestReady(IntPtr instance, IntPtr data)
        {
            IIPrintPageProtocolClient obj = GetObjFromHandle(instance);
            FlushRequestReadyData arg0 = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_flush_request_ready_data_h_TO_FlushRequestReadyData(data);
            obj.FlushRequestReady(arg0);
        }
    }
}
