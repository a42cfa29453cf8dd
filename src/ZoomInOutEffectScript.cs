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
        StartCoroutine(fun1());
    }

    void Update()
    {
      
    }

    IEnumerator fun1()
    {
        // Targets are absolute scales around 1: x = 0.1 gives width 1.1 here and 0.9 in fun2.
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f + x, "y", 1f - y, "time", time, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(time);
        // Waiting the full tween time, then ping-ponging with fun2, repeats forever.
        StartCoroutine(fun2());
    }


    IEnumerator fun2()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1f - x, "y", 1f + y, "time", time, "easeType", iTween.EaseType.linear));
        yield return new WaitForSeconds(time);
        StartCoroutine(fun1());
    }

}
