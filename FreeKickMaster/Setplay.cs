/*
 * Reads a binary set-play file into a tree: a Setplay header, then a counted list of Standing
 * records, each holding a counted list of Player records, each holding a counted list of Movement
 * records. The constructors read this in nested order from one shared BinaryReader, and the Save
 * methods write the same fields back in the same order and widths. The randomize methods walk the
 * same tree and shift coordinates. Each shift converts a stored value to meters through Util, adds
 * a random offset, and converts it back.
 */
using System;
using System.IO;

namespace FreeKickMaster
{
    public class Setplay
    {
        public string m_FileName;
        public int m_ActionId;
        public int m_SchemeId;
        public int m_PositionId;
        public int m_UnkBallX;
        public int m_BallX;
        public int m_UnkBallY;
        public int m_BallY;
        /// <summary>
        /// Must equal m_Standings.Length, because Save loops on this count while the randomize
        /// methods loop on the array length.
        /// </summary>
        public int m_NStandings;

        public Standing []
            m_Standings;

        /// <summary>
        /// Holds 32 raw bytes read from the header; Save writes back whatever this array holds,
        /// unchanged.
        /// </summary>
        public byte []
            m_Name;
        //-------------------------------------------------------------------

        public Setplay(string fileName)

        {
            // FileMode.Open requires the file to exist; a missing file throws here, before any
            // field is set.
            FileStream fs = new FileStream(fileName, FileMode.Open);
            if (fs == null)
                return;

            BinaryReader br = new BinaryReader(fs);
            if (br == null)
                return;

            m_FileName = fileName;

            try
            {
                m_ActionId = br.ReadInt32();
                m_SchemeId = br.ReadInt32();
                m_PositionId = br.ReadInt32();
                // Fields read with ReadInt16 are widened to int here and narrowed back to short in
                // Save, so only their low 16 bits survive a save.
                m_UnkBallX = br.ReadInt16();
                m_BallX = br.ReadInt16();
                m_UnkBallY = br.ReadInt16();
                m_BallY = br.ReadInt16();
                m_NStandings = br.ReadInt32();
                m_Name = br.ReadBytes(32);

                // The read order is fixed: the whole header, including the 32-byte name, comes
                // before the first Standing, so each nested constructor resumes exactly where the
                // previous read stopped.
                m_Standings = new Standing[m_NStandings];
                for (int i = 0; i < m_NStandings; i++)
                    m_Standings[i] = new Standing(br);
            }
            finally
            {
                // Runs even when a read throws, for example on a truncated file; the exception
                // still propagates to the caller.
                br.Close();
                fs.Close();
            }

        }
        //-------------------------------------------------------------------
        public void Save()
        {
            // Reopens the existing file at the path captured by the constructor and writes from
            // its start, so the layout must match what the constructor read.
            FileStream fs = new FileStream(m_FileName, FileMode.Open);
            if (fs == null)
                return;

            BinaryWriter bw = new BinaryWriter(fs);
            if (bw == null)
                return;

            bw.Write(m_ActionId);
            bw.Write(m_SchemeId);
            bw.Write(m_PositionId);
            bw.Write((short)m_UnkBallX);
            bw.Write((short)m_BallX);
            bw.Write((short)m_UnkBallY);
            bw.Write((short)m_BallY);
            bw.Write(m_NStandings);
            bw.Write(m_Name);

            for (int i = 0; i < m_NStandings; i++)
                m_Standings[i].Save(bw);

            bw.Close();
            fs.Close();

        }
        //-------------------------------------------------------------------
        public override string ToString()
        {
            // Gives the bare file name for display, e.g. "plays/corner.bin" becomes "corner".
            return Path.GetFileNameWithoutExtension(m_FileName);
        }
        //-------------------------------------------------------------------
        public void RandomizeMovements()
        {
            for (int i = 0; i < m_Standings.Length; i++)
                m_Standings[i].RandomizeMovements();
        }
        //-------------------------------------------------------------------
        public void RandomizePositions()
        {
            for (int i = 0; i < m_Standings.Length; i++)
                m_Standings[i].RandomizePositions();
        }
    }

    //-------------------------------------------------------------------

    //-------------------------------------------------------------------
    public class Standing
    {
        /// <summary>
        /// The value 6 here is the only case RandomizePositions acts on.
        /// </summary>
        public int m_Action;
        public int m_AngleVersus;
        public int m_UnkAngle;
        public int m_Angle;
        public int m_UnkX;
        public int m_X;
        public int m_UnkY;
        public int m_Y;
        public int m_NPlayers;


        public Player[]
            m_Players;
        //-------------------------------------------------

