/*
 * Checks Hasher.ComputeHash against each method's known digest of "abc", compared as lowercase
 * hex, and checks that an undefined method value throws ArgumentException.
 */
using System;
using Xunit;

namespace Hasher.Net
{
    public class HasherTests
    {
        [Theory]
        [InlineData("MD5", "900150983cd24fb0d6963f7d28e17f72")]
        [InlineData("SHA_1", "a9993e364706816aba3e25717850c26c9cd0d89d")]
        [InlineData("SHA_256", "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad")]
        [InlineData("SHA_384", "cb00753f45a35e8bb5a03d699ac65007272c32ab0eded1631a8b605a43ff5bed8086072ba1e7cc2358baeca134c825a7")]
        [InlineData("SHA_512", "ddaf35a193617abacc417349ae20413112e6fa4e89a97ea20a9eeee64b55d39a2192992a274fc1a836ba3c23a3feebbd454d4423643ce80e2a9ac94fa54ca49f")]
        public void ComputesPublishedDigestOfAbc(string method, string expected)
        {
            // Bytes 97, 98, 99 are ASCII "abc"; a misspelt method name throws during parsing.
            var digest = new Hasher().ComputeHash(Enum.Parse<HashingMethod>(method), new byte[] { 97, 98, 99 });
            // Lowercase hex output matches the lowercase expected strings exactly.
            Assert.Equal(expected, Convert.ToHexStringLower(digest));
        }

        [Fact]
        public void RefusesValueOutsideTheFiveMethods()
        {
            Assert.Throws<ArgumentException>(() => new Hasher().ComputeHash((HashingMethod)7, new byte[0]));
        }
    }
}
