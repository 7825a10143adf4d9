/*
 * Fills each native record by hand, reads it through its wrapper, changes the attribute value and
 * writes it back with op_Implicit, printing both states.
 */
#:project ../src/JobManagement.csproj
#:property AllowUnsafeBlocks=true
using JobManagement.Security;

unsafe
{
    var luidRecord = new _LUID_AND_ATTRIBUTES();
    // Seen as three ints, l[0] and l[1] hold the 8-byte LUID and l[2] holds the attributes at byte
    // offset 8; l[1] stays zero.
    var l = (int*)&luidRecord;
    l[0] = 25;
    l[2] = 1;
    var luid = new LuidAndAttributes(&luidRecord);
    Console.WriteLine($"read LUID {luid.Luid}, flags {luid.LuidPriviligesAttributes}");
    luid.LuidPriviligesAttributes = (PriviligesAttributes)3;
    luid.op_Implicit(&luidRecord);
    Console.WriteLine($"record now flags {l[2]}");

    var sidRecord = new _SID_AND_ATTRIBUTES { Sid = 0x4000, Attributes = 7 };
    var sid = new SidAndAttributes(&sidRecord);
    Console.WriteLine($"read SID {sid.Sid}, flags {sid.Attributes}");
    sid.Attributes = (SidGroupAttributes)4;
    sid.op_Implicit(&sidRecord);
    Console.WriteLine($"record now flags {sidRecord.Attributes}");
}
