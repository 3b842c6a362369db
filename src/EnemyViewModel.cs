/*
 * Models an enemy with many observable values (speed, cooldown, money, attack flags, stop time and
 * more), two state-machine properties, a nested EnemySkillViewModel and eleven commands routed to
 * an EnemyControllerBase. The Compute overrides at the top derive three booleans from
 * EnemyIntention alone. WireCommands runs the base wiring first, then binds each command to this
 * instance as the sender. Write and Read persist every non-computed property by name; they save
 * states as their names and the nested skill only on deep serialization. ParentSpawnWave and
 * ParentTombStone are plain back-references kept out of both.
 */
using Invert.StateMachine;


using System.Collections.Generic;

public class EnemyViewModel : EnemyViewModelBase
{
    /// <summary>
    /// Returns true only while EnemyIntention is CollisionRedBullet. For example, with
    /// EnemyIntention set to CollisionPurpleBullet this returns false and the purple variant below
    /// returns true. It reads no other state.
    /// </summary>
    public override bool ComputeEnemyComputedPropertyCollisionRedBullet()
    {
        return EnemyIntention == EnemyIntention.CollisionRedBullet;
    }

    public override bool ComputeEnemyComputedPropertyCollisionPurpleBullet()
    {
        return EnemyIntention == EnemyIntention.CollisionPurpleBullet;
    }

    /// <summary>
    /// Compares against EnemyIntention.CollisionGreenBullet, from the same Collision-prefixed set
    /// of members the other two use.
    /// </summary>
    public override bool ComputeEnemyComputedPropertyGreenBullet()
    {
        return EnemyIntention == EnemyIntention.CollisionGreenBullet;
    }

    public EnemyViewModel(EnemyControllerBase controller, bool initialize = true)
        : base(controller,initialize) { }

    public EnemyViewModel() { }

    public virtual P<float> SpeedProperty { get { return _SpeedProperty; } }

    public virtual float Speed { get { return _SpeedProperty.Value; } set { _SpeedProperty.Value = value; } }

    /// <summary>
    /// Unlike the P&lt;T&gt; pairs, this exposes an EnemyStateMachine, and StateEnemy reads or
    /// writes its current State. Read restores it by name through SetState rather than through this
    /// setter.
    /// </summary>
    public virtual EnemyStateMachine StateEnemyProperty { get { return _StateEnemyProperty; } }

    public virtual State StateEnemy { get { return _StateEnemyProperty.Value; } set { _StateEnemyProperty.Value = value; } }

    public virtual P<int> _idProperty { get { return __idProperty; } }

    public virtual int _id { get { return __idProperty.Value; } set { __idProperty.Value = value; } }

    public virtual P<float> CooldownProperty { get { return _CooldownProperty; } }

    public virtual float Cooldown { get { return _CooldownProperty.Value; } set { _CooldownProperty.Value = value; } }

    public virtual P<bool> SkillProperty { get { return _SkillProperty; } }

    public virtual bool Skill { get { return _SkillProperty.Value; } set { _SkillProperty.Value = value; } }

    public virtual P<EnemySkillViewModel> EnemySkillProperty { get { return _EnemySkillProperty; } }

    /// <summary>
    /// Assigning a non-null skill also points its ParentEnemy back at this enemy, so the link holds
    /// whether the skill is set in code or restored by Read. Assigning null stores null and leaves
    /// the previous skill's ParentEnemy untouched.
    /// </summary>
    public virtual EnemySkillViewModel EnemySkill { get { return _EnemySkillProperty.Value; } set { _EnemySkillProperty.Value = value; if  (value  != null) { value.ParentEnemy = this; } } }

    public virtual P<bool> SkillStateProperty { get { return _SkillStateProperty; } }

    public virtual bool SkillState { get { return _SkillStateProperty.Value; } set { _SkillStateProperty.Value = value; } }

    public virtual P<int> MoneyProperty { get { return _MoneyProperty; } }

    public virtual int Money { get { return _MoneyProperty.Value; } set { _MoneyProperty.Value = value; } }

    public virtual P<EnemyIntention> EnemyIntentionProperty { get { return _EnemyIntentionProperty; } }

