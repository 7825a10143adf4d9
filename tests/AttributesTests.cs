using Xunit;

namespace JobManagement.Security
{
    public unsafe class AttributesTests
    {
        [Fact]
        public void ReadsLuidRecord()
        {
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
            Assert.True(value.op_Implicit(&record) == &record);
            Assert.Equal(42, *(long*)&record);
            Assert.Equal(2, *(int*)((byte*)&record + 8));
        }

        [Fact]
        public void ReadsSidRecord()
        {
            var record = new _SID_AND_ATTRIBUTES();
            *(int*)&record = 0x12345678;
            *(int*)((byte*)&record + 4) = 7;
            var value = new SidAndAttributes(&record);
            Assert.Equal(0x12345678, value.Sid);
            Assert.Equal((SidGroupAttributes)7, value.Attributes);
        }

        [Fact]
        public void WritesSidRecord()
        {
            var record = new _SID_AND_ATTRIBUTES();
            var value = new SidAndAttributes { Sid = 0x1000, Attributes = (SidGroupAttributes)4 };
            Assert.True(value.op_Implicit(&record) == &record);
            Assert.Equal(0x1000, *(int*)&record);
            Assert.Equal(4, *(int*)((byte*)&record + 4));
        }
    }
}
