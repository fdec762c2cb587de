// Stands in for Small Basic's runtime library, which no registry serves: a value that is a text,
// and a decimal number whenever that text reads as one.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private const NumberStyles NumberStyle = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint;

        private readonly string _text;

        private Primitive(string text)
        {
            _text = text;
        }

        private Primitive(decimal number)
            : this(number.ToString("0.############################", CultureInfo.InvariantCulture))
        {
        }

        private Primitive(bool value)
            : this(value ? "True" : "False")
        {
        }

        private bool TryNumber(out decimal number)
        {
            return decimal.TryParse(_text, NumberStyle, CultureInfo.InvariantCulture, out number);
        }

        internal decimal Number
        {
            get
            {
                decimal number;
                return TryNumber(out number) ? number : 0;
            }
        }

        internal static Primitive FromNumber(decimal number) => new Primitive(number);

        public static implicit operator Primitive(string text) => new Primitive(text);

        public static implicit operator Primitive(int number) => new Primitive(number);

        public override string ToString() => _text ?? "";

        public static bool ConvertToBoolean(Primitive value) => string.Equals(value._text, "True", System.StringComparison.OrdinalIgnoreCase);

        public static Primitive op_And(Primitive left, Primitive right) => new Primitive(ConvertToBoolean(left) && ConvertToBoolean(right));

        public static Primitive op_Or(Primitive left, Primitive right) => new Primitive(ConvertToBoolean(left) || ConvertToBoolean(right));

        public static Primitive operator +(Primitive left, Primitive right)
        {
            decimal a, b;
            if (left.TryNumber(out a) && right.TryNumber(out b))
            {
                return new Primitive(a + b);
            }
            return new Primitive(left.ToString() + right.ToString());
        }

        public static Primitive operator -(Primitive left, Primitive right) => new Primitive(left.Number - right.Number);

        public static Primitive operator *(Primitive left, Primitive right) => new Primitive(left.Number * right.Number);

        public static Primitive operator /(Primitive left, Primitive right)
        {
            decimal divisor = right.Number;
            return new Primitive(divisor == 0 ? 0 : left.Number / divisor);
        }

        public static Primitive operator ==(Primitive left, Primitive right)
        {
            decimal a, b;
            if (left.TryNumber(out a) && right.TryNumber(out b))
            {
                return new Primitive(a == b);
            }
            return new Primitive(left.ToString() == right.ToString());
        }

        public static Primitive operator !=(Primitive left, Primitive right) => new Primitive(!ConvertToBoolean(left == right));

        public static Primitive operator >(Primitive left, Primitive right) => new Primitive(left.Number > right.Number);

        public static Primitive operator <(Primitive left, Primitive right) => new Primitive(left.Number < right.Number);
    }
}
