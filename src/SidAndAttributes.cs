using System;

namespace JobManagement.Security
{
    public unsafe struct SidAndAttributes
    {
        nint sid;
        SidGroupAttributes attributes;
        public nint Sid { get { return sid; } set { sid = value; } }
        public SidGroupAttributes Attributes { get { return attributes; } set { attributes = value; } }
        /// <summary>
        /// Expects a record laid out as a 4-byte identifier pointer, then 4 bytes of flags at
        /// offset 4.
        /// </summary>
        public SidAndAttributes(_SID_AND_ATTRIBUTES* nativeSidAndAttribute)
        {
            sid = new IntPtr(*(int*)nativeSidAndAttribute);
            attributes = (SidGroupAttributes)(*(int*)((byte*)nativeSidAndAttribute + 4));
        }
        /// <summary>
        /// Overwrites the caller's record in place and returns that same pointer.
        /// </summary>
        public _SID_AND_ATTRIBUTES* op_Implicit(_SID_AND_ATTRIBUTES* nativeSidAndAttribute)
        {
            *(int*)nativeSidAndAttribute = (int)sid;
            *(int*)((byte*)nativeSidAndAttribute + 4) = (int)attributes;
            return nativeSidAndAttribute;
        }
    }
}
