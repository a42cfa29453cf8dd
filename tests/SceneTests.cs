/*
 * Builds the scene and plays it on the stubbed engine, then checks the logo's scale at both
 * targets and the walker's clip, sorting, flip and turning points.
 */
using UnityEngine;
using Xunit;

// One class: the engine's state is shared.
public class SceneTests
{
	[Fact]
	public void LogoScaleSwingsBetweenTargets()
	{
		Transform logo = Program.BuildScene().logo;
		Engine.Play(2 + Time.deltaTime);
		Assert.Equal(new(1.1f, 0.8f, 1), logo.localScale);
		Engine.Play(2);
		Assert.Equal(new(0.9f, 1.2f, 1), logo.localScale);
	}

	[Fact]
	public void WalkerTurnsFourFifthsAcross()
	{
		GameObject walker = Program.BuildScene().walker;
		tk2dSprite sprite = walker.GetComponent<tk2dSprite>();
		string lastClip = null;
		for (int walk = 0; walk < 10; walk++)
		{
			// This 19.75 s and the 0.25 s below make 20 s per walk. Each turn must land within 0.3
			// of x = ±6.
			Engine.Play(19.75f);
			string clip = walker.GetComponent<tk2dSpriteAnimator>().clip;
			Assert.NotEqual(lastClip, clip);
			Assert.Equal((10, walker.tag == "TowardRight"), (sprite.SortingOrder, sprite.FlipX));
			Assert.Equal(sprite.FlipX ? 6 : -6, walker.transform.position.x, 0.3);
			lastClip = clip;
			Engine.Play(0.25f);
		}
	}
}
