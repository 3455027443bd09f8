using System;
using System.Text;

namespace Hasher.Net
{
    class Program
    {
        // Usage: METHOD TEXT, e.g. SHA_256 abc; prints the digest of the text's UTF-8 bytes.
        static void Main(string[] args)
        {
            var digest = new Hasher().ComputeHash(Enum.Parse<HashingMethod>(args[0]), Encoding.UTF8.GetBytes(args[1]));
            Console.WriteLine(Convert.ToHexStringLower(digest));
        }
    }
}
