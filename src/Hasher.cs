/*
 * Computes a digest of a byte array with a chosen algorithm: the public overload maps the enum
 * value to a new provider and passes it to the private overload, which hashes and then disposes
 * it.
 */
using System;
using System.Security.Cryptography;

namespace Hasher.Net
{
    enum HashingMethod
    {
        MD5,
        SHA_1,
        SHA_256,
        SHA_384,
        SHA_512
    }

    class Hasher
    {
        public byte[] ComputeHash(HashingMethod method, byte[] bytesToHash)
        {
            switch(method)
            {
                case HashingMethod.MD5:
                    return ComputeHash(new MD5CryptoServiceProvider(), bytesToHash);
                case HashingMethod.SHA_1:
                    return ComputeHash(new SHA1CryptoServiceProvider(), bytesToHash);
                case HashingMethod.SHA_256:
                    return ComputeHash(new SHA256CryptoServiceProvider(), bytesToHash);
                case HashingMethod.SHA_384:
                    return ComputeHash(new SHA384CryptoServiceProvider(), bytesToHash);
                case HashingMethod.SHA_512:
                    return ComputeHash(new SHA512CryptoServiceProvider(), bytesToHash);
                // Reached by any integer cast to the enum that names none of the five values, such
                // as (HashingMethod)7.
                default:
                    throw new ArgumentException("Hashing Method is not included.");
            }
        }

        private byte[] ComputeHash(HashAlgorithm algorithm, byte[] bytesToHash)
        {
            // Disposes the provider once hashing ends, so it must be a fresh instance no caller
            // reuses.
            using (algorithm)
            {
                return algorithm.ComputeHash(bytesToHash);
            }
        }
    }
}
