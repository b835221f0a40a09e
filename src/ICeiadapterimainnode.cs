using System;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// This API is intended to be implemented by the manufacturer and used
    /// by the CeiAdapter.
    /// </summary>
    public interface ICeiadapterimainnode : IDisposable
    {
        /// <summary>
        /// ICeiadapterimainnodeProtocols getProtocolsServer method.
        /// </summary>
        ICeiadapterimainnodeProtocols GetProtocolsServer(string peerName);
    }
}
