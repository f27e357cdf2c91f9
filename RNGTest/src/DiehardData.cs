/*
 * Declares a mutable value type with three parallel groups of 24 public fields: strings prefixed
 * s, doubles prefixed d, and doubles prefixed d and ending in Left. Each group lists the same name
 * stems in the same order, from Birthday through CrapsThrows, so the n-th field of one group lines
 * up with the n-th field of the other two. Because this is a struct of 72 fields, assigning or
 * passing it by value copies all of them, and changes made to a copy do not reach the original.
 */
namespace RNGTest
{
    public struct DiehardData
    {
        public string sBirthday;
        public string sOverLapping1;
        public string sOverLapping2;
        public string sRanks31;
        public string sRanks32;
        public string sRanks6;
        public string sMonkey20bit;
        public string sMonkeyOPSO;
        public string sMonkeyOQSO;
        public string sMonkeyDNA;
        public string sCount1Stream1;
        public string sCount1Stream2;
        public string sCount1Specific;
        public string sParkingLot;
        public string sMinDistance;
        public string sRandSPheres;
        public string sSqeeze;
        public string sOverSums;
        public string sRunUp1;
        public string sRunUp2;
        public string sRunDown1;
        public string sRunDown2;
        public string sCrapsWins;
        public string sCrapsThrows;
        /// <summary>
        /// Second group, one double for each string above with the same stem and order. Like every
        /// double here, it is 0.0 in a default instance.
        /// </summary>
        public double dBirthday;
        public double dOverLapping1;
        public double dOverLapping2;
        public double dRanks31;
        public double dRanks32;
        public double dRanks6;
        public double dMonkey20bit;
        public double dMonkeyOPSO;
        public double dMonkeyOQSO;
        public double dMonkeyDNA;
        public double dCount1Stream1;
        public double dCount1Stream2;
        public double dCount1Specific;
        public double dParkingLot;
        public double dMinDistance;
        public double dRandSPheres;
        public double dSqeeze;
        public double dOverSums;
        public double dRunUp1;
        public double dRunUp2;
        public double dRunDown1;
        public double dRunDown2;
        public double dCrapsWins;
        public double dCrapsThrows;
        /// <summary>
        /// Third group, the same 24 stems again with a Left suffix. It ends at dCrapsThrowsLeft,
        /// which matches dCrapsThrows and sCrapsThrows.
        /// </summary>
        public double dBirthdayLeft;
        public double dOverLapping1Left;
        public double dOverLapping2Left;
        public double dRanks31Left;
        public double dRanks32Left;
        public double dRanks6Left;
        public double dMonkey20bitLeft;
        public double dMonkeyOPSOLeft;
        public double dMonkeyOQSOLeft;
        public double dMonkeyDNALeft;
        public double dCount1Stream1Left;
        public double dCount1Stream2Left;
        public double dCount1SpecificLeft;
        public double dParkingLotLeft;
        public double dMinDistanceLeft;
        public double dRandSPheresLeft;
        public double dSqeezeLeft;
        public double dOverSumsLeft;
        public double dRunUp1Left;
        public double dRunUp2Left;
        public double dRunDown1Left;
        public double dRunDown2Left;
        public double dCrapsWinsLeft;
        public double dCrapsThrowsLeft;
    }
}
