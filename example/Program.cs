// Example: a main node registers with the connector, and this program plays the CEI adapter's part
// (the adapter itself is a native host that can't be had here) for one print request round trip.
using System;
using Ixvera.IFace.Ceiadapterimainnode;

// The adapter's part.
var mainNode = new MainNode();
// RegisterServer gets the MainNode before any Connect call. The numbered console lines trace the
// order the round trip runs in. Steps 5 and 7 are printed inside PrintPageServer.BindTo and
// AdapterClient.PrintRequestReady, not at the top level, which is why the numbers here skip them.
CeiadapterimainnodeConnector.RegisterServer(mainNode);
Console.WriteLine("1. RegisterServer: main node registered");
// Connect returns the node that the rest of this program uses. Printing its type name shows
// whether that object is the registered MainNode itself or some other object that stands in for
// it.
var node = CeiadapterimainnodeConnector.Connect();
Console.WriteLine("2. Connect: got " + node.GetType().Name);
var protocols = node.GetProtocolsServer("CeiAdapter");
Console.WriteLine("3. GetProtocolsServer(\"CeiAdapter\"): got protocols");
// The AdapterClient passed here is the object that PrintPageServer stores and later answers
// through, so the reply to the print request comes back to this instance.
var server = protocols.GetIPrintPageProtocolServer(new AdapterClient());
Console.WriteLine("4. GetIPrintPageProtocolServer: got print page server");
server.BindTo("CeiAdapter");
// Request id 17 is the value the reply should carry back, because PrintPageServer sets the reply's
// RequestId to data.RequestId without changing it.
var request = new PrintRequestData { RequestId = new RequestId { Id = 17 }, MediaPrintMode = "Duplex", TabPosition = 2, FirstSheetOfSet = true };
Console.WriteLine("6. PrintRequest: " + request.RequestId + ", media_print_mode=" + request.MediaPrintMode);
// PrintPageServer.PrintRequest answers inside this call, with PrintRequestReady and a Successful
// result, so step 7 prints before step 8.
server.PrintRequest(request);
// Teardown runs in the reverse order of steps 1 and 2: the connected node is disposed first, then
// the server is unregistered.
node.Dispose();
Console.WriteLine("8. Dispose: connected proxy released");
CeiadapterimainnodeConnector.UnregisterServer();
Console.WriteLine("9. UnregisterServer: main node unregistered");

/// <summary>The adapter's client of the print page protocol.</summary>
class AdapterClient : IIPrintPageProtocolClient
{
    public void BoundTo(string peer) { }
    public void UnboundFrom(string peer) { }
    public void WindowSizeRequestReady(WindowSizeRequestReadyData data) { }
    public void NextRequest(int data) { }
    public void PrepareRequestReady(RequestReadyData data) { }
    public void PrintRequestReady(PrintRequestReadyData data) =>
        Console.WriteLine("7. client received PrintRequestReady: " + data.RequestId + ", result=" + data.Result);
    public void DeliverRequestReady(RequestReadyData data) { }
    public void FlushRequired() { }
    public void FlushRequestReady(FlushRequestReadyData data) { }
    public void Dispose() { }
}

/// <summary>The manufacturer's main node.</summary>
class MainNode : ICeiadapterimainnode
{
    /// <summary>
    /// peerName is not used, and every call builds a new Protocols.
    /// </summary>
    public ICeiadapterimainnodeProtocols GetProtocolsServer(string peerName) => new Protocols();
    public void Dispose() { }
}

class Protocols : ICeiadapterimainnodeProtocols
{
    /// <summary>
    /// Only the print page getter builds a server, and it binds the given client into that server.
    /// The other four getters return null.
    /// </summary>
    public IIPrintPageProtocolServer GetIPrintPageProtocolServer(IIPrintPageProtocolClient client) => new PrintPageServer(client);
    public IIEngineDiagnosticsProtocolServer GetIEngineDiagnosticsProtocolServer(IIEngineDiagnosticsProtocolClient client) => null;
    public IIEngineEventServer GetIEngineEventServer(IIEngineEventClient client) => null;
    public IIErrorProtocolServer GetIErrorProtocolServer(IIErrorProtocolClient client) => null;
    public IIMediaCatalogServer GetIMediaCatalogServer(IIMediaCatalogClient client) => null;
    public void Dispose() { }
}

/// <summary>Answers each print request with PrintRequestReady for the same request id.</summary>
class PrintPageServer : IIPrintPageProtocolServer
{
    /// <summary>
    /// Set once in the constructor. Every reply this server sends goes to this client.
    /// </summary>
    private readonly IIPrintPageProtocolClient client;
    public PrintPageServer(IIPrintPageProtocolClient client) { this.client = client; }
    /// <summary>
    /// This prints step 5 of the trace, which is why the top-level code has no line for it.
    /// </summary>
    public void BindTo(string peer) => Console.WriteLine("5. BindTo: main node bound to " + peer);
    public void UnbindFrom(string peer) { }
    public void WindowSizeRequest(RequestId data) { }
    public void PrepareRequest(PrepareRequestData data) { }
    public void PrintRequest(PrintRequestData data) =>
        client.PrintRequestReady(new PrintRequestReadyData { RequestId = data.RequestId, Result = PrintRequestResultType.Successful });
    public void DeliverRequest(DeliverRequestData data) { }
    public void FlushRequest(RequestId data) { }
    public void Dispose() { }
}
