namespace Frame {
   using System;
   using System.IO;
   using System.Text;
   using System.Globalization;
   using System.Security.Cryptography;

   /// <summary>
   /// Symmetric string encryption in which the one Key string supplies both the cipher key and the
   /// IV, plus a reversible digit-mask hex encoding and an MD5 hex digest.
   /// </summary>
   public sealed class SymmetryCrypt

   {
      //定义枚举对象CryptoAPI，使用何种加密服务
      public enum SymmetryProvEnum
      {
         DES=0,
         RC2=1,
         Rijndael=2
      }
      //声明一实例化变量
      private SymmetricAlgorithm mobjCryptoService;
      /// <summary>
      /// Both the key bytes and the IV bytes are cut from this text, so decryption only succeeds
      /// with the same Key and algorithm that were used for encryption.
      /// </summary>
      private string Key;

      /// <summary>
      /// 对称加密类的构造函数
      /// </summary>
      public SymmetryCrypt()
      {
         mobjCryptoService = new RijndaelManaged();
         Key = "huhaibo" ;
      }
      /// <summary>
      /// 对称加密类的构造函数
      /// </summary>
      /// <param name="strKey">私有Key</param>
      public SymmetryCrypt(string strKey) 
      {
         mobjCryptoService = new RijndaelManaged();
         Key = strKey + "huhaibo";
      }

      /// <summary>
      /// 对称加密类的构造函数
      /// </summary>
      /// <param name="NetSelected">加密的类型[DES,RC2,Rijndael]</param>
      public SymmetryCrypt(SymmetryProvEnum NetSelected) {
         switch (NetSelected) {
            case SymmetryProvEnum.DES:
               mobjCryptoService = new DESCryptoServiceProvider();
               break;
            case SymmetryProvEnum.RC2:
               mobjCryptoService = new RC2CryptoServiceProvider();
               break;
            case SymmetryProvEnum.Rijndael:
            // Any value outside the three named members also falls through to Rijndael.
            default:
               mobjCryptoService = new RijndaelManaged();
               break;
         }
            Key = "huhaibo";
      }

      /// <summary>
      /// 产生密钥(密钥固长度及内容已定)
      /// </summary>
      private byte[] GetSecretKey(string strKey) {
      int intLength;
         byte[] Returns;

         // A key is generated only to learn the algorithm's key length; the random bytes are
         // discarded and replaced by the fitted string.
         mobjCryptoService.GenerateKey();
         Returns = mobjCryptoService.Key;
         intLength = Returns.Length;

         // The string is cut or space-padded to exactly that length, e.g. a 256-bit Rijndael key
         // gives 32, so a 10-character string gets 22 trailing spaces; ASCII encoding turns each
         // char into one byte (non-ASCII chars become '?'), so the byte count matches.
         if (strKey.Length > intLength)
            strKey = strKey.Substring(0,intLength);
         else if (strKey.Length < intLength)
            strKey=strKey.PadRight(intLength,' ');

         return (new System.Text.ASCIIEncoding()).GetBytes(strKey);
      }

      /// <summary>
      /// 产生初始化向量(初始化向量固长度及内容已定)
      /// </summary>
      private byte[] GetInitIV(string strIV) {
      int intLength;
         byte[] Returns;

         mobjCryptoService.GenerateIV();
         Returns = mobjCryptoService.IV;
         intLength = Returns.Length;

         // Same fitting as the key but to the IV length, so the IV is the leading part of the same
         // string whenever the key is longer.
         if (strIV.Length > intLength)
            strIV = strIV.Substring(0,intLength);
         else if (strIV.Length < intLength)
            strIV=strIV.PadRight(intLength,' ');

         return (new System.Text.ASCIIEncoding()).GetBytes(strIV);
      }

      /// <summary>
      /// 字符串的加密算法
      /// </summary>
      /// <param name="encryptString">待加密的字符串</param>
      public string EncryptString(string encryptString) {
         byte[] abyt=Encoding.UTF8.GetBytes(encryptString);

         MemoryStream objStream   = new MemoryStream();
         //宣告加密转换，并传入密钥及初始化向量
         mobjCryptoService.Key = GetSecretKey(Key);
         mobjCryptoService.IV  = GetInitIV(Key);
         ICryptoTransform encrypto = mobjCryptoService.CreateEncryptor();
         //写入加密资料流
         CryptoStream objCryptStream = new CryptoStream(objStream,encrypto,CryptoStreamMode.Write);
         objCryptStream.Write(abyt,0,abyt.Length);
         // FlushFinalBlock writes the last padded block; without it the output would be truncated
         // and could not be decrypted.
         objCryptStream.FlushFinalBlock();
         objStream.Flush();
         objStream.Close();

         // ToArray still returns the buffer contents after Close.
         return Convert.ToBase64String(objStream.ToArray());
      }

