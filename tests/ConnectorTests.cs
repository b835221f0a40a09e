/*
 * Checks the connector that registers a managed main node for the whole process and hands out
 * proxies to it, along with the protocols object the main node returns. The first test registers a
 * recording main node, connects and calls through the proxy. It then unregisters and checks both
 * the stub table and a connection made afterwards. The second test wraps a recording protocols
 * object in its stub handle and proxy, then calls each method by reflection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Ixvera.IFace.Ceiadapterimainnode;
using Xunit;

/// <summary>Tests that use the process-wide registered main node run one at a time.</summary>
[CollectionDefinition("Main node")]
public class MainNodeCollection { }

/// <summary>
/// Joins the "Main node" collection, so no other test registers or unregisters the main node while
/// this one runs.
/// </summary>
[Collection("Main node")]
public class ConnectorTests
{
    [Fact]
    public void RegisterConnectAndRelease()
    {
        // The main node's recorder answers every call with the protocols recorder, so
        // GetProtocolsServer hands that object back.
        var mainNode = Recorder.New<ICeiadapterimainnode>(out var recorder);
        var protocols = Recorder.New<ICeiadapterimainnodeProtocols>(out _);
        recorder.Answer = (method, args) => protocols;

        CeiadapterimainnodeConnector.RegisterServer(mainNode);
        // The stub's handle must map back to the very object that was registered.
        Assert.Same(mainNode, CeiadapterimainnodeStub.GetObjFromHandle(CeiadapterimainnodeStub.Handle));

        var connected = CeiadapterimainnodeConnector.Connect();
        Assert.IsType<CeiadapterimainnodeProxy>(connected);
        // A client name with a non-ASCII letter must reach the main node unchanged.
        Assert.Same(protocols, connected.GetProtocolsServer("CeiAdapter é"));
        Assert.Equal(("GetProtocolsServer", "CeiAdapter é"), (recorder.Calls.Single().Name, recorder.Calls.Single().Args[0]));

        connected.Dispose();
        CeiadapterimainnodeConnector.UnregisterServer();
        // mStubs is private, so it is read by reflection; after unregistering it must no longer
        // hold the main node.
        var stubs = (IDictionary)typeof(CeiadapterimainnodeStub).GetField("mStubs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        Assert.False(stubs.Contains(mainNode));

        // A connection made after unregistering returns null from GetProtocolsServer and never
        // reaches the recorder, so its call count stays at one.
        var late = CeiadapterimainnodeConnector.Connect();
        Assert.Null(late.GetProtocolsServer("CeiAdapter"));
        Assert.Single(recorder.Calls);
        late.Dispose();
    }

    [Fact]
    public void ProtocolsHandOutTheServerForTheGivenClient()
    {
        var protocols = Recorder.New<ICeiadapterimainnodeProtocols>(out var recorder);
        var proxy = CeiadapterimainnodeProtocolsProxy.CreateObjFromHandle(CeiadapterimainnodeProtocolsStub.CreateHandle(protocols));

        foreach (var method in typeof(ICeiadapterimainnodeProtocols).GetMethods())
        {
            var client = New(method.GetParameters()[0].ParameterType);
            var server = New(method.ReturnType);
            // Only the method being called returns the fresh server; any other call gets null.
            recorder.Answer = (called, args) => called == method ? server : null;

            Assert.Same(server, method.Invoke(proxy, new[] { client }));
            Assert.Equal(method.Name, recorder.Calls.Last().Name);
            Assert.Same(client, recorder.Calls.Last().Args[0]);
        }
        // Five recorded calls means the protocols interface has five methods, one call each.
        Assert.Equal(5, recorder.Calls.Count);
    }

    private static object New(Type type)
    {
        // Calls Recorder.New<T> for a type known only at run time; the null fills the out
        // parameter, and the recorder it returns is dropped.
        return typeof(Recorder).GetMethod("New").MakeGenericMethod(type).Invoke(null, new object[] { null });
    }
}
