/*
 * Checks the set-play model directly, without the form. Written copies a sample set play to a temp
 * .FKS file and opens it. The tests then compare saved bytes, unit conversions, and what each
 * randomizer changes against a snapshot taken just before.
 */
using System.IO;
using System.Linq;
using FreeKickMaster;
using Xunit;
using static GamesGraphicsMedia.Tests.Support;

namespace GamesGraphicsMedia.Tests
{
    public class FreeKickMasterRulesTests
    {
        static Setplay Written(int i)
        {
            string fileName = Path.Combine(TempFolder(), "setplay.FKS");
            File.WriteAllBytes(fileName, GameFolder.Program.Setplay(i));
            return new Setplay(fileName);
        }

        [Fact]
        public void SetplaySavesByteForByte()
        {
            // Sample 1 has five standings. Saving it unchanged must reproduce the sample file
            // exactly, so reading and writing lose no byte.
            Setplay setplay = Written(1);
            Assert.Equal(5, setplay.m_NStandings);
            setplay.Save();
            Assert.Equal(GameFolder.Program.Setplay(1), File.ReadAllBytes(setplay.m_FileName));
        }

        [Fact]
        public void UtilConvertsAtItsNamedPoints()
        {
            Assert.Equal(0, Util.FileToMeters(0));
            Assert.Equal(3 / 28.0, Util.FileToMeters(16640), 6);
            Assert.Equal(-3 / 28.0, Util.FileToMeters(-16128), 6);
            // Converting meters back may round, so each inverse only has to land within one unit
            // of the file value.
            Assert.InRange(Util.MetersToFile(3 / 28.0), 16639, 16640);
            Assert.InRange(Util.MetersToFile(-3 / 28.0), -16128, -16127);
            Assert.Equal(3 / 5.7, Util.FileToAngle(16640), 6);
            // Field pixels: -38 m maps to x 8 and 0 m to x 192. On the Y axis, 55 m maps to y 8
            // and 0 m to y 267.
            Assert.Equal(new[] { 8, 192 }, new[] { Util.MetersToFieldX(-38), Util.MetersToFieldX(0) });
            Assert.Equal(new[] { 8, 267 }, new[] { Util.MetersToFieldY(55), Util.MetersToFieldY(0) });
            Assert.Equal(0, Util.FieldXToMeters(192), 6);
            Assert.Equal(55, Util.FieldYToMeters(8), 6);
            Assert.Equal(Util.FieldXToFile(100), Util.MetersToFile(Util.FieldXToMeters(100)));
        }

        [Fact]
        public void RandomizeMovesOnlyWhatItMay()
        {
            Setplay setplay = Written(0);
            string[] before = setplay.m_Standings.Select(s => s.m_X + "," + s.m_Y).ToArray();
            setplay.RandomizePositions();
            // A standing must have moved exactly when its m_Action is 6. Every other standing
            // keeps both coordinates.
            for (int i = 0; i < setplay.m_NStandings; i++)
                Assert.Equal(setplay.m_Standings[i].m_Action == 6, before[i] != setplay.m_Standings[i].m_X + "," + setplay.m_Standings[i].m_Y);

            // Below 2 m from the centre line a standing keeps its X.
            Standing near = setplay.m_Standings[0];
            near.m_X = Util.MetersToFile(1.5);
            near.RandomizePositions();
            Assert.Equal(Util.MetersToFile(1.5), near.m_X);

            foreach (Standing standing in setplay.m_Standings)
            {
                // The arrays are taken before the call and read after it, so only changes made to
                // these same Movement objects are seen.
                Movement[][] movements = standing.m_Players.Select(p => p.m_Movements).ToArray();
                // Each movement becomes one number, X times 100000 plus Y, so both coordinates
                // compare at once.
                int[][] was = movements.Select(m => m.Select(v => v.m_X * 100000 + v.m_Y).ToArray()).ToArray();
                standing.RandomizeMovements();
                // Only standings with exactly two players change. In those, every movement but the
                // first must differ, and the first stays put.
                for (int p = 0; p < movements.Length; p++)
                    for (int m = 0; m < movements[p].Length; m++)
                        Assert.Equal(standing.m_NPlayers == 2 && m > 0, was[p][m] != movements[p][m].m_X * 100000 + movements[p][m].m_Y);
            }
        }
    }
}
