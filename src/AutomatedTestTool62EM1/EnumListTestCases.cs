/*
 * Gives eight gate signal checks fixed values 0 through 7, grouped as pairs for channel 1/2 or
 * high/low side.
 */
namespace AutomatedTestTool62EM1
{
    public enum EnumListTestCases
    {
        GATE_CH1TRIG_CHECK = 0,
        GATE_CH2TRIG_CHECK = 1,
        GATE_DSATHI_CHECK = 2,
        GATE_DSATLO_CHECK = 3,
        GATE_AUGHI_CHECK = 4,
        GATE_AUGLO_CHECK = 5,
        GATE_DTCH1_CHECK = 6,
        GATE_DTCH2_CHECK = 7,
    }
}
