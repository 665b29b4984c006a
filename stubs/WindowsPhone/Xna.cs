// Stand-in for XNA audio (Microsoft.Xna.Framework, .Audio), only so that Countdown compiles:
// nothing calls its PlaySound.
using System.IO;

namespace Microsoft.Xna.Framework
{
    public static class TitleContainer
    {
        public static Stream OpenStream(string name)
        {
            return File.OpenRead(name);
        }
    }

    public static class FrameworkDispatcher
    {
        public static void Update()
        {
        }
    }
}

namespace Microsoft.Xna.Framework.Audio
{
    public class SoundEffect
    {
        public static SoundEffect FromStream(Stream stream)
        {
            return new SoundEffect();
        }

        // No speaker here: the sound counts as played.
        public bool Play()
        {
            return true;
        }
    }
}
