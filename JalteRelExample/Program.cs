// Renames the graphics files of a few objects in the patch folder <Documents>\FM10_temp\Patch\
// from their original ids to their new ids, and lists the folder before and after.
using System;
using System.IO;
using FifaLibrary10;
using JalteRel;

namespace JalteRelExample
{
    static class Program
    {
        static void Main()
        {
            string patch = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FM10_temp", "Patch");
            Directory.CreateDirectory(patch);
            // Files of the original ids, as the game would name them.
            File.WriteAllText(Path.Combine(patch, Player.SpecificHeadModelFileName(101)), "head");
            File.WriteAllText(Path.Combine(patch, Path.GetFileName(Player.SpecificPhotoBaseFileName(101)) + ".fsh"), "photo");
            File.WriteAllText(Path.Combine(patch, Team.GameLogoFileName(7)), "logo");
            File.WriteAllText(Path.Combine(patch, Kit.KitTextureFileName(7, 0)), "kit");
            File.WriteAllText(Path.Combine(patch, Ball.BallTextureFileName(3)), "ball");
            List("Before", patch);

            CrossReferenceItem[] items =
            {
                new CrossReferenceItem { ObjectType = "Player", OriginalId = 101, NewId = 201 },
                new CrossReferenceItem { ObjectType = "Team", OriginalId = 7, NewId = 17 },
                new CrossReferenceItem { ObjectType = "Ball", OriginalId = 3, NewId = 3 },
            };
            foreach (CrossReferenceItem item in items)
            {
                Console.WriteLine(item.ObjectType + " " + item.OriginalId + " -> " + item.NewId);
                item.UpdateGraphics();
            }
            List("After", patch);
        }

        static void List(string title, string folder)
        {
            Console.WriteLine(title + ":");
            foreach (string file in Directory.GetFiles(folder))
                Console.WriteLine("  " + Path.GetFileName(file));
        }
    }
}
