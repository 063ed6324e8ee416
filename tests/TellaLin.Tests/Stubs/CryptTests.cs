using de.prilavia.low.crypt.AraCrypt;
using Xunit;

namespace TellaLin.Tests.Stubs
{
    public class CryptTests
    {
        [Fact]
        public void HiddenTextComesBackWithTheSameKey()
        {
            var crypt = new Crypt();
            var text = "Dsn=Zeit;Pwd=Łódź-ä";
            var stored = crypt.BinToHex(crypt.BinaryTransform("key", text));
            Assert.DoesNotContain("Zeit", crypt.HexToBin(stored));
            Assert.Equal(text, crypt.BinaryTransform("key", crypt.HexToBin(stored)));
        }
    }
}
