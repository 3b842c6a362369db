// Stand-in for the NGUI UI kit: widgets (UIWidget, UILabel, UISprite), UIButton and the bars (UIProgressBar, UISlider, UIScrollBar). They hold what is set on them and draw nothing.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    Color mColor = Color.white;

    public Color color { get { return mColor; } set { mColor = value; } }

    public float alpha
    {
        get { return mColor.a; }
        set { var c = mColor; c.a = value; mColor = c; }
    }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
    float mFillAmount = 1f;

    // Kept in 0..1, as the kit does.
    public float fillAmount { get { return mFillAmount; } set { mFillAmount = System.Math.Clamp(value, 0f, 1f); } }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();

    // The click message the UI camera sends: a disabled button ignores it.
    protected virtual void OnClick()
    {
        if (enabled) EventDelegate.Execute(onClick);
    }
}

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    protected float mValue = 1f;

    // Kept in 0..1; a change runs onChange with current set to this bar.
    public float value
    {
        get { return mValue; }
        set
        {
            float v = System.Math.Clamp(value, 0f, 1f);
            if (v == mValue) return;
            mValue = v;
            if (current != null) return;
            current = this;
            try { EventDelegate.Execute(onChange); } finally { current = null; }
        }
    }
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider
{
    float mSize = 1f;

    public float barSize { get { return mSize; } set { mSize = System.Math.Clamp(value, 0f, 1f); } }
}
