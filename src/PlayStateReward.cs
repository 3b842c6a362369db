/*
 * A state named PlayStateReward with nineteen outgoing transitions stored in virtual
 * auto-properties, each paired with a private wrapper that hands it to the inherited Transition
 * method. The properties get no value in this class, so each is null until assigned from outside;
 * the wrappers read them only when called, so a later reassignment takes effect.
 */
using UnityEngine;
using Invert.StateMachine;

public class PlayStateReward : State
{
    /// <summary>
    /// Counterpart of GoStateReward in PlayIncreaseCritChange; the other eighteen transition names
    /// appear in both states, in a slightly different order.
    /// </summary>
    public virtual StateTransition GoIncreaseCritChange { get; set; }

    public virtual StateTransition GoIncreaseBaseHP { get; set; }

    public virtual StateTransition GoBombAOE { get; set; }

    public virtual StateTransition GoBombDamage { get; set; }

    public virtual StateTransition GoBombCooldown { get; set; }

    public virtual StateTransition GoBombMiniStun { get; set; }

    public virtual StateTransition GoRocketAOE { get; set; }

    public virtual StateTransition GoRocketDamage { get; set; }

    public virtual StateTransition GoRocketCooldown { get; set; }

    public virtual StateTransition GoRocketDouble { get; set; }

    /// <summary>
    /// Two stop-time groups, first and second, each split into duration and cooldown transitions;
    /// Firt is spelled that way in both property and wrapper names.
    /// </summary>
    public virtual StateTransition GoStopTimeFirtDuration { get; set; }

    public virtual StateTransition GoStopTimeFirtCooldown { get; set; }

    public virtual StateTransition GoStopTimeSecondDuration { get; set; }

    public virtual StateTransition GoStopTimeSecondCooldown { get; set; }

    public virtual StateTransition GoMoneyDropAmount { get; set; }

    public virtual StateTransition GoSprint { get; set; }

    public virtual StateTransition GoVanguard { get; set; }

    public virtual StateTransition GoCaptain { get; set; }

    public virtual StateTransition GoComeToUs { get; set; }

    /// <summary>
    /// A fixed literal matching the class name, not computed from the type, so a class rename
    /// leaves it as is.
    /// </summary>
    public override string Name { get { return "PlayStateReward"; } }

    /// <summary>
    /// Every wrapper follows one pattern: the property name plus Transition, with a body that
    /// passes the property's current value on.
    /// </summary>
    private void GoIncreaseCritChangeTransition()
    {
        Transition(this.GoIncreaseCritChange);
    }

    private void GoIncreaseBaseHPTransition()
    {
        Transition(this.GoIncreaseBaseHP);
    }

    private void GoBombAOETransition()
    {
        Transition(this.GoBombAOE);
    }

    private void GoBombDamageTransition()
    {
        Transition(this.GoBombDamage);
    }

    private void GoBombCooldownTransition()
    {
        Transition(this.GoBombCooldown);
    }

    private void GoBombMiniStunTransition()
    {
        Transition(this.GoBombMiniStun);
    }

    private void GoRocketAOETransition()
    {
        Transition(this.GoRocketAOE);
    }

    private void GoRocketDamageTransition()
    {
        Transition(this.GoRocketDamage);
    }

    private void GoRocketCooldownTransition()
    {
        Transition(this.GoRocketCooldown);
    }

    private void GoRocketDoubleTransition()
    {
        Transition(this.GoRocketDouble);
    }

    private void GoStopTimeFirtDurationTransition()
    {
        Transition(this.GoStopTimeFirtDuration);
    }

    private void GoStopTimeFirtCooldownTransition()
    {
        Transition(this.GoStopTimeFirtCooldown);
    }

    private void GoStopTimeSecondDurationTransition()
    {
        Transition(this.GoStopTimeSecondDuration);
    }

    private void GoStopTimeSecondCooldownTransition()
    {
        Transition(this.GoStopTimeSecondCooldown);
    }

    private void GoMoneyDropAmountTransition()
    {
        Transition(this.GoMoneyDropAmount);
    }

    private void GoSprintTransition()
    {
        Transition(this.GoSprint);
    }

    private void GoVanguardTransition()
    {
        Transition(this.GoVanguard);
    }

    private void GoCaptainTransition()
    {
        Transition(this.GoCaptain);
    }

    /// <summary>
    /// Last of the nineteen wrappers; a new transition needs both a property and a wrapper in this
    /// form.
    /// </summary>
    private void GoComeToUsTransition()
    {
        Transition(this.GoComeToUs);
    }
}
