/*
 * Exposes managed ICeiadapterimainnodeProtocols implementations to native code as handles and
 * routes native calls on those handles back to them. CreateHandle registers an object under a
 * fresh integer id in mReferences, builds a native handle carrying that id, the callback table and
 * OnRelease, and caches the handle in mStubs so later requests for the same object can reuse it.
 * Each callback turns the handle back into the object through GetObjFromHandle, converts the
 * native client handle to a managed client, calls the object and converts the returned server into
 * a native handle. OnRelease undoes both registrations when the native side lets the handle go.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixvera.Proglibs.Dus;

namespace Ixvera.IFace.Ceiadapterimainnode
{
  internal class CeiadapterimainnodeProtocolsStub
  {
    internal static IntPtr CreateHandle(ICeiadapterimainnodeProtocols serverInstance)
    {
      // mStubs is held for the whole method, so two threads asking for the same object cannot both
      // build a handle; mReferences is taken inside it, while OnRelease takes the two locks one
      // after the other, never nested.
      lock (mStubs)
      {
        if (mStubs.ContainsKey(serverInstance))
        {
          // A cached handle is reused only when try_add_ref returns nonzero; on zero the code
          // falls through, builds a new handle with a new id and overwrites this object's cache
          // entry.
          if (0 != CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__try_add_ref(mStubs[serverInstance]))
          {
            return mStubs[serverInstance];
          }
        }

        int serverInstanceReference;

        lock (mReferences)
        {
          // Ids come from a static counter starting at 0, so the first registered object gets id 0
          // and the next gets 1; the reuse branch above consumes no id.
          serverInstanceReference = mICeiadapterimainnodeProtocolsId;
          mICeiadapterimainnodeProtocolsId++;
          mReferences[serverInstanceReference] = serverInstance;
        }

        // The id travels as the handle's data pointer and comes back through OnRelease and
        // GetObjFromHandle; the dispatch mode must match the value passed to is_local.
        IntPtr createdHandle = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__construct(callbackDelegates, new IntPtr(serverInstanceReference), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
        // Storing after construct keeps mStubs pointing at the newest handle for the object, which
        // OnRelease relies on when an older handle is released.
        mStubs[serverInstance] = createdHandle;
        return createdHandle;
      }
    }

    /// <summary>
    /// Returns null when is_local returns 0 for the handle; otherwise the handle's data pointer is
    /// cast back to the int id from CreateHandle and looked up under mReferences' lock.
    /// </summary>
    internal static ICeiadapterimainnodeProtocols GetObjFromHandle(IntPtr serverInstance)
    {
      ICeiadapterimainnodeProtocols obj = null;

      lock (mReferences)
      {
        if (0 != CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__is_local(serverInstance, (int)DispatchMode.IMMEDIATE))
        {
          int instance = (int)(CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__data(serverInstance));
          obj = mReferences[instance];
        }
      }

      return obj;
    }

    /// <summary>
    /// mReferences maps id to object and holds a strong reference, so the object stays alive while
    /// its id is registered; mStubs maps each object to its latest handle.
    /// </summary>
    static Dictionary<int, ICeiadapterimainnodeProtocols> mReferences = new Dictionary<int, ICeiadapterimainnodeProtocols>();
    static Dictionary<ICeiadapterimainnodeProtocols, IntPtr> mStubs = new Dictionary<ICeiadapterimainnodeProtocols, IntPtr>();

    internal static IntPtr Handle { get => mHandle; set => mHandle = value; }

    static void OnRelease(IntPtr serverInstance)
    {
      IntPtr instancePtr = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__data(serverInstance);
      int instanceReference = (int)instancePtr;

      ICeiadapterimainnodeProtocols obj;

      lock (mReferences)
      {
        // The id must still be registered when the release arrives, because the Dictionary indexer
        // throws KeyNotFoundException for a missing key.
        obj = mReferences[instanceReference];
        mReferences.Remove(instanceReference);
      }

      lock (mStubs)
      {
        // Only an entry for this exact handle is dropped. For example, if object A had handle H1,
        // try_add_ref on H1 returned 0 and CreateHandle stored a newer H2 for A, then releasing H1
        // removes H1's id but leaves mStubs[A] = H2.
        if (mStubs.ContainsKey(obj) && mStubs[obj] == serverInstance)
          mStubs.Remove(obj);
      }
    }

    static int mICeiadapterimainnodeProtocolsId;
    /// <summary>
    /// The release delegate and the callback table sit in static fields, so the delegates passed to
    /// construct stay reachable and are not garbage collected while native code can still call
    /// them.
    /// </summary>
    private static ICeiadapterimainnodeProtocols_OnReleaseDelegate onReleaseDelegate = OnRelease;

    static IntPtr mHandle;

    private static ICeiadapterimainnodeProtocolsDelegates callbackDelegates = new ICeiadapterimainnodeProtocolsDelegates(
      GetIEngineDiagnosticsProtocolServer, 
      GetIEngineEventServer, 
      GetIErrorProtocolServer, 
      GetIMediaCatalogServer, 
      GetIPrintPageProtocolServer);

    #region Callback methods

    /// <summary>
    /// Every callback follows one path: find the managed object for the handle, wrap the native
    /// client handle as a managed client, call the object, and return its server converted to a
    /// native handle.
    /// </summary>
    static IntPtr GetIEngineDiagnosticsProtocolServer(IntPtr instance, IntPtr client) 
    { 
      ICeiadapterimainnodeProtocols obj = GetObjFromHandle(instance); 
      IIEngineDiagnosticsProtocolClient cbObjParamclient = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_engine_diagnostics_protocol_client_h_TO_IIEngineDiagnosticsProtocolClient(client);
      IIEngineDiagnosticsProtocolServer returnVal = obj.GetIEngineDiagnosticsProtocolServer(cbObjParamclient); 
      return CeiadapterimainnodeConverter.Convert_IIEngineDiagnosticsProtocolServer_TO_ceiadapterimainnode_i_engine_diagnostics_protocol_server_h(returnVal); 
}

    static IntPtr GetIEngineEventServer(IntPtr instance, IntPtr client) 
    { 
      ICeiadapterimainnodeProtocols obj = GetObjFromHandle(instance); 
      IIEngineEventClient cbObjParamclient = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_engine_event_client_h_TO_IIEngineEventClient(client);
      IIEngineEventServer returnVal = obj.GetIEngineEventServer(cbObjParamclient); 
      return CeiadapterimainnodeConverter.Convert_IIEngineEventServer_TO_ceiadapterimainnode_i_engine_event_server_h(returnVal); 
}

    static IntPtr GetIErrorProtocolServer(IntPtr instance, IntPtr client) 
    { 
      ICeiadapterimainnodeProtocols obj = GetObjFromHandle(instance); 
      IIErrorProtocolClient cbObjParamclient = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_error_protocol_client_h_TO_IIErrorProtocolClient(client);
      IIErrorProtocolServer returnVal = obj.GetIErrorProtocolServer(cbObjParamclient); 
      return CeiadapterimainnodeConverter.Convert_IIErrorProtocolServer_TO_ceiadapterimainnode_i_error_protocol_server_h(returnVal); 
}

    static IntPtr GetIMediaCatalogServer(IntPtr instance, IntPtr client) 
    { 
      ICeiadapterimainnodeProtocols obj = GetObjFromHandle(instance); 
      IIMediaCatalogClient cbObjParamclient = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_media_catalog_client_h_TO_IIMediaCatalogClient(client);
      IIMediaCatalogServer returnVal = obj.GetIMediaCatalogServer(cbObjParamclient); 
      return CeiadapterimainnodeConverter.Convert_IIMediaCatalogServer_TO_ceiadapterimainnode_i_media_catalog_server_h(returnVal); 
}

    static IntPtr GetIPrintPageProtocolServer(IntPtr instance, IntPtr client) 
    { 
      ICeiadapterimainnodeProtocols obj = GetObjFromHandle(instance); 
      IIPrintPageProtocolClient cbObjParamclient = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_print_page_protocol_client_h_TO_IIPrintPageProtocolClient(client);
      IIPrintPageProtocolServer returnVal = obj.GetIPrintPageProtocolServer(cbObjParamclient); 
      return CeiadapterimainnodeConverter.Convert_IIPrintPageProtocolServer_TO_ceiadapterimainnode_i_print_page_protocol_server_h(returnVal); 
}

    #endregion
  }

  /// <summary>
  /// Sequential layout keeps the delegate fields in declaration order when the struct is marshaled
  /// to construct, so reordering fields here changes which callback native code reaches through
  /// each slot.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
	internal struct ICeiadapterimainnodeProtocolsDelegates
	{
		internal ICeiadapterimainnodeProtocols_GetIEngineDiagnosticsProtocolServerDelegate GetIEngineDiagnosticsProtocolServer;
		internal ICeiadapterimainnodeProtocols_GetIEngineEventServerDelegate GetIEngineEventServer;
		internal ICeiadapterimainnodeProtocols_GetIErrorProtocolServerDelegate GetIErrorProtocolServer;
		internal ICeiadapterimainnodeProtocols_GetIMediaCatalogServerDelegate GetIMediaCatalogServer;
		internal ICeiadapterimainnodeProtocols_GetIPrintPageProtocolServerDelegate GetIPrintPageProtocolServer;
		

		internal ICeiadapterimainnodeProtocolsDelegates(ICeiadapterimainnodeProtocols_GetIEngineDiagnosticsProtocolServerDelegate getIEngineDiagnosticsProtocolServer, ICeiadapterimainnodeProtocols_GetIEngineEventServerDelegate getIEngineEventServer, ICeiadapterimainnodeProtocols_GetIErrorProtocolServerDelegate getIErrorProtocolServer, ICeiadapterimainnodeProtocols_GetIMediaCatalogServerDelegate getIMediaCatalogServer, ICeiadapterimainnodeProtocols_GetIPrintPageProtocolServerDelegate getIPrintPageProtocolServer) 
		{
			GetIEngineDiagnosticsProtocolServer = getIEngineDiagnosticsProtocolServer;
			GetIEngineEventServer = getIEngineEventServer;
			GetIErrorProtocolServer = getIErrorProtocolServer;
			GetIMediaCatalogServer = getIMediaCatalogServer;
			GetIPrintPageProtocolServer = getIPrintPageProtocolServer;
		}
	}
}
