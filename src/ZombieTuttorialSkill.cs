/*
 * Shows a tutorial only while its PlayerPrefs key is zero, disabling pause during it and then
 * storing 1 so later starts destroy the tutorial object instead.
 */
using System;
using UniRx;
using UnityEngine;

public class ZombieTuttorialSkill : MonoBehaviour
{
	private void Start()
	{
		if (PlayerPrefs.GetInt(this.KEYSave, 0) == 0)
		{
			// The null check makes the button optional; a missing one is skipped.
			if (this.BoxColliderButton)
			{
				this.BoxColliderButton.enabled = false;
			}
			// The delay lets the scene run briefly before the tutorial appears.
			Observable.Timer(TimeSpan.FromSeconds(this.TimeToShowTut)).Subscribe(delegate(long _)
			{
				this.ColliderButtonPause.enabled = false;
				this.Background.SetActive(true);
				this.TutPrefab.SetActive(true);
				PlayerPrefs.SetInt(this.KEYSave, 1);
			}).DisposeWith(base.gameObject);
		}
		else
		{
			UnityEngine.Object.Destroy(this.TutPrefab);
		}
	}

	public string KEYSave;

	public BoxCollider2D BoxColliderButton;

	public GameObject TutPrefab;

	public float TimeToShowTut;

	public GameObject Background;

	public BoxCollider2D ColliderButtonPause;
}
