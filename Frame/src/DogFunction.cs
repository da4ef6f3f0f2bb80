/*
 * Wraps a hardware key's native API in Project9.dll behind static methods that find the key, open
 * it, verify the user PIN, read and write its memory, and compute HMAC-MD5 digests on the key or
 * in software. The higher-level routines (SeeDog, is_HardNumber_Right, write_HardNumber,
 * write_UserID, read_UserID) run the same chain: FindDog, then OpenDog, then Check_UserPin, then
 * their own work. OpenDog and Check_UserPin leave their results in the static fields _dog句柄 and
 * _Checked_UserPin, and ReadDog, WriteDog and Hard_MD5 refuse to touch the key until both are set.
 * Outcomes come back as booleans or as strings from GetString rather than as exceptions.
 * checkDllFile_Base separately compares two files' sizes against fixed byte counts.
 */
using System;
using btFy13pd5uf4WC4h18;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Management;

namespace Frame
{
	/// <summary>
	/// 加密狗处理函数，可以自行更改。
	/// </summary>
	public static  class DogFunction
	{
		//加密狗 PID序列号，用户口令、SO口令
		// The key bytes were lost in the decompile: the arrays only have their sizes, so no dongle verifies.
		static byte[] _pid = new byte[8], _userPin = new byte[16], _soPin = new byte[16];
		//加密狗句柄
		static UInt32  _dog句柄 ;
		//验证用户口令是否成功
		static bool _Checked_UserPin;

		//检查是否dll文件被破解。
		public static bool isDllFileOk;