    /// <summary>
    /// The value is stored as the enum but serialized as its int value. The numeric values of the
    /// EnemyIntention members must therefore stay stable for saved data to load as the same
    /// intention.
    /// </summary>
    public virtual EnemyIntention EnemyIntention { get { return _EnemyIntentionProperty.Value; } set { _EnemyIntentionProperty.Value = value; } }

    public virtual EnemyStateMachineCollisionBullets EnemyStateCollisionBulletsProperty { get { return _EnemyStateCollisionBulletsProperty; } }

    public virtual State EnemyStateCollisionBullets { get { return _EnemyStateCollisionBulletsProperty.Value; } set { _EnemyStateCollisionBulletsProperty.Value = value; } }

    public virtual P<float> StopTimeProperty { get { return _StopTimeProperty; } }

    public virtual float StopTime { get { return _StopTimeProperty.Value; } set { _StopTimeProperty.Value = value; } }

    public virtual P<bool> ShouldAttackProperty { get { return _ShouldAttackProperty; } }

    public virtual bool ShouldAttack { get { return _ShouldAttackProperty.Value; } set { _ShouldAttackProperty.Value = value; } }

    public virtual P<bool> ShouldAttackMeleeProperty { get { return _ShouldAttackMeleeProperty; } }

    public virtual bool ShouldAttackMelee { get { return _ShouldAttackMeleeProperty.Value; } set { _ShouldAttackMeleeProperty.Value = value; } }

    public virtual P<bool> ShouldAttackTowerProperty { get { return _ShouldAttackTowerProperty; } }

    public virtual bool ShouldAttackTower { get { return _ShouldAttackTowerProperty.Value; } set { _ShouldAttackTowerProperty.Value = value; } }

    public virtual P<int> MoneyForBuySoldierProperty { get { return _MoneyForBuySoldierProperty; } }

    public virtual int MoneyForBuySoldier { get { return _MoneyForBuySoldierProperty.Value; } set { _MoneyForBuySoldierProperty.Value = value; } }

    public virtual P<bool> ShouldAttackSoldierFlyProperty { get { return _ShouldAttackSoldierFlyProperty; } }

    public virtual bool ShouldAttackSoldierFly { get { return _ShouldAttackSoldierFlyProperty.Value; } set { _ShouldAttackSoldierFlyProperty.Value = value; } }

    /// <summary>
    /// This holds the result of ComputeEnemyComputedPropertyCollisionRedBullet and is left out of
    /// Write and Read. Only EnemyIntention, its input, is saved; the two computed properties below
    /// are handled the same way.
    /// </summary>
    public virtual P<bool> EnemyComputedPropertyCollisionRedBulletProperty { get { return _EnemyComputedPropertyCollisionRedBulletProperty; } }

    public virtual bool EnemyComputedPropertyCollisionRedBullet { get { return _EnemyComputedPropertyCollisionRedBulletProperty.Value; } set { _EnemyComputedPropertyCollisionRedBulletProperty.Value = value; } }

    public virtual P<bool> EnemyComputedPropertyCollisionPurpleBulletProperty { get { return _EnemyComputedPropertyCollisionPurpleBulletProperty; } }

    public virtual bool EnemyComputedPropertyCollisionPurpleBullet { get { return _EnemyComputedPropertyCollisionPurpleBulletProperty.Value; } set { _EnemyComputedPropertyCollisionPurpleBulletProperty.Value = value; } }

    public virtual P<bool> EnemyComputedPropertyGreenBulletProperty { get { return _EnemyComputedPropertyGreenBulletProperty; } }

    public virtual bool EnemyComputedPropertyGreenBullet { get { return _EnemyComputedPropertyGreenBulletProperty.Value; } set { _EnemyComputedPropertyGreenBulletProperty.Value = value; } }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthUp { get { return _HealthUp; } set { _HealthUp = value; } }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> Stop { get { return _Stop; } set { _Stop = value; } }

    public virtual CommandWithSender<EnemyViewModel> ActiveSkill { get { return _ActiveSkill; } set { _ActiveSkill = value; } }

    public virtual CommandWithSender<EnemyViewModel> cmdUpdateEnemy { get { return _cmdUpdateEnemy; } set { _cmdUpdateEnemy = value; } }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> SpeedChange { get { return _SpeedChange; } set { _SpeedChange = value; } }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, float> HealthChange { get { return _HealthChange; } set { _HealthChange = value; } }

