namespace Ixvera.IFace.Ceiadapterimainnode
{
	using System;
	using Ixvera.Proglibs.Dus;
	using System.Collections.Generic;

	/// <summary>
	/// CEI (CORBAless External Interface) for ICeiadapterimainnode components.
	/// </summary>

	#region proxy
	internal class CeiadapterimainnodeProxy: ICeiadapterimainnode, IDisposable 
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
		/// Counts how many times CreateObjFromHandle handed out this same proxy; each of those
		/// callers must call Dispose once.
		/// </summary>
		private Int32 mObjectReferenceCount;
		private IntPtr mHandle;
		private bool mDisposed;

		private CeiadapterimainnodeProxy(IntPtr instance)
		{
			mHandle = instance;
			CWrapper.ceiadapterimainnode_ceiadapterimainnode__add_ref(instance);  
		}

		/// <summary>
		/// The finalizer asserts that Dispose already ran, and releases what a proxy collected
		/// without Dispose still holds.
		/// </summary>
		~CeiadapterimainnodeProxy()
		{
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
			// Locks the same static map that CreateObjFromHandle locks, so a proxy cannot be
			// handed out again while it is being torn down.
			lock(mProxies)
			{
				if(disposing)
				{
					mObjectReferenceCount--;
				}

				Dus.Trace3("Dispose called object reference count: " + mObjectReferenceCount + 
					         ", for object: " + mHandle + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".");

				Dus.Assert(disposing || mDisposed,  "IPC object not disposed, destructor was called with IPC references left!");

				// Only the last Dispose call, or the finalizer, on a proxy not yet disposed, releases
				// anything. Calling Dispose again after that only lowers the counter further.
				if((!disposing || mObjectReferenceCount == 0) && !mDisposed)
				{
					mDisposed = true;
					// If a proxy was collected and a fresh one was made for the same handle, this
					// count is 2. Each proxy removes only its own share and its own reference.
					var referenceCount = --mReferenceCounts[mHandle];
					if(mReferenceCounts[mHandle] == 0)
					{
						mProxies.Remove(mHandle);
						mReferenceCounts.Remove(mHandle);
					}
					CWrapper.ceiadapterimainnode_ceiadapterimainnode__remove_ref(mHandle);
				}
			}
		}


