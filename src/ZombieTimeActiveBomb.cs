/*
 * Plays a countdown sound, and after CountdownTime seconds spawns BombPrefab at this object's
 * position, destroys this object and plays a hit sound.
 */
using System;
using System.Collections;
using UnityEngine;

public class ZombieTimeActiveBomb : MonoBehaviour
{
	private void Start()
	{
		AudioController.Play("DragBombCountdown");
		base.StartCoroutine(this.WaitForActiveBomb());
	}

	private IEnumerator WaitForActiveBomb()
	{
		yield return new WaitForSeconds(this.CountdownTime);
		UnityEngine.Object.Instantiate<GameObject>(this.BombPrefab, base.gameObject.transform.position, Quaternion.identity);
		// Destroy is deferred to the end of the frame, so the sound below still plays.
		UnityEngine.Object.Destroy(base.gameObject);
		AudioController.Play("GreenHit");
		yield break;
	}

	public GameObject BombPrefab;

	public float CountdownTime;
}
