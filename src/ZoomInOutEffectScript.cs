using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ZoomInOutEffectScript : MonoBehaviour
{
    public float x;
    public float y;
    public float time;

    void Start()
    {
        StartCoroutine(StretchWide());
    }

    void Update()
    {
      
    }

    IEnumerator StretchWide()
    {
        // Targets are absolute scales around 1: x = 0.1 gives width 1.1 here and 0.9 in StretchTall.
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f + x, "y", 1f - y, "time", time, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(time);
        // Waiting the full tween time, then ping-ponging with StretchTall, repeats forever.
        StartCoroutine(StretchTall());
    }


    IEnumerator StretchTall()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f - x, "y", 1f + y, "time", time, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(time);
        StartCoroutine(StretchWide());
    }

}