		/// <summary>
		/// Public interface mapping methods
		/// </summary>
		public ICeiadapterimainnodeProtocols GetProtocolsServer(System.String peerName)
		{
			// The native string is freed straight after the call, so the native side must copy it
			// if it keeps the value.
			IntPtr peerName_INTPTR = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peerName);
			IntPtr ret_INTPTR = CWrapper.ceiadapterimainnode_ceiadapterimainnode_get_protocols_server(mHandle, peerName_INTPTR);
			CWrapper.ceiadapterimainnode_string__destruct(peerName_INTPTR);
			// The converter takes its own reference for the returned proxy, so the reference
			// returned by the call is dropped next.
			ICeiadapterimainnodeProtocols ret_CSHARP = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_ceiadapterimainnode_protocols_h_TO_ICeiadapterimainnodeProtocols(ret_INTPTR);
			CWrapper.ceiadapterimainnode_ceiadapterimainnode_protocols__remove_ref(ret_INTPTR);
			return ret_CSHARP;
		}


		/// <summary>
		/// Method for creation of instances of ICeiadapterimainnode from handles.
		/// </summary>
		internal static ICeiadapterimainnode CreateObjFromHandle(IntPtr instance)
		{
			lock(mProxies)
			{
		  	Dus.Trace3("Create IResource object for instance: [" + instance + "].");

			ICeiadapterimainnode proxy = null;

            // The entry is held by a weak reference, so a proxy that has been collected appears
            // here as null and a new proxy is created for the handle.
            if (mProxies.ContainsKey(instance))
		    {
                proxy = mProxies[instance].Target as ICeiadapterimainnode;

                if (proxy != null)
                {
                    CeiadapterimainnodeProxy obj = (CeiadapterimainnodeProxy) proxy;
                    // The proxy is reused, so the count of expected Dispose calls rises. No new
                    // native reference is taken for it.
                    obj.mObjectReferenceCount++;

                    Dus.Trace3("Existing object re-used, number of references: [" + obj.mObjectReferenceCount + "].");
                }
		    }

			if(proxy == null)
			{
				proxy = new CeiadapterimainnodeProxy(instance)
				{
					mObjectReferenceCount = 1
				};

				// The map holds the proxy only weakly, so the map alone never keeps the proxy
				// alive.
				var weakReference = new WeakReference(proxy);
				mProxies[instance] = weakReference;

                // A proxy that was collected without Dispose leaves its count behind until its
                // finalizer runs. The new proxy adds to that count instead of replacing it.
                if (mReferenceCounts.ContainsKey(instance))
                {
                    mReferenceCounts[instance] = mReferenceCounts[instance] + 1;
                }
                else
                {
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
		internal static IntPtr GetHandle(ICeiadapterimainnode instance)
		{
			// Returns IntPtr.Zero for any object that is not this proxy type. Otherwise the caller
			// receives an added reference that it must release.
			IntPtr handle = IntPtr.Zero;
			CeiadapterimainnodeProxy proxy = instance as CeiadapterimainnodeProxy;

			if(proxy != null)
			{
				handle = proxy.mHandle;
				CWrapper.ceiadapterimainnode_ceiadapterimainnode__add_ref(handle);
			}
			return handle;
		}
	}
	#endregion

	#region stub
	internal class CeiadapterimainnodeStub 
	{
		/// <summary>
		/// Maps an integer id to a server object. The id is stored as the native object's data
		/// pointer and read back in callbacks.
		/// </summary>
		private static Dictionary<int, ICeiadapterimainnode> mReferences = new Dictionary<int, ICeiadapterimainnode>();
		private static Dictionary<ICeiadapterimainnode, IntPtr> mStubs = new Dictionary<ICeiadapterimainnode, IntPtr>();
		private static int mICeiadapterimainnodeId;

		internal static IntPtr CreateHandle(ICeiadapterimainnode serverInstance)
		{
			lock(mStubs)
			{
				// Reuses the existing stub only if the native object can still gain a reference; a
				// zero result means it is already being released, so a new stub is built.
				if(mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_ceiadapterimainnode__try_add_ref(mStubs[serverInstance]) != 0)
				{
					return mStubs[serverInstance];
				}

				int id;

				lock(mReferences)
				{
					// Ids increase and are never reused; Int32 overflow is not checked.
					id = mICeiadapterimainnodeId++;
					mReferences[id] = serverInstance;
				}

				// Both delegates are static fields, so they stay rooted for as long as the native
				// side may call them.
				IntPtr handle = CWrapper.ceiadapterimainnode_ceiadapterimainnode__construct(callbackDelegates, new IntPtr(id), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);

				mStubs[serverInstance] = handle;
				return handle;
			}
		}

		internal static ICeiadapterimainnode GetObjFromHandle(IntPtr serverInstance)
		{
			ICeiadapterimainnode instance = null;

			lock(mReferences)
			{
				// Returns null for a handle that is not local, and callers then dereference that
				// null.
				if(CWrapper.ceiadapterimainnode_ceiadapterimainnode__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
				{
					instance = mReferences[CWrapper.ceiadapterimainnode_ceiadapterimainnode__data(serverInstance).ToInt32()];
				}
			}

			return instance;
		}

		/// <summary>
		/// Kept in a static field so the garbage collector cannot collect the delegate while native
		/// code holds it.
		/// </summary>
		private static ICeiadapterimainnode_OnReleaseDelegate onReleaseDelegate = new ICeiadapterimainnode_OnReleaseDelegate(OnRelease);

		private static ICeiadapterimainnodeDelegates callbackDelegates = new ICeiadapterimainnodeDelegates(
			new ICeiadapterimainnode_GetProtocolsServerDelegate(GetProtocolsServer));

		internal static IntPtr mHandle;

		internal static IntPtr Handle 
		{
			get
			{
				return mHandle;
			}
			set
			{
				mHandle = value;
			}
		}

		internal static void OnRelease(IntPtr serverInstance)
		{
			Int32 id = CWrapper.ceiadapterimainnode_ceiadapterimainnode__data(serverInstance).ToInt32();
			ICeiadapterimainnode instance;

			// Remove and retrieve the current instance.
			lock(mReferences)
			{
				// Throws KeyNotFoundException if the id was already removed.
				instance = mReferences[id];
                mReferences.Remove(id);
			}

			// Remove stub mapping
			lock(mStubs)
			{
				// Removes the mapping only if it still points at this handle, so a newer stub
				// created for the same instance is kept.
				if(mStubs.ContainsKey(instance) && mStubs[instance] == serverInstance)
				{
					mStubs.Remove(instance);
				}
			}
		}

		internal static IntPtr GetProtocolsServer(IntPtr instance, IntPtr peerName)
		{
			var objReturn = GetObjFromHandle(instance);
			var data_peerName = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peerName);
			// The server's result is turned into a native handle that is returned to the caller in
			// native code.
			return CeiadapterimainnodeConverter.Convert_ICeiadapterimainnodeProtocols_TO_ceiadapterimainnode_ceiadapterimainnode_protocols_h(objReturn.GetProtocolsServer(data_peerName));
		}
	}
	#endregion

	#region delegates
	/// <summary>
	/// Marshalled to native code as the table of callback functions, so the field order must match
	/// the native layout.
	/// </summary>
	internal struct ICeiadapterimainnodeDelegates 
	{
		private ICeiadapterimainnode_GetProtocolsServerDelegate GetProtocolsServer;

		internal ICeiadapterimainnodeDelegates(
			ICeiadapterimainnode_GetProtocolsServerDelegate getProtocolsServer)
		{
				GetProtocolsServer = getProtocolsServer;

		}
	}
	#endregion
}
