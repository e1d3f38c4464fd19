using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

// This assembly defines internal types that are only accessible from the same
// assembly.
namespace GarmeDor.Numbers
{
  /// <summary>
  /// This class contains methods that perform Triple-DES encryption and
  /// decryption operations of string and array types.
  /// </summary>
  internal class AppTripleDesOperations
  {
    // Initialization vector for the symmetric algorithm.
    private byte[] appTripleDesIv;

    // Encryption key for the symmetric algorithm.
    private byte[] appTripleDesKey;

    // Triple-DES object from the framework's .NET library that provides all
    // of the encryption and decryption operations.
    private TripleDESCryptoServiceProvider appTripleDesObject
      = new TripleDESCryptoServiceProvider();

    // Encoding object that converts text to and from UTF-8 bytes.
    private UTF8Encoding appUtfEncoding = new UTF8Encoding();

    // The constructor requires the encryption key and initialization
    // vector to be specified as parameters.
    public AppTripleDesOperations(byte[] key, byte[] iv)
    {
      // The arrays are held by reference, so a caller changing them later changes the key and IV
      // of later calls. Triple-DES needs a 16- or 24-byte key and an 8-byte IV, or creating a
      // transform fails.
      appTripleDesKey = key;
      appTripleDesIv = iv;
    }

    #region Operations on string and array types

    /// <summary>
    /// Encrypts data from an input array using the Triple-DES algorithm.
    /// </summary>
    /// <param name="input">The array data to be encrypted.</param>
    /// <returns>An array containing the Triple-DES encrypted data.</returns>
    public byte[] Encrypt(byte[] input)
    {
      // A new transform per call keeps CBC chaining state from carrying over between calls.
      return InternalBufferedCryptoOperation(input,
        appTripleDesObject.CreateEncryptor(appTripleDesKey, appTripleDesIv));
    }

    /// <summary>
    /// Decrypts data from an input array using the Triple-DES algorithm.
    /// </summary>
    /// <param name="input">The array data to be decrypted.</param>
    /// <returns>An array containing the Triple-DES decrypted data.</returns>
    public byte[] Decrypt(byte[] input)
    {
      return InternalBufferedCryptoOperation(input,
        appTripleDesObject.CreateDecryptor(appTripleDesKey, appTripleDesIv));
    }

    /// <summary>
    /// Encrypts text using the Triple-DES algorithm. Returns a Base64 string.
    /// </summary>
    /// <param name="text">The text to be encrypted.</param>
    /// <returns>The Triple-DES encrypted data in the form of a Base64 string.
    /// </returns>
    public string Encrypt(string text)
    {
      byte[] inputBytes = appUtfEncoding.GetBytes(text);
      byte[] outputBytes;

      // Empty text skips encryption, so Encrypt("") returns "" while Encrypt(new byte[0]) returns
      // one padded block.
      if (inputBytes.Length == 0)
        outputBytes = new byte[0];
      else outputBytes = InternalBufferedCryptoOperation(inputBytes,
        appTripleDesObject.CreateEncryptor(appTripleDesKey, appTripleDesIv));

      // For example, 5 UTF-8 bytes pad to 8 under the default PKCS7 padding, which Base64 encodes
      // as 12 characters.
      return Convert.ToBase64String(outputBytes);
    }

    /// <summary>
    /// Decrypts a Base64 string with Triple-DES encrypted data.
    /// </summary>
    /// <param name="text">Triple-DES encrypted data in the form of a Base64
    /// string.</param>
    /// <returns>The text that was originally encrypted.</returns>
    public string Decrypt(string text)
    {
      byte[] inputBytes = Convert.FromBase64String(text);
      byte[] outputBytes;

      // This mirrors the empty case in Encrypt, so "" decrypts back to "".
      if (inputBytes.Length == 0)
        outputBytes = new byte[0];
      else outputBytes = InternalBufferedCryptoOperation(inputBytes,
        appTripleDesObject.CreateDecryptor(appTripleDesKey, appTripleDesIv));

      return appUtfEncoding.GetString(outputBytes);
    }

    private byte[] InternalBufferedCryptoOperation(byte[] input,
      ICryptoTransform xform)
    {
      MemoryStream msBuffer = new MemoryStream();
      CryptoStream csBuffer =
        new CryptoStream(msBuffer, xform, CryptoStreamMode.Write);

      csBuffer.Write(input, 0, input.Length);
      // Without this, the final padded block is never written and the output is short by up to one
      // block.
      csBuffer.FlushFinalBlock();
      msBuffer.Position = 0;
      byte[] data = msBuffer.ToArray();

      msBuffer.Close();
      csBuffer.Close();
      return data;
    }
    #endregion
  }
}
