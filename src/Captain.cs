/*
 * A state-machine state named "Captain" that holds nineteen outgoing transitions. Their names
 * cover bomb, rocket, stop-time, reward, health, crit, sprint and vanguard targets, plus one for
 * the ComeToUs state. Each transition lives in a private field behind a virtual get/set property,
 * and this class assigns none of them itself. Each private ...Transition method reads its property
 * and hands the value to the inherited Transition call, so it fires whatever the property holds at
 * that moment.
 */
using Invert.StateMachine;

public class Captain : Invert.StateMachine.State {
    
    /// <summary>
    /// Backing fields start as null and stay null until their property setter runs. The forwarding
    /// methods read them only through the properties.
    /// </summary>
    private StateTransition _GoMoneyDropAmount;
    
    private StateTransition _GoStateReward;
    
    private StateTransition _GoIncreaseCritChange;
    
    private StateTransition _GoIncreaseBaseHP;
    
    private StateTransition _GoBombAOE;
    
    private StateTransition _GoBombDamage;
    
    private StateTransition _GoBombCooldown;
    
    private StateTransition _GoBombMiniStun;
    
    private StateTransition _GoRocketAOE;
    
    private StateTransition _GoRocketDamage;
    
    private StateTransition _GoRocketCooldown;
    
    private StateTransition _GoRocketDouble;
    
    /// <summary>
    /// Duration and cooldown transitions come in two pairs, Firt and Second, and each transition
    /// has its own field.
    /// </summary>
    private StateTransition _GoStopTimeFirtDuration;
    
    private StateTransition _GoStopTimeFirtCooldown;
    
    private StateTransition _GoStopTimeSecondDuration;
    
    private StateTransition _GoStopTimeSecondCooldown;
    
    private StateTransition _GoSprint;
    
    private StateTransition _GoVanguard;
    
    /// <summary>
    /// Named for the ComeToUs state, whose class holds a GoCaptain transition in turn. Which state
    /// each one actually leads to depends on what gets assigned.
    /// </summary>
    private StateTransition _GoComeToUs;
    
    public Captain() {
    }
    
    /// <summary>
    /// Virtual so a subclass can supply its own transition. GoMoneyDropAmountTransition reads
    /// through this property rather than the field, so an override changes what that method fires.
    /// </summary>
    public virtual StateTransition GoMoneyDropAmount {
        get {
            return this._GoMoneyDropAmount;
        }
        set {
            this._GoMoneyDropAmount = value;
        }
    }
    
    public virtual StateTransition GoStateReward {
        get {
            return this._GoStateReward;
        }
        set {
            this._GoStateReward = value;
        }
    }
    
    public virtual StateTransition GoIncreaseCritChange {
        get {
            return this._GoIncreaseCritChange;
        }
        set {
            this._GoIncreaseCritChange = value;
        }
    }
    
    public virtual StateTransition GoIncreaseBaseHP {
        get {
            return this._GoIncreaseBaseHP;
        }
        set {
            this._GoIncreaseBaseHP = value;
        }
    }
    
    public virtual StateTransition GoBombAOE {
        get {
            return this._GoBombAOE;
        }
        set {
            this._GoBombAOE = value;
        }
    }
    
    public virtual StateTransition GoBombDamage {
        get {
            return this._GoBombDamage;
        }
        set {
            this._GoBombDamage = value;
        }
    }
    
    public virtual StateTransition GoBombCooldown {
        get {
            return this._GoBombCooldown;
        }
        set {
            this._GoBombCooldown = value;
        }
    }
    
    public virtual StateTransition GoBombMiniStun {
        get {
            return this._GoBombMiniStun;
        }
        set {
            this._GoBombMiniStun = value;
        }
    }
    
    public virtual StateTransition GoRocketAOE {
        get {
            return this._GoRocketAOE;
        }
        set {
            this._GoRocketAOE = value;
        }
    }
    
    public virtual StateTransition GoRocketDamage {
        get {
            return this._GoRocketDamage;
        }
        set {
            this._GoRocketDamage = value;
        }
    }
    
    public virtual StateTransition GoRocketCooldown {
        get {
            return this._GoRocketCooldown;
        }
        set {
            this._GoRocketCooldown = value;
        }
    }
    
    public virtual StateTransition GoRocketDouble {
        get {
            return this._GoRocketDouble;
        }
        set {
            this._GoRocketDouble = value;
        }
    }
    
