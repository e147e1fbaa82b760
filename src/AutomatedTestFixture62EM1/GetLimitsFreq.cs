/*
 * Gives a pass band of ±2 around a nominal frequency, so 10 yields limits of 8 and 12.
 */
namespace AutomatedTestFixture62EM1
{
    public class GetLimitsFreq
    {
        protected double m_value;
        public GetLimitsFreq(double value)
        {
            m_value = value;
        }

        public double LValue
        {
            get { return (m_value - 2); }
        }
        public double UValue
        {
            get { return (m_value + 2); }
        }
    }
}
