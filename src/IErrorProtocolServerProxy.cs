using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixvera.Proglibs.Dus;
namespace Ixvera.IFace.Ceiadapterimainnode
{
/// <summary>
/// Managed proxy for a native error protocol server handle. It uses the same two-level counting as
/// the other proxies: hand-outs per proxy, and proxies per handle, with a native reference per
/// proxy released when its hand-outs reach zero or it is collected.
/// </summary>
internal class IErrorProtocolServerProxy : IIErrorProtocolServer, System.IDisposable
{
  /// <summary>
  ///
  /// The constructor is private because, object creation should go through
  /// CreateObjFromHandle(). Similarly, we need to register proxy objects, which
  /// resources do we receive them only, so we need to take some special care
  /// when providing access to the constructor.
  ///
  /// </summary>
  private IErrorProtocolServerProxy( System.IntPtr instance )
  {
    // The handle must be stored before add_ref so that Dispose releases the same handle.
    mHandle = instance;

    // The reference counting for the handle, not the proxy object,
    // the object's lifetime is controlled by the garbage collector.
    CWrapper.ceiadapterimainnode_i_error_protocol_server__add_ref( instance );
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
  ~IErrorProtocolServerProxy()
  {
    // The finalizer releases the native reference if explicit disposal did not, and asserts that
    // it already completed.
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
    // This shares the static lock with CreateObjFromHandle so that reuse and final release cannot
    // interleave.
    lock( mProxies )
    {
      if( disposing )
      {
        // One decrement per explicit Dispose. For example, three hand-outs need three Dispose
        // calls before any release happens.
        mObjectReferenceCount--;
      }

      Dus.Trace3
      (
        "Dispose called object reference count: " + mObjectReferenceCount + ", for object: " + mHandle.ToString() + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".",
        "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolServer_Impl.cs", 180, "Dispose" );

      Dus.Assert( ( disposing || mDisposed ), "IPC object not disposed, destructor was called with IPC references left!",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolServer_Impl.cs", 181, "Dispose" );

      // After the first time the count reaches zero, mDisposed blocks any second release of the
      // per-handle count.
      if( ( !disposing || mObjectReferenceCount == 0 ) && !mDisposed )
      {
        mDisposed = true;
        mReferenceCounts[ mHandle ]--;
        // Other proxies for this handle, left behind when a weak reference died early, keep the
        // table entry until they are disposed or collected too.
        if( mReferenceCounts[ mHandle ] == 0 )
        {
          mProxies.Remove( mHandle );
          mReferenceCounts.Remove( mHandle );
        }
        CWrapper.ceiadapterimainnode_i_error_protocol_server__remove_ref( mHandle );
      }
    }
  }

  ////////////////////////////////////////////////////////////////////
  // Implementation of IIErrorProtocolServer
  ////////////////////////////////////////////////////////////////////
  public void BindTo( string peer )
  {
    // The native string is freed after the call returns, not in a finally block, so an exception
    // skips freeing it.
    System.IntPtr peerNative = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
    CWrapper.ceiadapterimainnode_i_error_protocol_server_bind_to(mHandle,peerNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_string__destruct(peerNative);
  }

  /// <summary>
  /// Same marshal, call and destruct order as BindTo.
  /// </summary>
  public void UnbindFrom( string peer )
  {
    System.IntPtr peerNative = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
    CWrapper.ceiadapterimainnode_i_error_protocol_server_unbind_from(mHandle,peerNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_string__destruct(peerNative);
  }

  /// <summary>
  /// Released with remove_ref, so the native side may keep its own reference to the request data.
  /// </summary>
  public void ActionRequest( ActionRequestData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_ActionRequestData_TO_ceiadapterimainnode_action_request_data_h(data);
    CWrapper.ceiadapterimainnode_i_error_protocol_server_action_request(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_action_request_data__remove_ref(dataNative);
  }

  ////////////////////////////////////////////////////////////////////
  // End of IIErrorProtocolServer Implementation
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
  internal static IIErrorProtocolServer CreateObjFromHandle(System.IntPtr instance)
  {
    lock( mProxies )
    {
      Dus.Trace3( "Create IResource object for instance: [" + instance.ToString() + "].",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolServer_Impl.cs", 233, "CreateObjFromHandle" );

      // A collected weak target reads as null, and control then falls through to create a
      // replacement proxy.
      IIErrorProtocolServer objectReference = null;

      // Check whether an object already exists for this handle. If such an object exists, we
      // need to check whether also a managed object exists, returned via a weak reference. If
      // so, we increase the object reference count to track the additional C# reference.
      if( mProxies.ContainsKey(instance) )
      {
        objectReference = mProxies[instance].Target as IIErrorProtocolServer;
        if( objectReference != null )
        {
          IErrorProtocolServerProxy obj = objectReference as IErrorProtocolServerProxy;
          // Each reuse must be matched by one Dispose from whoever received it.
          obj.mObjectReferenceCount++;
          Dus.Trace3( "Existing object re-used, number of references: [" + obj.mObjectReferenceCount + "].",
                      "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolServer_Impl.cs", 244, "CreateObjFromHandle" );
        }
      }

      // If the objectReference is not set, we need to create a new managed object.
      // In this case, initialize the managed object's reference count to 1.
      if( objectReference == null )
      {
        // The constructor adds the native reference, and only a weak reference is stored in the
        // table.
        objectReference = new IErrorProtocolServerProxy(instance) { mObjectReferenceCount = 1} ;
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
                    "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolServer_Impl.cs", 266, "CreateObjFromHandle" );
      }
      return objectReference;
    }
  }

  /// <summary>
  /// The caller owns the added reference. Objects that are not proxies yield IntPtr.Zero with no
  /// reference taken.
  /// </summary>
  internal static System.IntPtr GetHandle(IIErrorProtocolServer instance)
  {
    System.IntPtr serverPtr = System.IntPtr.Zero;
    IErrorProtocolServerProxy obj = instance as IErrorProtocolServerProxy;
    if (obj != null)
    {
      serverPtr = obj.mHandle;
      CWrapper.ceiadapterimainnode_i_error_protocol_server__add_ref( serverPtr );
    }
    return serverPtr;
  }

  // Internal members
  // Declare the proxies hash table as static, so we only have one per process.
  private static Dictionary<System.IntPtr, System.WeakReference> mProxies = new Dictionary<System.IntPtr, System.WeakReference>();
  /// <summary>
  /// Counts live proxies per handle independently of the weak table, which a newer proxy can
  /// overwrite.
  /// </summary>
  private static Dictionary<System.IntPtr, int> mReferenceCounts = new Dictionary<System.IntPtr, int>();

  int mObjectReferenceCount; // per object reference count
  System.IntPtr mHandle;
  bool mDisposed = false;

}

}
