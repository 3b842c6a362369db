/*
 * Adds the bomb's two duration values and three commands to the damage-skill model it derives
 * from. WireCommands first lets the base class wire its own commands, then binds MiniStun,
 * cmdTimeActive and cmdTimeStun to this model and the BombControllerBase handlers of the same
 * names.
 */
using UnityEngine;

/// <summary>
/// Bomb skill: the damage skill values plus how long it stays active and how long it stuns.
/// </summary>
public class BombViewModel : BombViewModelBase
{
    public BombViewModel(BombControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public BombViewModel() {}

    public virtual float TimeActive { get { return _TimeActiveProperty.Value; } set { _TimeActiveProperty.Value = value; } }
    public virtual float TimeStun { get { return _TimeStunProperty.Value; } set { _TimeStunProperty.Value = value; } }
    public virtual CommandWithSender<BombViewModel> MiniStun { get { return _MiniStun; } set { _MiniStun = value; } }
    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeActive { get { return _cmdTimeActive; } set { _cmdTimeActive = value; } }
    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeStun { get { return _cmdTimeStun; } set { _cmdTimeStun = value; } }

    protected override void WireCommands(Controller controller)
    {
        // Runs first so that whatever the base class wires is wired as well; dropping it leaves
        // those commands unassigned.
        base.WireCommands(controller);
        // Needs a BombControllerBase; any other controller gives null here and the method reads
        // below throw.
        var typedController = controller as BombControllerBase;
        // MiniStun takes no argument; the two time commands pass a float that BombController
        // writes to TimeActive or TimeStun.
        MiniStun = new CommandWithSender<BombViewModel>(this, typedController.MiniStun);
        cmdTimeActive = new CommandWithSenderAndArgument<BombViewModel, float>(this, typedController.cmdTimeActive);
        cmdTimeStun = new CommandWithSenderAndArgument<BombViewModel, float>(this, typedController.cmdTimeStun);
    }
}
