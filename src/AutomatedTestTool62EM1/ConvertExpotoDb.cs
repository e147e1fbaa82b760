/*
 * Parses a numeric string once, in the constructor, using en-GB number formatting that allows a
 * sign, a decimal point, thousands separators and an exponent. It exposes the parsed value scaled
 * two ways. Input that cannot be parsed yields zero.
 */
using System;
using System.Globalization;

namespace AutomatedTestTool62EM1
{
    public class ConvertExpotoDb
    {
        // scpiString contains the Exponent Form
        protected double m_value;
        protected string m_strValue;
        private static readonly NumberStyles styles = NumberStyles.AllowLeadingSign |
                       NumberStyles.AllowDecimalPoint |
                       NumberStyles.AllowThousands |
                       NumberStyles.AllowExponent;

        IFormatProvider provider = CultureInfo.CreateSpecificCulture("en-GB");

        public ConvertExpotoDb(string Val)
        {
            m_strValue = Val;
            m_value = ConvertVal();
        }

        double ConvertVal()
        {
            double d = 0;

            try
            {
                // Any exception from Parse is caught and ignored, so null, empty or malformed text
                // leaves the value at 0.
                d = double.Parse(m_strValue, styles, provider);
            }
            catch (Exception)
            {
            }

            return d;
        } 

        /// <summary>
        /// value in ns  (for given exponent form)
        /// </summary>
        public double dtVal
        {
            get
            {
                // The value is multiplied by 10^9 and then rounded, so "2.5E-7" gives 250.
                return Math.Round((m_value * Math.Pow(10, 9)), 2);
            }
        }

        // value in kHz  (for given exponent form)
        public double FreqVal
        {
            get
            {
                // Rounding happens before the division, so "1.2345E4" gives 12345 / 1000 = 12.345,
                // which can carry three decimals.
                return Math.Round(m_value, 2)/1000;  // changes to Khz
            }
        }
    }
}
