/*
 * A field-less 12-byte block, reached through pointer casts at offsets 0 and 8.
 */
using System.Runtime.InteropServices;

namespace JobManagement.Security
{
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct _LUID_AND_ATTRIBUTES
    {
    }
}
