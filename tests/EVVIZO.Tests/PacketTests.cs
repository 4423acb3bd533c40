using System;
using System.Linq;
using System.Text;
using EVVIZO.Business;
using EVVIZO.DALFactory;
using Xunit;

namespace EVVIZO.Tests
{
    // The request packets of Business/IXLETORMessageByte.cs.
    public class PacketTests
    {
        [Fact]
        public void HeaderCarriesLengthCommandAccountAndDigest()
        {
            byte[] head = IXLETORMessageByte.getHead(79, Constant.BCS_CONNECT_MMS, "demo", "secret");

            Assert.Equal(69, head.Length);
            Assert.Equal(new byte[] { 0, 0, 0, 79 }, head.Take(4).ToArray());
            Assert.Equal(Constant.BCS_CONNECT_MMS, IXLETORMessageByte.ByteToUnsignedInt4(head.Skip(4).Take(4).ToArray()));
            Assert.Equal(new byte[4], head.Skip(8).Take(4).ToArray());
            Assert.Equal("demo", Encoding.Default.GetString(head, 12, 21).TrimEnd('\0'));
            Assert.Equal(pulic.netMd5("secret"), Encoding.Default.GetString(head, 33, 36).TrimEnd('\0'));
        }

        [Fact]
        public void FourByteIntegersAreBigEndianAndUnsigned()
        {
            byte[] bt = new byte[4];
            IXLETORMessageByte.UnsignedInt4ToByte(bt, 3000000000L);

            Assert.Equal(new byte[] { 0xB2, 0xD0, 0x5E, 0x00 }, bt);
            Assert.Equal(3000000000L, IXLETORMessageByte.ByteToUnsignedInt4(bt));
        }

        [Fact]
        public void MmsSubmitHoldsNameFileAndNumbers()
        {
            byte[] zip = { 1, 2, 3, 4, 5 };
            byte[] p = IXLETORMessageByte.subMSMitsms("demo", "secret", "title.zip", zip, 2, "13800000001,13800000002");

            int total = 69 + 200 + 4 + zip.Length + 4 + 23;
            Assert.Equal(total, p.Length);
            Assert.Equal(total, IXLETORMessageByte.ByteToUnsignedInt4(p.Take(4).ToArray()));
            Assert.Equal(Constant.BCS_SUBMITMMS, IXLETORMessageByte.ByteToUnsignedInt4(p.Skip(4).Take(4).ToArray()));
            Assert.Equal("title.zip", Encoding.Default.GetString(p, 69, 200).TrimEnd('\0'));
            Assert.Equal(zip.Length, IXLETORMessageByte.ByteToUnsignedInt4(p.Skip(269).Take(4).ToArray()));
            Assert.Equal(zip, p.Skip(273).Take(zip.Length).ToArray());
            Assert.Equal(2, IXLETORMessageByte.ByteToUnsignedInt4(p.Skip(278).Take(4).ToArray()));
            Assert.Equal("13800000001,13800000002", Encoding.Default.GetString(p, 282, 23));
        }
    }
}
