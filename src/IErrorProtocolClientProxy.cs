using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ixvera.Proglibs.Dus;
namespace Ixvera.IFace.Ceiadapterimainnode
{
/// <summary>
/// Managed proxy for a native error protocol client handle. Each proxy holds one native reference,
/// released when it has been disposed as many times as it was handed out, or is collected.
/// </summary>
internal class IErrorProtocolClientProxy : IIErrorProtocolClient, System.IDisposable
{
  /// <summary>
  ///
  /// The constructor is private because, object creation should go through
  /// CreateObjFromHandle(). Similarly, we need to register proxy objects, which
  /// resources do we receive them only, so we need to take some special care
  /// when providing access to the constructor.
  ///
  /// </summary>
  private IErrorProtocolClientProxy( System.IntPtr instance )
  {
    // The handle must be stored before add_ref so that Dispose releases the same handle.
    mHandle = instance;

    // The reference counting for the handle, not the proxy object,
    // the object's lifetime is controlled by the garbage collector.
    CWrapper.ceiadapterimainnode_i_error_protocol_client__add_ref( instance );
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
  ~IErrorProtocolClientProxy()
  {
    // Collection releases the native reference. This call also asserts that explicit disposal
    // already happened.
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
    // The lock is the static table shared with CreateObjFromHandle, which keeps increments and the
    // final release atomic with respect to each other.
    lock( mProxies )
    {
      if( disposing )
      {
        // Only explicit Dispose calls decrement. For example, hand-outs of 2 followed by 2 Dispose
        // calls reach 0 and the release is attempted.
        mObjectReferenceCount--;
      }

      Dus.Trace3
      (
        "Dispose called object reference count: " + mObjectReferenceCount + ", for object: " + mHandle.ToString() + ", disposing: " + disposing + " , already disposed: " + mDisposed + ".",
        "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolClient_Impl.cs", 180, "Dispose" );

      // This flags a proxy that became unreachable while it still had undisposed hand-outs.
      Dus.Assert( ( disposing || mDisposed ), "IPC object not disposed, destructor was called with IPC references left!",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolClient_Impl.cs", 181, "Dispose" );

      // mDisposed makes the per-handle decrement happen once per proxy, even when Dispose is
      // called after the count reached zero.
      if( ( !disposing || mObjectReferenceCount == 0 ) && !mDisposed )
      {
        mDisposed = true;
        mReferenceCounts[ mHandle ]--;
        // Proxies left over from a collected weak entry still count for this handle. The table
        // entry goes only with the last of them.
        if( mReferenceCounts[ mHandle ] == 0 )
        {
          mProxies.Remove( mHandle );
          mReferenceCounts.Remove( mHandle );
        }
        // This matches the add_ref in this proxy's constructor.
        CWrapper.ceiadapterimainnode_i_error_protocol_client__remove_ref( mHandle );
      }
    }
  }

  ////////////////////////////////////////////////////////////////////
  // Implementation of IIErrorProtocolClient
  ////////////////////////////////////////////////////////////////////
  public void BoundTo( string peer )
  {
    // The native string is freed only after the call returns, not in a finally block.
    System.IntPtr peerNative = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(peer);
    CWrapper.ceiadapterimainnode_i_error_protocol_client_bound_to(mHandle,peerNative);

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
    CWrapper.ceiadapterimainnode_i_error_protocol_client_unbound_from(mHandle,peerNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_string__destruct(peerNative);
  }

  /// <summary>
  /// Released with remove_ref, so native code may keep the error data beyond this call.
  /// </summary>
  public void ErrorInfo( ErrorInfoData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_ErrorInfoData_TO_ceiadapterimainnode_error_info_data_h(data);
    CWrapper.ceiadapterimainnode_i_error_protocol_client_error_info(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_error_info_data__remove_ref(dataNative);
  }

  /// <summary>
  /// Same convert, call and remove_ref order as ErrorInfo.
  /// </summary>
  public void ErrorLocationInfo( ErrorLocationInfoData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_ErrorLocationInfoData_TO_ceiadapterimainnode_error_location_info_data_h(data);
    CWrapper.ceiadapterimainnode_i_error_protocol_client_error_location_info(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(dataNative);
  }

  /// <summary>
  /// Same convert, call and remove_ref order as ErrorInfo.
  /// </summary>
  public void ActionRequestReady( ActionRequestReadyData data )
  {
    System.IntPtr dataNative = CeiadapterimainnodeConverter.Convert_ActionRequestReadyData_TO_ceiadapterimainnode_action_request_ready_data_h(data);
    CWrapper.ceiadapterimainnode_i_error_protocol_client_action_request_ready(mHandle,dataNative);

    // According to implementation of the C#->C converters, destructing structs is:
    // - needed for in:: out:: and inout:: parameters
    // - not needed for in parameters
    // as in cases where it is not needed, cleanups would happen internally
    // this needs to go here, as the converter can only be destructed after it's
    // completely used --> no try/finally...
    CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(dataNative);
  }

  ////////////////////////////////////////////////////////////////////
  // End of IIErrorProtocolClient Implementation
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
  internal static IIErrorProtocolClient CreateObjFromHandle(System.IntPtr instance)
  {
    lock( mProxies )
    {
      Dus.Trace3( "Create IResource object for instance: [" + instance.ToString() + "].",
                  "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolClient_Impl.cs", 247, "CreateObjFromHandle" );

      // A collected weak target reads as null here, which leads to a replacement proxy below.
      IIErrorProtocolClient objectReference = null;

      // Check whether an object already exists for this handle. If such an object exists, we
      // need to check whether also a managed object exists, returned via a weak reference. If
      // so, we increase the object reference count to track the additional C# reference.
      if( mProxies.ContainsKey(instance) )
      {
        objectReference = mProxies[instance].Target as IIErrorProtocolClient;
        if( objectReference != null )
        {
          IErrorProtocolClientProxy obj = objectReference as IErrorProtocolClientProxy;
          // The caller of each reuse owes one Dispose.
          obj.mObjectReferenceCount++;
          Dus.Trace3( "Existing object re-used, number of references: [" + obj.mObjectReferenceCount + "].",
                      "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolClient_Impl.cs", 258, "CreateObjFromHandle" );
        }
      }

      // If the objectReference is not set, we need to create a new managed object.
      // In this case, initialize the managed object's reference count to 1.
      if( objectReference == null )
      {
        // The constructor takes the native reference. The weak entry does not keep the proxy
        // alive, so the caller must hold it.
        objectReference = new IErrorProtocolClientProxy(instance) { mObjectReferenceCount = 1} ;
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
                    "DUS", "C:\\agent01\\_work\\5\\b\\Release_Win32\\interfaces\\InterMediates\\ceiadapterimainnode.ifcodegen\\generated\\cs\\ceiadapterimainnode\\csharp\\src\\IIErrorProtocolClient_Impl.cs", 280, "CreateObjFromHandle" );
      }
      return objectReference;
    }
  }

  /// <summary>
  /// Adds a native reference that the caller must release. Objects that are not proxies return
  /// IntPtr.Zero and nothing is added.
  /// </summary>
  internal static System.IntPtr GetHandle(IIErrorProtocolClient instance)
  {
    System.IntPtr serverPtr = System.IntPtr.Zero;
    IErrorProtocolClientProxy obj = instance as IErrorProtocolClientProxy;
    if (obj != null)
    {
      serverPtr = obj.mHandle;
      CWrapper.ceiadapterimainnode_i_error_protocol_client__add_ref( serverPtr );
    }
    return serverPtr;
  }

  // Internal members
  // Declare the proxies hash table as static, so we only have one per process.
  private static Dictionary<System.IntPtr, System.WeakReference> mProxies = new Dictionary<System.IntPtr, System.WeakReference>();
  /// <summary>
  /// Tracks how many proxies per handle still await disposal, separately from the overwritable weak
  /// table.
  /// </summary>
  private static Dictionary<System.IntPtr, int> mReferenceCounts = new Dictionary<System.IntPtr, int>();

  int mObjectReferenceCount; // per object reference count
  System.IntPtr mHandle;
  bool mDisposed = false;

}

}
