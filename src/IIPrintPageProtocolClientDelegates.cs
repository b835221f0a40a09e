/*
 * Bundles nine callback delegates into one value, which IPrintPageProtocolClientStub builds once
 * in a static field and passes to the native construct call for each client handle it creates.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// The declaration order of the fields is their marshalled order, because C# structs default to
    /// sequential layout. Reordering or inserting a field changes which slot each callback lands
    /// in.
    /// </summary>
    internal struct IIPrintPageProtocolClientDelegates
    {
        private IIPrintPageProtocolClient_BoundToDelegate BoundTo;
        private IIPrintPageProtocolClient_UnboundFromDelegate UnboundFrom;
        private IIPrintPageProtocolClient_WindowSizeRequestReadyDelegate WindowSizeRequestReady;
        private IIPrintPageProtocolClient_NextRequestDelegate NextRequest;
        private IIPrintPageProtocolClient_PrepareRequestReadyDelegate PrepareRequestReady;
        private IIPrintPageProtocolClient_PrintRequestReadyDelegate PrintRequestReady;
        private IIPrintPageProtocolClient_DeliverRequestReadyDelegate DeliverRequestReady;
        private IIPrintPageProtocolClient_FlushRequiredDelegate FlushRequired;
        private IIPrintPageProtocolClient_FlushRequestReadyDelegate FlushRequestReady;

        /// <summary>
        /// Takes one delegate per slot, in field order. The stub fills every slot with a delegate
        /// to one of its own static methods.
        /// </summary>
        internal IIPrintPageProtocolClientDelegates(IIPrintPageProtocolClient_BoundToDelegate boundTo, IIPrintPageProtocolClient_UnboundFromDelegate unboundFrom, IIPrintPageProtocolClient_WindowSizeRequestReadyDelegate windowSizeRequestReady, IIPrintPageProtocolClient_NextRequestDelegate nextRequest, IIPrintPageProtocolClient_PrepareRequestReadyDelegate prepareRequestReady, IIPrintPageProtocolClient_PrintRequestReadyDelegate printRequestReady, IIPrintPageProtocolClient_DeliverRequestReadyDelegate deliverRequestReady, IIPrintPageProtocolClient_FlushRequiredDelegate flushRequired, IIPrintPageProtocolClient_FlushRequestReadyDelegate flushRequestReady)
        {
            this.BoundTo = boundTo;
            this.UnboundFrom = unboundFrom;
            this.WindowSizeRequestReady = windowSizeRequestReady;
            this.NextRequest = nextRequest;
            this.PrepareRequestReady = prepareRequestReady;
            this.PrintRequestReady = printRequestReady;
            this.DeliverRequestReady = deliverRequestReady;
            this.FlushRequired = flushRequired;
            this.FlushRequestReady = flushRequestReady;
        }
    }
}
