// Small working replacement for iTween: linear tweens; a new one takes over.
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }

	(bool scale, Vector3 from, Vector3 to, float start, float time)? tween;

	public static Hashtable Hash(params object[] args) => new(args.Chunk(2).ToDictionary(pair => pair[0], pair => pair[1]));

	public static void ScaleTo(GameObject target, Hashtable args) =>
		Tween(target, true, new((float)args["x"], (float)args["y"], target.transform.localScale.z), args);

	public static void MoveTo(GameObject target, Hashtable args) => Tween(target, false, (Vector3)args["position"], args);

	static void Tween(GameObject target, bool scale, Vector3 to, Hashtable args) =>
		(target.GetComponent<iTween>() ?? target.AddComponent<iTween>()).tween =
			(scale, scale ? target.transform.localScale : target.transform.position, to, Time.time, (float)args["time"]);

	void Update()
	{
		if (tween is not var (scale, from, to, start, time))
			return;
		// The tween is always linear and ignores any "easetype" in the hash, while iTween eases by
		// it.
		float done = System.Math.Min((Time.time - start) / time, 1);
		if (scale)
			gameObject.transform.localScale = Vector3.Lerp(from, to, done);
		else
			gameObject.transform.position = Vector3.Lerp(from, to, done);
		if (done == 1)
			tween = null;
	}
}
