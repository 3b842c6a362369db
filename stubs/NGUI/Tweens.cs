// Stand-in for the NGUI UI kit: UITweener and TweenPosition / TweenAlpha / TweenScale / TweenColor, advanced by the engine's frame loop.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mFactor;
    float mDirection = 1f;
    bool mStarted;
    float mDelayLeft;

    // Linear factor 0..1 (0 = from, 1 = to).
    protected abstract void OnUpdate(float factor);

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    // The delay is taken when play starts: changing it afterwards does not touch this run.
    public void Play(bool forward = true)
    {
        mDirection = forward ? 1f : -1f;
        if (!enabled || !mStarted) { mStarted = true; mDelayLeft = delay; }
        enabled = true;
    }

    public void ResetToBeginning()
    {
        mStarted = false;
        mFactor = mDirection < 0f ? 1f : 0f;
        OnUpdate(mFactor);
    }

    public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
    public void RemoveOnFinished(EventDelegate del) { EventDelegate.Remove(onFinished, del); }

    protected virtual void Update()
    {
        float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!mStarted) { mStarted = true; mDelayLeft = delay; }
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= dt;
            if (mDelayLeft > 1e-5f) return;
            mDelayLeft = 0f;
        }
        mFactor += (duration > 0f ? dt / duration : 1f) * mDirection;
        if (mFactor > 0f && mFactor < 1f) { OnUpdate(mFactor); return; }
        mFactor = mFactor >= 1f ? 1f : 0f;
        OnUpdate(mFactor);
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    protected static float Lerp(float a, float b, float f) => a + (b - a) * f;
    protected static Vector3 Lerp(Vector3 a, Vector3 b, float f) => new Vector3(Lerp(a.x, b.x, f), Lerp(a.y, b.y, f), Lerp(a.z, b.z, f));
}

public class TweenPosition : UITweener
{
    public Vector3 from, to;

    public Vector3 value { get { return transform.localPosition; } set { transform.localPosition = value; } }

    protected override void OnUpdate(float f) { value = Lerp(from, to, f); }
}

public class TweenScale : UITweener
{
    public Vector3 from = new Vector3(1f, 1f, 1f), to = new Vector3(1f, 1f, 1f);

    public Vector3 value { get { return transform.localScale; } set { transform.localScale = value; } }

    protected override void OnUpdate(float f) { value = Lerp(from, to, f); }
}

// Sets the alpha of the UIWidget on its object; without one it only holds the value.
public class TweenAlpha : UITweener
{
    public float from = 1f, to = 1f;
    float mHeld = 1f;

    public float value
    {
        get { var w = GetComponent<UIWidget>(); return w != null ? w.alpha : mHeld; }
        set { mHeld = value; var w = GetComponent<UIWidget>(); if (w != null) w.alpha = value; }
    }

    protected override void OnUpdate(float f) { value = Lerp(from, to, f); }
}

// Sets the color of the UIWidget on its object; without one it only holds the value.
public class TweenColor : UITweener
{
    public Color from = Color.white, to = Color.white;
    Color mHeld = Color.white;

    public Color value
    {
        get { var w = GetComponent<UIWidget>(); return w != null ? w.color : mHeld; }
        set { mHeld = value; var w = GetComponent<UIWidget>(); if (w != null) w.color = value; }
    }

    protected override void OnUpdate(float f)
    {
        value = new Color(Lerp(from.r, to.r, f), Lerp(from.g, to.g, f), Lerp(from.b, to.b, f), Lerp(from.a, to.a, f));
    }
}
