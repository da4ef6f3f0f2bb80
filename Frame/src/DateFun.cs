/*
 * Converts between DateTime values and numbers whose decimal digits hold a timestamp, and supplies
 * month boundaries, age in years and a confirmation prompt. Format strings and message text come
 * from GetString, and the small internal helpers wrap string, parsing and MessageBox calls.
 * doubleToDate does the digit-by-digit decoding that the doubleToString overloads build on.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
	public partial class DateFun
	{
		public static string getNowDate()
		{
			return GetNow().ToString((string)GetString(2408));
		}

		/// <summary>
		/// Returns midnight of the month's last day: December is fixed at the 31st; other months
		/// take the first of the next month minus one day, so a leap-year February gives the 29th.
		/// </summary>
		public static DateTime getLastDate(DateTime dtTmp)
		{
			DateTime result;
			if (dtTmp.Month == 12)
			{
				result = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
			}
			else
			{
				result = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
				result = result.AddDays(-1.0);
			}
			return result;
		}

		public static DateTime getFirstDate(DateTime dtTmp)
		{
			DateTime result = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
			return result;
		}

		public static double doubleLastDate(DateTime dtTmp)
		{
			DateTime dateTime;
			if (dtTmp.Month == 12)
			{
				dateTime = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
			}
			else
			{
				dateTime = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
				dateTime = dateTime.AddDays(-1.0);
			}
			// double.Parse throws if the text formatted with the looked-up pattern is not a number
			// under the current culture.
			return ParseDouble(dateTime.ToString((string)GetString(16612)));
		}

		public static double doubleFirstDate(DateTime dtTmp)
		{
			DateTime dateTime = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
			return ParseDouble(dateTime.ToString((string)GetString(16612)));
		}

		public static DateTime doubleToDate(double doubleDate)
		{
			// The number's default text under the current culture is what gets sliced, so any part
			// from the looked-up marker onward is dropped, but only when the marker is found past
			// index 0.
			string text = doubleDate.ToString();
			if (IndexOfText(text, GetString(9908)) > 0)
			{
				text = (string)SubstringOf(text, 0, IndexOfText(text, GetString(9908)));
			}
			// Fields missing from a short string keep these defaults, so fewer than four
			// characters yields year 1800, month 1, day 1, midnight.
			int year = 1800;
			int month = 1;
			int day = 1;
			int hour = 0;
			int minute = 0;
			int second = 0;
			DateTime result = DateTime.MinValue;
			try
			{
				// Characters 0–3 are the year, then two each for month, day, hour, minute and
				// second; eight characters give a date at midnight.
				if (LengthOf(text) >= 4)
				{
					year = ParseInt(SubstringOf(text, 0, 4));
				}
				if (LengthOf(text) >= 6)
				{
					month = ParseInt(SubstringOf(text, 4, 2));
				}
				if (LengthOf(text) >= 8)
				{
					day = ParseInt(SubstringOf(text, 6, 2));
				}
				if (LengthOf(text) >= 10)
				{
					hour = ParseInt(SubstringOf(text, 8, 2));
				}
				if (LengthOf(text) >= 12)
				{
					minute = ParseInt(SubstringOf(text, 10, 2));
				}
				if (LengthOf(text) >= 14)
				{
					second = ParseInt(SubstringOf(text, 12, 2));
				}
				result = new DateTime(year, month, day, hour, minute, second, 0);
			}
			catch
			{
				// A non-numeric slice or an impossible field such as month 13 throws, and either
				// case returns DateTime.MinValue.
				result = DateTime.MinValue;
			}
			return result;
		}

		public static string doubleToString(double doubleDate, string strFormat)
		{
			return doubleToDate(doubleDate).ToString(strFormat);
		}

		public static string doubleToString(double doubleDate)
		{
			return doubleToString(doubleDate, (string)GetString(2408));
		}

		public static int getAge(DateTime birthday)
		{
			// Whole calendar years elapsed, less one until this year's birthday is reached.
			DateTime today = GetNow().Date;
			int age = today.Year - birthday.Year;
			// Someone born on the 10th, checked on the 9th of that month thirty years later, gets
			// 29. For a 29 February birthday, AddYears lands on 28 February in a non-leap year.
			return today < birthday.Date.AddYears(age) ? age - 1 : age;
		}

		public static bool continue_DateError(DateTime newDate)
		{
			// A date equal to today passes without a prompt; any other date asks the user, and
			// only OK returns true.
			if (newDate.Date == DateTime.Today)
			{
				return true;
			}
			if (MessageBox.Show(string.Concat((string)GetString(16632), newDate.ToString((string)GetString(16646)), (string)GetString(16668)), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				return true;
			}
			return false;
		}

		public DateFun()
		{
		}

		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		/// <summary>
		/// Text comes from a lookup keyed by integer id; callers cast the result to string.
		/// </summary>
		internal static object GetString(int id)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		/// <summary>
		/// These wrappers cast object to string, so a non-string argument throws
		/// InvalidCastException.
		/// </summary>
		internal static double ParseDouble(object text)
		{
			return double.Parse((string)text);
		}

		internal static int IndexOfText(object text, object value)
		{
			return ((string)text).IndexOf((string)value);
		}

		internal static object SubstringOf(object text, int startIndex, int length)
		{
			return ((string)text).Substring(startIndex, length);
		}

		internal static int LengthOf(object text)
		{
			return ((string)text).Length;
		}

		internal static int ParseInt(object text)
		{
			return int.Parse((string)text);
		}

		internal static DateTime ToDate(double doubleDate)
		{
			return doubleToDate(doubleDate);
		}

		internal static object ToDateString(double doubleDate, object format)
		{
			return doubleToString(doubleDate, (string)format);
		}

		internal static TimeSpan Subtract(DateTime left, DateTime right)
		{
			return left - right;
		}

		internal static DateTime GetToday()
		{
			return DateTime.Today;
		}

		internal static bool AreEqual(DateTime left, DateTime right)
		{
			return left == right;
		}

		internal static object ConcatText(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
		{
			return MessageBox.Show((string)text, (string)caption, buttons);
		}
	}
}