    /// <summary>
    /// Assigning a new transition here affects only later calls of
    /// GoStopTimeFirtDurationTransition, because nothing caches the earlier value.
    /// </summary>
    public virtual StateTransition GoStopTimeFirtDuration {
        get {
            return this._GoStopTimeFirtDuration;
        }
        set {
            this._GoStopTimeFirtDuration = value;
        }
    }
    
    public virtual StateTransition GoStopTimeFirtCooldown {
        get {
            return this._GoStopTimeFirtCooldown;
        }
        set {
            this._GoStopTimeFirtCooldown = value;
        }
    }
    
    public virtual StateTransition GoStopTimeSecondDuration {
        get {
            return this._GoStopTimeSecondDuration;
        }
        set {
            this._GoStopTimeSecondDuration = value;
        }
    }
    
    public virtual StateTransition GoStopTimeSecondCooldown {
        get {
            return this._GoStopTimeSecondCooldown;
        }
        set {
            this._GoStopTimeSecondCooldown = value;
        }
    }
    
    /// <summary>
    /// Sprint and Vanguard use the same field-plus-virtual-property form as the skill transitions
    /// above.
    /// </summary>
    public virtual StateTransition GoSprint {
        get {
            return this._GoSprint;
        }
        set {
            this._GoSprint = value;
        }
    }
    
    public virtual StateTransition GoVanguard {
        get {
            return this._GoVanguard;
        }
        set {
            this._GoVanguard = value;
        }
    }
    
    public virtual StateTransition GoComeToUs {
        get {
            return this._GoComeToUs;
        }
        set {
            this._GoComeToUs = value;
        }
    }
    
    /// <summary>
    /// Fixed state name returned on every read. Captain and ComeToUs differ in this string and in
    /// whether they carry GoComeToUs or GoCaptain.
    /// </summary>
    public override string Name {
        get {
            return "Captain";
        }
    }
    
    /// <summary>
    /// Passes the current GoMoneyDropAmount value to the inherited Transition. The same one-line
    /// pattern repeats for every transition below, each bound to its own property.
    /// </summary>
    private void GoMoneyDropAmountTransition() {
        this.Transition(this.GoMoneyDropAmount);
    }
    
    private void GoStateRewardTransition() {
        this.Transition(this.GoStateReward);
    }
    
    private void GoIncreaseCritChangeTransition() {
        this.Transition(this.GoIncreaseCritChange);
    }
    
    private void GoIncreaseBaseHPTransition() {
        this.Transition(this.GoIncreaseBaseHP);
    }
    
    private void GoBombAOETransition() {
        this.Transition(this.GoBombAOE);
    }
    
    private void GoBombDamageTransition() {
        this.Transition(this.GoBombDamage);
    }
    
    private void GoBombCooldownTransition() {
        this.Transition(this.GoBombCooldown);
    }
    
    private void GoBombMiniStunTransition() {
        this.Transition(this.GoBombMiniStun);
    }
    
    private void GoRocketAOETransition() {
        this.Transition(this.GoRocketAOE);
    }
    
    private void GoRocketDamageTransition() {
        this.Transition(this.GoRocketDamage);
    }
    
    private void GoRocketCooldownTransition() {
        this.Transition(this.GoRocketCooldown);
    }
    
    /// <summary>
    /// Fires GoRocketDouble, which is kept separate from the rocket AOE, damage and cooldown
    /// transitions just above.
    /// </summary>
    private void GoRocketDoubleTransition() {
        this.Transition(this.GoRocketDouble);
    }
    
    /// <summary>
    /// Uses the Firt duration transition, which is distinct from the Second one handled two methods
    /// further down.
    /// </summary>
    private void GoStopTimeFirtDurationTransition() {
        this.Transition(this.GoStopTimeFirtDuration);
    }
    
    private void GoStopTimeFirtCooldownTransition() {
        this.Transition(this.GoStopTimeFirtCooldown);
    }
    
    private void GoStopTimeSecondDurationTransition() {
        this.Transition(this.GoStopTimeSecondDuration);
    }
    
    private void GoStopTimeSecondCooldownTransition() {
        this.Transition(this.GoStopTimeSecondCooldown);
    }
    
    private void GoSprintTransition() {
        this.Transition(this.GoSprint);
    }
    
    private void GoVanguardTransition() {
        this.Transition(this.GoVanguard);
    }
    
    /// <summary>
    /// Last of the nineteen forwarding methods. It passes whatever GoComeToUs holds, including null
    /// if the property was never set.
    /// </summary>
    private void GoComeToUsTransition() {
        this.Transition(this.GoComeToUs);
    }
}
