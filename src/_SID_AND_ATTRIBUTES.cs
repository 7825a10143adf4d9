/*
 * Holds a pointer-sized Sid and an int Attributes value, laid out sequentially.
 */
namespace JobManagement.Security
{
    public struct _SID_AND_ATTRIBUTES
    {
        public nint Sid;
        public int Attributes;
    }
}
