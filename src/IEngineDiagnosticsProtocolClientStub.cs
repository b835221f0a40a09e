/*
 * Exposes managed implementations of the diagnostics-client interface to native code. CreateHandle
 * gives each managed object an integer id, stores the object under that id, and builds a native
 * stub carrying the id and a static table of callback delegates. The same object gets its earlier
 * stub back while that stub can still take a reference. When a callback runs, its static method
 * reads the id from the stub, finds the object through GetObjFromHandle, converts the native
 * argument and forwards the call. OnRelease, whose delegate goes to native code with each stub,
 * removes the id and, if it still names that stub, the mStubs entry.
 */
using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;



namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Passed by value to the native construct call. The fields are marshaled in declaration order,
    /// so reordering them changes which native slot each callback fills.
    /// </summary>
    struct IIEngineDiagnosticsProtocolClientDelegates
    {
        IIEngineDiagnosticsProtocolClient_BoundToDelegate BoundTo;
        IIEngineDiagnosticsProtocolClient_UnboundFromDelegate UnboundFrom;
        IIEngineDiagnosticsProtocolClient_StartTestRequestReadyDelegate StartTestRequestReady;
        IIEngineDiagnosticsProtocolClient_StopTestRequestReadyDelegate StopTestRequestReady;
        IIEngineDiagnosticsProtocolClient_EnableNextActionRequestDelegate EnableNextActionRequest;
        IIEngineDiagnosticsProtocolClient_UserInteractionRequestDelegate UserInteractionRequest;
        IIEngineDiagnosticsProtocolClient_TestResultDelegate TestResult;
        IIEngineDiagnosticsProtocolClient_TestEndedDelegate TestEnded;

        internal IIEngineDiagnosticsProtocolClientDelegates(IIEngineDiagnosticsProtocolClient_BoundToDelegate boundTo, IIEngineDiagnosticsProtocolClient_UnboundFromDelegate unboundFrom, IIEngineDiagnosticsProtocolClient_StartTestRequestReadyDelegate startTestRequestReady, IIEngineDiagnosticsProtocolClient_StopTestRequestReadyDelegate stopTestRequestReady, IIEngineDiagnosticsProtocolClient_EnableNextActionRequestDelegate enableNextActionRequest, IIEngineDiagnosticsProtocolClient_UserInteractionRequestDelegate userInteractionRequest, IIEngineDiagnosticsProtocolClient_TestResultDelegate testResult, IIEngineDiagnosticsProtocolClient_TestEndedDelegate testEnded)
        {
            BoundTo = boundTo;
            UnboundFrom = unboundFrom;
            StartTestRequestReady = startTestRequestReady;
            StopTestRequestReady = stopTestRequestReady;
            EnableNextActionRequest = enableNextActionRequest;
            UserInteractionRequest = userInteractionRequest;
            TestResult = testResult;
            TestEnded = testEnded;
        }
    }

    class IEngineDiagnosticsProtocolClientStub
    {
        /// <summary>
        /// Maps each id to its managed object. The id is what the native stub stores as its data.
        /// </summary>
        static Dictionary<int, IIEngineDiagnosticsProtocolClient> mReferences = new Dictionary<int, IIEngineDiagnosticsProtocolClient>();
        /// <summary>
        /// Maps each managed object to its current native stub, so that a stub can be reused
        /// instead of constructing another.
        /// </summary>
        static Dictionary<IIEngineDiagnosticsProtocolClient, IntPtr> mStubs = new Dictionary<IIEngineDiagnosticsProtocolClient, IntPtr>();
        /// <summary>
        /// Next id to hand out. It starts at 0 and grows by one for each new stub, under the lock
        /// on mReferences.
        /// </summary>
        static int mIIEngineDiagnosticsProtocolClientId;
        /// <summary>
        /// Kept in static fields so that these delegates stay reachable for as long as native stubs
        /// hold them.
        /// </summary>
        static IIEngineDiagnosticsProtocolClient_OnReleaseDelegate onReleaseDelegate = new IIEngineDiagnosticsProtocolClient_OnReleaseDelegate(OnRelease);

        static IIEngineDiagnosticsProtocolClientDelegates callbackDelegates = new IIEngineDiagnosticsProtocolClientDelegates( new IIEngineDiagnosticsProtocolClient_BoundToDelegate(BoundTo), new IIEngineDiagnosticsProtocolClient_UnboundFromDelegate(UnboundFrom), new IIEngineDiagnosticsProtocolClient_StartTestRequestReadyDelegate(StartTestRequestReady), new IIEngineDiagnosticsProtocolClient_StopTestRequestReadyDelegate(StopTestRequestReady), new IIEngineDiagnosticsProtocolClient_EnableNextActionRequestDelegate(EnableNextActionRequest), new IIEngineDiagnosticsProtocolClient_UserInteractionRequestDelegate(UserInteractionRequest), new IIEngineDiagnosticsProtocolClient_TestResultDelegate(TestResult), new IIEngineDiagnosticsProtocolClient_TestEndedDelegate(TestEnded));
        internal static IntPtr CreateHandle(IIEngineDiagnosticsProtocolClient serverInstance)
        {
            lock( mStubs )
            {
                // A zero from try_add_ref means the cached stub could not take a new reference. In
                // that case a fresh stub is built and replaces the entry. On success, the caller
                // gets the existing stub with one added reference.
                if (mStubs.ContainsKey( serverInstance ) && (CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__try_add_ref(mStubs[serverInstance]) != 0))
                {
                    return mStubs[serverInstance];
                }

                int tmpInstanceId;

                // The locks nest only as mStubs, then mReferences. OnRelease takes them one after
                // the other without nesting, so the opposite order never occurs.
                lock( mReferences )
                {
                    // Example: the first new stub gets id 0 and the counter becomes 1; the next
                    // new stub gets id 1.
                    tmpInstanceId = mIIEngineDiagnosticsProtocolClientId++;
                    mReferences[tmpInstanceId] = serverInstance;
                }

                // The dispatch mode passed here must match the value checked in is_local in
                // GetObjFromHandle.
                IntPtr ret = CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__construct(callbackDelegates, new IntPtr(tmpInstanceId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                mStubs[serverInstance] = ret;
                return ret;
            }
        }

        /// <summary>
        /// Returns null when is_local rejects the handle for IMMEDIATE mode. Otherwise it returns
        /// the object registered under the stub's id, and the dictionary lookup throws if OnRelease
        /// has already removed that id.
        /// </summary>
        internal static IIEngineDiagnosticsProtocolClient GetObjFromHandle(IntPtr serverInstance)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = null;
            lock( mReferences )
            {
                if (CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    IntPtr data = CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__data(serverInstance);
                    // The id was stored from an int, so ToInt32 recovers it without overflow.
                    int dataInt = data.ToInt32();
                    objFromHandle = mReferences[dataInt];
                }
            }
            return objFromHandle;
        }

        internal static IntPtr Handle
        {
            get { return mHandle; }
            set { mHandle = value; }
        }

        /// <summary>
        /// Reads the id outside any lock, then drops the id entry, then the mStubs entry, taking
        /// each lock separately.
        /// </summary>
        internal static void OnRelease(IntPtr serverInstance)
        {
            int serverInstanceInt;
            IIEngineDiagnosticsProtocolClient objFromHandle;
            {
                IntPtr data = CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__data(serverInstance);
                serverInstanceInt = data.ToInt32();
            }
            lock( mReferences )
            {
                objFromHandle = mReferences[ serverInstanceInt ];
                mReferences.Remove( serverInstanceInt );
            }

            lock( mStubs )
            {
                // The equality test protects a newer stub. If CreateHandle has already replaced
                // this object's entry after try_add_ref failed, releasing the old stub must not
                // remove the new one.
                if (mStubs.ContainsKey( objFromHandle ) && mStubs[ objFromHandle ] == serverInstance)
                {
                    mStubs.Remove( objFromHandle );
                }
            }
        }
        
        /// <summary>
        /// Each callback below has the same shape. It finds the managed object from the stub
        /// handle, converts the native argument to its managed type, and calls the matching
        /// interface method on that object.
        /// </summary>
        internal static void BoundTo(IntPtr instance, IntPtr peer)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            string peerConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(
            peer);
            objFromHandle.BoundTo(peerConv);
        }
    
        internal static void UnboundFrom(IntPtr instance, IntPtr peer)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            string peerConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(
            peer);
            objFromHandle.UnboundFrom(peerConv);
        }
    
        internal static void StartTestRequestReady(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            // Conversion happens after the lookup and before the call, so the object receives a
            // managed value rather than the native handle.
            StartTestReadyData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_start_test_ready_data_h_TO_StartTestReadyData(
            data);
            objFromHandle.StartTestRequestReady(dataConv);
        }
    
        internal static void StopTestRequestReady(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            StopTestReadyData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_stop_test_ready_data_h_TO_StopTestReadyData(
            data);
            objFromHandle.StopTestRequestReady(dataConv);
        }
    
        internal static void EnableNextActionRequest(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            EnableNextActionData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_enable_next_action_data_h_TO_EnableNextActionData(
            data);
            objFromHandle.EnableNextActionRequest(dataConv);
        }
    
        internal static void UserInteractionRequest(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            UserInteractionData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_user_interaction_data_h_TO_UserInteractionData(
            data);
            objFromHandle.UserInteractionRequest(dataConv);
        }
    
        internal static void TestResult(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            TestResultData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_result_data_h_TO_TestResultData(
            data);
            objFromHandle.TestResult(dataConv);
        }
    
        internal static void TestEnded(IntPtr instance, IntPtr data)
        {
            IIEngineDiagnosticsProtocolClient objFromHandle = GetObjFromHandle(instance);
            TestEndedData dataConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_ended_data_h_TO_TestEndedData(
            data);
            objFromHandle.TestEnded(dataConv);
        }
    
        static IntPtr mHandle;
    }
}
