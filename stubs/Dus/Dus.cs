// Stand-in for the maker's tracing library Ixvera.Proglibs.Dus: only the members the binding calls.
// Trace lines go to System.Diagnostics.Trace; a failed assert is reported as a trace line and never
// throws, since the binding asserts from finalizers.
namespace Ixvera.Proglibs.Dus
{
    using System.Diagnostics;

    public enum DispatchMode
    {
        IMMEDIATE = 2,
    }

    public static class Dus
    {
        public static void Trace3(string message, string module = "DUS", string file = null, int line = 0, string method = null)
        {
            Trace.WriteLine(file == null ? module + ": " + message : module + ": " + message + " (" + file + ":" + line + ", " + method + ")");
        }

        public static void Assert(bool condition, string message, string module = "DUS", string file = null, int line = 0, string method = null)
        {
            if (!condition)
            {
                Trace3("ASSERT FAILED: " + message, module, file, line, method);
            }
        }
    }
}
