// Stands in for the game engine (not on these machines): audio only as SoundManager uses it. There
// is no sound here: a play prints a line naming the clip and its volume, or that it is muted.
using System.Globalization;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool mute;
        public bool loop;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Report(clip, loop ? "music" : "sound");
        }

        public void Stop()
        {
            isPlaying = false;
            Debug.Log((loop ? "music" : "sound") + " stopped: " + clip?.name);
        }

        public void PlayOneShot(AudioClip oneShot)
        {
            Report(oneShot, "sound");
        }

        private void Report(AudioClip played, string kind)
        {
            Debug.Log(kind + " " + played?.name + (mute ? " muted" : " at volume " + volume.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
