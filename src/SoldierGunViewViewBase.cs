using Invert.StateMachine;
using UnityEngine;
#if UNITY_EDITOR
#endif
using System;
[System.Serializable]
public class SoldierGunViewViewBase : SoldierGunViewBase
{
    /// <summary>
    /// The scene or assets path to Bullet
    /// </summary>
    [UFGroup("Bullet")]
    [HideInInspector]
	public bool _BulletSceneFirst = false;

    /// <summary>
    /// The scene or assets path to Bullet
    /// </summary>
    [UFGroup("Bullet")]
    [HideInInspector]
	public Transform _BulletContainer;

    [UFToggleGroup("Bullet")]
    [HideInInspector]
	public bool _BindBullet = true;

    /// <summary>
    /// Creates a new instance of the ViewModel that this view binds to.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SoldierGunController>());
    }

    /// <summary>
    /// Creates the view for Bullet.
    /// </summary>
    public virtual ViewBase CreateBulletView(SoldierRangeBulletViewModel item)
    {
        return InstantiateView(item);
    }


    /// <summary>
    /// Called when a view is added to the Bullet collection
    /// </summary>
    public virtual void BulletAdded(ViewBase item)
    {

    }
    
    /// <summary>
    /// Called when a view is removed from a Bullet collection
    /// </summary>
    public virtual void BulletRemoved(ViewBase item)
    {

    }

	/// <summary>
	/// Setup the bindings.
	/// </summary>
	public override void Bind()
	{
		base.Bind();
        if (_BindBullet)
        {
            this.BindToViewCollection(SoldierGun._BulletProperty, (viewModel) => CreateBulletView(viewModel as SoldierRangeBulletViewModel), BulletAdded, BulletRemoved, _BulletContainer, _BulletSceneFirst);
        }
    }
}
