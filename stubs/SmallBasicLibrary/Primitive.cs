// Stand-in for Microsoft Small Basic's library (see README): only the members this program calls,
// written from how it calls them. A Primitive holds text; numbers are written in the invariant culture.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private readonly string text;

        private Primitive(string text)
        {
            this.text = text;
        }

        private bool IsNumber
        {
            get { return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _); }
        }

        // Text that is not a number, such as an unset variable, counts 0.
        internal double Number
        {
            get
            {
                double number;
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
            }
        }

        public static implicit operator Primitive(double value)
        {
            return new Primitive(value.ToString(CultureInfo.InvariantCulture));
        }

        public static implicit operator Primitive(string value)
        {
            return new Primitive(value);
        }

        public static implicit operator bool(Primitive value)
        {
            return ConvertToBoolean(value);
        }

        public static bool ConvertToBoolean(Primitive value)
        {
            return string.Equals(value.text, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static Primitive op_And(Primitive left, Primitive right)
        {
            return Truth(ConvertToBoolean(left) && ConvertToBoolean(right));
        }

        public static Primitive op_Or(Primitive left, Primitive right)
        {
            return Truth(ConvertToBoolean(left) || ConvertToBoolean(right));
        }

        /// <summary>
        /// Plus always adds the two sides as numbers in this stub, with text counting 0, unlike
        /// Small Basic, which joins the texts when either side is not a number.
        /// </summary>
        public static Primitive operator +(Primitive left, Primitive right) { return left.Number + right.Number; }
        public static Primitive operator -(Primitive left, Primitive right) { return left.Number - right.Number; }
        public static Primitive operator *(Primitive left, Primitive right) { return left.Number * right.Number; }
        public static Primitive operator /(Primitive left, Primitive right) { return left.Number / right.Number; }
        public static Primitive operator -(Primitive value) { return -value.Number; }

        public static Primitive operator ==(Primitive left, Primitive right) { return Truth(Same(left, right)); }
        public static Primitive operator !=(Primitive left, Primitive right) { return Truth(!Same(left, right)); }
        public static Primitive operator <(Primitive left, Primitive right) { return Truth(left.Number < right.Number); }
        public static Primitive operator >(Primitive left, Primitive right) { return Truth(left.Number > right.Number); }
        public static Primitive operator <=(Primitive left, Primitive right) { return Truth(left.Number <= right.Number); }
        public static Primitive operator >=(Primitive left, Primitive right) { return Truth(left.Number >= right.Number); }

        // Numbers where both sides are numbers, else the texts ignoring case.
        private static bool Same(Primitive left, Primitive right)
        {
            if (left.IsNumber && right.IsNumber)
            {
                return left.Number == right.Number;
            }
            return string.Equals(left.ToString(), right.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        private static Primitive Truth(bool value)
        {
            return value ? "True" : "False";
        }

        public override bool Equals(object obj)
        {
            return obj is Primitive && Same(this, (Primitive)obj);
        }

        public override int GetHashCode()
        {
            return IsNumber ? Number.GetHashCode() : ToString().ToUpperInvariant().GetHashCode();
        }

        public override string ToString()
        {
            return text ?? "";
        }
    }
}