    public virtual CommandWithSenderAndArgument<EnemyViewModel, int> MoneyChange { get { return _MoneyChange; } set { _MoneyChange = value; } }

    public virtual CommandWithSender<EnemyViewModel> cmdAttack { get { return _cmdAttack; } set { _cmdAttack = value; } }

    public virtual CommandWithSender<EnemyViewModel> cmdAttackSoldierMelee { get { return _cmdAttackSoldierMelee; } set { _cmdAttackSoldierMelee = value; } }

    public virtual CommandWithSender<EnemyViewModel> cmdAttackTower { get { return _cmdAttackTower; } set { _cmdAttackTower = value; } }

    public virtual CommandWithSender<EnemyViewModel> cmdAttackSoldierFly { get { return _cmdAttackSoldierFly; } set { _cmdAttackSoldierFly = value; } }

    // Commands=11

    protected override void WireCommands(Controller controller)
    {
        // The base wiring runs before these assignments, so anything the base class sets up
        // already exists when the eleven commands below are bound to the controller.
        base.WireCommands(controller);
        // If controller is not an EnemyControllerBase, ctx is null and the first command below
        // throws while it is being built.
        var ctx = controller as EnemyControllerBase;
        HealthUp = new CommandWithSenderAndArgument<EnemyViewModel, float>(this,ctx.HealthUp );
        Stop = new CommandWithSenderAndArgument<EnemyViewModel, float>(this,ctx.Stop );
        ActiveSkill = new CommandWithSender<EnemyViewModel>(this,ctx.ActiveSkill );
        cmdUpdateEnemy = new CommandWithSender<EnemyViewModel>(this,ctx.cmdUpdateEnemy );
        SpeedChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this,ctx.SpeedChange );
        HealthChange = new CommandWithSenderAndArgument<EnemyViewModel, float>(this,ctx.HealthChange );
        MoneyChange = new CommandWithSenderAndArgument<EnemyViewModel, int>(this,ctx.MoneyChange );
        cmdAttack = new CommandWithSender<EnemyViewModel>(this,ctx.cmdAttack );
        cmdAttackSoldierMelee = new CommandWithSender<EnemyViewModel>(this,ctx.cmdAttackSoldierMelee );
        cmdAttackTower = new CommandWithSender<EnemyViewModel>(this,ctx.cmdAttackTower );
        cmdAttackSoldierFly = new CommandWithSender<EnemyViewModel>(this,ctx.cmdAttackSoldierFly );
    }

    /// <summary>
    /// These are plain fields, not P&lt;T&gt; properties. They are not serialized and not listed in
    /// FillProperties, so whoever assigns them must set them again after a Read.
    /// </summary>
    private SpawnWaveViewModel _ParentSpawnWave;

    private TombStoneViewModel _ParentTombStone;


    public virtual SpawnWaveViewModel ParentSpawnWave { get { return _ParentSpawnWave; } set { _ParentSpawnWave = value; } }

    public virtual TombStoneViewModel ParentTombStone { get { return _ParentTombStone; } set { _ParentTombStone = value; } }


    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("Speed", Speed);
        // A state is saved by its Name, so StateEnemy must be non-null here or accessing .Name
        // throws. The same applies to EnemyStateCollisionBullets below.
        stream.SerializeString("StateEnemy",StateEnemy.Name);
        stream.SerializeInt("_id", _id);
        stream.SerializeFloat("Cooldown", Cooldown);
        stream.SerializeBool("Skill", Skill);
        // The nested skill is written only on deep serialization; a shallow write omits it
        // entirely. Read applies the same guard, so the keys stay in step.
        if(stream.DeepSerialize) stream.SerializeObject("EnemySkill", EnemySkill);
        stream.SerializeBool("SkillState", SkillState);
        stream.SerializeInt("Money", Money);
        stream.SerializeInt("EnemyIntention", (int)EnemyIntention);
        stream.SerializeString("EnemyStateCollisionBullets",EnemyStateCollisionBullets.Name);
        stream.SerializeFloat("StopTime", StopTime);
        stream.SerializeBool("ShouldAttack", ShouldAttack);
        stream.SerializeBool("ShouldAttackMelee", ShouldAttackMelee);
        stream.SerializeBool("ShouldAttackTower", ShouldAttackTower);
        stream.SerializeInt("MoneyForBuySoldier", MoneyForBuySoldier);
        stream.SerializeBool("ShouldAttackSoldierFly", ShouldAttackSoldierFly);
    }

    /// <summary>
    /// Values are read with the same keys and in the same order that Write uses, with base data
    /// first. Each assignment goes through its public setter except for the two state machines.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        Speed = stream.DeserializeFloat("Speed");
        // Passes the saved name to the state machine's SetState instead of going through the
        // StateEnemy setter, which takes a State object.
        _StateEnemyProperty.SetState(stream.DeserializeString("StateEnemy"));
        _id = stream.DeserializeInt("_id");
        Cooldown = stream.DeserializeFloat("Cooldown");
        Skill = stream.DeserializeBool("Skill");
        // On a shallow read, EnemySkill keeps whatever it held before. On a deep read, the
        // deserialized skill goes through the setter, which also sets its ParentEnemy to this
        // enemy.
        if (stream.DeepSerialize) EnemySkill = stream.DeserializeObject<global::EnemySkillViewModel>("EnemySkill");
        SkillState = stream.DeserializeBool("SkillState");
        Money = stream.DeserializeInt("Money");
        // Reverses the int cast in Write. For example, an intention saved as 2 comes back as
        // whichever EnemyIntention member has the value 2.
        EnemyIntention = (EnemyIntention)stream.DeserializeInt("EnemyIntention");
        _EnemyStateCollisionBulletsProperty.SetState(stream.DeserializeString("EnemyStateCollisionBullets"));
        StopTime = stream.DeserializeFloat("StopTime");
        ShouldAttack = stream.DeserializeBool("ShouldAttack");
        ShouldAttackMelee = stream.DeserializeBool("ShouldAttackMelee");
        ShouldAttackTower = stream.DeserializeBool("ShouldAttackTower");
        MoneyForBuySoldier = stream.DeserializeInt("MoneyForBuySoldier");
        ShouldAttackSoldierFly = stream.DeserializeBool("ShouldAttackSoldierFly");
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
        list.Add(new ViewModelPropertyInfo(_SpeedProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_StateEnemyProperty, false, false));
        list.Add(new ViewModelPropertyInfo(__idProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_CooldownProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_SkillProperty, false, false));
        // This is the only entry with the first flag set, and the only property here that holds
        // another view model.
        list.Add(new ViewModelPropertyInfo(_EnemySkillProperty, true, false));
        list.Add(new ViewModelPropertyInfo(_SkillStateProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyProperty, false, false));
        // This is the only entry that passes a third flag, set to true, and the only enum-typed
        // property in the list.
        list.Add(new ViewModelPropertyInfo(_EnemyIntentionProperty, false, false,true));
        list.Add(new ViewModelPropertyInfo(_EnemyStateCollisionBulletsProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_StopTimeProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldAttackProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldAttackMeleeProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldAttackTowerProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_MoneyForBuySoldierProperty, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldAttackSoldierFlyProperty, false, false));
        // These three are the properties tied to the Compute overrides at the top of the class,
        // and the only ones passing a fifth argument of true.
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyCollisionRedBulletProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyCollisionPurpleBulletProperty, false, false, false, true));
        list.Add(new ViewModelPropertyInfo(_EnemyComputedPropertyGreenBulletProperty, false, false, false, true));
    }

    /// <summary>
    /// Use this method to bind to all view model commands. You should store the binding in a variable so that it can be unbound later.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType matches each command's generic argument: float for HealthUp, Stop,
        // SpeedChange and HealthChange, int for MoneyChange, and void for the six sender-only
        // commands.
        list.Add(new ViewModelCommandInfo("HealthUp", HealthUp) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("Stop", Stop) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("ActiveSkill", ActiveSkill) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdUpdateEnemy", cmdUpdateEnemy) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("SpeedChange", SpeedChange) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("HealthChange", HealthChange) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("MoneyChange", MoneyChange) { ParameterType = typeof(int) });
        list.Add(new ViewModelCommandInfo("cmdAttack", cmdAttack) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdAttackSoldierMelee", cmdAttackSoldierMelee) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdAttackTower", cmdAttackTower) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdAttackSoldierFly", cmdAttackSoldierFly) { ParameterType = typeof(void) });
    }

}
