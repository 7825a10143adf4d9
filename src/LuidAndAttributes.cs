/*
 * Mirrors a native record of an 8-byte value followed by 4 bytes of privilege flags, copying it in
 * through the constructor and back out through op_Implicit.
 */
using System;

namespace JobManagement.Security
{
    public unsafe struct LuidAndAttributes
    {
        long luid;
        PriviligesAttributes attributes;
        public long Luid { get { return luid; } set { luid = value; } }
        public PriviligesAttributes LuidPriviligesAttributes { get { return attributes; } set { attributes = value; } }
        public LuidAndAttributes(_LUID_AND_ATTRIBUTES* luidAndAttributes)
        {
            luid = *(Int64*)luidAndAttributes;
            // The flags are read from byte offset 8, directly after the 8-byte Luid.
            attributes = (PriviligesAttributes)(*(Int32*)((byte*)luidAndAttributes + 8));
        }
        public _LUID_AND_ATTRIBUTES* op_Implicit(_LUID_AND_ATTRIBUTES* luidAndAttributes)
        {
            *(Int64*)luidAndAttributes = luid;
            *(Int32*)((byte*)luidAndAttributes + 8) = (Int32)attributes;
            // Hands back the same pointer it was given, now holding this struct's values.
            return luidAndAttributes;
        }
    }
}
