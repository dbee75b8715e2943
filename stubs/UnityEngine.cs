// Stand-in for Unity: what VideoTimeEvent calls, and a Main doing the engine's part.
namespace UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Video;

public class MonoBehaviour {

    List<object> components = new List<object>();
    IEnumerator routine;

    public T GetComponent<T>() {
        return (T)components.Find(c => c is T);
    }

    /// <summary>
    /// Only stores the routine, replacing any earlier one, unlike Unity, which runs it at once up
    /// to its first yield and returns a Coroutine.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) {
        this.routine = routine;
    }

    static void Main(string[] args) {
        VideoPlayer videoPlayer = new VideoPlayer();
        VideoTimeEvent videoTimeEvent = new VideoTimeEvent();
        videoTimeEvent.videoClips = Array.ConvertAll(args, a => new VideoClip { length = double.Parse(a) });
        videoTimeEvent.components.Add(videoPlayer);
        typeof(VideoTimeEvent).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(videoTimeEvent, null);
        while (videoTimeEvent.routine.MoveNext()) {
            videoPlayer.Frame();
        }
    }
}

public static class Debug {
    public static void Log(object message) {
        Console.WriteLine(message);
    }
}

public static class Mathf {
    public static int FloorToInt(float f) {
        return (int)Math.Floor(f);
    }
}
