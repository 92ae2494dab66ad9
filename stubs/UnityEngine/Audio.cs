// Stands in for the game engine (not on these machines): audio only as SoundManager uses it. There
// is no sound here: a play prints a line naming the clip and its volume, or that it is muted, and so
// does a change of volume or mute while music plays.
using System.Globalization;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        private bool playing;
        private float level = 1;
        private bool muted;

        public float volume
        {
            get { return level; }
            set { Change(ref level, value); }
        }

        public bool mute
        {
            get { return muted; }
            set { Change(ref muted, value); }
        }

        private void Change<T>(ref T setting, T value)
        {
            bool changed = !setting.Equals(value);
            setting = value;
            if (changed && playing)
            {
                Report(clip, "music");
            }
        }

        public void Play()
        {
            playing = true;
            Report(clip, loop ? "music" : "sound");
        }

        public void Stop()
        {
            playing = false;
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
