using System.Runtime.InteropServices;

namespace JobManagement.Security
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    public struct _SID_AND_ATTRIBUTES
    {
    }
}
