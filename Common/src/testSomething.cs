/*
 * Decides whether the program counts as registered, and supplies a clock value that cannot fall
 * earlier than a reference time. dai_ma_right accepts one registration type outright. Otherwise it
 * checks that two decrypted codes agree through a seeded random number, and if they do not, it
 * falls back to the DogFunction device check, which gou_cuo_wu3 retries around gou_cuo_wu.
 * getNow_RRQQ returns the later of now and a reference time from getXXTT_RRQQ. String constants
 * are fetched by integer id through GetString, and most small internal methods forward to one
 * library or Frame call.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Frame;
using System.Threading;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class testSomething
    {

        /// <summary>
        /// Code pair read by dai_ma_right. The static constructor gives both the same value, and
        /// being public, they can be reassigned before the check runs.
        /// </summary>
        public static string uuu;
        public static string rrr;
        public static bool _testHenHao;
        public static bool _tested;

        /// <summary>
        /// Returns false only when the codes disagree or cannot be read and the device check still
        /// reports an error after its retries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool dai_ma_right()
        {
            // A matching registration type skips both the code comparison and the device check.
            if (Common.testSomething.StringEquals(Frame.global_Set.reg_type, Common.testSomething.GetString(57798)))
            {
                return true;
            }


            string s2;
            string s3;
            try
            {
                // A wrong key or malformed input makes decryption throw, which lands in the catch
                // below.
                Frame.SymmetryCrypt 
his = new Frame.SymmetryCrypt((string)Common.testSomething.GetString(57820));
                s2 = his.DecryptString(uuu);
                s3 = his.DecryptString(rrr);
                // Only the third field (index 2) of each code is used. A code with fewer than
                // three dash-separated fields throws here and goes to the catch.
                string[] i_s1 = s2.Split(new char[]{
'-'
});


                string[] i_s2 = s3.Split(new char[]{
'-'
});


                // Worked example: a field of "12345" gives 12345 ^ 667981 = 655732. A non-numeric
                // or out-of-int-range field throws FormatException or OverflowException.
                int seed_num = Convert.ToInt32(i_s1[2]) ^ 667981;

                // Adding xor_add means the same codes expect a different number when that setting
                // differs. An overflowing sum wraps in the default unchecked context.
                seed_num += Frame.safeSetting.xor_add;

                Random rd = new Random(seed_num);

                // A seeded Random yields the same sequence for the same seed, so the expected
                // value is reproducible. Next's upper bound is exclusive, giving 10000 to 99998.
                // The comparison is exact, so padding or spaces in the field fail it.
                bool q1 = Common.testSomething.StringEquals(i_s2[2], rd.Next(10000, 99999).ToString());


                if (q1)
                {
                    return true;

                }
                else
                {
                    // CheckDogRepeated returns true when the device check fails, hence the
                    // negation.
                    return (!Common.testSomething.CheckDogRepeated());
                }
            }
            catch
            {
                // Any exception in decrypting or parsing falls back to the same device check.
                return (!Common.testSomething.CheckDogRepeated());

            }

        }

        /// <summary>
        /// Reports an error only if three consecutive checks all do so, with 300 ms pauses between
        /// them. A failing device therefore delays the caller by at least 600 ms. The first passing
        /// check stops the retries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu3()
        {
            bool a;
            a = Common.testSomething.CheckDogError();

            if (a)
            {
                Common.testSomething.Sleep(300);
                a = Common.testSomething.CheckDogError();

                if (a)
                {
                    Common.testSomething.Sleep(300);
                    a = Common.testSomething.CheckDogError();
                }
            }

            return a;

        }




        /// <summary>
        /// True means the device check failed. It returns false only when a device is found, opens,
        /// accepts the user PIN, and its hardware MD5 of a fixed string matches the software MD5 of
        /// that string. Any exception also counts as failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool gou_cuo_wu()
        {

            string i_pass1;
            string i_pass2;
            try
            {
                
                if (Common.testSomething.FindDog() < 1) //没发现哟
                {
                    return true;

                }

                if (Common.testSomething.OpenDog())
                {

                }
                else
                {
                    return true;

                }



                if (Common.testSomething.CheckUserPin())
                {
                    // Both digests are computed over the same GetString(57832) input, so they can
                    // only match if the device's hardware function agrees with the software
                    // computation keyed by the second string.
                    i_pass1 = (string)Common.testSomething.HardMd5(1, Common.testSomething.GetString(57832));
                    i_pass2 = (string)Common.testSomething.SoftMd5(Common.testSomething.GetString(57832), Common.testSomething.GetString(57850));

                    // The device is closed before the comparison, so both PIN outcomes release it.
                    Common.testSomething.CloseDog();

                    if (Common.testSomething.StringNotEquals(i_pass1, i_pass2))
                    {
                        return true;
                    }
                    return false;
                    
                }
                else
                {
                    Common.testSomething.CloseDog();
                    return true;
                    
                }
            }
            catch
            {
                return true;

            }

        }

        /// <summary>
        /// If the clock has been set back before the reference time, the reference is returned
        /// instead. Because the comparison is strict, equal times return a fresh GetNow reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime getNow_RRQQ()
        {


            DateTime d1 = Common.testSomething.GetLastTime();
            if (Common.testSomething.IsLater(d1, Common.testSomething.GetNow()))
            {
                return d1;

            }
            else
            {
                return Common.testSomething.GetNow();
            }

        }

        /// <summary>
        /// The reference is the system folder's creation time. Failing that, it is a base date plus
        /// stored seconds, and the current time is the last resort.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DateTime getXXTT_RRQQ()
        {
            try
            {
                string d1 = (string)Common.testSomething.GetFolderPath(Environment.SpecialFolder.System);
 

                // Paths shorter than three characters are treated as missing, so the next source
                // is tried.
                if (Common.testSomething.GetLength(d1) < 3)
                {


                    d1 = (string)Common.testSomething.GetSystemDirectory();

                }


                if (Common.testSomething.GetLength(d1) < 3)
                {

                    d1 = (string)Common.testSomething.GetString(57876);

                }


                if (Common.testSomething.DirectoryExists(d1))
                {

                    DirectoryInfo d = new DirectoryInfo(d1);
                    return Common.testSomething.GetCreationTime(d); //返回系统目录创建时间
                }


                // Example: a stored value of 3600 puts the reference one hour after the parsed
                // base date.
                int i_rrqq = Common.testSomething.LoadRegInt(Common.testSomething.GetString(57900));

                DateTime d2 = Common.testSomething.ParseDate(Common.testSomething.GetString(57926));
                DateTime d3 = d2.AddSeconds(i_rrqq);
                // A result before year 2000 is rejected, which makes getNow_RRQQ return the
                // current time.
                if (d3.Year < 2000)
                {
                    return Common.testSomething.GetNow();
                }
                return d3; //返回用户自定义的最后时间

            }
            catch
            {
            }
          // Parse, registry or cast failures all yield the current time.
          return Common.testSomething.GetNow();

        }

        static testSomething()
        {
            _testHenHao = true;

            _tested = false;
            rrr = (string)GetString(57814);
            uuu = (string)GetString(57814);

        }

		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int b)
		{
			// Callers cast the result to string.
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object b, object c)
		{
			// Compares by value, and two nulls are equal. A non-string argument throws
			// InvalidCastException.
			return (string)b == (string)c;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Decrypt(object b, object c)
		{
			return ((global::Frame.SymmetryCrypt)b).DecryptString((string)c);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SplitString(object b, object c)
		{
			return ((string)b).Split((char[])c);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ToInt(object b)
		{
			return global::System.Convert.ToInt32((string)b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetXorAdd()
		{
			return safeSetting.xor_add;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int NextRandom(object b, int c, int e)
		{
			// The upper bound e is exclusive.
			return ((global::System.Random)b).Next(c, e);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckDogRepeated()
		{
			// True means every retry reported a device error.
			return gou_cuo_wu3();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckDogError()
		{
			// Single attempt, with no retry.
			return gou_cuo_wu();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Sleep(int b)
		{
			// Blocks the calling thread.
			global::System.Threading.Thread.Sleep(b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int FindDog()
		{
			// Returns a count, and dai_ma_right's fallback treats anything below one as no device.
			return global::Frame.DogFunction.FindDog();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool OpenDog()
		{
			return global::Frame.DogFunction.OpenDog();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CheckUserPin()
		{
			return global::Frame.DogFunction.Check_UserPin();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CloseDog()
		{
			return global::Frame.DogFunction.CloseDog();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object HardMd5(int b, object c)
		{
			return global::Frame.DogFunction.Hard_MD5(b, (string)c);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SoftMd5(object b, object c)
		{
			return global::Frame.DogFunction.Soft_MD5((string)b, (string)c);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringNotEquals(object b, object c)
		{
			return (string)b != (string)c;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::System.DateTime GetLastTime()
		{
			return getXXTT_RRQQ();
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::System.DateTime GetNow()
		{
			return global::System.DateTime.Now;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsLater(global::System.DateTime b, global::System.DateTime c)
		{
			// Strictly later, so equal times return false.
			return b > c;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFolderPath(global::System.Environment.SpecialFolder b)
		{
			return global::System.Environment.GetFolderPath(b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object b)
		{
			// Throws on null, which callers catch.
			return ((string)b).Length;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSystemDirectory()
		{
			return global::System.Environment.SystemDirectory;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DirectoryExists(object b)
		{
			return global::System.IO.Directory.Exists((string)b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::System.DateTime GetCreationTime(object b)
		{
			// CreationTime is local time, matching DateTime.Now in GetNow.
			return ((global::System.IO.FileSystemInfo)b).CreationTime;
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static int LoadRegInt(object b)
		{
			return Frame.CommonX.LoadRegInt((string)b);
		}
		
		 [MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::System.DateTime ParseDate(object b)
		{
			// Parses with the current culture and throws FormatException on bad input, which
			// getXXTT_RRQQ catches.
			return global::System.DateTime.Parse((string)b);
		}

	}
}
