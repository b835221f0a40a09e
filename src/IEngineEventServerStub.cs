/*
 * Lets native code call into a managed event-server implementation. CreateHandle registers the
 * object under a new integer id and builds a native stub that carries that id and the two callback
 * delegates. It reuses the object's earlier stub while that stub can still take a reference.
 * BindTo and UnbindFrom resolve the object from the stub's id, convert the peer string and
 * forward. OnRelease removes the id and the matching mStubs entry.
 */
using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;



namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Marshaled in declaration order when passed to construct, so the field order fixes which
    /// native slot each callback fills.
    /// </summary>
    struct IIEngineEventServerDelegates
    {
        IIEngineEventServer_BindToDelegate BindTo;
        IIEngineEventServer_UnbindFromDelegate UnbindFrom;

        internal IIEngineEventServerDelegates(IIEngineEventServer_BindToDelegate bindTo, IIEngineEventServer_UnbindFromDelegate unbindFrom)
        {
            BindTo = bindTo;
            UnbindFrom = unbindFrom;
        }
    }

    class IEngineEventServerStub
    {
        /// <summary>
        /// Maps each id to its object; the id is stored in the native stub as its data.
        /// </summary>
        static Dictionary<int, IIEngineEventServer> mReferences = new Dictionary<int, IIEngineEventServer>();
        static Dictionary<IIEngineEventServer, IntPtr> mStubs = new Dictionary<IIEngineEventServer, IntPtr>();
        static int mIIEngineEventServerId;
        /// <summary>
        /// Static so that these delegates stay reachable while native stubs hold them.
        /// </summary>
        static IIEngineEventServer_OnReleaseDelegate onReleaseDelegate = new IIEngineEventServer_OnReleaseDelegate(OnRelease);

        static IIEngineEventServerDelegates callbackDelegates = new IIEngineEventServerDelegates( new IIEngineEventServer_BindToDelegate(BindTo), new IIEngineEventServer_UnbindFromDelegate(UnbindFrom));
        internal static IntPtr CreateHandle(IIEngineEventServer serverInstance)
        {
            lock( mStubs )
            {
                // A zero from try_add_ref sends the call on to build a new stub, which then
                // replaces this entry.
                if (mStubs.ContainsKey( serverInstance ) && (CWrapper.ceiadapterimainnode_i_engine_event_server__try_add_ref(mStubs[serverInstance]) != 0))
                {
                    return mStubs[serverInstance];
                }

                int tmpInstanceId;

                lock( mReferences )
                {
                    // Ids start at 0 and are never reused; each new stub takes the next one.
                    tmpInstanceId = mIIEngineEventServerId++;
                    mReferences[tmpInstanceId] = serverInstance;
                }

                // The dispatch mode must match the one passed to is_local in GetObjFromHandle.
                IntPtr ret = CWrapper.ceiadapterimainnode_i_engine_event_server__construct(callbackDelegates, new IntPtr(tmpInstanceId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate);
                mStubs[serverInstance] = ret;
                return ret;
            }
        }

        internal static IIEngineEventServer GetObjFromHandle(IntPtr serverInstance)
        {
            IIEngineEventServer objFromHandle = null;
            lock( mReferences )
            {
                // Gives null for a handle that is_local rejects for IMMEDIATE mode.
                if (CWrapper.ceiadapterimainnode_i_engine_event_server__is_local(serverInstance, (int)DispatchMode.IMMEDIATE) != 0)
                {
                    IntPtr data = CWrapper.ceiadapterimainnode_i_engine_event_server__data(serverInstance);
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

        internal static void OnRelease(IntPtr serverInstance)
        {
            int serverInstanceInt;
            IIEngineEventServer objFromHandle;
            {
                IntPtr data = CWrapper.ceiadapterimainnode_i_engine_event_server__data(serverInstance);
                serverInstanceInt = data.ToInt32();
            }
            lock( mReferences )
            {
                objFromHandle = mReferences[ serverInstanceInt ];
                mReferences.Remove( serverInstanceInt );
            }

            lock( mStubs )
            {
                // Removes the entry only if it still names the released stub, so that a
                // replacement made by CreateHandle survives.
                if (mStubs.ContainsKey( objFromHandle ) && mStubs[ objFromHandle ] == serverInstance)
                {
                    mStubs.Remove( objFromHandle );
                }
            }
        }
        
        /// <summary>
        /// Called from native code through callbackDelegates. It forwards the converted peer string
        /// to the object registered for this stub, and UnbindFrom does the same.
        /// </summary>
        internal static void BindTo(IntPtr instance, IntPtr peer)
        {
            IIEngineEventServer objFromHandle = GetObjFromHandle(instance);
            string peerConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(
            peer);
            objFromHandle.BindTo(peerConv);
        }
    
        internal static void UnbindFrom(IntPtr instance, IntPtr peer)
        {
            IIEngineEventServer objFromHandle = GetObjFromHandle(instance);
            string peerConv = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(
            peer);
            objFromHandle.UnbindFrom(peerConv);
        }
    
        static IntPtr mHandle;
    }
}
