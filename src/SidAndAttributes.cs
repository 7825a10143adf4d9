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
        /// Expects a record laid out as an identifier pointer, then 4 bytes of flags at offset 8 in a 64-bit process; in a 32-bit one at
        /// offset 4.
        /// </summary>
        public SidAndAttributes(_SID_AND_ATTRIBUTES* nativeSidAndAttribute)
        {
            sid = nativeSidAndAttribute->Sid;
            attributes = (SidGroupAttributes)nativeSidAndAttribute->Attributes;
        }
        /// <summary>
        /// Overwrites the caller's record in place and returns that same pointer.
        /// </summary>
        public _SID_AND_ATTRIBUTES* op_Implicit(_SID_AND_ATTRIBUTES* nativeSidAndAttribute)
        {
            nativeSidAndAttribute->Sid = sid;
            nativeSidAndAttribute->Attributes = (int)attributes;
            return nativeSidAndAttribute;
        }
    }
}
