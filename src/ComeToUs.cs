/*
 * A state-machine state named "ComeToUs" that carries nineteen outgoing transitions. These are the
 * same eighteen skill, reward, health, sprint and vanguard targets the Captain state has, plus
 * GoCaptain in place of Captain's GoComeToUs. Every transition sits in a private field behind a
 * virtual get/set property that code outside this class fills in. Each private forwarding method
 * reads one property and passes its value to the inherited Transition, so it fires whatever that
 * property holds when called.
 */
using Invert.StateMachine;

public class ComeToUs : Invert.StateMachine.State {
    
    /// <summary>
    /// Each field is null until its setter runs. Nothing in this class assigns them, so their
    /// values come entirely from outside.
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
    
    /// <summary>
    /// GoRocketDouble is kept apart from the rocket AOE, damage and cooldown transitions above it.
    /// </summary>
    private StateTransition _GoRocketDouble;
    
    private StateTransition _GoStopTimeFirtDuration;
    
    private StateTransition _GoStopTimeFirtCooldown;
    
    private StateTransition _GoStopTimeSecondDuration;
    
    private StateTransition _GoStopTimeSecondCooldown;
    
    private StateTransition _GoSprint;
    
    private StateTransition _GoVanguard;
    
    /// <summary>
    /// The one field that differs from Captain's set; it is named for the Captain state as a
    /// target.
    /// </summary>
    private StateTransition _GoCaptain;
    
    public ComeToUs() {
    }
    
    /// <summary>
    /// Virtual accessors let a subclass substitute a transition. GoMoneyDropAmountTransition reads
    /// this property rather than the field, so an override also changes what that method fires.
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
    
    /// <summary>
    /// Bomb cooldown accessor; like the others, it stores the assigned transition as given, with no
    /// check.
    /// </summary>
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
    /// First of four stop-time accessors. The Firt and Second groups each keep separate duration
    /// and cooldown transitions.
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
    /// Sprint accessor, using the same plain field storage as the skill transitions.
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
    
    /// <summary>
    /// Reassigning GoCaptain at runtime redirects later GoCaptainTransition calls, with no other
    /// bookkeeping in this class.
    /// </summary>
    public virtual StateTransition GoCaptain {
        get {
            return this._GoCaptain;
        }
        set {
            this._GoCaptain = value;
        }
    }
    
    /// <summary>
    /// Constant name read on each access. It is what tells this state apart from Captain, whose
    /// transition set is otherwise alike.
    /// </summary>
    public override string Name {
        get {
            return "ComeToUs";
        }
    }
    
    /// <summary>
    /// Forwards the current GoMoneyDropAmount value to the inherited Transition. Each method that
    /// follows does the same for one property.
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
    
    /// <summary>
    /// Fires the bomb mini-stun transition, one of four bomb-related targets handled in sequence
    /// here.
    /// </summary>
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
    
    private void GoRocketDoubleTransition() {
        this.Transition(this.GoRocketDouble);
    }
    
    /// <summary>
    /// Handles the Firt duration transition; the Second variant has its own method a few entries
    /// later.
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
    
    /// <summary>
    /// The Sprint and Vanguard forwarding methods have the same single-call shape as the skill
    /// ones.
    /// </summary>
    private void GoSprintTransition() {
        this.Transition(this.GoSprint);
    }
    
    private void GoVanguardTransition() {
        this.Transition(this.GoVanguard);
    }
    
    /// <summary>
    /// Last forwarding method. It passes GoCaptain as it stands, including null when it was never
    /// assigned.
    /// </summary>
    private void GoCaptainTransition() {
        this.Transition(this.GoCaptain);
    }
}
