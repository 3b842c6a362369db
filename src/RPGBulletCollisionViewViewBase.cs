/*
 * Gets an RPGBulletViewModel through RequestViewModel with the container's RPGBulletController;
 * Bind keeps only the base class bindings.
 */
using UnityEngine;
using UFrame;

public class RPGBulletCollisionViewViewBase: RPGBulletViewBase  {
	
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