      /// <summary>
      /// 字符串的解密算法
      /// </summary>
      /// <param name="decryptString">待解密的字符串</param>
      public string DecryptString(string decryptString) {

         try {
            byte[] abyt;
            abyt=Convert.FromBase64String(decryptString);

            MemoryStream objStream   = new MemoryStream(abyt,0,abyt.Length);
            //宣告解密转换，并传入密钥及初始化向量
            mobjCryptoService.Key = GetSecretKey(Key);
            mobjCryptoService.IV  = GetInitIV(Key);
            ICryptoTransform decrypto = mobjCryptoService.CreateDecryptor();
            //读出加密流
            CryptoStream objCryptStream=new CryptoStream(objStream,decrypto,CryptoStreamMode.Read);
            StreamReader Reader = new StreamReader(objCryptStream);
            // StreamReader defaults to UTF-8, matching the encoding used in EncryptString.
            return Reader.ReadToEnd();
         }
         catch
         {
            // Any failure, such as malformed Base64, a different key or bad padding, yields an
            // empty string rather than an exception.
            return "";
         }
      }

      /// <summary>
      /// Encodes each char as hex of (char + 3) XOR a mask; position i reads digits i and i+1, so
      /// input must be shorter than the digit string or indexing throws.
      /// </summary>
      public string My_JiaMi(string oldCode)
      {
         string NewCode = "";
         string Key = "13500900240218220768260812141005020304010716170623251119150914070301";
         char ch;
         char kh;
         int k; int i;
         for (i = 0; i < oldCode.Length; i++)
         {
            ch = (char)(oldCode[i] + 3);
            // Two adjacent digit characters form a two-digit decimal mask: subtracting 48 turns
            // '4' and '7' into 4 and 7, giving 47; windows overlap, so neighbouring masks share a
            // digit.
            kh = (char)((Key[i] - 48) * 10 + (Key[i + 1] - 48));
            k = ch ^ kh;
            string ks = k.ToString("x"); //转为16进制  带x为小写字母16进制    带X为大写字母16进制  
            // Single-digit results are zero-padded so each char takes two hex digits, which
            // My_JieMi relies on; results of 256 or more would take three.
            if (ks.Length < 2)
               ks = "0" + ks;
            NewCode = NewCode + ks;
         }

         return NewCode;
      }

      public string My_JieMi(string oldCode)
      {
         string NewCode = "";
         string Key = "13500900240218220768260812141005020304010716170623251119150914070301";
         char ch;
         char kh;
         int k; int i;
         int icount;
         // Two hex digits are read per char; an odd trailing digit is ignored.
         icount = oldCode.Length / 2;
         for (i = 0; i < icount; i++)
         {
            k = int.Parse(oldCode.Substring(i * 2, 2), NumberStyles.HexNumber);//转为16进制 
            ch = (char)((Key[i] - 48) * 10 + (Key[i + 1] - 48));
            // XOR with the same mask, then subtracting 3, reverses the encoding step.
            k = (k ^ ch) - 3;
            kh = (char)k;
            NewCode = NewCode + Convert.ToString(kh);
         }
         return NewCode;
      }

      /// <summary>
      /// <para>说明：MD5 加密</para>
      /// </summary>
      /// <param name="password">要加密字符串</param>
      public static string MD5_Encrypt(string password)
      {
         MD5CryptoServiceProvider md5CryptoService = new MD5CryptoServiceProvider();

         byte[] abtIn = Encoding.UTF8.GetBytes(password);
         byte[] abtOut = md5CryptoService.ComputeHash(abtIn);

         string strOut = "";

         for (int i = 0; i < abtOut.Length; i++)
         {
            // Bytes below 16 give one hex digit, so PadLeft keeps each at two; the 16-byte hash
            // becomes 32 lowercase chars.
            strOut += abtOut[i].ToString("x").PadLeft(2, '0');
         }

         // Clear releases the provider's resources once the hash has been read.
         md5CryptoService.Clear();
         return strOut;
      }

   }
}
