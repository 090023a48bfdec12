/*
 * Two independent static helpers. Openvr_Driver polls the VR runtime for the headset and
 * controller properties and keeps them in static fields. When the detected headset type changes,
 * it records the type in the device configuration, saves that configuration to the file for the
 * current device type, and raises flags that trigger synchronisation and a dashboard refresh.
 * EncryptUtil is a set of string and byte helpers: file and string hashing, HMACs, AES and DES
 * encryption, Base64, and percent-encoding. All of them share a private hex formatter and a
 * key-derivation helper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using PrisaVik;
using Newtonsoft.Json;

namespace IxviLio
{
    /// <summary>
    /// Holds process-wide VR device state; every member is static, so all callers share one copy.
    /// </summary>
    public class Openvr_Driver
    {
        /// <summary>
        /// Stored as text in the device configuration through ToString, and parsed back by
        /// Str_To_Openvr_Driver. The names therefore double as the saved values.
        /// </summary>
        public enum VR_Device
        {
            None = 0,
            VIVE = 1,
            Oculus = 2,
            MR = 3,
            Index = 4,
            Cosmos = 5,
            Other = 6,
            Tundra = 7,
        }

        /// <summary>
        /// Raw property strings copied from the runtime on every VR_Device_Data_Update call. They
        /// stay empty until the first call.
        /// </summary>
        public static string HMD_Prop_ControllerType_String_Runtime = string.Empty;
        public static string HMD_Prop_ModelNumber_String_Runtime = string.Empty;
        public static string Left_Controller_Prop_ControllerType_String_Runtime = string.Empty;
        public static string Left_Controller_Prop_ModelNumber_String_Runtime = string.Empty;
        public static string Right_Controller_Prop_ControllerType_String_Runtime = string.Empty;
        public static string Right_Controller_Prop_ModelNumber_String_Runtime = string.Empty;

        /// <summary>
        /// The headset type currently in force. It changes only when the runtime reports a real
        /// device, so the previous value survives periods when nothing genuine is detected.
        /// </summary>
        public static Openvr_Driver.VR_Device VR_Device_Now = Openvr_Driver.VR_Device.VIVE;

        /// <summary>
        /// The value of VR_Device_Now at the end of the previous update. Comparing the two is what
        /// detects a change. Because both start as VIVE, a first update that finds a real VIVE
        /// writes nothing.
        /// </summary>
        public static Openvr_Driver.VR_Device VR_Device_Last = Openvr_Driver.VR_Device.VIVE;

        /// <summary>
        /// Mirrors the runtime's VR_INIT flag from the latest update.
        /// </summary>
        public static bool OPENVR_INIT = false;

        /// <summary>
        /// Matching is ordinal and case-sensitive after trailing whitespace is trimmed, so "Index
        /// \n" matches but "index" or " Index" does not. Only Cosmos, Index, VIVE, Oculus, MR, None
        /// and Other are tried. Any other text returns false and leaves device untouched, so
        /// callers can pass a default in. A null Str throws NullReferenceException.
        /// </summary>
        public static bool Str_To_Openvr_Driver(string Str, ref Openvr_Driver.VR_Device device)
        {
            if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.Cosmos.ToString()))
            {
                device = Openvr_Driver.VR_Device.Cosmos;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.Index.ToString()))
            {
                device = Openvr_Driver.VR_Device.Index;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.VIVE.ToString()))
            {
                device = Openvr_Driver.VR_Device.VIVE;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.Oculus.ToString()))
            {
                device = Openvr_Driver.VR_Device.Oculus;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.MR.ToString()))
            {
                device = Openvr_Driver.VR_Device.MR;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.None.ToString()))
            {
                device = Openvr_Driver.VR_Device.None;
                return true;
            }
            else if (Str.TrimEnd().Equals(Openvr_Driver.VR_Device.Other.ToString()))
            {
                device = Openvr_Driver.VR_Device.Other;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Meant to be called repeatedly. Each call refreshes every property field, but it writes
        /// configuration only on a transition, so a steady device costs no file I/O.
        /// </summary>
        public static void VR_Device_Data_Update()
        {
            // The runtime fills a caller-owned struct by reference. Starting from default means
            // any field the runtime leaves unset reads as null or false rather than stale data.
            VR_Runtime_Interface.VR_DEVICE_INFO vr_DEVICE_INFO = default(VR_Runtime_Interface.VR_DEVICE_INFO);
            VR_Runtime_Interface.VR_DEVICE_INFO_GET(ref vr_DEVICE_INFO);
            OPENVR_INIT = vr_DEVICE_INFO.VR_INIT;
            HMD_Prop_ControllerType_String_Runtime = vr_DEVICE_INFO.HMD_Prop_ControllerType_String_Runtime;
            HMD_Prop_ModelNumber_String_Runtime = vr_DEVICE_INFO.HMD_Prop_ModelNumber_String_Runtime;
            Left_Controller_Prop_ControllerType_String_Runtime = vr_DEVICE_INFO.Left_Controller_Prop_ControllerType_String_Runtime;
            Left_Controller_Prop_ModelNumber_String_Runtime = vr_DEVICE_INFO.Left_Controller_Prop_ModelNumber_String_Runtime;
            Right_Controller_Prop_ControllerType_String_Runtime = vr_DEVICE_INFO.Right_Controller_Prop_ControllerType_String_Runtime;
            Right_Controller_Prop_ModelNumber_String_Runtime = vr_DEVICE_INFO.Right_Controller_Prop_ModelNumber_String_Runtime;
            // A report whose VR_Device_Real flag is false still refreshes the strings above, but
            // it cannot change the device type.
            if (vr_DEVICE_INFO.VR_Device_Real)
            {
                VR_Device_Now = vr_DEVICE_INFO.VR_Device;
            }
            // Example: Last is VIVE and the runtime now reports a real Index. The key is set to
            // "Index", the file is saved, the flags are raised, and Last becomes Index, so the
            // next identical poll skips this block.
            if (VR_Device_Last != VR_Device_Now)
            {
                // The key path is spelled as the configuration file expects; renaming it here
                // would stop earlier saved values being read under the same key.
                Config.WriteValue(ComUtility.DeviceConfig_File, "DeviceConfig/VR_Deveice", VR_Device_Now.ToString());
                // The save path depends on which device type is active. For any type besides loco,
                // loco_s and walk_c, the value changes in memory but is not saved here.
                if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco)
                {
                    ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Path);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.loco_s)
                {
                    ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Loco_S_Path);
                }
                else if (ComUtility.RENRITRODevice == ComUtility.RENRITRODeviceType.walk_c)
                {
                    ComUtility.DeviceConfig_File.Save(ComUtility.Device_Config_File_Walk_C_Path);
                }
                // These flags are set on every device change, whichever save path ran. The code
                // that consumes them decides when the synchronisation and the dashboard refresh
                // happen.
                Config_Synchronise.Loco_Config_Synchronise = true;
                Config_Synchronise.Walk_C_Config_Synchronise = true;
                VR_Dashboard.Gateway_Info_Update = true;
            }
            // This runs after the change check so that the next call compares against the type
            // just handled.
            VR_Device_Last = VR_Device_Now;
        }
    }
    /// <summary>
    /// Hash helpers return uppercase hex through Bytes2Str, except GetMD5HashFromFile, which
    /// returns lowercase. Compare results from the two kinds case-insensitively.
    /// </summary>
    public static class EncryptUtil
    {
        #region 通过获取文件的哈希值，判断文件的一致性

        /// <summary>
        /// 获取一个文件的Md5值，判断两个文件是否一致（文件一样，MD5值相等，可用于文件完整性校验）
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            // Returns 32 lowercase hex characters on success. On any failure, such as a missing or
            // locked file, it returns the exception's text instead, so callers comparing two
            // results cannot tell an error from a hash by type alone.
            try
            {
                FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // The "x2" format gives two lowercase digits per byte, so 0x0A becomes "0a"
                    // and the 16-byte digest yields 32 characters.
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

        #endregion 通过获取文件的哈希值，判断文件的一致性

        #region Hash加密

        /// <summary>
        /// MD5 32位加密
        /// </summary>
        public static string Md532(this string value)
        {
            // Produces 32 uppercase hex characters from the UTF-8 bytes. The empty string is
            // accepted and hashed like any other value.
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(MD5.Create(), value, encoding);
        }

        /// <summary>
        /// MD5 32位加密+Sale
        /// </summary>
        public static string Md532(this string value, string salt)
        {
            // A non-null salt is appended inside 『 』 brackets, so "abc" with salt "x" hashes the
            // string "abc『x』". A null value combined with a non-null salt does not throw, because
            // concatenation treats null as empty and hashes "『x』".
            return (salt == null) ? Md532(value) : Md532(value + "『" + salt + "』");
        }

        /// <summary>
        /// SHA1加密
        /// </summary>
        public static string Sha1(this string value)
        {
            // Output is 40 uppercase hex characters. The SHA256 and SHA512 variants below return
            // 64 and 128.
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new SHA1CryptoServiceProvider(), value, encoding);
        }

        /// <summary>
        /// SHA256加密
        /// </summary>
        public static string Sha256(this string value)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new SHA256Managed(), value, encoding);
        }

        /// <summary>
        /// SHA512加密
        /// </summary>
        public static string Sha512(this string value)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new SHA512Managed(), value, encoding);
        }

        /// <summary>
        /// HmacSha1加密
        /// </summary>
        public static string HmacSha1(this string value, string keyVal)
        {
            // The key is the UTF-8 bytes of keyVal; a null keyVal throws from GetBytes before any
            // hashing. Output is 40 hex characters; the SHA256, SHA384, SHA512, MD5 and RIPEMD160
            // variants give 64, 96, 128, 32 and 40.
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACSHA1(encoding.GetBytes(keyVal)), value, encoding);
        }

        /// <summary>
        /// HmacSha256加密
        /// </summary>
        public static string HmacSha256(this string value, string keyVal)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACSHA256(encoding.GetBytes(keyVal)), value, encoding);
        }

        /// <summary>
        /// HmacSha384加密
        /// </summary>
        public static string HmacSha384(this string value, string keyVal)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACSHA384(encoding.GetBytes(keyVal)), value, encoding);
        }

        /// <summary>
        /// HmacSha512加密
        /// </summary>
        public static string HmacSha512(this string value, string keyVal)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACSHA512(encoding.GetBytes(keyVal)), value, encoding);
        }

        /// <summary>
        /// HmacMd5加密
        /// </summary>
        public static string HmacMd5(this string value, string keyVal)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACMD5(encoding.GetBytes(keyVal)), value, encoding);
        }

        /// <summary>
        /// HmacRipeMd160加密
        /// </summary>
        public static string HmacRipeMd160(this string value, string keyVal)
        {
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            return HashAlgorithmBase(new HMACRIPEMD160(encoding.GetBytes(keyVal)), value, encoding);
        }

        #endregion Hash加密

        #region Aes加密/解密

        /// <summary>
        /// Aes加密
        /// </summary>
        public static string AesStr(this string value, string keyVal, string ivVal)
        {
            // Key and IV both come from FormatByte, so each is 16 bytes and the cipher runs with a
            // 128-bit key. The default Rijndael settings apply: 128-bit block, CBC mode, PKCS7
            // padding. The result is Base64 text, and UnAesStr must receive the same keyVal and
            // ivVal strings.
            if (value == null)
                throw new ArgumentNullException("未将对象引用设置到对象的实例。");
            var encoding = Encoding.UTF8;
            var keyByte = FormatByte(keyVal, encoding);
            var ivByte = FormatByte(ivVal, encoding);
            var valueByte = encoding.GetBytes(value);
            var resultVal = string.Empty;
            var rijndael = Rijndael.Create();
            using (var stream = new MemoryStream())
            {
                using (var cryptStream = new CryptoStream(stream, rijndael.CreateEncryptor(keyByte, ivByte), CryptoStreamMode.Write))
                {
                    cryptStream.Write(valueByte, 0, valueByte.Length);
                    // FlushFinalBlock writes the padded last block. Reading the stream before it
                    // would drop up to 16 bytes of ciphertext.
                    cryptStream.FlushFinalBlock();
                    resultVal = Convert.ToBase64String(stream.ToArray());
                }
            }
            rijndael.Clear();
            return resultVal;
        }

        /// <summary>
        /// Aes解密
        /// </summary>
        public static string UnAesStr(this string value, string keyVal, string ivVal)
        {
            // Reverses AesStr through the same FormatByte derivation. Nothing is caught here: a
            // null or non-Base64 value, or a key or IV that fails the padding check, throws to the
            // caller.
            var encoding = Encoding.UTF8;
            var keyByte = FormatByte(keyVal, encoding);
            var ivByte = FormatByte(ivVal, encoding);
            var valueByte = Convert.FromBase64String(value);
            var resultVal = string.Empty;
            var rijndael = Rijndael.Create();
            using (var stream = new MemoryStream())
            {
                using (var cryptStream = new CryptoStream(stream, rijndael.CreateDecryptor(keyByte, ivByte), CryptoStreamMode.Write))
                {
                    cryptStream.Write(valueByte, 0, valueByte.Length);
                    cryptStream.FlushFinalBlock();
                    resultVal = encoding.GetString(stream.ToArray());
                }
            }
            rijndael.Clear();
            return resultVal;
        }

        /// <summary>
        /// Aes加密
        /// </summary>
        public static byte[] AesByte(this byte[] data, string keyVal, string ivVal)
        {
            //当数组大于密钥长度， Key和IV已截断多余部分。小于的话补填空白
            //密钥的大小32字节(256位)
            byte[] keyArray = new byte[32];
            // Example: keyVal "abc" becomes "abc" followed by 29 spaces, giving exactly 32 bytes
            // and a 256-bit key. Longer or multi-byte keys are cut at the 32nd byte. Because this
            // derivation differs from FormatByte, output here cannot be read by UnAesStr, and
            // output from AesStr cannot be read here.
            Array.Copy(Encoding.UTF8.GetBytes(keyVal.PadRight(keyArray.Length)), keyArray, keyArray.Length);

            //初始化向量的大小16字节(128位)
            byte[] ivArray = new byte[16];
            Array.Copy(Encoding.UTF8.GetBytes(ivVal.PadRight(ivArray.Length)), ivArray, ivArray.Length);
            byte[] encryptdata;

            // Key and IV are prepared before the try, so a null keyVal or ivVal throws to the
            // caller. Encryption failures after this point return null instead.
            Rijndael rijndael = Rijndael.Create();
            try
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, rijndael.CreateEncryptor(keyArray, ivArray), CryptoStreamMode.Write))
                    {
                        //数据写入加密流，FlushFinalBlock为完成加密计算
                        cryptoStream.Write(data, 0, data.Length);
                        cryptoStream.FlushFinalBlock();
                        encryptdata = memoryStream.ToArray();
                    }
                }
            }
            catch
            {
                encryptdata = null;
            }
            return encryptdata;
        }

        /// <summary>
        /// Aes解密
        /// </summary>
        public static byte[] UnAesByte(this byte[] data, string keyVal, string ivVal)
        {
            //当数组大于密钥长度， Key和IV已截断多余部分。小于的话补填空白
            //密钥的大小32字节(256位)
            byte[] keyArray = new byte[32];
            // Uses the same padding and truncation as AesByte, so identical keyVal and ivVal
            // strings recover the data.
            Array.Copy(Encoding.UTF8.GetBytes(keyVal.PadRight(keyArray.Length)), keyArray, keyArray.Length);

            //初始化向量的大小16字节(128位)
            byte[] ivArray = new byte[16];
            Array.Copy(Encoding.UTF8.GetBytes(ivVal.PadRight(ivArray.Length)), ivArray, ivArray.Length);
            byte[] decryptdata;

            Rijndael rijndael = Rijndael.Create();
            try
            {
                // A null data array, a wrong key, or corrupt input throws inside this try, so the
                // method returns null rather than raising.
                using (MemoryStream memoryStream = new MemoryStream(data))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, rijndael.CreateDecryptor(keyArray, ivArray), CryptoStreamMode.Read))
                    {
                        using (MemoryStream temp = new MemoryStream())
                        {
                            byte[] buffer = new byte[1024];
                            int readBytes = 0;
                            // The decrypted bytes are drained in 1024-byte chunks until Read
                            // returns 0. Padding is removed and checked on the final read.
                            while ((readBytes = cryptoStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                temp.Write(buffer, 0, readBytes);
                            }
                            decryptdata = temp.ToArray();
                        }
                    }
                }
            }
            catch
            {
                decryptdata = null;
            }
            return decryptdata;
        }

        #endregion Aes加密/解密

        /// <summary>
        /// Des加密
        /// </summary>
        public static string DesEncrypt(string pToEncrypt, string sKey)
        {
            StringBuilder ret = new StringBuilder();
            try
            {
                System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Encoding.Default is platform-dependent, so DesDecrypt must run where the same
                // default encoding applies for the text to round-trip.
                byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);
                // The same key bytes serve as both key and IV. DES needs exactly 8 bytes, so any
                // other key length throws and the exception reaches the caller.
                des.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms,
                    des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                // Ciphertext is always a whole number of 8-byte blocks, written as two uppercase
                // hex digits per byte. Example: a 5-byte input is padded to 8 bytes and yields 16
                // characters.
                foreach (byte b in ms.ToArray())
                {
                    ret.AppendFormat("{0:X2}", b);
                }
                return ret.ToString();
            }
            catch
            {
                // On failure the exception is passed on, so a returned result is always hex
                // ciphertext.
                throw;
            }
        }

        /// <summary>
        /// des解密
        /// </summary>
        public static string DesDecrypt(string pToDecrypt, string sKey)
        {
            // Expects the hex form DesEncrypt produces and the same 8-character key, which again
            // serves as both key and IV.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            try
            {
                DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
                // Each pair of characters becomes one byte. With an odd length, the last character
                // is ignored.
                byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
                for (int x = 0; x < pToDecrypt.Length / 2; x++)
                {
                    int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                    inputByteArray[x] = (byte)i;
                }
                des.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(sKey);
                CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                return System.Text.Encoding.Default.GetString(ms.ToArray());
            }
            catch
            {
                // Any failure, such as bad hex, a wrong key length, or a padding check failing,
                // returns the input unchanged. The caller then gets the ciphertext string back
                // instead of an exception.
                return pToDecrypt;
            }
        }

        /// <summary>
        /// Des加密
        /// </summary>
        public static string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                // The plaintext is UTF-8 and the result is Base64, unlike DesEncrypt's
                // Encoding.Default input and hex output. Results from the two are not
                // interchangeable, and DesDecrypt cannot read this output.
                byte[] KEY_64 = Encoding.Default.GetBytes("abcdefgh");
                // Only the first 8 characters of the key are used; a shorter key throws to the
                // caller. The IV is fixed, so equal inputs with equal keys give
                // equal output.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = KEY_64;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                throw;
            }
        }

        #region Base64加密

        /// <summary>
        /// Base64加密
        /// </summary>
        public static string Base64(this string value)
        {
            // Always uses UTF-8, so "hi" (bytes 0x68 0x69) becomes "aGk=". UnBase64 is the
            // matching decoder, and invalid Base64 makes it throw FormatException.
            var bytes = Encoding.UTF8.GetBytes(value);
            return Convert.ToBase64String(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Base64解密
        /// </summary>
        public static string UnBase64(this string value)
        {
            byte[] outputb = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(outputb);
        }

        /// <summary>
        /// Base64加密
        /// </summary>
        public static string Base64Encrypt(string value)
        {
            // This pair uses Encoding.Default rather than UTF-8. Mixing it with Base64 or UnBase64
            // can change non-ASCII text on platforms where the default is not UTF-8.
            return Convert.ToBase64String(Encoding.Default.GetBytes(value));
        }

        /// <summary>
        /// Base64解密
        /// </summary>
        public static string Base64Decrypt(string ciphervalue)
        {
            return Encoding.Default.GetString(Convert.FromBase64String(ciphervalue));
        }

        #endregion Base64加密

        #region 私有方法

        /// <summary>
        /// 字符串转16进制字节数组
        /// </summary>
        private static byte[] Str2Bytes(this string source)
        {
            // Spaces are removed first, so "0A 1B" becomes the bytes 0x0A and 0x1B. An odd number
            // of remaining characters throws when the final pair is cut, and a non-hex pair throws
            // FormatException.
            source = source.Replace(" ", "");
            byte[] buffer = new byte[source.Length / 2];
            for (int i = 0; i < source.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(source.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        private static string Bytes2Str(this IEnumerable<byte> source, string formatStr = "{0:X2}")
        {
            // The default format gives uppercase two-digit hex; pass "{0:x2}" for lowercase. An
            // empty sequence returns an empty string.
            StringBuilder sb = new StringBuilder();
            foreach (var val in source)
                sb.AppendFormat(formatStr, val);
            return sb.ToString();
        }

        /// <summary>
        /// 密钥、向量格式化字节方法
        /// </summary>
        private static byte[] FormatByte(this string strVal, Encoding encoding)
        {
            // Takes the first 16 characters of the Base64 form of strVal and uppercases them,
            // giving 16 ASCII bytes. Base64 of n bytes has 4×ceil(n/3) characters, so a strVal of
            // fewer than 10 UTF-8 bytes is too short and Substring throws.
            return encoding.GetBytes(strVal.Base64().Substring(0, 16).ToUpper());
        }

        /// <summary>
        /// HashAlgorithm转字符串方法
        /// </summary>
        private static string HashAlgorithmBase(HashAlgorithm hashAlgorithmObj, string source, Encoding encoding)
        {
            // Every public hash helper funnels through here: text to bytes, digest, then uppercase
            // hex through Bytes2Str.
            var sourceByte = encoding.GetBytes(source);
            return hashAlgorithmObj.ComputeHash(sourceByte).Bytes2Str();
        }

        #endregion 私有方法

        /// <summary>
        ///　加密
        /// </summary>
        /// <param name="str">待加密字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string UrlEncode(string str)
        {
            // Every UTF-8 byte is escaped, including letters and digits, so "a b" becomes
            // "%61%20%62". The result is always three times the UTF-8 byte count.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
            for (int i = 0; i < byStr.Length; i++)
            {
                // Convert.ToString in base 16 gives lowercase digits with no leading zero, so
                // PadLeft turns 0x0A's "a" into "0a".
                builder.Append(@"%" + System.Convert.ToString(byStr[i], 16).PadLeft(2, '0'));
            }

            return (builder.ToString());
        }
    }
}
