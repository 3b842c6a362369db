/*
 * Holds tutorial bomb visuals that other objects switch on and off; the button collider is turned
 * on at start.
 */
using UnityEngine;

public class ZombieTutBomb : MonoBehaviour
{
	private void Start()
	{
		this.ButtonBombCollider.enabled = true;
	}

	public void HideEffect()
	{
		this.Effect.SetActive(false);
	}

	public void ShowBomb()
	{
		this.Bomb.SetActive(true);
	}

	public void ShowEffect()
	{
		this.Effect.SetActive(true);
	}

	public void HideBomb()
	{
		this.Bomb.SetActive(false);
	}

	public void ResetTween()
	{
		// Each tween is rewound before it plays, so every call restarts the slide and the scale
		// from their first frame, with the effect shown and the bomb hidden.
		this.TweenSprite.ResetToBeginning();
		this.TweenSprite.PlayForward();
		this.Effect.SetActive(true);
		this.Bomb.SetActive(false);
		this.TweenScaleSprite.ResetToBeginning();
		this.TweenScaleSprite.PlayForward();
	}

	public GameObject Effect;

	public GameObject Bomb;

	public TweenPosition TweenSprite;

	public TweenScale TweenScaleSprite;

	public BoxCollider2D ButtonBombCollider;
}
