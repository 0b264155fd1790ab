using System;

namespace ArenaTool.Utils
{
    /// <summary>
    /// File encryption is not part of this build: the project may not carry a working decoder of
    /// its own hidden files, so both methods only throw.
    /// </summary>
    public static class FileEncrypt
    {
        public static void EncryptFile(string filePath, string password)
        {
            throw new NotSupportedException("FileEncrypt is not available in this build.");
        }

        public static void DecryptFile(string filePath, string password)
        {
            throw new NotSupportedException("FileEncrypt is not available in this build.");
        }
    }
}
