/*
 * Stand-in for DMSoft SkinCrafter, a commercial skinning library that cannot be had here. It skins
 * nothing: every call is accepted and the program keeps its plain look. It makes no licence key
 * and checks none.
 */
namespace DMSoft
{
    public class SkinCrafter
    {
        public static void Init()
        {
        }

        public static void Terminate()
        {
        }

        public void InitLicenKeys(string product, string site, string email, string key)
        {
        }

        public void InitDecoration(bool applyToDialogs)
        {
        }

        public void LoadSkinFromFile(string fileName)
        {
        }

        public void ApplySkin()
        {
        }

        public void DeInitDecoration()
        {
        }
    }
}
