using System;
using System.Collections.Generic;
using Ixvera.Proglibs.Dus;
namespace Ixvera.IFace.Ceiadapterimainnode
{
/// <summary>
/// Exposes managed IIEngineEventClient implementations to native code. Each served object gets an
/// integer id that is stored as the native handle's data, and native callbacks are routed back to
/// the object through that id.
/// </summary>
internal class IEngineEventClientStub
{
  // Internal variables for mapping native objects to C# object refs.
  private static int mIIEngineEventClientId = 0;
  private static Dictionary<int, IIEngineEventClient> mReferences = new Dictionary<int, IIEngineEventClient>( );
  private static Dictionary<IIEngineEventClient, System.IntPtr> mStubs = new Dictionary<IIEngineEventClient, System.IntPtr>( );

  private static System.IntPtr mHandle;

  /// <summary>
  /// Native entry point. If the handle is not local with the IMMEDIATE mode, GetObjFromHandle returns null and
  /// the call below throws a NullReferenceException.
  /// </summary>
  internal static void BoundTo( System.IntPtr instance,  System.IntPtr peerNative )
  {
    // Get the object pointer from the native handle.
    IIEngineEventClient obj = GetObjFromHandle(instance);

    // Create the calling variables
    string peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peerNative);

    // The string was copied into managed memory, so native code keeps ownership of peerNative and
    // nothing is freed here.
    obj.BoundTo(peer);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// Native entry point, same lookup and marshalling as BoundTo.
  /// </summary>
  internal static void UnboundFrom( System.IntPtr instance,  System.IntPtr peerNative )
  {
    // Get the object pointer from the native handle.
    IIEngineEventClient obj = GetObjFromHandle(instance);

    // Create the calling variables
    string peer = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(peerNative);

    obj.UnboundFrom(peer);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// Native entry point. The caller retains ownership of dataNative.
  /// </summary>
  internal static void MediaJam( System.IntPtr instance,  System.IntPtr dataNative )
  {
    // Get the object pointer from the native handle.
    IIEngineEventClient obj = GetObjFromHandle(instance);

    // Create the calling variables
    MediaJamData data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_jam_data_h_TO_MediaJamData(dataNative);

    obj.MediaJam(data);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// Native entry point. The caller retains ownership of dataNative.
  /// </summary>
  internal static void MediaReject( System.IntPtr instance,  System.IntPtr dataNative )
  {
    // Get the object pointer from the native handle.
    IIEngineEventClient obj = GetObjFromHandle(instance);

    // Create the calling variables
    MediaRejectData data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_reject_data_h_TO_MediaRejectData(dataNative);

    obj.MediaReject(data);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// Native entry point. The caller retains ownership of dataNative.
  /// </summary>
  internal static void Replacement( System.IntPtr instance,  System.IntPtr dataNative )
  {
    // Get the object pointer from the native handle.
    IIEngineEventClient obj = GetObjFromHandle(instance);

    // Create the calling variables
    ReplacementData data = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_replacement_data_h_TO_ReplacementData(dataNative);

    obj.Replacement(data);

    // in:: clean-up           ... nothing to do, as converter does not allocate memory for in parameters

  }

  /// <summary>
  /// Held in a static field so the delegate passed to native code is not collected while native
  /// code can still call it.
  /// </summary>
  private static IIEngineEventClient_OnReleaseDelegate onReleaseDelegate = new IIEngineEventClient_OnReleaseDelegate( OnRelease );

  /// <summary>
  /// Returns a native handle carrying one reference for the caller. An existing stub is reused only
  /// if try_add_ref succeeds; if that handle is already being released, a new stub with a new id is
  /// built.
  /// </summary>
  internal static System.IntPtr CreateHandle( IIEngineEventClient serverInstance )
  {
    lock( mStubs )
    {
      if( mStubs.ContainsKey(serverInstance) && ( CWrapper.ceiadapterimainnode_i_engine_event_client__try_add_ref( mStubs[serverInstance] )!=0 ) )
      {
        return mStubs[serverInstance];
      }
      else
      {
        int serverId;
        lock( mReferences )
        {
          // Ids only increase and are never reused. A served object whose old stub is dying
          // therefore gets a new id, and OnRelease for the old id removes only that id.
          serverId = mIIEngineEventClientId++;
          mReferences[serverId] = serverInstance;
        }
        // The dispatch mode is the same one that is_local checks in GetObjFromHandle, so the two must
        // match.
        System.IntPtr serverPtr = CWrapper.ceiadapterimainnode_i_engine_event_client__construct( callbackDelegates, new System.IntPtr(serverId), (int)DispatchMode.IMMEDIATE, onReleaseDelegate );
        mStubs[serverInstance] = serverPtr;
        return serverPtr;
      }
    }
  }

  /// <summary>
  /// Returns null for handles that do not belong to this stub type. A local handle whose id was
  /// already removed by OnRelease throws KeyNotFoundException.
  /// </summary>
  internal static IIEngineEventClient GetObjFromHandle( System.IntPtr serverInstance )
  {
    IIEngineEventClient obj = null;
    lock( mReferences )
    {
      if( CWrapper.ceiadapterimainnode_i_engine_event_client__is_local(serverInstance, (int)DispatchMode.IMMEDIATE)!=0 )
      {
        obj = mReferences[CWrapper.ceiadapterimainnode_i_engine_event_client__data(serverInstance).ToInt32( )];
      }
    }
    return obj;
  }

  /// <summary>
  /// The handle is only set, when stub is also created.
  /// </summary>
  internal static System.IntPtr Handle
  {
    // Plain storage only. Nothing in this class sets or reads mHandle apart from this property.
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
    int serverId = CWrapper.ceiadapterimainnode_i_engine_event_client__data( serverInstance ).ToInt32( );
    IIEngineEventClient obj;
    lock( mReferences )
    {
      obj = mReferences[serverId];
      mReferences.Remove(serverId);
    }
    // Remove stub
    lock( mStubs )
    {
      // The stub entry is removed only if it still points at this handle. CreateHandle may already
      // have mapped the object to a newer handle, and that mapping must stay.
      if( mStubs.ContainsKey( obj ) && mStubs[obj] == serverInstance )
        mStubs.Remove( obj );
    }
  }

  /// <summary>
  /// Container for C# method pointers
  /// </summary>
  private static IIEngineEventClientDelegates callbackDelegates = new IIEngineEventClientDelegates(
  BoundTo,UnboundFrom,MediaJam,MediaReject,Replacement
  );
}

/// <summary>
/// Basic delegates to transfer C# method pointers to C++.
/// </summary>
internal struct IIEngineEventClientDelegates
{
  /// <summary>
  /// The field order must match the order of the callback table that construct reads natively.
  /// Reordering these fields or the constructor arguments sends calls to the wrong method.
  /// </summary>
  private IIEngineEventClient_BoundToDelegate BoundTo;
  private IIEngineEventClient_UnboundFromDelegate UnboundFrom;
  private IIEngineEventClient_MediaJamDelegate MediaJam;
  private IIEngineEventClient_MediaRejectDelegate MediaReject;
  private IIEngineEventClient_ReplacementDelegate Replacement;

  /// <summary>
  /// C'tor to store method pointers in C++ consumable struct.
  /// </summary>
  internal IIEngineEventClientDelegates(
  IIEngineEventClient_BoundToDelegate boundTo,IIEngineEventClient_UnboundFromDelegate unboundFrom,IIEngineEventClient_MediaJamDelegate mediaJam,IIEngineEventClient_MediaRejectDelegate mediaReject,IIEngineEventClient_ReplacementDelegate replacement)
  {this.BoundTo = boundTo;this.UnboundFrom = unboundFrom;this.MediaJam = mediaJam;this.MediaReject = mediaReject;this.Replacement = replacement;}
}
}
