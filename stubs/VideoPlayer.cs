// Stand-in for Unity: a VideoPlayer whose frames last half a second.
namespace UnityEngine.Video;

public class VideoClip {
    public double length;
}

public class VideoPlayer {

    public VideoClip clip;
    public bool isPrepared;
    public bool isPlaying;
    public double time;

    public void Prepare() {
        isPrepared = false;
    }

    public void Play() {
        // Restarts at zero; Unity resumes paused playback.
        isPlaying = true;
        time = 0;
    }

    public void Frame() {
        isPrepared = true;
        if (isPlaying) {
            time += .5;
            isPlaying = time < clip.length;
        }
    }
}
