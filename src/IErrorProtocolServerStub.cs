using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;
namespace Ixvera.IFace.Ceiadapterimainnode
{
/// <summary>
/// Exposes managed IIErrorProtocolServer implementations to native code through integer ids stored
/// as the handle data. It follows the same rules as IEngineEventClientStub.
/// </summary>
internal class IErrorProtocolServerStub
{
  // Internal variables for mapping native objects to C# object refs.
  private static int mIIErrorProtocolServerId = 0;
  private static Dictionary<int, IIErrorProtocolServer> mReferences = new Dictionary<int, IIErrorProtocolServer>( );
  private static Dictionary<IIErrorProtocolServer, System.IntPtr> mStubs = new Dictionary<IIErrorProtocolServer, System.IntPtr>( );

  private static System.IntPtr mHandle;

  /// <summary>
  /// A handle that is not local gives a null object, and the call below then throws.
  /// </summary>
  internal static void BindTo( System.IntPtr instance,  System.IntPtr peerNative )
  {
    // Get the object pointer from the native handle.
    IIErrorProtocolServer obj = GetObjFromHandle(instance);

    // Create the calling variables
    string peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peerNative);

    // The string is already copied, so native code keeps ownership of peerNative.
    obj.BindTo(peer);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  internal static void UnbindFrom( System.IntPtr instance,  System.IntPtr peerNative )
  {
    // Get the object pointer from the native handle.
    IIErrorProtocolServer obj = GetObjFromHandle(instance);

    // Create the calling variables
    string peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peerNative);

    obj.UnbindFrom(peer);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// The caller retains ownership of dataNative.
  /// </summary>
  internal static void ActionRequest( System.IntPtr instance,  System.IntPtr dataNative )
  {
    // Get the object pointer from the native handle.
    IIErrorProtocolServer obj = GetObjFromHandle(instance);

    // Create the calling variables
    ActionRequestData data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_action_request_data_h_TO_ActionRequestData(dataNative);

    obj.ActionRequest(data);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// The static field keeps the native release callback alive.
  /// </summary>
  private static IIErrorProtocolServer_OnReleaseDelegate onReleaseDelegate = new IIErrorProtocolServer_OnReleaseDelegate( OnRelease );

  /// <summary>
  /// An existing stub is reused only while try_add_ref can still revive it. Otherwise a new stub
  /// and a new id replace it.
  /// </summary>
  internal static System.IntPtr CreateHandle( IIErrorProtocolServer serverInstance )
  {
    lock( mStubs )
    {
      if( mStubs.ContainsKey(serverInstance) && ( CWrapper.ceiadapterimainnode_i_error_protocol_server__try_add_ref( mStubs[serverInstance] )!=0 ) )
      {
        return mStubs[serverInstance];
      }
      else
      {
        int serverId;
        lock( mReferences )
        {
          // Ids only increase, so an object whose stub is being torn down and rebuilt never shares
          // an id with the dying handle.
          serverId = mIIErrorProtocolServerId++;
          mReferences[serverId] = serverInstance;
        }
        // The dispatch mode must equal the one tested in GetObjFromHandle.
        System.IntPtr serverPtr = CWrapper.ceiadapterimainnode_i_error_protocol_server__construct( callbackDelegates, new System.IntPtr(serverId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate );
        mStubs[serverInstance] = serverPtr;
        return serverPtr;
      }
    }
  }

  /// <summary>
  /// Null means the handle is foreign. An id that was already released throws KeyNotFoundException.
  /// </summary>
  internal static IIErrorProtocolServer GetObjFromHandle( System.IntPtr serverInstance )
  {
    IIErrorProtocolServer obj = null;
    lock( mReferences )
    {
      if( CWrapper.ceiadapterimainnode_i_error_protocol_server__is_local(serverInstance, (int)DispatchMode.IMMEDIATE)!=0 )
      {
        obj = mReferences[CWrapper.ceiadapterimainnode_i_error_protocol_server__data(serverInstance).ToInt32( )];
      }
    }
    return obj;
  }

  /// <summary>
  /// The handle is only set, when stub is also created.
  /// </summary>
  internal static System.IntPtr Handle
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

  /// <summary>
  /// This is called by C++-based application to release managed object.
  /// This is a delegate that is internally called by the protocol code.
  /// </summary>
  internal static void OnRelease( System.IntPtr serverInstance )
  {
    // Get and remove object
    int serverId = CWrapper.ceiadapterimainnode_i_error_protocol_server__data( serverInstance ).ToInt32( );
    IIErrorProtocolServer obj;
    lock( mReferences )
    {
      obj = mReferences[serverId];
      mReferences.Remove(serverId);
    }
    // Remove stub
    lock( mStubs )
    {
      // A newer handle created for the same object in the meantime is left in place.
      if( mStubs.ContainsKey( obj ) && mStubs[obj] == serverInstance )
        mStubs.Remove( obj );
    }
  }

  /// <summary>
  /// Container for C# method pointers
  /// </summary>
  private static IIErrorProtocolServerDelegates callbackDelegates = new IIErrorProtocolServerDelegates(
  BindTo,UnbindFrom,ActionRequest
  );
}

/// <summary>
/// Basic delegates to transfer C# method pointers to C++.
/// </summary>
internal struct IIErrorProtocolServerDelegates
{
  /// <summary>
  /// The field order defines the native callback slots and must match the constructor and the
  /// native side.
  /// </summary>
  private IIErrorProtocolServer_BindToDelegate BindTo;
  private IIErrorProtocolServer_UnbindFromDelegate UnbindFrom;
  private IIErrorProtocolServer_ActionRequestDelegate ActionRequest;

  /// <summary>
  /// C'tor to store method pointers in C++ consumable struct.
  /// </summary>
  internal IIErrorProtocolServerDelegates(
  IIErrorProtocolServer_BindToDelegate bindTo,IIErrorProtocolServer_UnbindFromDelegate unbindFrom,IIErrorProtocolServer_ActionRequestDelegate actionRequest)
  {this.BindTo = bindTo;this.UnbindFrom = unbindFrom;this.ActionRequest = actionRequest;}
}
}
