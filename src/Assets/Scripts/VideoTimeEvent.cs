/*
 * Plays videoClips[0] and then videoClips[1] on this object's VideoPlayer from a coroutine,
 * waiting frame by frame for each clip to prepare and finish.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Video;

public class VideoTimeEvent : MonoBehaviour {

    VideoPlayer videoPlayer;
    public VideoClip[] videoClips;

    void Awake() {
    }

    void Start() {
        StartCoroutine(PlayVideos());
    }

    void Update() {
    }

    IEnumerator PlayVideos() {
        videoPlayer = GetComponent<VideoPlayer>();

        videoPlayer.clip = videoClips[0];
        videoPlayer.Prepare();
        // Prepare runs asynchronously, so this polls isPrepared once per frame before calling
        // Play.
        while (!videoPlayer.isPrepared) {
            Debug.Log("Preparing Video1");
            yield return null;
        }
        videoPlayer.Play();
        Debug.Log("Playing Video1");
        while (videoPlayer.isPlaying) {
            // time is in seconds, so 4.7 logs as 4.
            Debug.Log("Video1 Time: " + Mathf.FloorToInt((float)videoPlayer.time));
            yield return null;
        }
        Debug.Log("Done Playing Video1");

        // The same player is reused, so the second clip is set only after the first has stopped
        // playing.
        videoPlayer.clip = videoClips[1];
        videoPlayer.Prepare();
        while (!videoPlayer.isPrepared) {
            Debug.Log("Preparing Video2");
            yield return null;
        }
        videoPlayer.Play();
        Debug.Log("Playing Video2");
        while (videoPlayer.isPlaying) {
            Debug.Log("Video2 Time: " + Mathf.FloorToInt((float)videoPlayer.time));
            yield return null;
        }
        Debug.Log("Done Playing Video2");

    }
}
