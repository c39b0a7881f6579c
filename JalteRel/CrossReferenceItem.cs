/*
 * Renames the patch-folder graphics and model files that belong to one renumbered game object, so
 * that they follow the object from its original id to its new id. A caller fills in the object
 * type and the two ids, then calls UpdateGraphics. That method picks a branch by the type string
 * and asks the FifaLibrary10 helper classes for each file name under both ids. It moves a file
 * only when the old one exists and the new one does not. The object's own fields and the files on
 * disk are the only state it touches.
 */
using System;
using System.IO;
using FifaLibrary10;

namespace JalteRel
{
    /// <summary>
    /// Each instance maps one object, named by its type string, from an old id to a new one, and
    /// carries out the matching file renames on request.
    /// </summary>
    public class CrossReferenceItem
    {
        /// <summary>
        /// Compared by value and case-sensitively against fixed literals such as "Player" or
        /// "Stadium". Null or any other text matches no branch, so UpdateGraphics then does
        /// nothing.
        /// </summary>
        private string m_ObjectType;

        public string ObjectType
        {
            get
            {
                return m_ObjectType;
            }
            set
            {
                m_ObjectType = value;
            }
        }

        /// <summary>
        /// The id the existing files are named after. Every old file name is derived from it.
        /// </summary>
        private int m_OriginalId;

        public int OriginalId
        {
            get
            {
                return m_OriginalId;
            }
            set
            {
                m_OriginalId = value;
            }
        }

        /// <summary>
        /// The id the files are renamed to. If it equals OriginalId, no file is touched.
        /// </summary>
        private int m_NewId;

        public int NewId
        {
            get
            {
                return m_NewId;
            }
            set
            {
                m_NewId = value;
            }
        }

