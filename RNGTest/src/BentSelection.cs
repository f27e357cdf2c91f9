/*
 * Declares a value type of 21 public bool flags, each false in default(BentSelection).
 */
namespace RNGTest
{
    public struct BentSelection
    {
        /// <summary>
        /// Unlike BentData, this has no Chisquare2 flag, and it puts MonteCarlo before Bias and
        /// Ratio.
        /// </summary>
        public bool Entropy;
        public bool MonteCarlo;
        public bool Chisquare;
        public bool Bias;
        public bool Ratio;
        public bool a_01;
        public bool a_02;
        public bool a_03;
        public bool a_04;
        public bool a_05;
        public bool a_06;
        public bool a_07;
        public bool a_08;
        public bool a_09;
        public bool a_10;
        public bool a_11;
        public bool a_12;
        public bool a_13;
        public bool a_14;
        public bool a_15;
        public bool a_16;
    }
}
