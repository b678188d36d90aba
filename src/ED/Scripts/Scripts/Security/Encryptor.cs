/*
 * Encrypts and decrypts whole byte arrays in memory with AES, using a key and IV held in static
 * fields that every call shares and that must be set before either method is used. Each call
 * builds its own AesManaged, pushes the data through a CryptoStream and returns the resulting
 * bytes. On any failure, including null or empty input or a missing key, the exception is logged
 * and the method returns null instead of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class Encryptor
{
    public static byte[] encryptKey = null;
    public static byte[] encryptIV;

    public static byte[] EncryptByteArray(byte[] _targetArray)
    {
        try
        {
            if (_targetArray == null || _targetArray.Length <= 0)
            {
                // The throw lands in the catch below, so callers get null rather than this
                // exception.
                throw new ArgumentNullException("Encrypt Target Array");
            }
            using (AesManaged am = new AesManaged())
            {
                am.KeySize = 128;
                am.Key = encryptKey;
                am.IV = encryptIV;

                var encryptor = am.CreateEncryptor(am.Key, am.IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(_targetArray, 0, _targetArray.Length);
                        // Closing flushes the final padded block into memoryStream, so ToArray
                        // must run after this using block or the output is truncated.
                        cryptoStream.Close();
                    }
                    return memoryStream.ToArray();
                }
            }
        }
        catch(Exception e)
        {
            Debug.Log(e);
            return null;
        }
    }

    public static byte[] DecryptByteArray(byte[] _targetArray)
    {
        try
        {
            if (_targetArray == null || _targetArray.Length <= 0)
            {
                throw new ArgumentException("Decrypt Target Array");
            }
            using (AesManaged am = new AesManaged())
            {
                am.KeySize = 128;
                am.Key = encryptKey;
                am.IV = encryptIV;

                var decryptor = am.CreateDecryptor(am.Key, am.IV);
                using (MemoryStream memoryStream = new MemoryStream(_targetArray))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (MemoryStream output = new MemoryStream())
                        {
                            // Reading to the end strips the padding; a wrong key, IV or corrupted
                            // input surfaces here as an exception and yields null.
                            cryptoStream.CopyTo(output);
                            return output.ToArray();
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
            return null;
        }
    }
}
