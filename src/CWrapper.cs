/*
 * Gives the partial CWrapper class a public constructor that takes no arguments and has an empty
 * body.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    partial class CWrapper
    {
        public CWrapper()
        {
        }
    }
}
