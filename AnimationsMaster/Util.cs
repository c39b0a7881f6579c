/*
 * Converts between the file's logarithmic integer encoding and meters or angles, and between
 * meters and field coordinates; the last four methods chain these conversions to go straight
 * between file and field values.
 */
using System;

namespace AnimationsMaster
{
    public class Util
    {
        // FifaToMeters with base 2 function

        public static double FileToMeters(int i)
        {
            if (i == 0)
                return 0;

            double base2;
            double y;

            if (i > 0)
            {
                // Positive values: 16384 maps to 0 m, and every further 256 multiplies (28·y + 1)
                // by 4. Example: 16640 gives (4 − 1) / 28 ≈ 0.107 m.
                base2 = (i - 16384.0) / 256;
                y = (Math.Pow(4, base2) - 1) / 28.0;
            }
            else
            {
                base2 = (-i - 16384.0) / 256;
                // Negative values follow the form 256·log4(1 − 28m) − 16384 that MetersToFile
                // writes: −0.107 m becomes −16128, which gives base2 = −1 and decodes back to −3 /
                // 28 ≈ −0.107 m.
                y = -(Math.Pow(4, -base2) - 1) / 28.0;
            }

            return y;
        }

        public static int MetersToFile(double m)
        {
            if (m == 0)
                return 0;

            int i;

            // Inverse of FileToMeters; the int cast truncates toward zero, so a round trip can
            // lose up to one unit.
            if (m > 0)
                i = (int)(256 * Math.Log(1 + 28.0 * m, 4) + 16384);
            else
                i = (int)(256 * Math.Log(1 - 28.0 * m, 4) - 16384);

            return i;
        }

        public static double FileToAngle(int i)
        {
            if (i == 0)
                return 0;

            double base2;

            if (i > 0)
                base2 = (i - 16384.0) / 256;
            else
                base2 = (-i - 16384.0) / 256;

            double y;

            // Unlike FileToMeters, the sign follows base2 rather than i, and the divisor is 5.7:
            // 16640 gives about 0.526 and 16128 about −0.526.
            if (base2 > 0)
                y = (Math.Pow(4, base2) - 1) / 5.7;
            else
                y = -(Math.Pow(4, -base2) - 1) / 5.7;

            return y;
        }

        public static int MetersToFieldX(double m)
        {
            // Maps −38..38 m onto 368 units starting at 8.5, truncated: −38 m gives 8 and 38 m
            // gives 376.
            return (int)((m + 38.0) * 368 / 76 + 16.5 - 8.0);
        }

        public static double FieldXToMeters(int p)
        {
            return ((p - 16 + 8) * 76.0 / 368) - 38.0;
        }

        public static int MetersToFieldY(double m)
        {
            // 55 m maps to 8 and −55 m to 526, so the field value grows as the meters fall.
            return (int)((55.0 - m) * 518 / 110 + 16.5 - 8.0);
        }

        public static double FieldYToMeters(int p)
        {
            return 55.0 - ((p - 16 + 8) * 110.0 / 518);
        }

        public static int FileToFieldX(int i)
        {
            return MetersToFieldX(FileToMeters(i));
        }

        public static int FileToFieldY(int i)
        {
            return MetersToFieldY(FileToMeters(i));
        }

        public static int FieldXToFile(int i)
        {
            return MetersToFile(FieldXToMeters(i));
        }

        public static int FieldYToFile(int i)
        {
            return MetersToFile(FieldYToMeters(i));
        }
    }
}
