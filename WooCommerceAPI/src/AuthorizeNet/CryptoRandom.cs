/*
 * Holds a cryptographic random number generator and a byte buffer.
 */
using System.Security.Cryptography;

namespace AuthorizeNet
{
    public class CryptoRandom
    {
        private RNGCryptoServiceProvider _rng;
        private byte[] _uint32Buffer;
    }
}
