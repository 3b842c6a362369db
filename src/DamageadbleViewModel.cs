using Invert.StateMachine;


using System.Collections.Generic;

/// <summary>
/// View model for a unit that takes damage. ApplyDamage is forwarded to the controller with this
/// view model as sender.
/// </summary>
public class DamageadbleViewModel : DamageadbleViewModelBase
{
    public DamageadbleViewModel(DamageadbleControllerBase controller, bool initialize = true)
        : base(controller,initialize) { }

    public DamageadbleViewModel() { }

    public virtual P<float> HealthProperty { get { return _HealthProperty; } }

    public virtual float Health { get { return _HealthProperty.Value; } set { _HealthProperty.Value = value; } }

    public virtual P<float> DamageProperty { get { return _DamageProperty; } }

    public virtual float Damage { get { return _DamageProperty.Value; } set { _DamageProperty.Value = value; } }

    public virtual CommandWithSenderAndArgument<DamageadbleViewModel, float> ApplyDamage { get { return _ApplyDamage; } set { _ApplyDamage = value; } }

    // Commands=1

    protected override void WireCommands(Controller controller)
    {
        // The as-cast gives null for any controller other than a DamageadbleControllerBase, and
        // the next line then throws NullReferenceException.
        var ctx = controller as DamageadbleControllerBase;
        ApplyDamage = new CommandWithSenderAndArgument<DamageadbleViewModel, float>(this,ctx.ApplyDamage );
    }

    /// <summary>
    /// Health and Damage are saved under fixed keys that Read must use unchanged.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("Health", Health);
        stream.SerializeFloat("Damage", Damage);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        Health = stream.DeserializeFloat("Health");
        Damage = stream.DeserializeFloat("Damage");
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
        list.Add(new ViewModelPropertyInfo(_HealthProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_DamageProperty, false, false));
    }

    /// <summary>
    /// Use this method to bind to all view model commands. You should store the binding in a variable so that it can be unbound later.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ApplyDamage carries a float, so its ParameterType is float.
        list.Add(new ViewModelCommandInfo("ApplyDamage", ApplyDamage) { ParameterType = typeof(float) });
    }

}
