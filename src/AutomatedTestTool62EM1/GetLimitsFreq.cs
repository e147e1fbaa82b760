/*
 * Gives a band 0.5 either side of a frequency value supplied at construction, so 12.345 yields
 * 11.845 to 12.845, with no clamping.
 */
namespace AutomatedTestTool62EM1
{
    public class GetLimitsFreq
    {
        protected double m_fvalue;

        public GetLimitsFreq(double value)
        {
            m_fvalue = value;
        }

        public double LValue
        {
            get
            {
                return (m_fvalue - 0.5);
            }
        }

        public double UValue
        {
            get
            {
                return (m_fvalue + 0.5);
            }
        }
    }
}
