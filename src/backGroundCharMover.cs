/*
 * Walks a background character sprite between two points in an endless loop, playing one of three
 * walk animations and never repeating the previous one. The coroutine starts a new copy of itself
 * each pass. The GameObject tag carries the chosen direction into the next pass, so Start sets it
 * before the first run.
 */
using UnityEngine;
using System.Collections;

public class backGroundCharMover : MonoBehaviour 
{
	private int lastChar;
	public GameObject leftPoint;
	public GameObject rightPoint;

	private void Start()
	{
		gameObject.GetComponent<tk2dSprite>().SortingOrder = 10;
		gameObject.tag = "TowardLeft";
		StartCoroutine(bgCharWalkAnim());
	}

	private void Update()
	{
	
	}

	private IEnumerator bgCharWalkAnim()
	{
		int rand;
		
		// Random Animation
		do
		{
			// Integer Range excludes the upper bound, giving 1 to 3. Since lastChar starts at 0,
			// the first pick can be any of the three.
			rand = Random.Range(1, 4);
		}
		while(lastChar == rand);
		
		lastChar = rand;
		
		if(rand == 1)
		{
			gameObject.GetComponent<tk2dSpriteAnimator>().Play("boy1");
		}	
		else if(rand == 2)
		{
			
			gameObject.GetComponent<tk2dSpriteAnimator>().Play("boy2");
		}
		else if(rand == 3)
		{
			gameObject.GetComponent<tk2dSpriteAnimator>().Play("girl1");
		}
		
		if(gameObject.tag == "TowardLeft")
		{
			gameObject.transform.position = rightPoint.transform.position;
			iTween.MoveTo(gameObject, iTween.Hash("position", leftPoint.transform.position, "time", 25.0f, "easeType", iTween.EaseType.linear));
		}
		else if(gameObject.tag == "TowardRight")
		{
			gameObject.transform.position = leftPoint.transform.position;
			iTween.MoveTo(gameObject, iTween.Hash("position", rightPoint.transform.position, "time", 25.0f, "easeType", iTween.EaseType.linear));
		}
		
		// The next pass starts after 20 seconds, before the 25-second tween ends, and moves the
		// sprite to a start point.
		yield return new WaitForSeconds(20.0f);
		
		// Random Position
		int randomPos = Random.Range(1, 3);
		
		// Range(1, 3) yields 1 or 2, so each direction is equally likely. FlipX mirrors the sprite
		// to face the chosen direction.
		if(randomPos == 1)
		{
			gameObject.tag = "TowardRight";
			gameObject.GetComponent<tk2dSprite>().FlipX = true;
		}
		else
		{
			gameObject.tag = "TowardLeft";
			gameObject.GetComponent<tk2dSprite>().FlipX = false;
		}
		
		// Each pass ends by launching the next pass as a fresh coroutine.
		StartCoroutine(bgCharWalkAnim());
	}
}
