namespace Ixvera.IFace.Ceiadapterimainnode
{
	using System;

	/// <summary>
	/// Connector for CEI (CORBAless External Interface) objects.
	/// </summary>
	public sealed class CeiadapterimainnodeConnector
	{
 		/// <summary>
		/// Create connection.
		/// </summary>
		private static ICeiadapterimainnode ConnectImpl()
		{
		    // The connect call returns a handle that already holds one native reference.
		    IntPtr serverStub = CWrapper.ceiadapterimainnode_ceiadapterimainnode__connect();
            // The proxy constructor takes its own native reference, so the handle is referenced
            // twice at this point.
            ICeiadapterimainnode proxy = CeiadapterimainnodeProxy.CreateObjFromHandle(serverStub);
            // Drops the reference that came from connect, so only the proxy's reference keeps the
            // native object alive.
            CWrapper.ceiadapterimainnode_ceiadapterimainnode__remove_ref(serverStub);

		    return proxy;
		}

		/// <summary>
		/// Register server stub.
		/// </summary>
		private static void RegisterServerImpl(ICeiadapterimainnode serverInstance)
		{
            // Only one registered handle is kept; registering again overwrites the stored handle
            // without releasing the earlier one.
            CeiadapterimainnodeStub.Handle = CeiadapterimainnodeStub.CreateHandle(serverInstance);
		}

		/// <summary>
		/// Unregister server stub.
		/// </summary>
		private static void UnregisterServerImpl()
		{
            // Forces collection before the native release, so proxies that are no longer reachable
            // have their finalizers scheduled first.
            GC.Collect();
            // Releases the reference taken by CreateHandle. The native side then calls OnRelease,
            // which removes the managed mappings for the server instance.
            CWrapper.ceiadapterimainnode_ceiadapterimainnode__remove_ref(CeiadapterimainnodeStub.Handle);
		}

		// Do not change, this will be called from generated code
		public static ICeiadapterimainnode Connect()
		{
            return CeiadapterimainnodeConnector.ConnectImpl();
		}

		// Do not change, this will be called from generated code
		public static void RegisterServer(ICeiadapterimainnode serverInstance)
		{
            CeiadapterimainnodeConnector.RegisterServerImpl(serverInstance);
		}

		// Do not change, this will be called from generated code
		public static void UnregisterServer()
		{
            CeiadapterimainnodeConnector.UnregisterServerImpl();
		}
	}
}
