/*
 * A state named PlayIncreaseCritChange with nineteen outgoing transitions, each held in a virtual
 * auto-property and fired by a private wrapper that passes it to the inherited Transition method.
 * Nothing in this class assigns the properties, so each stays null until code outside the class
 * sets it, and every wrapper forwards whatever its property holds at call time.
 */
using UnityEngine;
using Invert.StateMachine;

public class PlayIncreaseCritChange : State
{
    /// <summary>
    /// Except for this one, the transition names match those in PlayStateReward, whose counterpart
    /// is GoIncreaseCritChange, so the two states name each other.
    /// </summary>
    public virtual StateTransition GoStateReward { get; set; }

    public virtual StateTransition GoIncreaseBaseHP { get; set; }

    public virtual StateTransition GoBombAOE { get; set; }

    public virtual StateTransition GoBombDamage { get; set; }

    public virtual StateTransition GoBombCooldown { get; set; }

    public virtual StateTransition GoBombMiniStun { get; set; }

    public virtual StateTransition GoRocketAOE { get; set; }

    public virtual StateTransition GoRocketDouble { get; set; }

    /// <summary>
    /// The stop-time transitions form two pairs, first and second, each with a duration and a
    /// cooldown variant; the Firt spelling carries into the wrapper names.
    /// </summary>
    public virtual StateTransition GoStopTimeFirtDuration { get; set; }

    public virtual StateTransition GoStopTimeFirtCooldown { get; set; }

    public virtual StateTransition GoStopTimeSecondDuration { get; set; }

    public virtual StateTransition GoStopTimeSecondCooldown { get; set; }

    public virtual StateTransition GoRocketDamage { get; set; }

    public virtual StateTransition GoRocketCooldown { get; set; }

    public virtual StateTransition GoMoneyDropAmount { get; set; }

    public virtual StateTransition GoSprint { get; set; }

    public virtual StateTransition GoVanguard { get; set; }

    public virtual StateTransition GoCaptain { get; set; }

    public virtual StateTransition GoComeToUs { get; set; }

    /// <summary>
    /// Returns a literal equal to the class name rather than deriving it from the type, so renaming
    /// the class leaves this string unchanged.
    /// </summary>
    public override string Name { get { return "PlayIncreaseCritChange"; } }

    /// <summary>
    /// Each wrapper takes no arguments and simply calls Transition with the property's current
    /// value.
    /// </summary>
    private void GoStateRewardTransition()
    {
        Transition(this.GoStateReward);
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

    private void GoRocketDamageTransition()
    {
        Transition(this.GoRocketDamage);
    }

    private void GoRocketCooldownTransition()
    {
        Transition(this.GoRocketCooldown);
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
    /// Adding a transition here takes a new virtual property plus a wrapper named after it with
    /// Transition appended.
    /// </summary>
    private void GoComeToUsTransition()
    {
        Transition(this.GoComeToUs);
    }
}
