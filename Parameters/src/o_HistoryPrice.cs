/*
 * Carries two integer ids, a decimal amount and a timestamp read from one DataRow. The constructor
 * zeroes every field, and Mapping replaces a field only when its column is not DBNull, so null
 * columns keep 0 or DateTime.MinValue. Each column's name comes from GetText, and its value is
 * turned into text and parsed back with int.Parse, decimal.Parse or DateTime.Parse. A missing
 * column throws ArgumentException, and text that does not parse throws FormatException partway
 * through, leaving earlier fields already set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;

namespace Parameters
{
    public partial class o_HistoryPrice
    {
        private int _商品ID;

        private int _顾客ID;

        private decimal _购买价格;

        private DateTime _购买时间;

        public int 商品ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _商品ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _商品ID = value;
            }
        }

        public int 顾客ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _顾客ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _顾客ID = value;
            }
        }

        public decimal 购买价格
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _购买价格;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _购买价格 = value;
            }
        }

        public DateTime 购买时间
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _购买时间;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _购买时间 = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_HistoryPrice()
        {
            // These defaults stay in place for every column that Mapping finds to be DBNull.
            this._商品ID = 0;
            this._顾客ID = 0;
            this._购买价格 = 0m;
            this._购买时间 = DateTime.MinValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr)
        {
            // A column read as DBNull is skipped, while any other value goes through ToString and
            // a parse, so a column holding an empty string throws instead of keeping the default.
            if (GetField(dr, GetText(28)) != DBNull.Value)
            {
                this._商品ID = ParseInt(GetField(dr, GetText(28)).ToString());
            }
            if (GetField(dr, GetText(12190)) != DBNull.Value)
            {
                this._顾客ID = ParseInt(GetField(dr, GetText(12190)).ToString());
            }
            if (GetField(dr, GetText(13810)) != DBNull.Value)
            {
                // The decimal passes through text, which is why the culture used by decimal.Parse
                // matters for this field.
                this._购买价格 = ParseDecimal(GetField(dr, GetText(13810)).ToString());
            }
            if (GetField(dr, GetText(13822)) != DBNull.Value)
            {
                this._购买时间 = ParseDateTime(GetField(dr, GetText(13822)).ToString());
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(int e)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetField(object e, object o)
        {
            return ((DataRow)e)[(string)o];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object e)
        {
            // Text such as "3.0" or "" throws FormatException, and a number outside the int range
            // throws OverflowException.
            return int.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ParseDecimal(object e)
        {
            // Parsing uses the current culture; under a culture with a comma decimal separator,
            // stored text "12.5" is read as 125 because the dot counts as a group separator.
            return decimal.Parse((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object e)
        {
            return DateTime.Parse((string)e);
        }
    }
}