        /// <summary>
        /// Returns nothing and reports nothing: a file that is missing or whose target name is
        /// taken is simply skipped. An exception thrown by File.Move leaves the branch and stops
        /// all later renames. Renames already done stay done.
        /// </summary>
        public void UpdateGraphics()
        {
            // Both ids start at 0, so an item whose ids were never set is a no-op. For 10 to 10
            // nothing happens; for 10 to 11 the branch for the type runs.
            if (m_NewId != m_OriginalId)
            {
                // The user's documents folder plus a fixed patch subfolder. It ends with a
                // backslash so that file names can be appended by plain concatenation, and all old
                // and new files sit in this one folder.
                string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\FM10_temp\Patch\";

                // The branches are separate if statements, but the literals differ, so at most one
                // runs for a given ObjectType. The Player branch handles five files: photo, head
                // model, face texture, hair colour and hair alpha.
                if (m_ObjectType == "Player")
                {
                    // Profile image
                    string sFile = Player.SpecificPhotoBaseFileName(m_OriginalId) + ".fsh";
                    // Path.GetFileName keeps only the last segment of the helper's base name plus
                    // ".fsh". If the base name came back as folder\name, only name.fsh is looked
                    // up in the patch folder.
                    string oldFilePath = path + Path.GetFileName(sFile);
                    // When the old file is absent, the new name is not even computed and this
                    // resource is skipped. This is the normal case for objects without custom
                    // graphics.
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Player.SpecificPhotoBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        // An existing target is never overwritten, and the source then stays under
                        // its old id. For example, if items 5 to 6 and 6 to 7 are run in that
                        // order, the first finds file 6 present and skips, while the second moves
                        // 6 to 7. Running 6 to 7 first frees the name, so both moves succeed.
                        if (!File.Exists(newFilePath))
                        {
                            // Both paths are in the same folder, so this renames the file. It
                            // throws if the file is locked or inaccessible.
                            File.Move(oldFilePath, newFilePath);
                        }
                    }

                    // Head 3D mesh
                    oldFilePath = path + Player.SpecificHeadModelFileName(m_OriginalId);
                    // The head model helper's result is appended as is, with no GetFileName and no
                    // added extension, unlike the photo above.
                    if (File.Exists(oldFilePath) == true)
                    {
                        // Built with the same helper and the new id, so only the id part of the
                        // name differs from the old path.
                        string newFilePath = path + Player.SpecificHeadModelFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }

                    // Face texture
                    oldFilePath = path + Player.SpecificFaceTextureFileName(m_OriginalId);
                    // The face texture follows the same check-and-move pattern, with the helper's
                    // name used unchanged.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Player.SpecificFaceTextureFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }

                    // Hair texture
                    // Color
                    oldFilePath = path + Player.SpecificHairColorFileName(m_OriginalId);
                    // The hair colour and alpha files are two separate names from two helpers.
                    // Each is checked and moved on its own, so one can move while the other is
                    // skipped.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Player.SpecificHairColorFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Alfa
                    oldFilePath = path + Player.SpecificHairAlfaFileName(m_OriginalId);
                    // The alpha file is handled independently of the colour file above it.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Player.SpecificHairAlfaFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }

                // The Team branch handles game logo, flags, GUI logo, GUI banner, four kit
                // textures, three mini kits and two country banner files, all keyed by the team's
                // ids.
                if (m_ObjectType == "Team")
                {
                    // Game logo
                    string oldFilePath = path + Team.GameLogoFileName(m_OriginalId);
                    // The game logo and flags names are used as the helpers return them.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Team.GameLogoFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Flags
                    oldFilePath = path + Team.FlagsFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Team.FlagsFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Gui logo
                    string sFile = Team.GuiLogoBaseFileName(m_OriginalId) + ".fsh";
                    // The GUI logo and GUI banner follow the base-name pattern: helper name plus
                    // ".fsh", reduced to its file name.
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Team.GuiLogoBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Gui Banner
                    sFile = Team.GuiBannerBaseFileName(m_OriginalId) + ".fsh";
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Team.GuiBannerBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Kit textures
                    oldFilePath = path + Kit.KitTextureFileName(m_OriginalId, 0);
                    // Kit textures are tried for the second argument values 0 through 3, four
                    // separate checks, each with the team id.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Kit.KitTextureFileName(m_NewId, 0);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // The second kit index is checked independently; a gap at one index does not
                    // stop the others.
                    oldFilePath = path + Kit.KitTextureFileName(m_OriginalId, 1);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Kit.KitTextureFileName(m_NewId, 1);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Third kit index.
                    oldFilePath = path + Kit.KitTextureFileName(m_OriginalId, 2);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Kit.KitTextureFileName(m_NewId, 2);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Fourth and last kit index; there is no index 4 here.
                    oldFilePath = path + Kit.KitTextureFileName(m_OriginalId, 3);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Kit.KitTextureFileName(m_NewId, 3);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // MiniKits
                    sFile = Kit.MiniKitBaseFileName(m_OriginalId, 0) + ".fsh";
                    // Mini kits are tried for indexes 0, 1 and 2 only, three files, each built as
                    // base name plus ".fsh".
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Kit.MiniKitBaseFileName(m_NewId, 0) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // The second mini kit index follows the same check and move.
                    sFile = Kit.MiniKitBaseFileName(m_OriginalId, 1) + ".fsh";
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Kit.MiniKitBaseFileName(m_NewId, 1) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // The third mini kit index is the last one tried.
                    sFile = Kit.MiniKitBaseFileName(m_OriginalId, 2) + ".fsh";
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Kit.MiniKitBaseFileName(m_NewId, 2) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Country
                    sFile = Country.BannerBaseFileName(m_OriginalId) + ".fsh";
                    // These banner names are built by the Country helpers but with this team's
                    // original and new ids, so they move together with the team's other files.
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Country.BannerBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // The background banner uses the same team ids through its own Country helper.
                    sFile = Country.BgBannerBaseFileName(m_OriginalId) + ".fsh";
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Country.BgBannerBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }

                // The League branch moves logo, banner and trophy, each as base name plus ".fsh".
                if (m_ObjectType == "League")
                {
                    // Logo
                    string sFile = League.LogoBaseFileName(m_OriginalId) + ".fsh";
                    string oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = League.LogoBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Banner
                    sFile = League.BannerBaseFileName(m_OriginalId) + ".fsh";
                    // The banner is checked independently of the logo above.
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = League.BannerBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Trophy
                    sFile = Tournament.TrophyBaseFileName(m_OriginalId) + ".fsh";
                    // The trophy name comes from the Tournament helper, called with the league's
                    // ids.
                    oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Tournament.TrophyBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }

                // The Stadium branch tries many candidate names per resource kind. Most kinds loop
                // over indexes 0 to 5 inclusive, six per kind, and any index whose file is missing
                // is skipped.
                if (m_ObjectType == "Stadium")
                {
                    // Preview - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Six preview files, indexes 0 through 5, each base name plus ".fsh" with
                        // the stadium id and the index.
                        string sFile = Stadium.PreviewBaseFileName(m_OriginalId, i) + ".fsh";
                        string oldFilePath = path + Path.GetFileName(sFile);
                        if (File.Exists(oldFilePath) == true)
                        {
                            sFile = Stadium.PreviewBaseFileName(m_NewId, i) + ".fsh";
                            string newFilePath = path + Path.GetFileName(sFile);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                    // Texture - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Texture names from GetTextureName are appended unchanged, for the same
                        // six indexes.
                        string oldFilePath = path + Stadium.GetTextureName(m_OriginalId, i);
                        if (File.Exists(oldFilePath) == true)
                        {
                            string newFilePath = path + Stadium.GetTextureName(m_NewId, i);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                    // Model
                    for (int i = 713; i <= 720; i++)
                    {
                        // The outer loop passes 713 to 720 inclusive (eight values) as the second
                        // argument, and this loop passes 0 to 5 as the third. That makes 8 × 6 =
                        // 48 candidate model names per stadium, each checked separately.
                        for (int j = 0; j <= 5; j++)
                        {
                            string oldFilePath = path + Stadium.GetModelName(m_OriginalId, i, j);
                            if (File.Exists(oldFilePath) == true)
                            {
                                string newFilePath = path + Stadium.GetModelName(m_NewId, i, j);

                                if (!File.Exists(newFilePath))
                                {
                                    File.Move(oldFilePath, newFilePath);
                                }
                            }
                        }
                    }
                    // SLE - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Six SLE file names, indexes 0 through 5, used as the helper returns
                        // them.
                        string oldFilePath = path + Stadium.SleFileName(m_OriginalId, i);
                        if (File.Exists(oldFilePath) == true)
                        {
                            string newFilePath = path + Stadium.SleFileName(m_NewId, i);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                    // Effect - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Six effect files, same index range and pattern.
                        string oldFilePath = path + Stadium.EffFileName(m_OriginalId, i);
                        if (File.Exists(oldFilePath) == true)
                        {
                            string newFilePath = path + Stadium.EffFileName(m_NewId, i);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                    // Tag - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Six tag files, same index range and pattern.
                        string oldFilePath = path + Stadium.TagFileName(m_OriginalId, i);
                        if (File.Exists(oldFilePath) == true)
                        {
                            string newFilePath = path + Stadium.TagFileName(m_NewId, i);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                    // Collision - from 0 to 5
                    for (int i = 0; i <= 5; i++)
                    {
                        // Six collision files. This is the last stadium resource kind.
                        string oldFilePath = path + Stadium.CollFileName(m_OriginalId, i);
                        if (File.Exists(oldFilePath) == true)
                        {
                            string newFilePath = path + Stadium.CollFileName(m_NewId, i);

                            if (!File.Exists(newFilePath))
                            {
                                File.Move(oldFilePath, newFilePath);
                            }
                        }
                    }
                }
                
                // The Country branch moves only the map background. The country banner files are
                // handled in the Team branch, not here.
                if (m_ObjectType == "Country")
                {
                    // Map bkg
                    string sFile = Country.MapBaseFileName(m_OriginalId) + ".fsh";
                    // The map name is base name plus ".fsh", cut down to its file name.
                    string oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Country.MapBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // The Ball branch moves three files under the ball id: the texture, the near model
                // and the far model.
                if (m_ObjectType == "Ball")
                {
                    // Ball texture
                    string oldFilePath = path + Ball.BallTextureFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Ball.BallTextureFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Near model
                    oldFilePath = path + Ball.BallNearModelFileName(m_OriginalId);
                    // The near model is checked independently of the texture.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Ball.BallNearModelFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                    // Far model
                    oldFilePath = path + Ball.BallFarModelFileName(m_OriginalId);
                    // The far model is the last ball file.
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Ball.BallFarModelFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // The remaining branches each move a single file, named by their helper with the
                // id, using the same exists and no-overwrite checks.
                if (m_ObjectType == "Shoes")
                {
                    // Shoes model
                    string oldFilePath = path + Shoes.ShoesFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Shoes.ShoesFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // Net: one model file.
                if (m_ObjectType == "Net")
                {
                    // Net model
                    string oldFilePath = path + Net.NetFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Net.NetFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // Adboard: one file.
                if (m_ObjectType == "Adboard")
                {
                    // Adboard model
                    string oldFilePath = path + Adboard.AdboardFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Adboard.AdboardFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // Jersey font: one file.
                if (m_ObjectType == "JerseyFont")
                {
                    // Jersey font model
                    string oldFilePath = path + JerseyFont.JerseyFontFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + JerseyFont.JerseyFontFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // Shorts font: one file.
                if (m_ObjectType == "ShortsFont")
                {
                    // Shorts font model
                    string oldFilePath = path + ShortsFont.ShortsFontFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + ShortsFont.ShortsFontFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }

                // The sponsor logo uses the base-name form with ".fsh", unlike the single-file
                // branches around it.
                if (m_ObjectType == "Sponsor")
                {
                    // Logo
                    string sFile = Sponsor.LogoBaseFileName(m_OriginalId) + ".fsh";
                    string oldFilePath = path + Path.GetFileName(sFile);
                    if (File.Exists(oldFilePath) == true)
                    {
                        sFile = Sponsor.LogoBaseFileName(m_NewId) + ".fsh";
                        string newFilePath = path + Path.GetFileName(sFile);
                        
                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // Grass: one texture file, name used unchanged.
                if (m_ObjectType == "Grass")
                {
                    // Grass texture
                    string oldFilePath = path + Grass.GrassFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + Grass.GrassFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
                
                // MowingPattern is the last type handled. Any other ObjectType value falls through
                // every branch with no effect.
                if (m_ObjectType == "MowingPattern")
                {
                    // Mowing pattern model
                    string oldFilePath = path + MowingPattern.MowingPatternFileName(m_OriginalId);
                    if (File.Exists(oldFilePath) == true)
                    {
                        string newFilePath = path + MowingPattern.MowingPatternFileName(m_NewId);

                        if (!File.Exists(newFilePath))
                        {
                            File.Move(oldFilePath, newFilePath);
                        }
                    }
                }
            }
        }
    }
}
