/*
 * Encrypts and decrypts files and strings with DES. Both the key and the IV are derived from the
 * same UTF-8 bytes of a caller-supplied password. Files are read whole into memory, and the output
 * is written beside the source with an ".enc" extension. Strings go through a memory stream and
 * are carried as Base64. DecryptFile reports failures through LastError, while the other methods
 * let exceptions escape.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace CyneZo
{
    public class LordadorEncrypt
    {
        /// <summary>
        /// Set only by DecryptFile, when the file is missing or a CryptographicException occurs; it
        /// is never cleared, so an old message can outlive a later successful call.
        /// </summary>
        private string lastError = string.Empty;

        public string LastError
        {
            get { return lastError; }
        }
        /// <summary>
        /// Returns false only when the source file is missing; the output replaces the extension,
        /// so "data.txt" becomes "data.enc" in the same directory, overwriting any existing file.
        /// </summary>
        public bool EncryptFile(string fileName, string key)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            FileStream sr = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            byte[] buffer = new byte[sr.Length];
            sr.Read(buffer, 0, buffer.Length);
            sr.Close();

            DESCryptoServiceProvider csp = new DESCryptoServiceProvider();
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);

            // DES uses 8 bytes for both key and IV, so passwords longer than 8 bytes are truncated
            // and shorter ones are zero-padded, and the key and IV end up identical.
            csp.Key = this.ResizeBytesArrayKey(bytesKey, csp.Key.Length);
            csp.IV = this.ResizeBytesArrayKey(bytesKey, csp.IV.Length);


            string path = Path.GetDirectoryName(fileName) +
                                  Path.DirectorySeparatorChar +  
                                  Path.GetFileNameWithoutExtension(fileName) + ".enc";
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);

            ICryptoTransform ct = csp.CreateEncryptor();
            CryptoStream cs = new CryptoStream(fs, ct, CryptoStreamMode.Write);
            cs.Write(buffer, 0, buffer.Length);
            // Closing the CryptoStream writes the final padded block; the file stream is closed
            // only afterwards so that block reaches disk.
            cs.Close();

            fs.Close();

            return true;
        }
        /// <summary>
        /// Returns the decrypted content as text, or an empty string with LastError set when the
        /// file is missing or decryption fails.
        /// </summary>
        public string DecryptFile(string fileName, string key)
        {
            if (!File.Exists(fileName))
            {
                this.lastError = "ENC file not found.";
                return string.Empty;
            }

            DESCryptoServiceProvider csp = new DESCryptoServiceProvider();
            //暗号化に使用したものと同じキーを設定


            byte[] bytesKey = Encoding.UTF8.GetBytes(key);

            csp.Key = this.ResizeBytesArrayKey(bytesKey, csp.Key.Length);
            csp.IV = this.ResizeBytesArrayKey(bytesKey, csp.IV.Length);

            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);


            ICryptoTransform ct = csp.CreateDecryptor();
            CryptoStream cs = new CryptoStream(fs, ct, CryptoStreamMode.Read);

            // The decrypted bytes are decoded as Shift-JIS text.
            StreamReader sr = new StreamReader(cs, Encoding.GetEncoding("sjis"));
            string retval = string.Empty;

            try
            {
                retval = sr.ReadToEnd();
                sr.Close();
                //閉じる
                cs.Close();
            }
            catch (CryptographicException ex)
            {
                // A wrong key or damaged data usually surfaces here as a padding error; the
                // message is kept and the empty initial value is returned.
                this.lastError = ex.Message;
            }
            finally
            {
                // Runs in every case, so the underlying file is released even when decryption
                // throws.
                fs.Close();
            }

            return retval;
        }
        public string EncryptString(string str, string key)
        {
            // Empty input returns empty without encrypting; null is not matched here and fails in
            // GetBytes.
            if (str == string.Empty)
            {
                return string.Empty;
            }
            //バイト型配列に変換
            byte[] originalByte = Encoding.UTF8.GetBytes(str);

            //DESCryptoServiceProviderオブジェクトの作成
            DESCryptoServiceProvider csp = new DESCryptoServiceProvider();
            //CryptoServiceProviderが使う共有鍵の設定
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);

            csp.Key = this.ResizeBytesArrayKey(bytesKey, csp.Key.Length);
            csp.IV = this.ResizeBytesArrayKey(bytesKey, csp.IV.Length);

            //暗号化したデータの出力先となるストリーム
            MemoryStream ms = new System.IO.MemoryStream();
            //書き込むためのCryptoStreamの作成
            ICryptoTransform ct = csp.CreateEncryptor();
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Write);

            //書き込む
            cs.Write(originalByte, 0, originalByte.Length);
            //最後の呼び出し
            cs.FlushFinalBlock();

            // Taken after FlushFinalBlock so the padded last block is included; a 5-byte input
            // becomes one 8-byte block, which Base64-encodes to 12 characters.
            byte[] bytes = ms.ToArray();

            //閉じる
            cs.Close();
            ms.Close();

            return System.Convert.ToBase64String(bytes);

        }
        public string DecryptString(string str, string key)
        {
            if (str == string.Empty)
            {
                return string.Empty;
            }
            //DESCryptoServiceProviderオブジェクトの作成
            DESCryptoServiceProvider csp =
                new DESCryptoServiceProvider();
            //暗号化に使用したものと同じキーを設定
            byte[] bytesKey = Encoding.UTF8.GetBytes(key);

            csp.Key = this.ResizeBytesArrayKey(bytesKey, csp.Key.Length);
            csp.IV = this.ResizeBytesArrayKey(bytesKey, csp.IV.Length);

            // Throws FormatException for text that is not Base64, and a wrong key throws during
            // reading, since nothing here catches it.
            byte[] bytesIn = System.Convert.FromBase64String(str);
            MemoryStream ms = new MemoryStream(bytesIn);

            //読み込むためのCryptoStreamの作成
            ICryptoTransform ct = csp.CreateDecryptor();
            CryptoStream cs = new CryptoStream(ms, ct, CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs, Encoding.UTF8);
            string original = sr.ReadToEnd();

            sr.Close();
            cs.Close();
            ms.Close();

            return original;
        }

        /// <summary>
        /// Copies the first min(bytes.Length, newSize) bytes and leaves the rest zero; a 3-byte
        /// password with newSize 8 yields those 3 bytes followed by 5 zeros.
        /// </summary>
        private byte[] ResizeBytesArrayKey(byte[] bytes, int newSize)
        {
            byte[] resized = new byte[newSize];
            int iTo;
            if (bytes.Length <= newSize)
            {
                iTo = bytes.Length;
            }
            else
            {
                iTo = newSize;
            }
            for (int i = 0; i < iTo; i++)
            {
                resized[i] = bytes[i];
            }

            return resized;
        }

    }

}
