/*
 * Checks that CrossReferenceItem.UpdateGraphics renames an object's graphic files in the patch
 * folder from its original id to its new id. For each object type, s_Files lists the file names an
 * id has. The tests write those files for one id, run the rename, then read the files under the
 * other id. Each file's text is its own name, so its content shows which file a renamed one came
 * from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FifaLibrary10;
using JalteRel;
using Xunit;

namespace GamesGraphicsMedia.Tests
{
    public class JalteRelTests
    {
        /// <summary>The file names of each object type for an id, as the patch folder holds them.</summary>
        static readonly Dictionary<string, Func<int, string[]>> s_Files = new Dictionary<string, Func<int, string[]>>
        {
            { "Player", id => new[] { Base(Player.SpecificPhotoBaseFileName(id)), Player.SpecificHeadModelFileName(id), Player.SpecificFaceTextureFileName(id), Player.SpecificHairColorFileName(id), Player.SpecificHairAlfaFileName(id) } },
            { "Team", id => new[] { Team.GameLogoFileName(id), Team.FlagsFileName(id), Base(Team.GuiLogoBaseFileName(id)), Base(Team.GuiBannerBaseFileName(id)) }
                .Concat(Enumerable.Range(0, 4).Select(k => Kit.KitTextureFileName(id, k))).Concat(Enumerable.Range(0, 3).Select(k => Base(Kit.MiniKitBaseFileName(id, k))))
                .Concat(new[] { Base(Country.BannerBaseFileName(id)), Base(Country.BgBannerBaseFileName(id)) }).ToArray() },
            { "League", id => new[] { Base(League.LogoBaseFileName(id)), Base(League.BannerBaseFileName(id)), Base(Tournament.TrophyBaseFileName(id)) } },
            { "Stadium", id => Enumerable.Range(0, 6).SelectMany(i => new[] { Base(Stadium.PreviewBaseFileName(id, i)), Stadium.GetTextureName(id, i), Stadium.SleFileName(id, i), Stadium.EffFileName(id, i), Stadium.TagFileName(id, i), Stadium.CollFileName(id, i), Stadium.GetModelName(id, 713 + i, i) }).ToArray() },
            { "Country", id => new[] { Base(Country.MapBaseFileName(id)) } },
            { "Ball", id => new[] { Ball.BallTextureFileName(id), Ball.BallNearModelFileName(id), Ball.BallFarModelFileName(id) } },
            { "Shoes", id => new[] { Shoes.ShoesFileName(id) } },
            { "Net", id => new[] { Net.NetFileName(id) } },
            { "Adboard", id => new[] { Adboard.AdboardFileName(id) } },
            { "JerseyFont", id => new[] { JerseyFont.JerseyFontFileName(id) } },
            { "ShortsFont", id => new[] { ShortsFont.ShortsFontFileName(id) } },
            { "Sponsor", id => new[] { Base(Sponsor.LogoBaseFileName(id)) } },
            { "Grass", id => new[] { Grass.GrassFileName(id) } },
            { "MowingPattern", id => new[] { MowingPattern.MowingPatternFileName(id) } },
        };

        /// <summary>
        /// Adds ".fsh" to a base name and keeps only the file name, since Write puts every file
        /// straight into the patch folder.
        /// </summary>
        static string Base(string baseFileName) { return Path.GetFileName(baseFileName + ".fsh"); }

        /// <summary>
        /// The patch folder in Mono's Documents folder (the home folder, which a running process
        /// cannot change). Ids from 900000 up keep the tests' files apart from a user's.
        /// </summary>
        static readonly string s_Patch = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "FM10_temp", "Patch");

        static void Write(params string[] files)
        {
            // Creates the folder when needed, then writes each file with its own name as its text.
            Directory.CreateDirectory(s_Patch);
            foreach (string file in files)
                File.WriteAllText(Path.Combine(s_Patch, file), file);
        }

        /// <summary>What each named file holds (null when missing); the files are removed.</summary>
        static string[] Take(params string[] files)
        {
            // Reads each file, giving null when it is missing, then deletes it, so a test leaves
            // none of its files behind.
            return files.Select(file =>
            {
                string path = Path.Combine(s_Patch, file);
                string text = File.Exists(path) ? File.ReadAllText(path) : null;
                File.Delete(path);
                return text;
            }).ToArray();
        }

        [Fact]
        public void UpdateGraphicsRenamesEveryFileOfEachType()
        {
            foreach (KeyValuePair<string, Func<int, string[]>> type in s_Files)
            {
                string[] old = type.Value(900012);
                Write(old);
                // For every type, the files under the new id must hold the old names in order, and
                // none of the old files may remain.
                new CrossReferenceItem { ObjectType = type.Key, OriginalId = 900012, NewId = 900345 }.UpdateGraphics();
                Assert.Equal(old, Take(type.Value(900345)));
                Assert.All(Take(old), Assert.Null);
            }
        }

        [Fact]
        public void TakenTargetsEqualIdsAndUnknownTypesRenameNothing()
        {
            // Three cases must rename nothing: the Net target for 900002 already exists, the Grass
            // ids are equal, and "grass" in lower case is not a matching type. All three files
            // keep their own text, and no 900003 grass file appears.
            string[] files = { Net.NetFileName(900001), Net.NetFileName(900002), Grass.GrassFileName(900001) };
            Write(files);
            new CrossReferenceItem { ObjectType = "Net", OriginalId = 900001, NewId = 900002 }.UpdateGraphics();
            new CrossReferenceItem { ObjectType = "Grass", OriginalId = 900001, NewId = 900001 }.UpdateGraphics();
            new CrossReferenceItem { ObjectType = "grass", OriginalId = 900001, NewId = 900003 }.UpdateGraphics();
            Assert.Equal(files, Take(files));
            Assert.Null(Take(Grass.GrassFileName(900003))[0]);
        }
    }
}
