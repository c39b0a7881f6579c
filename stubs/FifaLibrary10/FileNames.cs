// Stand-in for the game-object classes of the maker's library FifaLibrary10: only the static
// members that name an object's graphics files. The names are the stand-in's own; each holds the
// object's id, and the ...BaseFileName members give a path without extension.
namespace FifaLibrary10
{
    public class Player
    {
        public static string SpecificPhotoBaseFileName(int id) { return "heads/photo_" + id; }
        public static string SpecificHeadModelFileName(int id) { return "head_" + id + "_model.rx2"; }
        public static string SpecificFaceTextureFileName(int id) { return "face_" + id + "_textures.rx2"; }
        public static string SpecificHairColorFileName(int id) { return "hair_" + id + "_color.fsh"; }
        public static string SpecificHairAlfaFileName(int id) { return "hair_" + id + "_alfa.fsh"; }
    }

    public class Team
    {
        public static string GameLogoFileName(int id) { return "logo_" + id + ".fsh"; }
        public static string FlagsFileName(int id) { return "flags_" + id + ".fsh"; }
        public static string GuiLogoBaseFileName(int id) { return "teamlogos/teamlogo_" + id; }
        public static string GuiBannerBaseFileName(int id) { return "teambanners/teambanner_" + id; }
    }

    public class Kit
    {
        public static string KitTextureFileName(int teamId, int kitType) { return "kit_" + teamId + "_" + kitType + ".fsh"; }
        public static string MiniKitBaseFileName(int teamId, int kitType) { return "minikits/minikit_" + teamId + "_" + kitType; }
    }

    public class Country
    {
        public static string BannerBaseFileName(int id) { return "banners/banner_" + id; }
        public static string BgBannerBaseFileName(int id) { return "banners/bgbanner_" + id; }
        public static string MapBaseFileName(int id) { return "maps/map_" + id; }
    }

    public class League
    {
        public static string LogoBaseFileName(int id) { return "leaguelogos/leaguelogo_" + id; }
        public static string BannerBaseFileName(int id) { return "leaguebanners/leaguebanner_" + id; }
    }

    public class Tournament
    {
        public static string TrophyBaseFileName(int id) { return "trophies/trophy_" + id; }
    }

    public class Stadium
    {
        public static string PreviewBaseFileName(int id, int index) { return "previews/preview_" + id + "_" + index; }
        public static string GetTextureName(int id, int index) { return "stadium_" + id + "_" + index + "_textures.rx2"; }
        public static string GetModelName(int id, int model, int index) { return "stadium_" + id + "_" + model + "_" + index + "_model.rx2"; }
        public static string SleFileName(int id, int index) { return "stadium_" + id + "_" + index + ".sle"; }
        public static string EffFileName(int id, int index) { return "stadium_" + id + "_" + index + ".eff"; }
        public static string TagFileName(int id, int index) { return "stadium_" + id + "_" + index + ".tag"; }
        public static string CollFileName(int id, int index) { return "stadium_" + id + "_" + index + ".col"; }
    }

    public class Ball
    {
        public static string BallTextureFileName(int id) { return "ball_" + id + "_textures.rx2"; }
        public static string BallNearModelFileName(int id) { return "ball_" + id + "_near.rx2"; }
        public static string BallFarModelFileName(int id) { return "ball_" + id + "_far.rx2"; }
    }

    public class Shoes
    {
        public static string ShoesFileName(int id) { return "shoes_" + id + ".fsh"; }
    }

    public class Net
    {
        public static string NetFileName(int id) { return "net_" + id + ".fsh"; }
    }

    public class Adboard
    {
        public static string AdboardFileName(int id) { return "adboard_" + id + ".fsh"; }
    }

    public class JerseyFont
    {
        public static string JerseyFontFileName(int id) { return "jerseyfont_" + id + ".fsh"; }
    }

    public class ShortsFont
    {
        public static string ShortsFontFileName(int id) { return "shortsfont_" + id + ".fsh"; }
    }

    public class Sponsor
    {
        public static string LogoBaseFileName(int id) { return "sponsors/sponsor_" + id; }
    }

    public class Grass
    {
        public static string GrassFileName(int id) { return "grass_" + id + ".fsh"; }
    }

    public class MowingPattern
    {
        public static string MowingPatternFileName(int id) { return "mowingpattern_" + id + ".fsh"; }
    }
}
