/*
 * Declares a mutable value type with 22 public string fields followed by 22 public double fields,
 * where the doubles list the same entries in the same order as the strings.
 */
namespace RNGTest
{
    public struct BentData
    {
        /// <summary>
        /// In default(BentData) every one of these strings is null and every double further down is
        /// 0.0, so an instance carries no values until each field is assigned.
        /// </summary>
        public string entropy;
        public string bias;
        public string ratio;
        public string monte_carlo;
        public string chisquare;
        public string chisquare2;
        public string a_01;
        public string a_02;
        public string a_03;
        public string a_04;
        public string a_05;
        public string a_06;
        public string a_07;
        public string a_08;
        public string a_09;
        public string a_10;
        public string a_11;
        public string a_12;
        public string a_13;
        public string a_14;
        public string a_15;
        public string a_16;

        /// <summary>
        /// The doubles follow the strings by position, though the names differ: chisquare lines up
        /// with d_chisquare1, chisquare2 with d_chisquare2, and a_01 through a_16 with d_01 through
        /// d_16.
        /// </summary>
        public double d_entropy;
        public double d_bias;
        public double d_ratio;
        public double d_monte_carlo;
        public double d_chisquare1;
        public double d_chisquare2;
        public double d_01;
        public double d_02;
        public double d_03;
        public double d_04;
        public double d_05;
        public double d_06;
        public double d_07;
        public double d_08;
        public double d_09;
        public double d_10;
        public double d_11;
        public double d_12;
        public double d_13;
        public double d_14;
        public double d_15;
        public double d_16;
    }
}