        public Standing(BinaryReader r)
        {
            m_Action = r.ReadInt32();
            m_AngleVersus = r.ReadInt32();
            m_UnkAngle = r.ReadInt16();
            m_Angle = r.ReadInt16();
            m_UnkX = r.ReadInt16();
            m_X = r.ReadInt16();
            m_UnkY = r.ReadInt16();
            m_Y = r.ReadInt16();
            // This count is read after the position fields and sizes the player array; Save writes
            // it at the same offset.
            m_NPlayers = r.ReadInt32();

            m_Players = new Player[m_NPlayers];
            for (int i = 0; i < m_NPlayers; i++)
                m_Players[i] = new Player(r);
        }
        public void Save(BinaryWriter w)
        {
            w.Write(m_Action);
            w.Write(m_AngleVersus);
            w.Write((short)m_UnkAngle);
            w.Write((short)m_Angle);
            w.Write((short)m_UnkX);
            w.Write((short)m_X);
            w.Write((short)m_UnkY);
            w.Write((short)m_Y);
            w.Write(m_NPlayers);

            for (int i = 0; i < m_NPlayers; i++)
                m_Players[i].Save(w);
        }

        /// <summary>
        /// One generator shared by every Standing instance.
        /// </summary>
        static Random
            s_Randomizer = new Random();
        //-------------------------------------------------
        public void RandomizeMovements()
        {
            // Only standings with exactly two players are changed; any other count leaves them
            // untouched.
            if (m_NPlayers == 2)
            {
                for (int i = 0; i < m_NPlayers; i++)
                    m_Players[i].RandomizeMovements();
            }

        }
        //-------------------------------------------------

        public void RandomizePositions()

        {
            // Every other action keeps its position.
            if (m_Action != 6)
                return;


            double ax = Util.FileToMeters(m_X);
            double ay = Util.FileToMeters(m_Y);

            // Random.Next excludes its upper bound, so this shift ranges from -5.0 to +4.9 m in
            // 0.1 m steps.
            if (ax > 10)
                ax += s_Randomizer.Next(-50, 50) * 0.1;
            else
            {
                // The range scales with distance: ax = 7.3 gives m = 3 and a shift of -3.0 to +2.9
                // m. Any ax between -2 and 2 gives m = 0, and Next(0, 0) returns 0, so no shift. A
                // negative ax such as -15 also lands here: m = 7, giving ±7 m.
                int m = (int)(ax / 2);
                if (m < 0)
                    m = -m;
                ax += s_Randomizer.Next(-m * 10, m * 10) * 0.1;

            }
            // The y shift always ranges from -3.0 to +2.9 m.
            ay += s_Randomizer.Next(-30, 30) * 0.1;

            m_X = Util.MetersToFile(ax);
            m_Y = Util.MetersToFile(ay);
        }
        //-------------------------------------------------

    }
    //-------------------------------------------------------------------
    public class Player
    {
        public int m_Team;
        public int m_Unk1;
        public int m_Unk2;
        public int m_NMovements;
        public int m_Control;
        public Movement[]
            m_Movements;

        //-------------------------------------------------

        public Player(BinaryReader r)
        {
            m_Team = r.ReadInt32();
            m_Unk1 = r.ReadInt32();
            m_Unk2 = r.ReadInt32();
            m_NMovements = r.ReadInt32();
            // m_Control comes after the movement count in the file but before the movements
            // themselves; the read and write order must keep this.
            m_Control = r.ReadInt32();

            m_Movements = new Movement[m_NMovements];

            for (int i = 0; i < m_NMovements; i++)
                m_Movements[i] = new Movement(r);

        }
        public void Save(BinaryWriter w)
        {
            w.Write(m_Team);
            w.Write(m_Unk1);
            w.Write(m_Unk2);
            w.Write(m_NMovements);
            w.Write(m_Control);

            for (int i = 0; i < m_NMovements; i++)
                m_Movements[i].Save(w);
        }


        //-------------------------------------------------
        public void RandomizeMovements()
        {
            // Starts at 1, so the first movement keeps its stored position.
            for (int i = 1; i < m_NMovements; i++)
                m_Movements[i].RandomizeMovements();
        }
    }
    //-------------------------------------------------------------------

    //-------------------------------------------------------------------
    //-------------------------------------------------------------------
    public class Movement
    {
        public int m_UnkX;
        public int m_X;
        public int m_UnkY;
        public int m_Y;
        public byte[]
            m_Tail;
        //-------------------------------------------------

        public Movement(BinaryReader r)
        {
            m_UnkX = r.ReadInt16();
            m_X = r.ReadInt16();
            m_UnkY = r.ReadInt16();
            m_Y = r.ReadInt16();
            // Each movement is 20 bytes on disk: four 16-bit values followed by 12 raw bytes that
            // are carried through unchanged.
            m_Tail = r.ReadBytes(12);
        }
        public void Save(BinaryWriter w)
        {
            w.Write((short)m_UnkX);
            w.Write((short)m_X);
            w.Write((short)m_UnkY);
            w.Write((short)m_Y);
            w.Write(m_Tail);
        }

