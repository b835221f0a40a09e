/*
 * Makes managed IIEngineDiagnosticsProtocolServer objects callable from native code. CreateHandle
 * files an object under an integer id, builds a native handle holding that id, a table of six
 * callbacks and OnRelease, and remembers the handle per object so a live one can be handed out
 * again. Native calls arrive in the static callback methods, which find the object through
 * GetObjFromHandle, convert the native argument (a string handle for peers, a data handle for
 * requests) to its managed type and forward the call without a return value. OnRelease removes the
 * id and, if it is still current, the cached handle when the native side drops the handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixvera.Proglibs.Dus;

namespace Ixvera.IFace.Ceiadapterimainnode
{
  internal class IEngineDiagnosticsProtocolServerStub
  {
    internal static IntPtr CreateHandle(IIEngineDiagnosticsProtocolServer serverInstance)
    {
      // Holding mStubs throughout makes the check-then-create sequence atomic per call;
      // mReferences is nested inside, so code that needs both locks should take mStubs first, as
      // here.
      lock (mStubs)
      {
        if (mStubs.ContainsKey(serverInstance))
        {
          // A nonzero result from try_add_ref means the cached handle accepted a new reference and
          // is returned as is; zero means a fresh handle and id are built below.
          if (0 != CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__try_add_ref(mStubs[serverInstance]))
          {
            return mStubs[serverInstance];
          }
        }

        int serverInstanceReference;

        lock (mReferences)
        {
          // The static counter starts at 0, so ids run 0, 1, 2 in registration order; ids are not
          // recycled when OnRelease removes them.
          serverInstanceReference = mIIEngineDiagnosticsProtocolServerId;
          mIIEngineDiagnosticsProtocolServerId++;
          mReferences[serverInstanceReference] = serverInstance;
        }

        // The dispatch mode must match the is_local check in GetObjFromHandle, and the id comes back as the
        // handle's data pointer.
        IntPtr createdHandle = CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__construct(callbackDelegates, new IntPtr(serverInstanceReference), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
        // Overwriting the entry means that if an older handle for this object still exists, mStubs
        // now names only the new one.
        mStubs[serverInstance] = createdHandle;
        return createdHandle;
      }
    }

    internal static IIEngineDiagnosticsProtocolServer GetObjFromHandle(IntPtr serverInstance)
    {
      IIEngineDiagnosticsProtocolServer obj = null;

      lock (mReferences)
      {
        // A zero result from is_local leaves obj null, and the callbacks below call through obj
        // without checking it.
        if (0 != CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__is_local(serverInstance, (int)DispatchMode.IMMEDIATE))
        {
          int instance = (int)(CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__data(serverInstance));
          obj = mReferences[instance];
        }
      }

      return obj;
    }

    /// <summary>
    /// mReferences keeps each registered server strongly reachable by id until OnRelease; mStubs
    /// gives the reverse lookup from server to its most recent handle.
    /// </summary>
    static Dictionary<int, IIEngineDiagnosticsProtocolServer> mReferences = new Dictionary<int, IIEngineDiagnosticsProtocolServer>();
    static Dictionary<IIEngineDiagnosticsProtocolServer, IntPtr> mStubs = new Dictionary<IIEngineDiagnosticsProtocolServer, IntPtr>();

    internal static IntPtr Handle { get => mHandle; set => mHandle = value; }

    static void OnRelease(IntPtr serverInstance)
    {
      IntPtr instancePtr = CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__data(serverInstance);
      int instanceReference = (int)instancePtr;

      IIEngineDiagnosticsProtocolServer obj;

      lock (mReferences)
      {
        // The id read from the handle must still be present, since the indexer throws
        // KeyNotFoundException rather than returning null.
        obj = mReferences[instanceReference];
        mReferences.Remove(instanceReference);
      }

      lock (mStubs)
      {
        // Comparing against serverInstance stops a release of a superseded handle from erasing the
        // cache entry for the newer handle built for the same object.
        if (mStubs.ContainsKey(obj) && mStubs[obj] == serverInstance)
          mStubs.Remove(obj);
      }
    }

    static int mIIEngineDiagnosticsProtocolServerId;
    /// <summary>
    /// Static fields keep the delegates passed to construct reachable for the process lifetime, so
    /// native code never calls into a collected delegate.
    /// </summary>
    private static IIEngineDiagnosticsProtocolServer_OnReleaseDelegate onReleaseDelegate = OnRelease;

    static IntPtr mHandle;

    private static IIEngineDiagnosticsProtocolServerDelegates callbackDelegates = new IIEngineDiagnosticsProtocolServerDelegates(
      BindTo, 
      UnbindFrom, 
      StartTestRequest, 
      StopTestRequest, 
      EnableNextActionRequestReady, 
      UserInteractionRequestReady);

    #region Callback methods

    /// <summary>
    /// The peer arrives as a native string handle and is converted to a managed string before
    /// forwarding; the callback does not destruct that handle.
    /// </summary>
    static void BindTo(IntPtr instance, IntPtr peer) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      string cbObjParampeer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
      obj.BindTo(cbObjParampeer); 

}

    static void UnbindFrom(IntPtr instance, IntPtr peer) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      string cbObjParampeer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);
      obj.UnbindFrom(cbObjParampeer); 

}

    /// <summary>
    /// Request callbacks convert the native data handle into its managed data type, then forward
    /// it; none of them releases the incoming data handle.
    /// </summary>
    static void StartTestRequest(IntPtr instance, IntPtr data) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      StartTestData cbObjParamdata = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_start_test_data_h_TO_StartTestData(data);
      obj.StartTestRequest(cbObjParamdata); 

}

    static void StopTestRequest(IntPtr instance, IntPtr data) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      StopTestData cbObjParamdata = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_stop_test_data_h_TO_StopTestData(data);
      obj.StopTestRequest(cbObjParamdata); 

}

    static void EnableNextActionRequestReady(IntPtr instance, IntPtr data) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      EnableNextActionData cbObjParamdata = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_enable_next_action_data_h_TO_EnableNextActionData(data);
      obj.EnableNextActionRequestReady(cbObjParamdata); 

}

    static void UserInteractionRequestReady(IntPtr instance, IntPtr data) 
    { 
      IIEngineDiagnosticsProtocolServer obj = GetObjFromHandle(instance); 
      UserInteractionData cbObjParamdata = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_user_interaction_data_h_TO_UserInteractionData(data);
      obj.UserInteractionRequestReady(cbObjParamdata); 

}

    #endregion
  }

  /// <summary>
  /// Fields stay in declaration order when marshaled, and the constructor arguments fill them in
  /// the same order as the table built in the stub class.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
	internal struct IIEngineDiagnosticsProtocolServerDelegates
	{
		internal IIEngineDiagnosticsProtocolServer_BindToDelegate BindTo;
		internal IIEngineDiagnosticsProtocolServer_UnbindFromDelegate UnbindFrom;
		internal IIEngineDiagnosticsProtocolServer_StartTestRequestDelegate StartTestRequest;
		internal IIEngineDiagnosticsProtocolServer_StopTestRequestDelegate StopTestRequest;
		internal IIEngineDiagnosticsProtocolServer_EnableNextActionRequestReadyDelegate EnableNextActionRequestReady;
		internal IIEngineDiagnosticsProtocolServer_UserInteractionRequestReadyDelegate UserInteractionRequestReady;
		

		internal IIEngineDiagnosticsProtocolServerDelegates(IIEngineDiagnosticsProtocolServer_BindToDelegate bindTo, IIEngineDiagnosticsProtocolServer_UnbindFromDelegate unbindFrom, IIEngineDiagnosticsProtocolServer_StartTestRequestDelegate startTestRequest, IIEngineDiagnosticsProtocolServer_StopTestRequestDelegate stopTestRequest, IIEngineDiagnosticsProtocolServer_EnableNextActionRequestReadyDelegate enableNextActionRequestReady, IIEngineDiagnosticsProtocolServer_UserInteractionRequestReadyDelegate userInteractionRequestReady) 
		{
			BindTo = bindTo;
			UnbindFrom = unbindFrom;
			StartTestRequest = startTestRequest;
			StopTestRequest = stopTestRequest;
			EnableNextActionRequestReady = enableNextActionRequestReady;
			UserInteractionRequestReady = userInteractionRequestReady;
		}
	}
}
