using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixvera.Proglibs.Dus;
namespace Ixvera.IFace.Ceiadapterimainnode
{
/// <summary>
/// Managed proxy for a native engine event client handle. Two counts are kept:
/// mObjectReferenceCount counts CreateObjFromHandle hand-outs of this one proxy, and
/// mReferenceCounts counts live proxies per handle. The native reference taken in the constructor
/// is released when the first reaches zero or the proxy is collected.
/// </summary>
internal class IEngineEventClientProxy : IIEngineEventClient, System.IDisposable
{
  /// <summary>
  ///
  /// The constructor is private because, object creation should go through
  /// CreateObjFromHandle(). Similarly, we need to register proxy objects, which
  /// resources do we receive them only, so we need to take some special care
  /// when providing access to the constructor.
  ///
  /// </summary>
  private IEngineEventClientProxy( System.IntPtr instance )
  {
    // The handle must be stored before add_ref so that Dispose later releases the same handle that
    // was referenced here.
    mHandle = instance;

    // The reference counting for the handle, not the proxy object,
    // the object's lifetime is controlled by the garbage collector.
    CWrapper.ceiadapterimainnode_i_engine_event_client__add_ref( instance );
  }

  /// <summary>
  ///
  /// The destructor in C# cannot be called explicitely, so whenever the object
  /// is not needed any longer, Dispose() is called, which will call dispose with
  /// explicit=true. Therefore when the destructor is called, dispose() was NOT
  /// called on the object (anymore), which means some stubs/proxies might take
  /// holds on these IPC objects which are (potentially) not needed any longer.
  /// In this case (explicit=false) we check whether the protocol has some
  /// references left and issue a warning if this is the case.
  ///
  /// </summary>
  ~IEngineEventClientProxy()
  {
    // The finalizer reports a proxy that was collected without Dispose reaching zero, and
    // releases its native reference.
    Dispose(false);
  }

  /// <summary>
  ///
  /// An object that is no longer needed should call Dispose(). This will call
  /// the private Dispose(bool) function with explicit=true to indicate that the
  /// Dispose() member function of this object was called explicitely.
  ///
  /// In this case we decrement the internal counter to save the number of
  /// references, and only if this is zero, we actually destruct the object.
  ///
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
  }

