/*
 * Wraps a native protocols handle in a managed proxy that implements
 * ICeiadapterimainnodeProtocols, and keeps one live proxy per handle. CreateObjFromHandle looks
 * the handle up through a weak reference. If that proxy is still alive it raises the proxy's use
 * count; otherwise it builds a new proxy, which takes its own native reference, and raises the
 * per-handle count. Dispose lowers the use count and releases the native reference when the count
 * reaches zero, and the finalizer releases it for a proxy that was collected without that. Both
 * static maps change only while mProxies is locked.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
	using System;
	using Ixvera.Proglibs.Dus;
	using System.Collections.Generic;

	/// <summary>
	/// CEI (CORBAless External Interface) for ICeiadapterimainnodeProtocols components.
	/// </summary>

	#region proxy
	internal class CeiadapterimainnodeProtocolsProxy: ICeiadapterimainnodeProtocols, IDisposable 
	{
		/// <summary>
		/// Private methods and fields
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> mProxies = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Counts how many live proxy objects share each native handle. The handle's entries are
		/// dropped when this count reaches zero.
		/// </summary>
		private static Dictionary<IntPtr, Int32> mReferenceCounts = new Dictionary<IntPtr, Int32>();
		/// <summary>
		/// Number of CreateObjFromHandle results this proxy stands for. It starts at 1, each reuse
		/// adds one, and each Dispose call subtracts one.
		/// </summary>
		private Int32 mObjectReferenceCount;
		/// <summary>
		/// Native handle shared by all proxies created for the same native object, and the key of
		/// both static maps.
		/// </summary>
		private IntPtr mHandle;
		/// <summary>
		/// Set once this proxy has released its native reference, so a later Dispose or the
		/// finalizer releases nothing more.
		/// </summary>
		private bool mDisposed;

		private CeiadapterimainnodeProtocolsProxy(IntPtr instance)
		{
			mHandle = instance;
			// Takes the one native reference this proxy owns, balanced by the remove_ref in
			// Dispose(bool).
			CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__add_ref(instance);  
		}

		/// <summary>
		/// The finalizer asserts that Dispose already ran, and releases what a proxy collected
		/// without Dispose still holds.
		/// </summary>
		~CeiadapterimainnodeProtocolsProxy()
		{
			// Passing false skips the use-count decrement, so the release depends only on
			// mDisposed.
			Dispose(false);
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}

		private void Dispose(bool disposing)
		{
			// Same lock as CreateObjFromHandle, so a handle cannot be reused between the count
			// check and the map removal.
			lock(mProxies)
			{
				if(disposing)
				{
					// Example: a proxy returned twice has a use count of 2. The first Dispose
					// brings it to 1 and releases nothing, and the second brings it to 0 and
					// releases.
					mObjectReferenceCount--;
				}

				Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + 
					         ", for object: " + mHandle + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".");

				// Fails when the finalizer finds a proxy whose native reference was never
				// released.
				Dus.Assert(disposing || mDisposed,  "IPC object not disposed, destructor was called with IPC references left!");

				// Only the last Dispose call, or the finalizer, on a proxy not yet disposed, releases
				// the proxy's native reference.
				if((!disposing || mObjectReferenceCount == 0) && !mDisposed)
				{
					mDisposed = true;
					// Each proxy object, including one recreated after collection, removes only
					// its own share of the handle count and its own reference.
					var referenceCount = --mReferenceCounts[mHandle];
					// Example: a collected, undisposed proxy leaves the count at 1, and a new
					// proxy raises it to 2. The first release drops it to 1 and keeps both map
					// entries. The second release drops it to 0 and removes them.
					if(mReferenceCounts[mHandle] == 0)
					{
						mProxies.Remove(mHandle);
						mReferenceCounts.Remove(mHandle);
					}
					// Runs for every proxy that reaches this branch, whether or not the map
					// entries were removed.
					CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__remove_ref(mHandle);
				}
			}
		}


		/// <summary>
		/// Public interface mapping methods
		/// </summary>
		public IIEngineDiagnosticsProtocolServer GetIEngineDiagnosticsProtocolServer(IIEngineDiagnosticsProtocolClient client)
		{
			// The converted client handle is released right after the native call, so this method
			// treats it as a reference it holds.
			IntPtr client_INTPTR = CeiadapterimainnodeConverter.Convert_IIEngineDiagnosticsProtocolClient_TO_ceiadapterimainnode_i_engine_diagnostics_protocol_client_h(client);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_engine_diagnostics_protocol_server(mHandle, client_INTPTR);
			CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_client__remove_ref(client_INTPTR);
			// Converts before releasing ret_INTPTR, so the returned handle is still held while the
			// managed result is built.
			IIEngineDiagnosticsProtocolServer ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_engine_diagnostics_protocol_server_h_TO_IIEngineDiagnosticsProtocolServer(ret_INTPTR);
			CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}

		/// <summary>
		/// Uses the same order as GetIEngineDiagnosticsProtocolServer: convert the client, call,
		/// release the client, convert the result, release the result.
		/// </summary>
		public IIEngineEventServer GetIEngineEventServer(IIEngineEventClient client)
		{
			IntPtr client_INTPTR = CeiadapterimainnodeConverter.Convert_IIEngineEventClient_TO_ceiadapterimainnode_i_engine_event_client_h(client);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_engine_event_server(mHandle, client_INTPTR);
			CWrapper.ceiadapterimainnode_i_engine_event_client__remove_ref(client_INTPTR);
			IIEngineEventServer ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_engine_event_server_h_TO_IIEngineEventServer(ret_INTPTR);
			CWrapper.ceiadapterimainnode_i_engine_event_server__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}

		/// <summary>
		/// Same convert, call and release order, applied to the error protocol pair.
		/// </summary>
		public IIErrorProtocolServer GetIErrorProtocolServer(IIErrorProtocolClient client)
		{
			IntPtr client_INTPTR = CeiadapterimainnodeConverter.Convert_IIErrorProtocolClient_TO_ceiadapterimainnode_i_error_protocol_client_h(client);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_error_protocol_server(mHandle, client_INTPTR);
			CWrapper.ceiadapterimainnode_i_error_protocol_client__remove_ref(client_INTPTR);
			IIErrorProtocolServer ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_error_protocol_server_h_TO_IIErrorProtocolServer(ret_INTPTR);
			CWrapper.ceiadapterimainnode_i_error_protocol_server__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}

		/// <summary>
		/// Same convert, call and release order, applied to the media catalog pair.
		/// </summary>
		public IIMediaCatalogServer GetIMediaCatalogServer(IIMediaCatalogClient client)
		{
			IntPtr client_INTPTR = CeiadapterimainnodeConverter.Convert_IIMediaCatalogClient_TO_ceiadapterimainnode_i_media_catalog_client_h(client);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_media_catalog_server(mHandle, client_INTPTR);
			CWrapper.ceiadapterimainnode_i_media_catalog_client__remove_ref(client_INTPTR);
			IIMediaCatalogServer ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_media_catalog_server_h_TO_IIMediaCatalogServer(ret_INTPTR);
			CWrapper.ceiadapterimainnode_i_media_catalog_server__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}

		/// <summary>
		/// Same convert, call and release order, applied to the print page protocol pair.
		/// </summary>
		public IIPrintPageProtocolServer GetIPrintPageProtocolServer(IIPrintPageProtocolClient client)
		{
			IntPtr client_INTPTR = CeiadapterimainnodeConverter.Convert_IIPrintPageProtocolClient_TO_ceiadapterimainnode_i_print_page_protocol_client_h(client);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols_get_i_print_page_protocol_server(mHandle, client_INTPTR);
			CWrapper.ceiadapterimainnode_i_print_page_protocol_client__remove_ref(client_INTPTR);
			IIPrintPageProtocolServer ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_i_print_page_protocol_server_h_TO_IIPrintPageProtocolServer(ret_INTPTR);
			CWrapper.ceiadapterimainnode_i_print_page_protocol_server__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}


		/// <summary>
		/// Method for creation of instances of ICeiadapterimainnodeProtocols from handles.
		/// </summary>
		internal static ICeiadapterimainnodeProtocols CreateObjFromHandle(IntPtr instance)
		{
			lock(mProxies)
			{
		  	Dus.Trace3("Create IResource object for instance: [" + instance + "].");

			ICeiadapterimainnodeProtocols proxy = null;

            // A known handle whose weak target has been collected leaves proxy null, and the code
            // below creates a new proxy.
            if (mProxies.ContainsKey(instance))
		    {
                proxy = mProxies[instance].Target as ICeiadapterimainnodeProtocols;

                if (proxy != null)
                {
                    CeiadapterimainnodeProtocolsProxy obj = (CeiadapterimainnodeProtocolsProxy) proxy;
                    // Reuse shares the existing native reference, so no add_ref is needed here.
                    obj.mObjectReferenceCount++;

                    Dus.Trace3("Existing object re-used, number of references: [" + obj.mObjectReferenceCount + "].");
                }
		    }

			if(proxy == null)
			{
				proxy = new CeiadapterimainnodeProtocolsProxy(instance)
				{
					mObjectReferenceCount = 1
				};

				// The weak reference lets an undisposed proxy be collected, and its finalizer then
				// cleans up.
				var weakReference = new WeakReference(proxy);
				// Overwrites any dead weak reference still stored for this handle.
				mProxies[instance] = weakReference;

                // A proxy collected without Dispose leaves its count behind until its finalizer
                // runs. The new proxy adds to that count.
                if (mReferenceCounts.ContainsKey(instance))
                {
                    mReferenceCounts[instance] = mReferenceCounts[instance] + 1;
                }
                else
                {
                    // First proxy for this handle.
                    mReferenceCounts[instance] = 1;
                }

	  			Dus.Trace3("New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].");

			}

			return proxy;
        	}
        }

		/// <summary>
		/// Method for getting a pointer to handle to interface C++ object
		/// </summary>
		internal static IntPtr GetHandle(ICeiadapterimainnodeProtocols instance)
		{
			IntPtr handle = IntPtr.Zero;
			// Any object that is not this proxy class gives IntPtr.Zero and takes no reference.
			CeiadapterimainnodeProtocolsProxy proxy = instance as CeiadapterimainnodeProtocolsProxy;

			if(proxy != null)
			{
				handle = proxy.mHandle;
				// The added reference belongs to the caller.
				CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__add_ref(handle);
			}
			return handle;
		}
	}
	#endregion
}
