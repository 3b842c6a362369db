// Stand-in for the HUD-text add-on of the NGUI UI kit: HUDRoot, HUDText and UIFollowTarget.
using System.Collections.Generic;
using UnityEngine;

public class HUDRoot : MonoBehaviour
{
    public static GameObject go;

    void Awake() { go = gameObject; }
}

// Records each floating text it is asked to show.
public class HUDText : MonoBehaviour
{
    public List<string> Entries = new List<string>();

    // A copy made by Instantiate gets its own list.
    void Awake() { Entries = new List<string>(Entries); }

    public void Add(object text, Color c, float stayDuration)
    {
        Entries.Add(text == null ? "" : text.ToString());
    }
}

// Keeps its object at the target's position while the target lives.
public class UIFollowTarget : MonoBehaviour
{
    public Transform target;

    void LateUpdate()
    {
        if (target != null) transform.position = target.position;
    }
}
