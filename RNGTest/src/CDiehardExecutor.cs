/*
 * Runs an external command-line test tool on a file of random data and turns its text report into
 * a DiehardData result. Execute builds the command line from the caller's test selection and the
 * quoted file name, starts the tool hidden with standard output redirected, reads the whole report
 * and hands it to Parse. Parse picks out one report line per test by its fixed leading label, then
 * stores the raw line and two numbers read from fixed columns of it. Those numbers come from
 * GetNumFirst and GetNumSecond, which share GetNumAtOffset and yield 0.0 for any line that is
 * missing or unreadable.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Globalization;

namespace RNGTest
{
	public class CDiehardExecutor
	{
		private string app_dir;
		private string diewrap_path;
        /// <summary>
        /// Rebuilt on every Execute call before the tool starts, so the value set in the
        /// constructor is never the one passed to the process.
        /// </summary>
        private string diewrap_args;
		public CDiehardExecutor()
		{
            // The tool is looked for in the system directory, or on PATH when that is empty, as
            // under Mono; the directory is also the working directory of the child process.
            app_dir = System.Environment.SystemDirectory;
			diewrap_path = Path.Combine(app_dir, "diewrap.exe");
            diewrap_args = " -t 111111111111111 ";
        }

        public DiehardData Execute(string filename, string arguments)
        {
            // The caller's string goes in unchanged after -t; a null argument gives " -t  "
            // because string concatenation treats null as empty.
            diewrap_args = " -t " + arguments + " ";

            Process dieWrap = new Process();

            dieWrap.StartInfo.RedirectStandardOutput = true;
            // Redirecting standard output requires UseShellExecute to be false.
            dieWrap.StartInfo.UseShellExecute = false;

            dieWrap.StartInfo.CreateNoWindow = true;
            dieWrap.StartInfo.WorkingDirectory = app_dir;
            dieWrap.StartInfo.FileName = diewrap_path;
            // The file name is wrapped in double quotes so a path with spaces stays one argument;
            // arguments "101" and file out.bin give -t 101 "out.bin".
            dieWrap.StartInfo.Arguments = diewrap_args + "\"" + filename + "\"";
            dieWrap.Start();

            // Reading all of standard output blocks until the tool closes its output; the process
            // is then waited for and its handles released.
            string output = dieWrap.StandardOutput.ReadToEnd();
            dieWrap.WaitForExit();
            dieWrap.Close();

            return Parse(output);
        }

        private DiehardData Parse(string output)
        {
            // Splitting on '\n' alone leaves a trailing '\r' on each line of CRLF output; the
            // prefix tests are unaffected, and GetNumAtOffset only reads up to the next space.
            string[] outputs = output.Split('\n');

            string bs, co, cos, r31, r32, r6, ms, mo, moo, mdna, o1_stream1, o1_stream2, o1_specific, d_park, d_mdist, d_sph,
                sq, osum, rs1, rs1_down, rs2, rs2_down, c_w, c_t;

            // A variable stays null when no report line carries its label; its raw field is then
            // null and both of its numbers come back as 0.0.
            bs = co = cos = r31 = r32 = r6 = ms = mo = moo = mdna = o1_stream1 = o1_stream2 = o1_specific = d_park = d_mdist
                = d_sph = sq = osum = rs1 = rs1_down = rs2 = rs2_down = c_w = c_t = null;

            // Every label is tested against every line with no early exit, so if a label appears
            // on several lines the last one wins.
            foreach (string s in outputs)
            {
                // Labels must match exactly, including case, spelling and the single leading space
                // on tests 1 to 9; a line that differs in any character is ignored.
                if (s.StartsWith(" 1    Birthday Spacings"))
                    bs = s;

                if(s.StartsWith(" 2.1  Overlapping Permutations"))
                    co = s;

                if(s.StartsWith(" 2.2  Overlapping Permutations"))
                    cos = s;

                if(s.StartsWith(" 3.1  Ranks of 31x31 Matrices"))
                    r31 = s;

                if(s.StartsWith(" 3.2  Ranks of 32x32 Matrices"))
                    r32 = s;

                if(s.StartsWith(" 4    Ranks of 6x8 Matrices"))
                    r6 = s;

                if(s.StartsWith(" 5    Monkey Tests on 20-bit Words"))
                    ms = s;

                if(s.StartsWith(" 6.1  Monkey Test OPSO"))
                    mo = s;

                if(s.StartsWith(" 6.2  Monkey Test OQSO"))
                    moo = s;

                if(s.StartsWith(" 6.3  Monkey Test DNA"))
                    mdna = s;

                if(s.StartsWith(" 7.1  Count 1's in Stream of Bytes"))
                    o1_stream1 = s;

                if(s.StartsWith(" 7.2  Count 1's in Stream of Bytes"))
                    o1_stream2 = s;

                if(s.StartsWith(" 8    Count 1's in Specific Bytes"))
                    o1_specific = s;

                if(s.StartsWith(" 9    Parking Lot Test"))
                    d_park = s;

                if(s.StartsWith("10    Minimum Distance Test"))
                    d_mdist = s;

                if(s.StartsWith("11    Random Spheres Test"))
                    d_sph = s;

                if(s.StartsWith("12    The Sqeeze Test"))
                    sq = s;

                if(s.StartsWith("13    Overlapping Sums Test"))
                    osum = s;

                if(s.StartsWith("14.1  Runs Test (up)"))
                    rs1 = s;

                if(s.StartsWith("14.2  Runs Test (down)"))
                    rs1_down = s;

                if(s.StartsWith("14.3  Runs Test (up)"))
                    rs2 = s;

                if(s.StartsWith("14.4  Runs Test (down)"))
                    rs2_down = s;

                if(s.StartsWith("15.1  The Craps Test no. of wins"))
                    c_w = s;

                if(s.StartsWith("15.2  The Craps Test throws/game"))
                    c_t = s;
            }

            DiehardData ddiehard = new DiehardData();

            // The raw lines are stored as found, nulls included, next to the numbers parsed from
            // them.
            ddiehard.sBirthday = bs;
            ddiehard.sCount1Specific = o1_specific;
            ddiehard.sCount1Stream1 = o1_stream1;
            ddiehard.sCount1Stream2 = o1_stream2;
            ddiehard.sCrapsThrows = c_t;
            ddiehard.sCrapsWins = c_w;
            ddiehard.sMinDistance = d_mdist;
            ddiehard.sMonkey20bit = ms;
            ddiehard.sMonkeyDNA = mdna;
            ddiehard.sMonkeyOPSO = mo;
            ddiehard.sMonkeyOQSO = moo;
            ddiehard.sOverLapping1 = co;
            ddiehard.sOverLapping2 = cos;
            ddiehard.sOverSums = osum;
            ddiehard.sParkingLot = d_park;
            ddiehard.sRandSPheres = d_sph;
            ddiehard.sRanks31 = r31;
            ddiehard.sRanks32 = r32;
            ddiehard.sRanks6 = r6;
            ddiehard.sRunDown1 = rs1_down;
            ddiehard.sRunDown2 = rs2_down;
            ddiehard.sRunUp1 = rs1;
            ddiehard.sRunUp2 = rs2;
            ddiehard.sSqeeze = sq;

            // The second number must begin exactly at column 50 of the line, counting from zero.
            ddiehard.dBirthday = GetNumSecond(bs);
            ddiehard.dCount1Specific = GetNumSecond(o1_specific);
            ddiehard.dCount1Stream1 = GetNumSecond(o1_stream1);
            ddiehard.dCount1Stream2 = GetNumSecond(o1_stream2);
            ddiehard.dCrapsThrows = GetNumSecond(c_t);
            ddiehard.dCrapsWins = GetNumSecond(c_w);
            ddiehard.dMinDistance = GetNumSecond(d_mdist);
            ddiehard.dMonkey20bit = GetNumSecond(ms);
            ddiehard.dMonkeyDNA = GetNumSecond(mdna);
            ddiehard.dMonkeyOPSO = GetNumSecond(mo);
            ddiehard.dMonkeyOQSO = GetNumSecond(moo);
            ddiehard.dOverLapping1 = GetNumSecond(co);
            ddiehard.dOverLapping2 = GetNumSecond(cos);
            ddiehard.dOverSums = GetNumSecond(osum);
            ddiehard.dParkingLot = GetNumSecond(d_park);
            ddiehard.dRandSPheres = GetNumSecond(d_sph);
            ddiehard.dRanks31 = GetNumSecond(r31);
            ddiehard.dRanks32 = GetNumSecond(r32);
            ddiehard.dRanks6 = GetNumSecond(r6);
            ddiehard.dRunDown1 = GetNumSecond(rs1_down);
            ddiehard.dRunDown2 = GetNumSecond(rs2_down);
            ddiehard.dRunUp1 = GetNumSecond(rs1);
            ddiehard.dRunUp2 = GetNumSecond(rs2);
            ddiehard.dSqeeze = GetNumSecond(sq);

            // The first number must begin exactly at column 35.
            ddiehard.dBirthdayLeft = GetNumFirst(bs);
            ddiehard.dCount1SpecificLeft = GetNumFirst(o1_specific);
            ddiehard.dCount1Stream1Left = GetNumFirst(o1_stream1);
            ddiehard.dCount1Stream2Left = GetNumFirst(o1_stream2);
            ddiehard.dCrapsThrowsLeft = GetNumFirst(c_t);
            ddiehard.dCrapsWinsLeft = GetNumFirst(c_w);
            ddiehard.dMinDistanceLeft = GetNumFirst(d_mdist);
            ddiehard.dMonkey20bitLeft = GetNumFirst(ms);
            ddiehard.dMonkeyDNALeft = GetNumFirst(mdna);
            ddiehard.dMonkeyOPSOLeft = GetNumFirst(mo);
            ddiehard.dMonkeyOQSOLeft = GetNumFirst(moo);
            ddiehard.dOverLapping1Left = GetNumFirst(co);
            ddiehard.dOverLapping2Left = GetNumFirst(cos);
            ddiehard.dOverSumsLeft = GetNumFirst(osum);
            ddiehard.dParkingLotLeft = GetNumFirst(d_park);
            ddiehard.dRandSPheresLeft = GetNumFirst(d_sph);
            ddiehard.dRanks31Left = GetNumFirst(r31);
            ddiehard.dRanks32Left = GetNumFirst(r32);
            ddiehard.dRanks6Left = GetNumFirst(r6);
            ddiehard.dRunDown1Left = GetNumFirst(rs1_down);
            ddiehard.dRunDown2Left = GetNumFirst(rs2_down);
            ddiehard.dRunUp1Left = GetNumFirst(rs1);
            ddiehard.dRunUp2Left = GetNumFirst(rs2);
            ddiehard.dSqeezeLeft = GetNumFirst(sq);

            return ddiehard;
        }

        /// <summary>
        /// Reads the token that begins exactly at offset and runs to the next space, and parses it
        /// with the invariant culture so a dot is the decimal separator whatever the machine's
        /// locale.
        /// </summary>
        private double GetNumAtOffset(string str, int offset)
        {
            if (str == null)
                return 0.0;

            try
            {
                // If the line is shorter than offset, IndexOf throws; if no space follows, the
                // length is negative and Substring throws; if the character at offset is itself a
                // space, the token is empty and Parse throws. For example, with "0.512345 "
                // starting at column 35, IndexOf returns 43, the length is 8 and the token is
                // 0.512345.
                str = str.Substring(offset, str.IndexOf(" ", offset) - offset).Trim();

                return Double.Parse(str, CultureInfo.InvariantCulture);
            }
            catch
            {
                // A failed parse and a genuine reading of zero both come back as 0.0.
                return 0.0;
            }
        }

        private double GetNumFirst(string str)
        {
            return GetNumAtOffset(str, 35);
        }

        private double GetNumSecond(string str)
        {
            return GetNumAtOffset(str, 50);
        }
	}
}
