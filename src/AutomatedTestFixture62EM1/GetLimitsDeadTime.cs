/*
 * Gives a pass band of ±75 around a nominal dead time, so 500 yields limits of 425 and 575.
 */
namespace AutomatedTestFixture62EM1
{
    public class GetLimitsDeadTime
    {
        protected double m_value;
        public GetLimitsDeadTime(double value)
        {
            m_value = value;
        }

        public double LValue
        {
            get { return (m_value - 75); }
        }
        public double UValue
        {
            get { return (m_value + 75); }
        }
    }
}
