// Stand-in for 2D Toolkit: keeps what it is told, draws nothing.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public int SortingOrder;
	public bool FlipX;
}

public class tk2dSpriteAnimator : MonoBehaviour
{
	public string clip;

	public void Play(string name) => clip = name;
}
