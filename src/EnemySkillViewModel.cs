/*
 * Models an enemy skill as four observable values, AOE, Value, SkillState and Duration, plus two
 * sender-only commands routed to an EnemySkillControllerBase. WireCommands pairs each command with
 * this instance as the sender, so the controller receives the skill that fired it. ParentEnemy is
 * a plain back-reference that EnemyViewModel fills in when a skill is assigned to its EnemySkill
 * property. It is neither serialized nor registered for binding. Write and Read round-trip the
 * four values by name after the base data.
 */
using Invert.StateMachine;


using System.Collections.Generic;

public class EnemySkillViewModel : EnemySkillViewModelBase
{
    public EnemySkillViewModel(EnemySkillControllerBase controller, bool initialize = true)
        : base(controller,initialize) { }

    public EnemySkillViewModel() { }

    public virtual P<float> AOEProperty { get { return _AOEProperty; } }

    public virtual float AOE { get { return _AOEProperty.Value; } set { _AOEProperty.Value = value; } }

    public virtual P<float> ValueProperty { get { return _ValueProperty; } }

    public virtual float Value { get { return _ValueProperty.Value; } set { _ValueProperty.Value = value; } }

    public virtual P<bool> SkillStateProperty { get { return _SkillStateProperty; } }

    public virtual bool SkillState { get { return _SkillStateProperty.Value; } set { _SkillStateProperty.Value = value; } }

    public virtual P<float> DurationProperty { get { return _DurationProperty; } }

    public virtual float Duration { get { return _DurationProperty.Value; } set { _DurationProperty.Value = value; } }

    public virtual CommandWithSender<EnemySkillViewModel> ActiveSkill { get { return _ActiveSkill; } set { _ActiveSkill = value; } }

    public virtual CommandWithSender<EnemySkillViewModel> Command { get { return _Command; } set { _Command = value; } }

    // Commands=2

    protected override void WireCommands(Controller controller)
    {
        // This is an as-cast, so a controller of another type leaves ctx null and building
        // ActiveSkill throws.
        var ctx = controller as EnemySkillControllerBase;
        ActiveSkill = new CommandWithSender<EnemySkillViewModel>(this,ctx.ActiveSkill );
        Command = new CommandWithSender<EnemySkillViewModel>(this,ctx.Command );
    }

    /// <summary>
    /// EnemyViewModel.EnemySkill's setter sets this when a non-null skill is assigned. It is a
    /// plain field rather than a P&lt;T&gt;, so assigning it directly raises nothing that bindings
    /// could observe.
    /// </summary>
    private EnemyViewModel _ParentEnemy;


    public virtual EnemyViewModel ParentEnemy { get { return _ParentEnemy; } set { _ParentEnemy = value; } }


    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("AOE", AOE);
        stream.SerializeFloat("Value", Value);
        // SkillState is a bool, so it uses SerializeBool, and Read must use the matching
        // DeserializeBool with the same key.
        stream.SerializeBool("SkillState", SkillState);
        stream.SerializeFloat("Duration", Duration);
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Each value is assigned through its public setter, so the restored value lands in the
        // same P<T> that FillProperties registers.
        AOE = stream.DeserializeFloat("AOE");
        Value = stream.DeserializeFloat("Value");
        SkillState = stream.DeserializeBool("SkillState");
        Duration = stream.DeserializeFloat("Duration");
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
        list.Add(new ViewModelPropertyInfo(_AOEProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_ValueProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_SkillStateProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_DurationProperty, false, false));
    }

    /// <summary>
    /// Use this method to bind to all view model commands. You should store the binding in a variable so that it can be unbound later.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // Neither command takes an argument, hence ParameterType typeof(void) for both.
        list.Add(new ViewModelCommandInfo("ActiveSkill", ActiveSkill) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("Command", Command) { ParameterType = typeof(void) });
    }

}
