/*
 * Contract for an audio client: read-only Muted and Deafened flags, toggles, recording and
 * playback device choice, joining and leaving calls, and an async Connected event.
 */
using System;
using System.Threading.Tasks;
using Lorvazo.net.Sound;

namespace Lorvazo.net.Interfaces
{
    public interface IAudioClient
    {
        public event Func<Task> Connected;

        public bool Muted { get; }
        public bool Deafened { get; }

        public void ToggleMic();
        public void ToggleAudio();
        public void RecordSoundFrom(RecordingDevice Device);
        public void PlaySoundTo(PlaybackDevice Device);
        public void JoinCall();
        public void LeaveCall();
    }
}