		#region 检查加密狗是否插入。SeeDog
		/// <summary>
		/// 检查加密狗是否插入，打开并验证用户口令。
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SeeDog() 
		{
                // A count of zero covers both "no key found" and "search call failed", because
                // FindDog maps any native error to 0.
                if (CallFindDog() >= 1)//加密狗已经插入。
                {
                    if (CallOpenDog()) //打开key.
                    {
                        if (CallCheckUserPin())//检查用户口令是否确认正确
                        {
                            // On success the key stays open with its handle in _dog句柄, so the
                            // caller must call CloseDog when it is finished with it.
                            return true;

                        }
                        else
                        {
                            // The PIN was rejected, but OpenDog already succeeded, so the handle
                            // is closed here before returning false.
                            CallCloseDog();//关闭加密狗
                            return false;
                        }
                    }
                    else
                    {
                        return false;//加密狗打开失败
                    }

                }
                else
                {
                    return false;//加密狗没有插入
                }
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string is_HardNumber_Right() //已经过验证。
		{
			// Returns one of three GetString values: GetString(172898) on every failure or
			// mismatch, GetString(172974) when the stored value equals GetString(172926), and
			// GetString(172984) when it equals the current GetNewHardNum result.
			string strHardNumber,strHardNumberDog;
                if (CallFindDog() >= 1)//加密狗已经插入。
                {
                    if (CallOpenDog())//打开key.
                    {
                        if (CallCheckUserPin())//检查用户口令是否确认正确
                        {
                            // Reads 22 characters at offset 99, the area where write_HardNumber
                            // stores the hardware number. The key is closed straight after this,
                            // before the result is examined.
                            strHardNumberDog = (string)CallReadDog(99,22);
                            CallCloseDog(); //关闭加密狗
                            // A ReadDog result that starts with GetString(172912) is handled as a
                            // failed read.
                            if (TextStartsWith(strHardNumberDog, GetString(172912)))
                            {
                                return (string)GetString(172898);
                            }
                            // Drops the first five characters of ReadDog's result and trims the
                            // remaining whitespace before comparing. This needs the read result to
                            // be at least five characters long.
                            strHardNumberDog = (string)TextTrim(TextRemove(strHardNumberDog, 0, 5));
                            if (TextEquals(strHardNumberDog, GetString(172926)))
                            {
                                return (string)GetString(172974);
                            }
                            // The value read from the key is compared with the hardware number
                            // computed now. TextEquals is an ordinal string comparison, so case
                            // and every character must match.
                            strHardNumber = (string)GetNewHardNum();
                            if (TextEquals(strHardNumberDog, strHardNumber))
                            {
                                return (string)GetString(172984);// new hard
                            }
                            else
                            {
                                return (string)GetString(172898);// dog Fake
                            }
                        }
                        else
                        {
                            CallCloseDog(); //关闭加密狗
                            return (string)GetString(172898);//dog Fake
                        }

                    }
                    else
                    {
                        return (string)GetString(172898);
                    }

                }
                else
                {
                    return (string)GetString(172898);
                }
		}

		#endregion


		#region 将字节数组转换到HEX字符串  static string HexStringFromByte(Object byTemp,int len)
		//将字节数组转换到HEX字符串
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static string HexStringFromByte(Object byTemp,int len)
		{
			// Builds the hex text one byte at a time for the first len bytes. A len larger than
			// the array throws IndexOutOfRangeException.
			string strResult;
			string strTemp;
			strResult ="";
				strTemp = "";
				int j = 0;
				while (j<len)
				{					
					// Convert.ToString(byte, 16) gives lowercase digits with no leading zero, so
					// the result is uppercased here and padded on the next lines. For example,
					// 0xAB becomes "ab" and then "AB".
					strTemp = (string)TextToUpper(ByteToString(((byte[])byTemp)[j],16));
					// Single-digit bytes such as 0x0A give "A". They get GetString(8428) in front,
					// so every byte adds the same number of characters.
					if (TextLength(strTemp) < 2)
					{
						strTemp = (string)TextConcat(GetString(8428),strTemp);
					}
					strResult = (string)TextConcat(strResult,strTemp);
					
					j = j + 1;
				}
			return strResult;
		}
		#endregion

		#region 查找插入的加密狗是否存在   FindDog
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static int FindDog() //已经过验证。
		{
			 int count ;
			 UInt32 iResult;
			// Before each search, the last byte of the user PIN is set from
			// safeSetting.dog_UserPinChar. Check_UserPin therefore only works after FindDog has
			// run at least once.
			_userPin[15] =(byte) GetUserPinChar();
			count = 0;
			// et_FindToken counts the attached keys that match _pid. Any nonzero return code is
			// treated as "none found" and gives 0.
			iResult = et_FindToken(_pid, ref count);
			if (iResult != 0)
			{
				return 0;
			}
			return count;
		}
		#endregion

		#region 根据PID,打开加密狗 static bool OpenDog()
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool OpenDog() //已经过验证。
		{
             UInt32   iResult;
             UInt32   hHandle = 0;
			// Index 1 picks the first matching key, so with several keys attached only that one is
			// used. The handle is stored in the shared field only after a successful open.
			iResult = et_OpenToken(ref hHandle,_pid,1);	//根据PID打开第一把加密狗给予句柄
			if (iResult != 0)
			{
				return false;
			}
            //设置狗的句柄
			_dog句柄= hHandle;
			return true;
		}
        #endregion

		#region 读取硬件序列号 8字节. static string GetDog_HardNum()
		//et_GetSN 读取硬件序列号
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetDog_HardNum() //已经过验证。
		{
			byte[] pucsn;
			UInt32 iReturn;
			string hexNumber;

			// A zero handle means OpenDog has not succeeded, and an empty string is returned for
			// that case as well as for a failed et_GetSN call.
			if (_dog句柄 == 0)
			{
				return "";
			}

			iReturn =0;
			// et_GetSN fills exactly 8 bytes, and all 8 are turned into hex.
			pucsn=new byte[8];//硬件序列号采用8字节
			
			iReturn =et_GetSN(_dog句柄,pucsn);
			if(iReturn != 0)
			{
				return "";
			}
			//返回硬件序列号
			hexNumber= (string)CallHexStringFromByte(pucsn,8);
			return hexNumber;
		}
		#endregion

		#region 检查用户口令是否正确,必须修改加密狗的口令 Check_UserPin()
		//et_Verify 验证PIN
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Check_UserPin() 
		{
			UInt32 iReturn;
			if (_dog句柄 != 0)//加密狗已经打开，将处理验证。
			{
				// Flag 0 is passed with the full 16-byte _userPin. Its last byte comes from the
				// FindDog call that ran before this one.
				iReturn = et_Verify(_dog句柄, 0, _userPin);//验证
				if (iReturn != 0)
				{
					return false;
				}
				// WriteDog, ReadDog and Hard_MD5 check this flag.
				_Checked_UserPin = true;
				return true;
			}
			else
			{
				return false;//加密狗没有打开
			}
		}
		#endregion

		#region 将加密狗写入硬件序列号   write_HardNumber()
		//et_Write
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool write_HardNumber()//已经过验证。
		{
			string strHardNumber,strHardNumberDog;
			if (CallFindDog() >= 1)//加密狗已经插入。
			{
				if (CallOpenDog())//打开key.
				{
	                if (CallCheckUserPin()) //判断口令是否正确
	                {
	                    // The stored text is GetNewHardNum followed by GetString(172996). Its
	                    // total length must be 1 to 60 characters, or WriteDog rejects it with an
	                    // error string instead of writing.
	                    strHardNumber = (string)TextConcat(GetNewHardNum(), GetString(172996));
	                    // Writes at offset 99, the same offset is_HardNumber_Right reads from.
	                    strHardNumberDog = (string)CallWriteDog(strHardNumber, 99);//写入
	                    CallCloseDog();
	                    // WriteDog returns an empty string on success. Only a result that starts
	                    // with GetString(172912) counts as failure here, and any other text counts
	                    // as success.
	                    if (TextStartsWith(strHardNumberDog, GetString(172912)))
	                    {
	                        return false;
	                    }
	                    return true;
	                }
	                else
	                {
	                    CallCloseDog();
	                    return false;
	                }
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}

		}
		#endregion
		
		#region 将加密狗写入断网注册号   write_UserID()
		//et_Write
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string write_UserID(string UserID)
        {
            string strUserID;
            if (CallFindDog() >= 1)//加密狗已经插入。
            {
                if (CallOpenDog())//打开key.
                {
                    if (CallCheckUserPin())//检查用户口令是否确认正确
                    {
                        // Padding with 40 spaces and then taking the first 40 characters always
                        // gives exactly 40 characters. For example, "ABC" becomes "ABC" plus 37
                        // spaces. IDs longer than 40 characters are cut, and read_UserID reads
                        // exactly 40 back.
                        UserID = (string)TextConcat(UserID, new string(' ', 40));
                        //特别要注意。40个字节。不然保存到加密狗里面后，读出不对
                        UserID = (string)TextSubstring(UserID, 0, 40);
                        //写入off line ID
                        strUserID = (string)CallWriteDog(UserID, 700);//写入
                        CallCloseDog();//关闭加密狗
                        // When WriteDog's result starts with GetString(172912), that result is
                        // passed to the caller. Otherwise an empty string is returned.
                        if (TextStartsWith(strUserID, GetString(172912)))
                        {
                            return strUserID;
                        }
                        return "";
                    }
                    else
                    {
                        CallCloseDog();//关闭加密狗
                        return (string)GetString(173114);
                     }
                }
                else
                {
                    return (string)GetString(173094);
                }

            }
            else
            {
                return (string)GetString(173044);
            }
        }


		#endregion

        #region 将加密狗读出断网注册号   read_UserID()

        //et_Read
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string read_UserID()
        {
            string UserID;

            if (CallFindDog() >= 1)//加密狗已经插入。
            {
                if (CallOpenDog())//打开key.
                {
                    if (CallCheckUserPin())//检查用户口令是否确认正确
                    {
                        // Offset 700 and length 40 match what write_UserID writes.
                        UserID = (string)CallReadDog(700,40);
                        CallCloseDog();//关闭加密狗

                        // A result starting with GetString(172912) is passed back unchanged, so
                        // callers receive that string as the ID.
                        if (TextStartsWith(UserID, GetString(172912)))
                        {
                            return UserID;
                        }
                        // The text is trimmed first and then its first five characters are
                        // dropped. Because of this order, leading spaces do not count toward those
                        // five characters.
                        UserID = (string)TextTrim(UserID);
                        UserID = (string)TextSubstringFrom(UserID, 5);
                        // A first character of 255 comes from a 0xFF byte, the content of memory
                        // that was never written. That case gets GetString(173232) instead of the
                        // raw text. An empty remainder would throw here.
                        if (CharAt(UserID,0) == 255)//是初始化的数据。
                        {
                            return (string)GetString(173232);
                        }
                        return UserID;
                    }
                    else
                    {
                        CallCloseDog();//关闭加密狗
                        return (string)GetString(173198);
                    }
                }
                else
                {
                    return (string)GetString(173166);
                }

            }
            else
            {
                return (string)GetString(173136);
            }

        }


        #endregion


		#region 将加密狗写入数据    static string WriteDog(string sMsg,int iLocation)
		//et_Write
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string WriteDog(string sMsg,int iLocation)//已经过验证。写入加密狗
		{
			byte[] pucBuf = null ;
			UInt32 iReturn;
			int i;

			// The checks run in a fixed order, handle then PIN then length then offset, and the
			// first one that fails decides which error string is returned.
			if (_dog句柄 == 0)
			{
				return (string)GetString(173256);//加密狗没有打开
			}

			if (!_Checked_UserPin) //没有验证过口令
			{
				return (string)GetString(173302);
			}

			if (TextLength(sMsg) < 1)
			{
				return (string)GetString(173354);
			}

			// The length limit of 1 to 60 and the offset limit of 1 to 1000 are checked
			// separately. Offset plus length is not checked against the end of the key's memory.
			if (TextLength(sMsg) > 60)
			{
				return (string)GetString(173416);
			}

			if (iLocation <1)
			{
				return (string)GetString(173478);
			}

			if (iLocation > 1000)
			{
				return (string)GetString(173548);
			}

			// One byte per character. The explicit cast keeps only the low 8 bits of each char, so
			// characters above 255 are stored changed.
			pucBuf = new byte[TextLength(sMsg)];
			i = 0;
			while (i < TextLength(sMsg))
			{
				pucBuf[i] = (byte) CharAt(sMsg,i);
				
				i = i + 1;
			}
			// offset and length are narrowed to ushort and int. Both already fit because of the
			// range checks above.
			iReturn = et_Write(_dog句柄, (ushort)iLocation, (ushort)TextLength(sMsg), pucBuf);
			if (iReturn == 0)
			{
                return "";//写入成功
			}
			else
			{
				return (string)GetString(173620);//加密狗操作失败
			}
		}
		#endregion
		
		#region 从加密狗读出数据      static string ReadDog(int iLocation,int length)
		//et_Read
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string ReadDog(int iLocation,int length)//已经过验证。从加密狗读出数据
		{
			byte[] pucReadBuf;
			string zTemp;
			UInt32 iReturn;

			if (_dog句柄 == 0)
			{
				return (string)GetString(173256);//加密狗没有打开
			}

			if (!_Checked_UserPin) //没有验证过口令
			{
				return (string)GetString(173302);
			}

			if (length < 1)
			{
				return (string)GetString(173354);//参数错误
			}

			if (length > 60)
			{
				return (string)GetString(173416);//参数错误
			}

			if (iLocation <1)
			{
				return (string)GetString(173478);//参数错误
			}

			if (iLocation > 1000)
			{
				return (string)GetString(173548);//参数错误
			}

			// The buffer has one spare byte beyond length. StringFromByte reads only length bytes
			// and stops early at a zero byte.
			pucReadBuf =new byte[(int)(length + 1)];
				
			iReturn = et_Read(_dog句柄, (ushort)iLocation,(ushort) length, pucReadBuf);
			if (iReturn == 0)//读出成功
			{
				zTemp = (string)CallStringFromByte(pucReadBuf,length);
				// A successful read is returned as GetString(173716) followed by the decoded text.
				// Callers that drop five characters or compare against GetString(172912) depend on
				// this form.
				return (string)TextConcat(GetString(173716),zTemp);
			}
			else
			{
				return (string)GetString(173668);//读出失败
			}
		}

        //byte转换字符串
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static string StringFromByte(Object byTemp,int len)
		{
			string strResult;
			string strTemp;
			char zTemp;
			strResult ="";
			
			strTemp = "";
			int j = 0;
			while (j < len)
			{
				// Each byte maps to the char with the same code (0 to 255). The first zero byte
				// ends the text and is not included, so a buffer starting with zero gives an empty
				// string.
				zTemp = (char)ByteToChar(((byte[])byTemp)[j]);
				if (((byte[])byTemp)[j] == 0)
				{
					break;
				}
				strTemp = zTemp.ToString();
				strResult = (string)TextConcat(strResult,strTemp);
				
				j = j + 1;
			}
			return strResult;
		}
		#endregion
		
		#region 释放加密狗   closeDog
		//et_CloseToken
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static bool CloseDog()
		{
			// Closes whatever handle is stored, and returns false for any nonzero native code.
			UInt32 iReturn = et_CloseToken(_dog句柄);
			if (iReturn != 0)
			{
				return false;
			}

			return true;
		}

		#endregion
		
		//复制内存.
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void memCopy(Object byteArray,Object strText)
		{
			int i = 0;
			// Copies the characters of strText one byte each into the start of byteArray and
			// leaves the rest of the array zero. CharToByte throws OverflowException for
			// characters above 255.
			while (i < TextLength(strText))
			{
				if(i > ((Array)byteArray).Length)
				{
					return;
				}
				((byte[])byteArray)[i] = CharToByte(CharAt(strText,i));
				
				i = i + 1;
			}
		}

        #region 采用Soft_MD5处理未获得加密狗序列号的加密方式
        //MD5_HMAC
        /// <summary>
        /// 用MD5方式加密。
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Soft_MD5(string strText, string strKey)
        {
            byte[] bpucText, bpucKey, bpucToenKey, bpucDigest;
            UInt32 iReturn;
            string sp;
            // The text buffer has a fixed size of 51 bytes and the key buffer 512, so the length
            // checks below keep memCopy inside the arrays.
            bpucText = new byte[51];
            bpucKey = new byte[512];
            bpucToenKey = new byte[32];
            bpucDigest = new byte[16];
            // The checks run in this order: text length at most 51, key length at most 512, then
            // both at least 1. A null argument throws NullReferenceException at the first Length
            // access.
            if (strText.Length <= 51)
            {
                if (strKey.Length <= 512)
                {
                    if (strText.Length >= 1)
                    {
                        if (strKey.Length >= 1)
                        {
                            memCopy(bpucText, strText);
                            memCopy(bpucKey, strKey);
                            // Only the real lengths are passed, so the zero padding in the
                            // fixed-size buffers does not enter the digest. The 16-byte digest
                            // becomes hex text.
                            iReturn = MD5_HMAC(bpucText, strText.Length, bpucKey, strKey.Length, bpucToenKey, bpucDigest);
                            if (iReturn == 0)
                            {
                                sp = HexStringFromByte(bpucDigest, 16);
                                return sp;

                            }
                            else
                            {
                                // A native failure returns GetString(173988) followed by the
                                // decimal return code, for example the code 5 gives that string
                                // plus "5".
                                return (string)TextConcat(GetString(173988), iReturn.ToString());
                            }
                        }
                        else
                        {
                            return (string)GetString(173922);
                        }
                    }
                    else
                    {
                        return (string)GetString(173860);
                    }
                }
                else
                {
                    return (string)GetString(173792);
                }
            }
            else
            {
                return (string)GetString(173730);
            }

        }
		#endregion

		#region 采用Hard_MD5处理
		//et_HMAC_MD5
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string Hard_MD5(int index,string strText)
		{
			//设计要注意3点:
			//1. 处理的字串长度不得超过51.
			//2. index取值为1到8.
			//3. 返回的bpucToenKey字串长度为16

			byte[] pucText,bpucToenKey;
			UInt32 iReturn;
			string str;
			
				// The nesting checks the open handle, then the verified PIN, then an index from 1
				// to 8, then a text length of at most 51. Unlike Soft_MD5, empty text is allowed
				// here.
				if (_dog句柄 != 0)
				{
					if (_Checked_UserPin)
					{
						if (index >=1)
						{
							if (index <=8)
							{
								if (strText.Length<=51)
								{
									pucText =new byte[51];
									bpucToenKey =new byte[16];
									memCopy(pucText,strText);
									// index chooses which key slot on the hardware key computes
									// the HMAC. Only strText.Length bytes of the 51-byte buffer
									// are hashed.
									iReturn =et_HMAC_MD5(_dog句柄,index,strText.Length,pucText,bpucToenKey);
									if (iReturn ==0)
									{
										str= HexStringFromByte(bpucToenKey,16);
										return str;
									}
									else
									{
										return (string)TextConcat(GetString(174090), iReturn.ToString());
									}
								}
								else
								{
									return (string)GetString(173730);
								}
							}
							else
							{
								return (string)GetString(174048);
							}
						}
						else
						{
							return (string)GetString(174048);
						}
						
					}
					else
					{
						return (string)GetString(173302);
					}
					
				}
				else
				{
					return (string)GetString(173256);
				}
		}
		#endregion

        #region 内部部分常用函数
        //检查dll文件是否被替换。
        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// The native-file check that Program runs after startup; it is the same check as
        /// checkDllFile_Base (the two files' names are hidden strings, so it refuses).
        /// </summary>
        public static bool checkDllFile()
        {
            return checkDllFile_Base();
        }

        /// <summary>
        /// Program's second native-file check; the same check as checkDllFile_Base.
        /// </summary>
        public static bool checkDllFile2()
        {
            return checkDllFile_Base();
        }

        /// <summary>
        /// Opens two files under global_Set.AppStartPath with FileMode.Open and returns true only
        /// when the first is 60928 bytes and the second is 55264 bytes. The second file is checked
        /// only after the first matches.
        /// </summary>
        public static bool checkDllFile_Base()
        {
            try
            {
                FileStream fs = new FileStream((string)TextConcat(global_Set.AppStartPath, GetString(174178)), System.IO.FileMode.Open);

                // If Length or the second open throws, the catch returns false without closing the
                // stream that is already open.
                if (StreamLength(fs) == 60928)
                {
                    CloseStream(fs);
                    fs = new FileStream((string)TextConcat(global_Set.AppStartPath, GetString(174150)), 
                    System.IO.FileMode.Open);

                    if (StreamLength(fs) == 55264)
                    {
                        CloseStream(fs);
                    }
                    else
                    {
                        CloseStream(fs);
                        return false;
                    }

                }
                else
                {
                    CloseStream(fs);
                    return false;
                }

            }
            catch
            {
                // A missing or locked file, or any other exception, gives false.
                return false;
            }
            return true;
        }

        #endregion

    #region "加密狗"操作部分函数

    //et_FindToken
    [DllImport("Project9.dll", EntryPoint = "et_FindToken")]
    static extern uint et_FindToken(byte[] pid, ref int count);

    //et_OpenToken
    [DllImportAttribute("Project9.dll", EntryPoint = "et_OpenToken")]
    static extern UInt32 et_OpenToken(ref UInt32 hHandle, byte[] pid, Int32 index);

    //et_CloseToken
    [DllImportAttribute("Project9.dll", EntryPoint = "et_CloseToken")]
    static extern UInt32 et_CloseToken([In] UInt32 hHandle);

    //et_Verify
    [DllImportAttribute("Project9.dll", EntryPoint = "et_Verify")]
    static extern UInt32 et_Verify([In] UInt32 hHandle, Int32 Flags, [In]  byte[] pucPIN);

    //et_GenPID
    [DllImport("Project9.dll", EntryPoint = "et_GenPID")]
    static extern UInt32 et_GenPID(UInt32 hHandle, int seedLen, [In]  byte[] pucSeedBuf, byte[] newpid);

    //et_Write
    [DllImportAttribute("Project9.dll", EntryPoint = "et_Write")]
    static extern UInt32 et_Write([In] UInt32 hHandle, UInt16 offset, Int32 Len, [In]  byte[] pucWriteBuf);

    //et_Read
    [DllImportAttribute("Project9.dll", EntryPoint = "et_Read")]
    static extern UInt32 et_Read([In] UInt32 hHandle, UInt16 offset, Int32 Len, [Out] byte[] pucReadBuf);

    //et_GenSOPIN
    [DllImportAttribute("Project9.dll", EntryPoint = "et_GenSOPIN")]
    static extern UInt32 et_GenSOPIN([In] UInt32 hHandle, int seedLen, [In]  byte[] pucSeedBuf, byte[] newsopin);

    //et_GetSN
    [DllImportAttribute("Project9.dll", EntryPoint = "et_GetSN")]
    static extern UInt32 et_GetSN([In] UInt32 hHandle,  [Out] byte[] pucsn);

    //et_HMAC_MD5
    [DllImportAttribute("Project9.dll", EntryPoint = "et_HMAC_MD5")]
    static extern UInt32 et_HMAC_MD5([In] UInt32 hHandle, int keyID, int textLen, [In]  byte[] pucText, byte[] digest);

    //MD5_HMAC
    [System.Runtime.InteropServices.DllImport("Project9.dll", EntryPoint = "MD5_HMAC")]
    static extern UInt32 MD5_HMAC(byte[] pucText, int ulText_Len, byte[] pucKey, int ulKey_Len, byte[] pucToenKey, byte[] pucDigest);

    #endregion


        #region 内部调用方法

/// <summary>
/// The Call* wrappers forward to the public methods unchanged. They add no checks of their own.
/// </summary>
internal static int CallFindDog(){return FindDog();}

internal static bool CallOpenDog(){return OpenDog();}

internal static bool CallCheckUserPin(){return Check_UserPin();}

internal static bool CallCloseDog(){return CloseDog();}

internal static bool AlwaysTrue(){return true;}

internal static bool AlwaysFalse(){return false;}

/// <summary>
/// Returns the string stored under the given number as object. Callers cast it or pass it on to the
/// Text* helpers.
/// </summary>
internal static object GetString(int index){return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(index);}

internal static object CallReadDog(int iLocation, int length){return ReadDog(iLocation, length);}

internal static bool TextStartsWith(object text, object value){return ((string)(text)).StartsWith((string)(value));}

internal static object TextRemove(object text, int startIndex, int count){return ((string)(text)).Remove(startIndex, count);}

internal static object TextTrim(object text){return ((string)(text)).Trim();}

/// <summary>
/// Casts both sides to string and uses string ==, which compares ordinally. Two nulls are equal.
/// </summary>
internal static bool TextEquals(object left, object right){return (string)(left) == (string)(right);}

internal static object GetNewHardNum(){return fenverel_Code.GetNewHardNum();}

internal static object TextConcat(object left, object right){return string.Concat((string)(left), (string)(right));}

internal static object CallWriteDog(object text, int iLocation){return WriteDog((string)(text), iLocation);}

internal static object TextSubstring(object text, int startIndex, int length){return ((string)(text)).Substring(startIndex, length);}

internal static object TextSubstringFrom(object text, int startIndex){return ((string)(text)).Substring(startIndex);}

internal static char CharAt(object text, int index){return ((string)(text))[index];}

/// <summary>
/// Converts a byte to text in the given base. With base 16, single-digit values have no leading
/// zero.
/// </summary>
internal static object ByteToString(byte value, int toBase){return Convert.ToString(value, toBase);}

internal static object TextToUpper(object text){return ((string)(text)).ToUpper();}

internal static int TextLength(object text){return ((string)(text)).Length;}

/// <summary>
/// Supplies the last byte of _userPin. FindDog converts the char to a byte with a plain cast.
/// </summary>
internal static char GetUserPinChar(){return safeSetting.dog_UserPinChar;}

internal static object CallHexStringFromByte(object bytes, int len){return HexStringFromByte(bytes, len);}

internal static object CallStringFromByte(object bytes, int len){return StringFromByte(bytes, len);}

/// <summary>
/// Convert.ToChar(byte) never fails, because every byte value is a valid char.
/// </summary>
internal static char ByteToChar(byte value){return Convert.ToChar(value);}

/// <summary>
/// Convert.ToByte(char) throws OverflowException for characters above 255, which stops memCopy in
/// the middle of a copy.
/// </summary>
internal static byte CharToByte(char value){return Convert.ToByte(value);}

internal static void CallMemCopy(object byteArray, object strText){ memCopy(byteArray, strText);}

/// <summary>
/// Fills an array from a static field's data through RuntimeHelpers.InitializeArray. The element
/// type and size must match that data.
/// </summary>
internal static void InitArray(object array, RuntimeFieldHandle field){ System.Runtime. CompilerServices.RuntimeHelpers.InitializeArray((Array)(array), field);}

internal static long StreamLength(object stream){return ((Stream)(stream)).Length;}

internal static void CloseStream(object stream){ ((Stream)(stream)).Close();}

internal static int StreamRead(object stream, object buffer, int offset, int count){return ((Stream)(stream)).Read((byte[])(buffer), offset, count);}

        #endregion
}
}
