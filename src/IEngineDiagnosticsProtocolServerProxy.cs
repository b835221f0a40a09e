using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;

namespace Ixvera.IFace.Ceiadapterimainnode
{
  /// <summary>
  /// Managed wrapper around a native diagnostics-server handle. Several proxies can exist per
  /// handle over time; each drops its own native reference when it is disposed or collected.
  /// </summary>
  internal class IEngineDiagnosticsProtocolServerProxy : IIEngineDiagnosticsProtocolServer, IDisposable
  {
		private int mObjectReferenceCount = 0;
    private IntPtr mHandle;
    private bool mDisposed;

    ~IEngineDiagnosticsProtocolServerProxy()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// mObjectReferenceCount counts users of this proxy; mReferenceCounts counts live proxies per
    /// handle. The proxy's native reference is removed when its users reach zero or it is
    /// collected; the handle's entries go when no proxy is left.
    /// </summary>
    private void Dispose(bool disposing)
    {
      lock (mProxies)
      {
				// A proxy collected without Dispose gives up its per-handle count and native
				// reference below.
				if (disposing) //Dispose called explicitly -> decrement now
				{
					mObjectReferenceCount--;
				}
				Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + ", for object: " + mHandle.ToString() + ", disposing: " + disposing.ToString() + " , already disposed: " + mDisposed.ToString() + ".");

        // Fires when the finalizer runs on a proxy that was never fully disposed.
        Dus.Assert(disposing || mDisposed, "IPC object not disposed, destructor was called with IPC references left!");

        // mDisposed guards against decrementing the per-handle count twice if Dispose is called
        // again after the count hit zero.
        if ((!disposing || mObjectReferenceCount == 0) && !mDisposed)
        {					
          mDisposed = true;
          mReferenceCounts[mHandle]--;

          if (mReferenceCounts[mHandle] == 0)
          {
            mProxies.Remove(mHandle);
            mReferenceCounts.Remove(mHandle);
          }

          CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__remove_ref(mHandle);
        }
      }
    }

    /// <summary>
    /// Weak references let an unused proxy be collected; CreateObjFromHandle then builds a new one
    /// for the same handle.
    /// </summary>
    static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
    static Dictionary<IntPtr, int> mReferenceCounts = new Dictionary<IntPtr, int>();

    /// <summary>
    /// Each proxy takes its own native reference, released in Dispose or by the finalizer.
    /// </summary>
    private IEngineDiagnosticsProtocolServerProxy(IntPtr instance) 
    {
      mHandle = instance;
      CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__add_ref(instance);
    }

public void BindTo(string peer)
{
      // The native string is destroyed right after the call, so the callee must not keep the
      // pointer.
      IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_bind_to(mHandle, peerHandle);

        CWrapper.ceiadapterimainnode_string__destruct(peerHandle);

      
        }

public void UnbindFrom(string peer)
{
      IntPtr peerHandle = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_unbind_from(mHandle, peerHandle);

        CWrapper.ceiadapterimainnode_string__destruct(peerHandle);

      
        }

public void StartTestRequest(StartTestData data)
{
      // The converted data carries a reference that this side releases after the call; the same
      // pattern holds for the other request methods.
      IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_StartTestData_TO_ceiadapterimainnode_start_test_data_h(data);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_start_test_request(mHandle, dataHandle);

        CWrapper.ceiadapterimainnode_start_test_data__remove_ref(dataHandle);

      
        }

public void StopTestRequest(StopTestData data)
{
      IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_StopTestData_TO_ceiadapterimainnode_stop_test_data_h(data);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_stop_test_request(mHandle, dataHandle);

        CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(dataHandle);

      
        }

public void EnableNextActionRequestReady(EnableNextActionData data)
{
      IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_EnableNextActionData_TO_ceiadapterimainnode_enable_next_action_data_h(data);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_enable_next_action_request_ready(mHandle, dataHandle);

        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(dataHandle);

      
        }

public void UserInteractionRequestReady(UserInteractionData data)
{
      IntPtr dataHandle = CeiadapterimainnodeConverter.Convert_UserInteractionData_TO_ceiadapterimainnode_user_interaction_data_h(data);
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server_user_interaction_request_ready(mHandle, dataHandle);

        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(dataHandle);

      
        }
    #region Helper methods

    /// <summary>
    /// Reuses the live proxy for a handle when there is one and bumps its user count, so every
    /// returned object needs one Dispose.
    /// </summary>
    internal static IIEngineDiagnosticsProtocolServer CreateObjFromHandle(IntPtr instance)
    {
      lock (mProxies)
      {
        Dus.Trace3("Create IResource object for instance: [" + instance.ToString() + "].");

        IIEngineDiagnosticsProtocolServer obj = null;

        // check if instance already exists
        if (mProxies.ContainsKey(instance))
        {
          // Target is null once the previous proxy was collected, which falls through to creating
          // a new one.
          obj = mProxies[instance].Target as IIEngineDiagnosticsProtocolServer;

          if (obj != null)
          {
            IEngineDiagnosticsProtocolServerProxy proxy = (IEngineDiagnosticsProtocolServerProxy)(obj);
            proxy.mObjectReferenceCount++;
            Dus.Trace3("Existing object re-used, number of references: [" + proxy.mObjectReferenceCount + "].");
          }
        }

        // instance doesn't exist, create new proxy
        if (obj == null)
        {
          // A collected proxy whose finalizer has not run yet still counts, so a replacement for
          // the same handle can raise the count to 2.
          obj = new IEngineDiagnosticsProtocolServerProxy(instance) { mObjectReferenceCount = 1 };
          WeakReference wr = new WeakReference(obj);
          mProxies[instance] = wr;
          if (mReferenceCounts.ContainsKey(instance))
          {
            mReferenceCounts[instance]++;
          }
          else
          {
            mReferenceCounts[instance] = 1;
          }
          Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].");
        }

        return obj;
      }
    }

    /// <summary>
    /// Returns IntPtr.Zero for objects that are not proxies. Otherwise it adds a native reference
    /// that the receiver of the handle owns.
    /// </summary>
    internal static IntPtr GetHandle(IIEngineDiagnosticsProtocolServer instance)
    {
      IntPtr result = IntPtr.Zero;
      IEngineDiagnosticsProtocolServerProxy proxy = instance as IEngineDiagnosticsProtocolServerProxy;
      if(null != proxy)
      {
        result = proxy.mHandle;
        CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__add_ref(result);
      }
      return result;
    }

    #endregion
  }
}
