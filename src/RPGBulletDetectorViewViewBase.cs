/*
 * Resolves the same RPGBulletController as the collision view to request its view model; Bind only
 * runs base.Bind.
 */
using UnityEngine;
using UFrame;

public class RPGBulletDetectorViewViewBase: RPGBulletViewBase  {
	
	/// <summary>
	/// Requests a new RPGBulletViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
	}
	
	public override void Bind() {
		base.Bind();
	}
	
}