  /// <summary>
  ///
  /// Private Dispose function that does the cleanup. The boolean value indicates
  /// how Dispose() was called. See comment on destructor above. The function
  /// itself does nothing, if it's called another time.
  ///
  /// </summary>
  private void Dispose(bool disposing)
  {
    // The lock is the static mProxies table shared with CreateObjFromHandle. A hand-out can
    // therefore not raise the count while it is being taken to zero here.
    lock( mProxies )
    {
      if( disposing )
      {
        // Only explicit Dispose calls count down. Each CreateObjFromHandle hand-out needs one
        // matching Dispose; for example, two hand-outs followed by one Dispose leave the count at
        // 1 and nothing is released.
        mObjectReferenceCount--;
      }

      Dus.Trace3
      (
        "Dispose called object reference count: " + mObjectReferenceCount + ", for object: " + mHandle.ToString() + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".",
        "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventClient_Impl.cs", 180, "Dispose" );

      // This fires when the finalizer runs before explicit disposal finished, meaning some holder
      // never called Dispose for its hand-out.
      Dus.Assert( ( disposing || mDisposed ), "IPC object not disposed, destructor was called with IPC references left!",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventClient_Impl.cs", 181, "Dispose" );

      // The mDisposed guard makes further Dispose calls after the count hits zero do nothing to
      // the shared per-handle count. The instance count still goes negative.
      if( ( !disposing || mObjectReferenceCount == 0 ) && !mDisposed )
      {
        mDisposed = true;
        // Several proxies can exist for one handle when a weak reference died before its proxy was
        // disposed. The table entry is dropped only when the last of them goes.
        mReferenceCounts[ mHandle ]--;
        if( mReferenceCounts[ mHandle ] == 0 )
        {
          mProxies.Remove( mHandle );
          mReferenceCounts.Remove( mHandle );
        }
        // This releases the one reference taken in this proxy's constructor.
        CWrapper.ceiadapterimainnode_i_engine_event_client__remove_ref( mHandle );
      }
    }
  }

  ////////////////////////////////////////////////////////////////////
  // Implementation of IIEngineEventClient
  ////////////////////////////////////////////////////////////////////
  public void BoundTo( string peer )
  {
    // The native string is freed right after the call returns. It is not freed in a finally block,
    // so an exception from the native call leaves it allocated.
    System.IntPtr peerNative = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
    CWrapper.ceiadapterimainnode_i_engine_event_client_bound_to(mHandle,peerNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_string__destruct(peerNative);
  }

  /// <summary>
  /// Same marshal, call and destruct order as BoundTo.
  /// </summary>
  public void UnboundFrom( string peer )
  {
    System.IntPtr peerNative = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
    CWrapper.ceiadapterimainnode_i_engine_event_client_unbound_from(mHandle,peerNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_string__destruct(peerNative);
  }

  /// <summary>
  /// The converted data is released with remove_ref rather than destruct, so the native call may
  /// keep its own reference past this point.
  /// </summary>
  public void MediaJam( MediaJamData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_MediaJamData_TO_ceiadapterimainnode_media_jam_data_h(data);
    CWrapper.ceiadapterimainnode_i_engine_event_client_media_jam(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(dataNative);
  }

  /// <summary>
  /// Same convert, call and remove_ref order as MediaJam.
  /// </summary>
  public void MediaReject( MediaRejectData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_MediaRejectData_TO_ceiadapterimainnode_media_reject_data_h(data);
    CWrapper.ceiadapterimainnode_i_engine_event_client_media_reject(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_media_reject_data__remove_ref(dataNative);
  }

  /// <summary>
  /// Same convert, call and remove_ref order as MediaJam.
  /// </summary>
  public void Replacement( ReplacementData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_ReplacementData_TO_ceiadapterimainnode_replacement_data_h(data);
    CWrapper.ceiadapterimainnode_i_engine_event_client_replacement(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_replacement_data__remove_ref(dataNative);
  }

  ////////////////////////////////////////////////////////////////////
  // End of IIEngineEventClient Implementation
  ////////////////////////////////////////////////////////////////////

  /// <summary>
  ///
  /// This checks whether a given handle, which could be this native object,
  /// a pure proxy, or a hybrid object (a object created, but not stored in a
  /// hash table) is already stored in a hash table and creates a new proxy
  /// object if not. It then returns a reference to the newly created, or
  /// the old object.
  ///
  /// Access to this function is restricted such that the stubs and proxies
  /// can use it, but it's not for public consumption.
  ///
  /// </summary>
  internal static IIEngineEventClient CreateObjFromHandle(System.IntPtr instance)
  {
    lock( mProxies )
    {
      Dus.Trace3( "Create IResource object for instance: [" + instance.ToString() + "].",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventClient_Impl.cs", 247, "CreateObjFromHandle" );

      // If the weak target was collected, Target gives null here. Control then falls through and a
      // fresh proxy replaces the table entry, while the per-handle count keeps including the
      // collected one.
      IIEngineEventClient objectReference = null;

      // Check whether an object already exists for this handle. If such an object exists, we
      // need to check whether also a managed object exists, returned via a weak reference. If
      // so, we increase the object reference count to track the additional C# reference.
      if( mProxies.ContainsKey(instance) )
      {
        // The target is read once into a strong local so it cannot be collected between this check
        // and the increment.
        objectReference = mProxies[instance].Target as IIEngineEventClient;
        if( objectReference != null )
        {
          IEngineEventClientProxy obj = objectReference as IEngineEventClientProxy;
          // Every reuse hands out one more reference, and each needs its own Dispose.
          obj.mObjectReferenceCount++;
          Dus.Trace3( "Existing object re-used, number of references: [" + obj.mObjectReferenceCount + "].",
                      "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventClient_Impl.cs", 258, "CreateObjFromHandle" );
        }
      }

      // If the objectReference is not set, we need to create a new managed object.
      // In this case, initialize the managed object's reference count to 1.
      if( objectReference == null )
      {
        // The constructor performs the native add_ref. Note that it does so even when
        // mReferenceCounts already holds this handle from a collected but unfinalized proxy.
        objectReference = new IEngineEventClientProxy(instance) { mObjectReferenceCount = 1} ;
        // Only a weak reference is stored, so the table alone does not keep the proxy alive.
        // Callers must hold the returned object.
        System.WeakReference weak = new System.WeakReference(objectReference);
        mProxies[instance] = weak;
        if( mReferenceCounts.ContainsKey(instance) )
        {
          mReferenceCounts[instance]++;
        }
        else
        {
          mReferenceCounts[instance] = 1;
        }
        Dus.Trace3( "New object created, number of objects for this instance: [" + mReferenceCounts[instance] + "].",
                    "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIEngineEventClient_Impl.cs", 280, "CreateObjFromHandle" );
      }
      return objectReference;
    }
  }

  /// <summary>
  /// Unlike CreateObjFromHandle, this adds a native reference that the caller owns and must
  /// release. For objects that are not proxies it returns IntPtr.Zero and takes no reference.
  /// </summary>
  internal static System.IntPtr GetHandle(IIEngineEventClient instance)
  {
    System.IntPtr serverPtr = System.IntPtr.Zero;
    IEngineEventClientProxy obj = instance as IEngineEventClientProxy;
    if (obj != null)
    {
      serverPtr = obj.mHandle;
      CWrapper.ceiadapterimainnode_i_engine_event_client__add_ref( serverPtr );
    }
    return serverPtr;
  }

  // Internal members
  // Declare the proxies hash table as static, so we only have one per process.
  private static Dictionary<System.IntPtr, System.WeakReference> mProxies = new Dictionary<System.IntPtr, System.WeakReference>();
  /// <summary>
  /// Per-handle count of proxies not yet fully disposed. It is kept separate from the weak table
  /// because the weak entry can be overwritten while an older proxy is still alive.
  /// </summary>
  private static Dictionary<System.IntPtr, int> mReferenceCounts = new Dictionary<System.IntPtr, int>();

  int mObjectReferenceCount; // per object reference count
  System.IntPtr mHandle;
  bool mDisposed = false;

}

}
