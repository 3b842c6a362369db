using UnityEngine;

/// <summary>
/// Generated view base of the range bullet: binds its health to HealthChanged.
/// </summary>
public class SoldierRangeBulletViewViewBase : SoldierRangeBulletViewBase
{
	// Specify if automatically search for HealthChanged method
	[UnityEngine.HideInInspector]
	[UFToggleGroup("Health"), UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;
	// Define notify value changed handler method
	public virtual void HealthChanged(float value) { }

	public override void Bind()
	{
		base.Bind();
		if(_BindHealth)
		{
			ViewBindings.BindProperty<float>(this, SoldierRangeBullet._HealthProperty, new System.Action<float>(HealthChanged), true);
		}
	}
}
