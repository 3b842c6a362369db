using System;
using UnityEngine;
using UFrame;

/// <summary>
/// Enemy skill view base; SkillStateChanged is the single place to react to the skill turning on or
/// off.
/// </summary>
public class EnemySkillViewViewBase: EnemySkillViewBase  {

	/// <summary>
	/// Flag to indicate if the view should bind to the controller.
	/// </summary>
	[HideInInspector]
	[UFRequireInstanceMethod("SkillStateChanged")]
	[UFToggleGroup("SkillState")]
	public bool _BindSkillState = true;
	
	/// <summary>
	/// Requests a new EnemySkillViewModel
	/// </summary>
	public override global::UFrame.ViewModel CreateModel() {
		return RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
	}

	/// <summary>
	/// Handle SkillState property changes.
	/// </summary>
	public virtual void SkillStateChanged(System.Boolean value)
	{
	 	// This method is meant to be overridden.
	}
	
	public override void Bind() {
		base.Bind();
		
		if (_BindSkillState)
		{
			// Also called once at bind with the current state, so the handler must be idempotent.
			ViewBindings.BindProperty<System.Boolean>(this, EnemySkill._SkillStateProperty, SkillStateChanged, true);
		}
		
	}
}
