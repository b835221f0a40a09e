/*
 * Exposes a managed media-catalog client implementation to native code as a callback stub.
 * CreateHandle registers the implementation under a new integer id, or reuses its existing stub
 * while that stub still accepts references. It builds the native stub from static callback
 * delegates that stay reachable for the process lifetime. Each native callback maps its handle
 * back to the implementation through GetObjFromHandle, converts its argument and invokes the
 * interface method. OnRelease undoes the registration when the native stub is released.
 */
using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;
using static Ixvera.Proglibs.Dus.Dus;

using ceiadapterimainnode_media_id_ref = Ixvera.IFace.Ceiadapterimainnode.MediaId;
using ceiadapterimainnode_tray_id_ref = Ixvera.IFace.Ceiadapterimainnode.TrayId;

namespace Ixvera.IFace.Ceiadapterimainnode{
    /// <summary>
    /// Carries the seven callbacks to the native construct call. Under the struct's default
    /// sequential layout, the declared field order is what native code sees.
    /// </summary>
    internal struct IIMediaCatalogClientDelegates
    {
        private IIMediaCatalogClient_BoundToDelegate BoundTo;
        private IIMediaCatalogClient_UnboundFromDelegate UnboundFrom;
        private IIMediaCatalogClient_RegisterMediaRequestReadyDelegate RegisterMediaRequestReady;
        private IIMediaCatalogClient_UnregisterMediaRequestReadyDelegate UnregisterMediaRequestReady;
        private IIMediaCatalogClient_FlushMediaInfoRequestReadyDelegate FlushMediaInfoRequestReady;
        private IIMediaCatalogClient_AssignMediaRequestReadyDelegate AssignMediaRequestReady;
        private IIMediaCatalogClient_UnassignMediaRequestReadyDelegate UnassignMediaRequestReady;
        internal IIMediaCatalogClientDelegates(IIMediaCatalogClient_BoundToDelegate boundTo, IIMediaCatalogClient_UnboundFromDelegate unboundFrom, IIMediaCatalogClient_RegisterMediaRequestReadyDelegate registerMediaRequestReady, IIMediaCatalogClient_UnregisterMediaRequestReadyDelegate unregisterMediaRequestReady, IIMediaCatalogClient_FlushMediaInfoRequestReadyDelegate flushMediaInfoRequestReady, IIMediaCatalogClient_AssignMediaRequestReadyDelegate assignMediaRequestReady, IIMediaCatalogClient_UnassignMediaRequestReadyDelegate unassignMediaRequestReady)
        {
            BoundTo = boundTo;
            UnboundFrom = unboundFrom;
            RegisterMediaRequestReady = registerMediaRequestReady;
            UnregisterMediaRequestReady = unregisterMediaRequestReady;
            FlushMediaInfoRequestReady = flushMediaInfoRequestReady;
            AssignMediaRequestReady = assignMediaRequestReady;
            UnassignMediaRequestReady = unassignMediaRequestReady;
        }
    }

    internal class IMediaCatalogClientStub
    {
        /// <summary>
        /// Only ever increases, so every stub built in this process gets a distinct id.
        /// </summary>
        private static int mIIMediaCatalogClientId = 0;
        /// <summary>
        /// Maps a stub's data-slot id back to its implementation; this is the map GetObjFromHandle
        /// reads.
        /// </summary>
        private static Dictionary<int, IIMediaCatalogClient> mReferences = new Dictionary<int, IIMediaCatalogClient>();
        /// <summary>
        /// Holds each implementation's current stub handle so repeated registrations can reuse it.
        /// </summary>
        private static Dictionary<IIMediaCatalogClient, IntPtr> mStubs = new Dictionary<IIMediaCatalogClient, IntPtr>();

        /// <summary>
        /// Static so that the delegate, like callbackDelegates, is never collected while native
        /// stubs can still invoke it.
        /// </summary>
        private static IIMediaCatalogClient_OnReleaseDelegate onReleaseDelegate = new IIMediaCatalogClient_OnReleaseDelegate(OnRelease);

        private static IIMediaCatalogClientDelegates callbackDelegates = new IIMediaCatalogClientDelegates(
                new IIMediaCatalogClient_BoundToDelegate(BoundTo),
                new IIMediaCatalogClient_UnboundFromDelegate(UnboundFrom),
                new IIMediaCatalogClient_RegisterMediaRequestReadyDelegate(RegisterMediaRequestReady),
                new IIMediaCatalogClient_UnregisterMediaRequestReadyDelegate(UnregisterMediaRequestReady),
                new IIMediaCatalogClient_FlushMediaInfoRequestReadyDelegate(FlushMediaInfoRequestReady),
                new IIMediaCatalogClient_AssignMediaRequestReadyDelegate(AssignMediaRequestReady),
                new IIMediaCatalogClient_UnassignMediaRequestReadyDelegate(UnassignMediaRequestReady));

