using Galvito.Server.Common;

namespace Galvito.Core.Util
{
    /// <summary>
    /// Named access to PropertyUtil's hidden strings. Member XY reads PropertyUtil.TextN with
    /// N = 26 * (X - 'A') + (Y - 'A') - 103, so DZ is Text0; only the members in use are listed.
    /// </summary>
    public static class DefaultValues
    {
        /// <summary>
        /// Static readonly fields, so each string is read once, when the class is first used.
        /// </summary>
        public static readonly string DZ = PropertyUtil.Text0();
        public static readonly string EQ = PropertyUtil.Text17();
        public static readonly string GF = PropertyUtil.Text58();
        public static readonly string GO = PropertyUtil.Text67();
        public static readonly string GP = PropertyUtil.Text68();
        public static readonly string GQ = PropertyUtil.Text69();
        public static readonly string GR = PropertyUtil.Text70();
        public static readonly string GS = PropertyUtil.Text71();
        public static readonly string GT = PropertyUtil.Text72();
        public static readonly string GU = PropertyUtil.Text73();
        public static readonly string GV = PropertyUtil.Text74();
        public static readonly string GW = PropertyUtil.Text75();
        public static readonly string GX = PropertyUtil.Text76();
        public static readonly string GY = PropertyUtil.Text77();
        public static readonly string GZ = PropertyUtil.Text78();
        public static readonly string HA = PropertyUtil.Text79();
        public static readonly string HB = PropertyUtil.Text80();
        public static readonly string HC = PropertyUtil.Text81();
        public static readonly string HD = PropertyUtil.Text82();
        public static readonly string HE = PropertyUtil.Text83();
        public static readonly string HF = PropertyUtil.Text84();
        public static readonly string HG = PropertyUtil.Text85();
        public static readonly string HH = PropertyUtil.Text86();
        public static readonly string HI = PropertyUtil.Text87();
        public static readonly string HJ = PropertyUtil.Text88();
        public static readonly string HK = PropertyUtil.Text89();
        public static readonly string HL = PropertyUtil.Text90();
        public static readonly string HM = PropertyUtil.Text91();
        public static readonly string HN = PropertyUtil.Text92();
        public static readonly string HO = PropertyUtil.Text93();
        public static readonly string HP = PropertyUtil.Text94();
        public static readonly string HQ = PropertyUtil.Text95();
        public static readonly string HR = PropertyUtil.Text96();
        public static readonly string HS = PropertyUtil.Text97();
    }
}
