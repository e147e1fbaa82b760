/*
 * Parses a number string once, in the constructor, using en-GB formatting with sign, decimal
 * point, thousands separators and exponent notation such as 1.5E-07, then exposes the value in two
 * rescaled forms.
 */
using System;
using System.Globalization;

namespace AutomatedTestFixture62EM1
{
    public class ConvertExpotoDb
    {
        protected double m_value;
        protected string m_strValue;

        static readonly NumberStyles styles = 
            NumberStyles.AllowLeadingSign |
            NumberStyles.AllowDecimalPoint |
            NumberStyles.AllowThousands |
            NumberStyles.AllowExponent;

        IFormatProvider provider = CultureInfo.CreateSpecificCulture("en-GB");

        public ConvertExpotoDb(string Val)
        {
            m_strValue = Val;
            m_value = ConvertVal();
        }

        private double ConvertVal()
        {
            double retVal = 0;
            try
            {
                // Any parse failure, including null or empty input, is swallowed and leaves the
                // value at 0.
                retVal = double.Parse(m_strValue, ConvertExpotoDb.styles, provider);
            }
            catch (Exception)
            {

            }
            return retVal;
        }

        public double dtVal
        {
            // Scales by 10^9, then rounds to two decimals, so 1.2345E-07 becomes 123.45.
            get { return Math.Round(m_value * 1000000000, 2); }
        }

        public double FreqVal
        {
            // Rounds before dividing, so 10012.346 rounds to 10012.35 and then becomes 10.01235.
            get { return Math.Round(m_value, 2) / 1000; }
        }

    }
}