        static Random
            s_Randomizer = new Random();
        //-------------------------------------------------

        public void RandomizeMovements()

        {
            double ax = Util.FileToMeters(m_X);
            double ay = Util.FileToMeters(m_Y);
            // Shifts each axis by -1.1 to +1.0 m, because the upper bound of Next is exclusive.
            ax += s_Randomizer.Next(-11, 11) * 0.1;
            ay += s_Randomizer.Next(-11, 11) * 0.1;
            m_X = Util.MetersToFile(ax);
            m_Y = Util.MetersToFile(ay);
        }
        //-------------------------------------------------

    }
    //-------------------------------------------------------------------
    //-------------------------------------------------------------------
    public class Util
    {
        /// <summary>
        /// Decodes a log-scale coordinate in which 16384 marks the origin and each further 256
        /// units multiplies (1 + 28·m) by 4. For example, 16640 gives y = 1 and (4 − 1)/28 ≈ 0.107
        /// m.
        /// </summary>
        public static double FileToMeters(int i)
        {
            if (i == 0)
                return 0;

            double y;
            double x;
            if (i > 0)
            {
                y = (i - 16384) / 256.0;
                x = (Math.Pow(4.0, y) - 1) / 28.0;
            }
            else
            {
                // The negative branch mirrors MetersToFile: -16128 gives y = -1, and the result is
                // -(4 − 1)/28 ≈ -0.107 m.
                y = (-i - 16384) / 256.0;
                x = -(Math.Pow(4.0, -y) - 1) / 28.0;
            }
            return x;
        }
        //-----------------------------------------------------
        public static int MetersToFile(double m)
        {
            // Inverse of FileToMeters. The cast truncates toward zero, so a round trip can lose up
            // to one unit. For example, 0.5 m gives 256·log4(15) + 16384 ≈ 16884.07, which
            // truncates to 16884, and that decodes to about 0.4998 m.
            if (m == 0)
                return 0;

            int i;

            if (m > 0)
                i = (int)(256 * Math.Log(1.0 + 28.0 * m, 4) + 16384);
            else
                i = (int)(256 * Math.Log(1.0 - 28.0 * m, 4) - 16384);

            return i;
        }
        //-----------------------------------------------------
        public static double FileToAngle(int i)
        {
            // Uses the same exponent as FileToMeters with divisor 5.7, but y depends only on the
            // magnitude of i, so i and -i give the same result. For example, 16640 gives y = 1 and
            // 3/5.7 ≈ 0.526.
            if (i == 0)
                return 0;

            double y;
            if (i > 0)
                y = (i - 16384) / 256.0;
            else
                y = (-i - 16384) / 256.0;

            double x;
            if (y > 0)
                x = (Math.Pow(4.0f, y) - 1) / 5.7;
            else
                x = -(Math.Pow(4.0f, -y) - 1) / 5.7;
            return x;
        }
        //-----------------------------------------------------
        public static int MetersToFieldX(double m)
        {
            // Maps -38 m to 38 m onto field units 8 to 376, with +0.5 rounding the truncating
            // cast; 0 m maps to 192.
            return (int)((m + 38) * 368 / 76 + 16.5 - 8);
        }
        //-----------------------------------------------------
        public static double FieldXToMeters(int p)
        {
            // Inverse of MetersToFieldX: 192 maps back to 0 m and 8 to -38 m.
            return (p - 16 + 8) * 76 / 368.0 - 38;
        }
        //-----------------------------------------------------
        public static int MetersToFieldY(double m)
        {
            // The Y axis is flipped: 55 m maps to field 8, -55 m maps to 526, and larger meters
            // give smaller field values.
            return (int)((55 - m) * 518 / 110 + 16.5 - 8);
        }
        //-----------------------------------------------------
        public static double FieldYToMeters(int p)
        {
            // Inverse of MetersToFieldY: 8 maps back to 55 m and 267 to about 0 m.
            return (55 - (p - 16 + 8) * 110 / 518.0);
        }
        //-----------------------------------------------------
        public static int FileToFieldX(int i)
        {
            // Composes the log-scale decode with the linear field mapping; each conversion
            // truncates separately, so field coordinates are whole units.
            return MetersToFieldX(FileToMeters(i));
        }
        //-----------------------------------------------------
        public static int FileToFieldY(int i)
        {
            return MetersToFieldY(FileToMeters(i));
        }
        //-----------------------------------------------------
        public static int FieldXToFile(int i)
        {
            // Goes from field units to meters to file encoding; MetersToFile truncates, so
            // field→file→field may differ from the start by a unit.
            return MetersToFile(FieldXToMeters(i));
        }
        //-----------------------------------------------------
        public static int FieldYToFile(int i)
        {
            return MetersToFile(FieldYToMeters(i));
        }
        //-----------------------------------------------------

    }
}
