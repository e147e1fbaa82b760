/*
 * Two shared wait values, 40 and 10, held as read-only statics.
 */
namespace AutomatedTestFixture62EM1
{
    public static class TestConstant62EM1
    {
        public static readonly int Wait40msec = 40;
        public static readonly int Wait10msec = 10;
    }
}
