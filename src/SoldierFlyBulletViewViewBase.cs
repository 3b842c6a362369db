using UnityEngine;

/// <summary>
/// Generated view base of the flying soldier's bullet: makes a view for each explosion added.
/// </summary>
public class SoldierFlyBulletViewViewBase : SoldierFlyBulletViewBase
{
	[UnityEngine.HideInInspector]
	[UFGroup("Expolosion")]
	public bool _ExpolosionSceneFirst;
	[UnityEngine.HideInInspector]
	[UFGroup("Expolosion")]
	public Transform _ExpolosionContainer;
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Expolosion")]
	public bool _BindExpolosion = true;
	// Define factory method to create view node when list item is added
	public virtual ViewBase CreateExpolosionView(SoldierFlyBulletExpolosionViewModel item) { return InstantiateView(item); }
	// Define notify handler when list item view is created
	public virtual void ExpolosionAdded(ViewBase item) { }
	// Define notify handler when list item view is going to be destroyed
	public virtual void ExpolosionRemoved(ViewBase item) { }

	public override void Bind()
	{
		base.Bind();
		if(_BindExpolosion)
		{
			ViewBindings.BindToViewCollection<SoldierFlyBulletExpolosionViewModel>(this, SoldierFlyBullet._ExpolosionProperty, (ViewModel viewModel) => { return CreateExpolosionView(viewModel as SoldierFlyBulletExpolosionViewModel); }, ExpolosionAdded, ExpolosionRemoved, _ExpolosionContainer, _ExpolosionSceneFirst);
		}
	}
}
