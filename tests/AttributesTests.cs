/*
 * Checks both record wrappers in each direction. Read tests fill a record and compare the
 * wrapper's properties. Write tests set the properties, then check that op_Implicit returns the
 * given pointer and stores the values in that record.
 */
using Xunit;

namespace JobManagement.Security
{
    /// <summary>
    /// Marking the class unsafe lets every test take record addresses and cast pointers.
    /// </summary>
    public unsafe class AttributesTests
    {
        [Fact]
        public void ReadsLuidRecord()
        {
            // The LUID record has no fields, so the test writes the 8-byte LUID at offset 0 and
            // the 4-byte attributes at offset 8 through raw pointers.
            var record = new _LUID_AND_ATTRIBUTES();
            *(long*)&record = 0x1122334455667788;
            *(int*)((byte*)&record + 8) = 3;
            var value = new LuidAndAttributes(&record);
            Assert.Equal(0x1122334455667788, value.Luid);
            Assert.Equal((PriviligesAttributes)3, value.LuidPriviligesAttributes);
        }

        [Fact]
        public void WritesLuidRecord()
        {
            var record = new _LUID_AND_ATTRIBUTES();
            var value = new LuidAndAttributes { Luid = 42, LuidPriviligesAttributes = (PriviligesAttributes)2 };
            // The returned pointer must be the same address that was passed in.
            Assert.True(value.op_Implicit(&record) == &record);
            Assert.Equal(42, *(long*)&record);
            Assert.Equal(2, *(int*)((byte*)&record + 8));
        }

        [Fact]
        public void ReadsSidRecord()
        {
            // nint.MaxValue sets every value bit of Sid, so a value cut to a narrower type would
            // fail the equality check.
            var record = new _SID_AND_ATTRIBUTES { Sid = nint.MaxValue, Attributes = 7 };
            var value = new SidAndAttributes(&record);
            Assert.Equal(nint.MaxValue, value.Sid);
            Assert.Equal((SidGroupAttributes)7, value.Attributes);
        }

        [Fact]
        public void WritesSidRecord()
        {
            var record = new _SID_AND_ATTRIBUTES();
            var value = new SidAndAttributes { Sid = nint.MaxValue, Attributes = (SidGroupAttributes)4 };
            Assert.True(value.op_Implicit(&record) == &record);
            Assert.Equal(nint.MaxValue, record.Sid);
            Assert.Equal(4, record.Attributes);
        }
    }
}
