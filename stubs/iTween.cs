// Small working replacement for the iTween tween library, written from the game's calls: MoveTo,
// ScaleTo and RotateTo from where the object stands to the named values over game time, with four
// eases, pingPong loops, oncomplete messages, and Pause and Resume.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// MoveTo, ScaleTo and RotateTo all pass through Launch. Launch reuses or adds one iTween component
/// per object and kind, sets it up from the hash and lists it in a static registry, which Pause and
/// Resume search. Update then moves each unpaused tween on by Time.deltaTime every frame.
/// </summary>
public class iTween : MonoBehaviour
{
    public enum EaseType { easeOutBack, easeOutElastic, easeOutSine, linear }

    public enum LoopType { pingPong }

    static readonly List<iTween> running = new List<iTween>();

    string kind;
    Vector3 from;
    Vector3 to;
    float time;
    float elapsed;
    EaseType ease;
    bool pingPong;
    bool paused;
    string oncomplete;
    GameObject oncompletetarget;

    /// <summary>
    /// Key and value pairs; keys in any case.
    /// </summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, "move", target.transform.position, args);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, "scale", target.transform.localScale, args);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, "rotate", target.transform.eulerAngles, args);
    }

    public static void Pause(GameObject target)
    {
        Hold(target, true);
    }

    public static void Resume(GameObject target)
    {
        Hold(target, false);
    }

    static void Hold(GameObject target, bool paused)
    {
        foreach (iTween tween in running)
        {
            if (tween.gameObject == target)
            {
                tween.paused = paused;
            }
        }
    }

    /// <summary>
    /// A new tween of the same kind on an object replaces the one running there.
    /// </summary>
    static void Launch(GameObject target, string kind, Vector3 from, Hashtable args)
    {
        running.RemoveAll(t => t == null);
        iTween tween = running.Find(t => t.gameObject == target && t.kind == kind);
        if (tween == null)
        {
            tween = target.AddComponent<iTween>();
            running.Add(tween);
        }
        Vector3 to = args.ContainsKey("position") ? (Vector3)args["position"] : from;
        tween.kind = kind;
        tween.from = from;
        tween.to = new Vector3(Value(args, "x", to.x), Value(args, "y", to.y), Value(args, "z", to.z));
        tween.time = Value(args, "time", 1f);
        tween.elapsed = 0f;
        // With no easetype given, this eases linearly; real iTween defaults to easeOutExpo.
        tween.ease = args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear;
        // Any looptype value turns on pingPong here, whereas real iTween also has loop and none.
        tween.pingPong = args.ContainsKey("looptype");
        tween.paused = false;
        tween.oncomplete = (string)args["oncomplete"];
        tween.oncompletetarget = (GameObject)args["oncompletetarget"] ?? target;
    }

    static float Value(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    /// <summary>
    /// At the end of each pass: a pingPong turns back, else the tween ends; then oncomplete is sent.
    /// </summary>
    void Update()
    {
        if (paused)
        {
            return;
        }
        elapsed += Time.deltaTime;
        float t = Math.Min(elapsed / time, 1f);
        Vector3 value = new Vector3(Ease(from.x, to.x, t), Ease(from.y, to.y, t), Ease(from.z, to.z, t));
        if (kind == "move")
        {
            transform.position = value;
        }
        else if (kind == "scale")
        {
            transform.localScale = value;
        }
        else
        {
            transform.eulerAngles = value;
        }
        if (t < 1f)
        {
            return;
        }
        if (pingPong)
        {
            to = from;
            from = value;
            elapsed = 0f;
        }
        else
        {
            running.Remove(this);
            Destroy(this);
        }
        if (!string.IsNullOrEmpty(oncomplete))
        {
            oncompletetarget.SendMessage(oncomplete);
        }
    }

    float Ease(float start, float end, float t)
    {
        float change = end - start;
        switch (ease)
        {
            case EaseType.easeOutBack:
                t -= 1f;
                return start + change * (t * t * (2.70158f * t + 1.70158f) + 1f);
            case EaseType.easeOutElastic:
                return t >= 1f ? end : start + change * (1f + (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075f) * 2 * Math.PI / 0.3f)));
            case EaseType.easeOutSine:
                return start + change * (float)Math.Sin(t * Math.PI / 2);
            default:
                return start + change * t;
        }
    }
}
