/*
 * Fades the tree backdrop in by tweening a value from 0 to 1 with the RedTreeManager duration and
 * curve, and writing it as alpha onto the outline, ground, clouds and sky.
 */
using UnityEngine;
using UnityEngine.UI;

public class TreeBgContainer : MonoBehaviour {
	public GameObject PaintingOutline;
	public GameObject Ground;
	public GameObject TreeBackgroundClouds;
	public GameObject TreeBackgroundSky;

	public void Appear() {
		Pixelplacement.Tween.Value(
			0f,
			1f,
			(x) => OnFillerAnimating(x),
			MonoSingleton<RedTreeManager>.instance.TreeBgAppearDuration,
			0f,
			MonoSingleton<RedTreeManager>.instance.TreeBgAppearCurve,
			Pixelplacement.Tween.LoopType.None,
			null,
			() => OnFillerAnimationDone(),
			true
		);
	}

	private void OnFillerAnimating(float alpha) {
		// Activating on every step makes the backdrop show from the first tween value even if it
		// started inactive.
		gameObject.SetActive(true);
		Color color = PaintingOutline.GetComponent<SpriteRenderer>().color;
		color.a = alpha;
		PaintingOutline.GetComponent<SpriteRenderer>().color = color;
		color = Ground.GetComponent<Renderer>().material.color;
		color.a = alpha;
		Ground.GetComponent<Renderer>().material.color = color;
		// The outline and ground keep their own colours, but clouds and sky are forced to white
		// with only the alpha changed.
		color = Color.white;
		color.a = alpha;
		TreeBackgroundClouds.GetComponent<Renderer>().material.color = color;
		TreeBackgroundSky.GetComponent<Renderer>().material.color = color;
	}

	private void OnFillerAnimationDone() {

	}
}
