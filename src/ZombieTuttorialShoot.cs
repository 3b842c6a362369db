/*
 * Ends a tutorial overlay: DestroyGameObj restores normal game speed, hides the background,
 * re-enables the pause collider and destroys this object.
 */
using System;
using UnityEngine;

public class ZombieTuttorialShoot : MonoBehaviour
{
	public void EnableCollider()
	{
		this.ButtonCollider.enabled = true;
	}

	public void DestroyGameObj()
	{
		Time.timeScale = 1f;
		this.Background.SetActive(false);
		this.ColliderButtonPause.enabled = true;
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public GameObject Background;

	public BoxCollider2D ButtonCollider;

	public BoxCollider2D ColliderButtonPause;
}
