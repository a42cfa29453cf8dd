// The start: joins the scene and plays it for 60 s.
using System;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Every component made here adds itself to Engine when it is constructed, so each call,
	/// including one per test, adds another walker and logo that Play also drives.
	/// </summary>
	public static (GameObject walker, Transform logo) BuildScene()
	{
		GameObject walker = new(), logo = new();
		walker.AddComponent<tk2dSprite>();
		walker.AddComponent<tk2dSpriteAnimator>();
		backGroundCharMover mover = walker.AddComponent<backGroundCharMover>();
		(mover.leftPoint, mover.rightPoint) = (new(), new());
		mover.leftPoint.transform.position = new(-10, 0, 0);
		mover.rightPoint.transform.position = new(10, 0, 0);
		ZoomInOutEffectScript zoom = logo.AddComponent<ZoomInOutEffectScript>();
		(zoom.x, zoom.y, zoom.time) = (0.1f, 0.2f, 2);
		handPointing hand = logo.AddComponent<handPointing>();
		(hand.xPoint, hand.yPoint) = (0.5f, -0.5f);
		return (walker, logo.transform);
	}

	static void Main()
	{
		var (walker, logo) = BuildScene();
		// Each pass plays 64 frames of 1/64 s. It then prints the animator clip, the tag, the
		// walker's x and the logo's scale, each number to two decimals.
		for (int second = 1; second <= 60; second++)
		{
			Engine.Play(1);
			Console.WriteLine($"{second}s {walker.GetComponent<tk2dSpriteAnimator>().clip} {walker.tag} {walker.transform.position.x:F2}, {logo.localScale.x:F2} {logo.localScale.y:F2}");
		}
	}
}
