/*
 * Builds the upgrade screen's state machine. Compose appends twenty fixed states after whatever
 * base.Compose adds, then links every state in the list back to this machine, and StartState takes
 * the first entry of States.
 */
using System.Collections.Generic;
using Invert.StateMachine;

/// <summary>
/// Upgrade screen machine: one state per upgrade, starting in PlayStateReward; no trigger moves it.
/// </summary>
public class UpgradeStateMachineBase : StateMachine
{
    public UpgradeStateMachineBase(ViewModel vm, string propertyName) :
            base(vm, propertyName)
    {
    }

    public override Invert.StateMachine.State StartState
    {
        get
        {
            // If base.Compose adds no states, this is PlayStateReward, the first one added here.
            // It is not PlayMoneyDropAmount, which is UpgradeIntention 0 but only the sixteenth
            // state.
            return States[0];
        }
    }

    public override void Compose(List<Invert.StateMachine.State> states)
    {
        base.Compose(states);
        // In the order UpgradeViewViewBase tests them.
        states.AddRange(new State[]
        {
            new PlayStateReward(), new PlayIncreaseCritChange(), new PlayIncreaseBaseHP(),
            new BombAOE(), new BombDamage(), new BombCooldown(), new BombMiniStun(),
            new RocketAOE(), new RocketDamage(), new RocketCooldown(), new RocketDouble(),
            new StopTimeFirtDuration(), new StopTimeFirtCooldown(), new StopTimeSecondDuration(), new StopTimeSecondCooldown(),
            new PlayMoneyDropAmount(), new Sprint(), new Vanguard(), new Captain(), new ComeToUs(),
        });
        // The loop covers the whole list, so states added by base.Compose are also pointed at this
        // machine.
        foreach (var state in states)
            state.StateMachine = this;
    }
}
