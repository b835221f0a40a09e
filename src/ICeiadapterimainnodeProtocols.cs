/*
 * Declares the protocol factory interface, whose five methods each take a client object and return
 * the matching server. The delegates below give native-callable signatures for those same five
 * calls. Each delegate receives an instance pointer and a client pointer and returns a server
 * pointer, all as IntPtr, using the Cdecl calling convention.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Defines the protocols of the ICeiadapterimainnode API.
    /// </summary>
    public interface ICeiadapterimainnodeProtocols : IDisposable
    {
        /// <summary>
        /// GetIEngineDiagnosticsProtocolServer method.
        /// </summary>
        IIEngineDiagnosticsProtocolServer GetIEngineDiagnosticsProtocolServer( IIEngineDiagnosticsProtocolClient client);

        /// <summary>
        /// GetIEngineEventServer method.
        /// </summary>
        IIEngineEventServer GetIEngineEventServer( IIEngineEventClient client);

        /// <summary>
        /// GetIErrorProtocolServer method.
        /// </summary>
        IIErrorProtocolServer GetIErrorProtocolServer( IIErrorProtocolClient client);

        /// <summary>
        /// GetIMediaCatalogServer method.
        /// </summary>
        IIMediaCatalogServer GetIMediaCatalogServer( IIMediaCatalogClient client);

        /// <summary>
        /// GetIPrintPageProtocolServer method.
        /// </summary>
        IIPrintPageProtocolServer GetIPrintPageProtocolServer( IIPrintPageProtocolClient client);

    }

    /// <summary>
    /// Cdecl makes the caller clean the stack, matching C function pointers. The parameters are
    /// named instance and client, and the IntPtr return stands for the server returned by the
    /// matching interface method.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnodeProtocols_GetIEngineDiagnosticsProtocolServerDelegate(IntPtr instance , IntPtr client );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnodeProtocols_GetIEngineEventServerDelegate(IntPtr instance , IntPtr client );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnodeProtocols_GetIErrorProtocolServerDelegate(IntPtr instance , IntPtr client );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnodeProtocols_GetIMediaCatalogServerDelegate(IntPtr instance , IntPtr client );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal delegate IntPtr ICeiadapterimainnodeProtocols_GetIPrintPageProtocolServerDelegate(IntPtr instance , IntPtr client );
}
