/*
 * Gives a lower and an upper limit 75 units either side of a dead-time value supplied at
 * construction, so 300 gives 225 and 375.
 */
namespace AutomatedTestTool62EM1
{
    public class GetLimitsDeadTime
    {
        protected double m_dvalue;
        readonly double _defaultdeadtime = 100;


        public GetLimitsDeadTime(double value)
        {
            m_dvalue = value;
        }

        public double LValue
        {
            get
            {
                // Nothing is clamped, so an input below 75 gives a negative lower limit.
                return (m_dvalue - 75);
            }           
        }

        public double UValue
        {
            get
            {
                return (m_dvalue + 75);
            }
        }
    }
}
