// Stand-in for the runtime library's Primitive: a value kept as text, read as a number where it is one.
using System.Globalization;

namespace Microsoft.SmallBasic.Library {
    public struct Primitive {
        private readonly string text;

        private Primitive(string text) {
            this.text = text;
        }

        public static implicit operator Primitive(string text) {
            return new Primitive(text);
        }

        /// <summary>
        /// Numbers are kept here as double text, while the Small Basic library converts them to
        /// decimal, so a sum such as 0.1 + 0.2 can print a longer fraction in this stub.
        /// </summary>
        public static implicit operator Primitive(double number) {
            return new Primitive(number.ToString(CultureInfo.InvariantCulture));
        }

        private bool TryNumber(out double number) {
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
        }

        private double Number {
            get {
                TryNumber(out double number);
                return number;
            }
        }

        public static Primitive operator +(Primitive a, Primitive b) {
            if (a.TryNumber(out double x) && b.TryNumber(out double y)) {
                return x + y;
            }
            return a.text + b.text;
        }

        public static Primitive operator -(Primitive a, Primitive b) {
            return a.Number - b.Number;
        }

        public static Primitive operator *(Primitive a, Primitive b) {
            return a.Number * b.Number;
        }

        public static Primitive operator ==(Primitive a, Primitive b) {
            return (a.TryNumber(out double x) && b.TryNumber(out double y) ? x == y : a.text == b.text).ToString();
        }

        public static Primitive operator !=(Primitive a, Primitive b) {
            return (!ConvertToBoolean(a == b)).ToString();
        }

        public static Primitive operator <(Primitive a, Primitive b) {
            return (a.Number < b.Number).ToString();
        }

        public static Primitive operator >(Primitive a, Primitive b) {
            return (a.Number > b.Number).ToString();
        }

        public static Primitive operator <=(Primitive a, Primitive b) {
            return (a.Number <= b.Number).ToString();
        }

        public static Primitive operator >=(Primitive a, Primitive b) {
            return (a.Number >= b.Number).ToString();
        }

        public static bool ConvertToBoolean(Primitive primitive) {
            return bool.TryParse(primitive.text, out bool value) && value;
        }

        public override string ToString() {
            return text;
        }
    }
}
