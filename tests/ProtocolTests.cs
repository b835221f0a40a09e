/*
 * RoundTrip drives every method of an interface through its proxy with sample arguments, then
 * compares what the recording object received. Five tests run it on one server and client pair
 * each. Two further tests follow native reference counts. In one, a proxy handed out twice for one
 * handle is the same object, and the stub drops the object only on the last Dispose. In the other,
 * a proxy left to the garbage collector without Dispose still gives up its reference, so a later
 * proxy's Dispose releases the object.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Ixvera.IFace.Ceiadapterimainnode;
using Xunit;

/// <summary>
/// Each protocol's server and client, seen as the native side sees them: a managed object wrapped
/// in its stub handle, then in a proxy. Every member is called on the proxy and must reach the
/// object through the native runtime with equal data.
/// </summary>
public class ProtocolTests
{
    /// <summary>
    /// All methods are invoked before any call is checked, so the recorded calls must come in the
    /// order GetMethods returned.
    /// </summary>
    private static void RoundTrip<T>(Func<T, IntPtr> createHandle, Func<IntPtr, T> createProxy)
    {
        var obj = Recorder.New<T>(out var recorder);
        var proxy = createProxy(createHandle(obj));
        var methods = typeof(T).GetMethods();
        // Arguments are built before any call, so each method's array is kept to compare against
        // what arrived.
        var sent = methods.Select(method => method.GetParameters().Select(p => Recorder.Sample(p.ParameterType)).ToArray()).ToArray();
        for (var i = 0; i < methods.Length; i++)
        {
            methods[i].Invoke(proxy, sent[i]);
        }
        Assert.Equal(methods.Select(method => method.Name), recorder.Calls.Select(call => call.Name));
        for (var i = 0; i < methods.Length; i++)
        {
            // Arguments must match both by Equals and by their ToString text.
            Assert.Equal(sent[i], recorder.Calls[i].Args);
            Assert.Equal(sent[i].Select(arg => arg.ToString()), recorder.Calls[i].Args.Select(arg => arg.ToString()));
        }
        ((IDisposable)proxy).Dispose();
    }

    [Fact]
    public void PrintPageProtocol()
    {
        RoundTrip<IIPrintPageProtocolServer>(IPrintPageProtocolServerStub.CreateHandle, IPrintPageProtocolServerProxy.CreateObjFromHandle);
        RoundTrip<IIPrintPageProtocolClient>(IPrintPageProtocolClientStub.CreateHandle, IPrintPageProtocolClientProxy.CreateObjFromHandle);
    }

    [Fact]
    public void MediaCatalog()
    {
        RoundTrip<IIMediaCatalogServer>(IMediaCatalogServerStub.CreateHandle, IMediaCatalogServerProxy.CreateObjFromHandle);
        RoundTrip<IIMediaCatalogClient>(IMediaCatalogClientStub.CreateHandle, IMediaCatalogClientProxy.CreateObjFromHandle);
    }

    [Fact]
    public void ErrorProtocol()
    {
        RoundTrip<IIErrorProtocolServer>(IErrorProtocolServerStub.CreateHandle, IErrorProtocolServerProxy.CreateObjFromHandle);
        RoundTrip<IIErrorProtocolClient>(IErrorProtocolClientStub.CreateHandle, IErrorProtocolClientProxy.CreateObjFromHandle);
    }

    [Fact]
    public void EngineEvents()
    {
        RoundTrip<IIEngineEventServer>(IEngineEventServerStub.CreateHandle, IEngineEventServerProxy.CreateObjFromHandle);
        RoundTrip<IIEngineEventClient>(IEngineEventClientStub.CreateHandle, IEngineEventClientProxy.CreateObjFromHandle);
    }

    [Fact]
    public void EngineDiagnostics()
    {
        RoundTrip<IIEngineDiagnosticsProtocolServer>(IEngineDiagnosticsProtocolServerStub.CreateHandle, IEngineDiagnosticsProtocolServerProxy.CreateObjFromHandle);
        RoundTrip<IIEngineDiagnosticsProtocolClient>(IEngineDiagnosticsProtocolClientStub.CreateHandle, IEngineDiagnosticsProtocolClientProxy.CreateObjFromHandle);
    }

    [Fact]
    public void ProxyHandedOutTwiceReleasesTheNativeReferenceWithTheLastDispose()
    {
        var server = Recorder.New<IIEngineEventServer>(out var recorder);
        var handle = IEngineEventServerStub.CreateHandle(server);
        // The __data value of this first handle is kept, so a handle made after release can be
        // shown to differ.
        var id = CWrapper.ceiadapterimainnode_i_engine_event_server__data(handle);
        var first = IEngineEventServerProxy.CreateObjFromHandle(handle);
        var second = IEngineEventServerProxy.CreateObjFromHandle(handle);
        // Both calls for the same handle must return the same proxy object.
        Assert.Same(first, second);
        // With the reference from CreateHandle removed, only the proxy's two handouts keep the
        // object in mStubs.
        CWrapper.ceiadapterimainnode_i_engine_event_server__remove_ref(handle);
        var stubs = (IDictionary)typeof(IEngineEventServerStub).GetField("mStubs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        // After the first Dispose the proxy still forwards calls and the object stays registered,
        // since one handout is still open.
        first.Dispose();
        second.BindTo("peer");
        Assert.Equal("peer", recorder.Calls.Single().Args[0]);
        Assert.True(stubs.Contains(server));

        // The second Dispose drops the last reference, so the stub forgets the object.
        second.Dispose();
        Assert.False(stubs.Contains(server));
        var fresh = IEngineEventServerStub.CreateHandle(server);
        // A new handle for the same object gets a different __data value; its own reference is
        // then removed so the table is left as found.
        Assert.NotEqual(id, CWrapper.ceiadapterimainnode_i_engine_event_server__data(fresh));
        CWrapper.ceiadapterimainnode_i_engine_event_server__remove_ref(fresh);
    }

    /// <summary>
    /// NoInlining keeps the proxy's only reference inside this call, so once it returns the proxy
    /// is unreachable and GC.Collect can finalize it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void DropUndisposed<T>(Func<IntPtr, T> createProxy, IntPtr handle) => createProxy(handle);

    /// <summary>
    /// A proxy collected without Dispose, then a new proxy for the same handle that is disposed:
    /// every native reference must go, so the stub releases the object.
    /// </summary>
    private static void CollectedProxyThenNewOne<T, TStub>(Func<T, IntPtr> createHandle, Func<IntPtr, T> createProxy, Action<IntPtr> removeRef)
    {
        var obj = Recorder.New<T>(out _);
        var handle = createHandle(obj);
        DropUndisposed(createProxy, handle);
        // Collecting and then waiting for finalizers lets the dropped proxy's finalizer run before
        // a new proxy is made for the same handle.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        var proxy = createProxy(handle);
        // Removes the reference CreateHandle took, so the new proxy's Dispose is the last one.
        removeRef(handle);
        ((IDisposable)proxy).Dispose();
        var stubs = (IDictionary)typeof(TStub).GetField("mStubs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.False(stubs.Contains(obj));
    }

    [Fact]
    public void ProxyCollectedWithoutDisposeReleasesItsNativeReference()
    {
        // Runs the check on two server stubs and one client stub.
        CollectedProxyThenNewOne<IIEngineDiagnosticsProtocolServer, IEngineDiagnosticsProtocolServerStub>(IEngineDiagnosticsProtocolServerStub.CreateHandle, IEngineDiagnosticsProtocolServerProxy.CreateObjFromHandle, CWrapper.ceiadapterimainnode_i_engine_diagnostics_protocol_server__remove_ref);
        CollectedProxyThenNewOne<IIMediaCatalogClient, IMediaCatalogClientStub>(IMediaCatalogClientStub.CreateHandle, IMediaCatalogClientProxy.CreateObjFromHandle, CWrapper.ceiadapterimainnode_i_media_catalog_client__remove_ref);
        CollectedProxyThenNewOne<IIMediaCatalogServer, IMediaCatalogServerStub>(IMediaCatalogServerStub.CreateHandle, IMediaCatalogServerProxy.CreateObjFromHandle, CWrapper.ceiadapterimainnode_i_media_catalog_server__remove_ref);
    }
}
