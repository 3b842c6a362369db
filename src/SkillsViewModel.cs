/*
 * Exposes the fields of SkillsViewModelBase through virtual properties, wires its two commands to
 * a SkillsControllerBase, and handles the cooldown for serialization and for the property and
 * command lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillsViewModel : SkillsViewModelBase
{
	public SkillsViewModel(SkillsControllerBase controller, bool initialize = true) : base (controller, initialize) {}
	public SkillsViewModel() : base() {}
	

	public virtual P<float> CooldownTimeProperty
	{
		get { return _CooldownTimeProperty; }
	}
	public virtual float CooldownTime
	{
		// Reads and writes go straight to the underlying P value, so Bind must have created the
		// property first.
		get { return _CooldownTimeProperty.Value; }
		set { _CooldownTimeProperty.Value = value; }
	}

	
	public virtual CommandWithSenderAndArgument<SkillsViewModel,float> UpdateCooldown
	{
		get { return _UpdateCooldown; }
		set { _UpdateCooldown = value; }
	}
	
	public virtual CommandWithSender<SkillsViewModel> Command
	{
		get { return _Command; }
		set { _Command = value; }
	}
	
	protected override void WireCommands(Controller controller)
	{
		// The controller must be a SkillsControllerBase, because the as cast gives null otherwise
		// and reading UpdateCooldown from it then throws a NullReferenceException.
		SkillsControllerBase typedController= controller as SkillsControllerBase;
		UpdateCooldown = new CommandWithSenderAndArgument<SkillsViewModel,float>(this, typedController.UpdateCooldown);
		Command = new CommandWithSender<SkillsViewModel>(this, typedController.Command);
	}

	
	public override void Write(ISerializerStream stream)
	{
		// Base data is written first and Read also reads it first, which keeps the order the same
		// in both; the key CooldownTime must match in both methods.
		base.Write(stream);
		stream.SerializeFloat("CooldownTime", CooldownTime);
	}

	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		CooldownTime = stream.DeserializeFloat("CooldownTime");
	}

	public override void Unbind()
	{
		base.Unbind();

	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(_CooldownTimeProperty, false, false, false, false));

	}
	
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// ParameterType mirrors each command's argument: float for UpdateCooldown, and void for
		// Command, which takes none.
		list.Add(new ViewModelCommandInfo("UpdateCooldown", UpdateCooldown) { ParameterType = typeof(float) });
		list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void) });
	}

}
