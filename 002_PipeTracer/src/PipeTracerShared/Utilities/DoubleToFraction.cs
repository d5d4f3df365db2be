/*
 * Converts between doubles and mixed-number text such as "2 3/8", using a fixed table of fractions
 * held by one shared instance. Convert splits off the integer part, rounds the remainder to three
 * decimals and looks it up in the table, falling back to invariant decimal text when nothing
 * matches. ConvertBack parses either form back to a double, returning 0 for blank input and null,
 * after logging, when parsing fails. The constructor is private, so callers go through Instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PipeTracerShared.Utilities
{
    //Double to Fraction converter
    public class DoubleToFraction
    {
        /// <summary>
        /// Held during lazy creation so that concurrent first calls still produce a single
        /// instance.
        /// </summary>
        private static readonly object syncLock = new object();
        private static DoubleToFraction _instance;
        private List<Fraction> _fractions;
        /// <summary>
        /// Rounding precision shared by the table values, the lookup in Convert and the result of
        /// ConvertBack; matching uses exact equality, so all of them must round the same way.
        /// </summary>
        public const int NUMBER_OF_DECIMALS = 3;

        private DoubleToFraction()
        {
            _fractions = new List<Fraction>();
            _fractions.Add(new Fraction(1, 4));
            _fractions.Add(new Fraction(1, 2));
            _fractions.Add(new Fraction(3, 8));
            _fractions.Add(new Fraction(7, 8));
            _fractions.Add(new Fraction(3, 4));
            _fractions.Add(new Fraction(5, 8));
            _fractions.Add(new Fraction(1, 16));
            _fractions.Add(new Fraction(1, 8));
            _fractions.Add(new Fraction(3, 50));
            // These entries carry an explicit value instead of a computed one: 1/3 would compute
            // to 0.333, but here only a remainder that rounds to 0.315 matches it.
            _fractions.Add(new Fraction(1, 3, 0.315));
            _fractions.Add(new Fraction(2, 3, 0.660));
            _fractions.Add(new Fraction(8, 9, 0.900));
        }

        public static DoubleToFraction Instance
        {
            get
            {
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new DoubleToFraction();
                    }
                    return _instance;
                }
            }
        }

        public string Convert(double d)
        {
            // The cast truncates toward zero, so -2.375 gives -2 and a remainder of -0.375, which
            // matches no table entry and falls back to decimal text.
            int integerPart = (int)d;
            double decPart = Math.Round((d - integerPart), NUMBER_OF_DECIMALS);
            // For example, 2.375 gives 2 and 0.375, which matches 3/8 and yields "2 3/8". A whole
            // number leaves a remainder of 0, which has no entry.
            Fraction valueFraction = _fractions.Find(item => item.Value.Equals(decPart));
            if (valueFraction != null)
            {
                return integerPart.ToString() + " " + valueFraction.ToString();
            }
            else
            {
                return d.ToString("############.##0", CultureInfo.InvariantCulture); 
            }
        }

        public double? ConvertBack(string value)
        {
            // Blank input counts as zero, not as a failure.
            if (String.IsNullOrWhiteSpace(value)) 
            {
                return 0;
            }
            if (value.Contains("/"))
            {
                try
                {
                    // "2 3/8" splits into "2" and "3/8", giving 2 + 0.375 = 2.375. A bare "3/8"
                    // has no integer part and gives 0.375.
                    string[] data = value.Split(' ');
                    int integerPart = data.Length > 1 ? int.Parse(data[0], CultureInfo.InvariantCulture) : 0;
                    string[] values = data[data.Length - 1].ToString().Split('/');
                    double decPart = double.Parse(values[0], CultureInfo.InvariantCulture) / double.Parse(values[1], CultureInfo.InvariantCulture);
                    return (double)Math.Round((integerPart + decPart), NUMBER_OF_DECIMALS);
                }
                catch (Exception ex)
                {
                    Logger.Error("Fraction.ConvertBack", "Error converting value: " + value + ". Error: " + ex.Message);
                    return null;
                }
            }
            else
            {
                // Only a decimal point and a leading sign are allowed, so thousands separators,
                // exponents and surrounding spaces make parsing fail.
                if (decimal.TryParse(value, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out decimal result))
                {
                    return (double)result;
                }
                else
                {
                    Logger.Error("Fraction.ConvertBack", "Error converting value: " + value);
                    return null;
                }
            }
        }

        /// <summary>
        /// Pairs a numerator and denominator with the rounded value that Convert compares against;
        /// ToString renders the pair as "n/d".
        /// </summary>
        private class Fraction
        {
            private int _numerator;
            private int _denominator;
            private double _value;

            public Fraction(int numerator, int denominator)
            {
                _numerator = numerator;
                _denominator = denominator;
                _value = Math.Round(((double)_numerator / (double)_denominator), NUMBER_OF_DECIMALS);
            }

            public Fraction(int numerator, int denominator, double value)
            {
                _numerator = numerator;
                _denominator = denominator;
                _value = value;
            }

            public int Numerator
            {
                get { return _numerator; }
            }

            public int Denominator
            {
                get { return _denominator; }
            }

            public double Value
            {
                get { return _value; }
            }

            public override string ToString()
            {
                return _numerator + "/" + _denominator;
            }
        }
    }
}