        /// <summary>
        /// Reuses the stored stub only after try_add_ref succeeds, which gives the caller a counted
        /// handle. Otherwise it takes the next id under the mReferences lock, builds the stub with
        /// that id and IMMEDIATE dispatch, and records the stub for the instance.
        /// </summary>
        internal static IntPtr CreateHandle(IIMediaCatalogClient serverInstance)
        {
            lock (mStubs)
            {
                IntPtr result; //hidden out-param does not work well in C# 

                if (mStubs.ContainsKey(serverInstance) && CWrapper.ceiadapterimainnode_i_media_catalog_client__try_add_ref(mStubs[serverInstance]) != 0)
                {
                    result = mStubs[serverInstance];
                }
                else
                {
                    var newId = 0;
                     lock (mReferences)
                     {
                         newId = mIIMediaCatalogClientId;
                         mIIMediaCatalogClientId++;
                         mReferences[newId] = serverInstance;
                     }
                     // The id passed as the data pointer is what OnRelease and GetObjFromHandle
                     // later recover with __data(...).ToInt32().
                     result = CWrapper.ceiadapterimainnode_i_media_catalog_client__construct(callbackDelegates, new IntPtr(newId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                     mStubs[serverInstance] = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns null for handles that are_local does not report as local under IMMEDIATE
        /// dispatch. A local handle whose id was already released throws KeyNotFoundException.
        /// </summary>
        internal static IIMediaCatalogClient GetObjFromHandle(IntPtr serverInstance)
        {
            IIMediaCatalogClient obj = null; 
            lock (mReferences)
            {
                if (CWrapper.ceiadapterimainnode_i_media_catalog_client__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    obj = mReferences[CWrapper.ceiadapterimainnode_i_media_catalog_client__data(serverInstance).ToInt32()];
                }
            }
            return obj;
        }

        /// <summary>
        /// The handle pointing to the native stub that should be held and can be passed to outher C++ modules
        /// </summary>
        internal static IntPtr Handle
        {
            set { mHandle = value; }
            get { return mHandle; }
        }
        private static IntPtr mHandle;

        /// <summary>
        /// The stub entry is removed only if it still names this handle. CreateHandle can already
        /// have replaced it with a newer stub for the same implementation.
        /// </summary>
        internal static void OnRelease(IntPtr serverInstance)
        {
            var objectId = CWrapper.ceiadapterimainnode_i_media_catalog_client__data(serverInstance).ToInt32();
            IIMediaCatalogClient obj;
            lock (mReferences)
            {
                obj = mReferences[objectId];
                mReferences.Remove(objectId);
            }
            lock (mStubs)
            {
                if (mStubs.ContainsKey(obj) && mStubs[obj] == serverInstance)
                {
                    mStubs.Remove(obj);
                }
            }
        }

        /// <summary>
        /// Resolves the implementation, converts the native peer string, and calls BoundTo without
        /// releasing the native argument. The other callbacks follow this pattern.
        /// </summary>
        internal static void BoundTo(IntPtr instance, IntPtr peer)
        {
            var obj = GetObjFromHandle(instance);
            var peer_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);

            obj.BoundTo(peer_out);
        }

        internal static void UnboundFrom(IntPtr instance, IntPtr peer)
        {
            var obj = GetObjFromHandle(instance);
            var peer_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peer);

            obj.UnboundFrom(peer_out);
        }

        internal static void RegisterMediaRequestReady(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_id_h_TO_MediaId(data);

            obj.RegisterMediaRequestReady(data_out);
        }

        internal static void UnregisterMediaRequestReady(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_id_h_TO_MediaId(data);

            obj.UnregisterMediaRequestReady(data_out);
        }

        /// <summary>
        /// This callback carries no payload, so there is nothing to convert.
        /// </summary>
        internal static void FlushMediaInfoRequestReady(IntPtr instance)
        {
            IIMediaCatalogClient obj = GetObjFromHandle(instance);

            obj.FlushMediaInfoRequestReady();
        }

        internal static void AssignMediaRequestReady(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_id_h_TO_TrayId(data);

            obj.AssignMediaRequestReady(data_out);
        }

        internal static void UnassignMediaRequestReady(IntPtr instance, IntPtr data)
        {
            var obj = GetObjFromHandle(instance);
            var data_out = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_id_h_TO_TrayId(data);

            obj.UnassignMediaRequestReady(data_out);
        }
    }
}
