/*
 * Holds a float Damage and a float Range as observable properties, and exposes three commands that
 * forward to a DamageSkillsControllerBase. WireCommands builds each command with this view model
 * as the sender, so running a command hands this instance to the matching controller handler.
 * Write and Read persist the two floats under fixed keys after the base class's data.
 * FillProperties and FillCommands register the same members for binding.
 */
using Invert.StateMachine;

using System;

using System.Collections.Generic;

public class DamageSkillsViewModel : DamageSkillsViewModelBase
{
    public DamageSkillsViewModel(DamageSkillsControllerBase controller, bool initialize = true)
        : base(controller,initialize) { }

    public DamageSkillsViewModel() { }

    public virtual P<float> DamageProperty { get { return _DamageProperty; } }

    /// <summary>
    /// Reads and writes go through _DamageProperty.Value, so the plain property and DamageProperty
    /// always share one value. Range below follows the same pattern.
    /// </summary>
    public virtual float Damage { get { return _DamageProperty.Value; } set { _DamageProperty.Value = value; } }

    public virtual P<float> RangeProperty { get { return _RangeProperty; } }

    public virtual float Range { get { return _RangeProperty.Value; } set { _RangeProperty.Value = value; } }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateDamage { get { return _UpdateDamage; } set { _UpdateDamage = value; } }

    public virtual CommandWithSenderAndArgument<DamageSkillsViewModel, float> UpdateAOE { get { return _UpdateAOE; } set { _UpdateAOE = value; } }

    // Commands=3

    protected override void WireCommands(Controller controller)
    {
        // The controller must be a DamageSkillsControllerBase. With any other type the as-cast
        // yields null, and building the first command on the next line throws.
        var ctx = controller as DamageSkillsControllerBase;
        UpdateDamage = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this,ctx.UpdateDamage );
        UpdateAOE = new CommandWithSenderAndArgument<DamageSkillsViewModel, float>(this,ctx.UpdateAOE );
        Command = new CommandWithSender<DamageSkillsViewModel>(this,ctx.Command );
    }

    public virtual CommandWithSender<DamageSkillsViewModel> Command { get { return _Command; } set { _Command = value; } }


    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // The keys written here must match the ones Read looks up. Renaming one stops data saved
        // under the old key from loading into that property.
        stream.SerializeFloat("Damage", Damage);
        stream.SerializeFloat("Range", Range);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        Damage = stream.DeserializeFloat("Damage");
        Range = stream.DeserializeFloat("Range");
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// Use this method to bind to all view model properties. You should store the binding in a variable so that it can be unbound later.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_DamageProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_RangeProperty, false, false));
    }

    /// <summary>
    /// Use this method to bind to all view model commands. You should store the binding in a variable so that it can be unbound later.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType mirrors each command's generic argument: float for the two argument
        // commands, and void for the sender-only Command.
        list.Add(new ViewModelCommandInfo("UpdateDamage", UpdateDamage) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("UpdateAOE", UpdateAOE) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void) });
    }

}
