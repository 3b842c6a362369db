/*
 * Copies one sorting layer name onto the renderer of every particle system under this object, once
 * at start.
 */
using UnityEngine;

public class ZombieSetSortingLayer : MonoBehaviour
{
	private void Start()
	{
		this.particle = base.GetComponentsInChildren<ParticleSystem>();
		for (int i = 0; i < this.particle.Length; i++)
		{
			this.particle[i].GetComponent<Renderer>().sortingLayerName = this.SortingLayerName;
		}
	}

	public string SortingLayerName;

	protected ParticleSystem[] particle;
}
