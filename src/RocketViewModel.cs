using UnityEngine;

/// <summary>
/// Rocket skill: the damage skill values plus the number of rockets, and its own Double and
/// Command commands.
/// </summary>
public class RocketViewModel : RocketViewModelBase
{
    public RocketViewModel(RocketControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public RocketViewModel() {}

    public virtual int NumbersRocket { get { return _NumbersRocketProperty.Value; } set { _NumbersRocketProperty.Value = value; } }
    public virtual CommandWithSender<RocketViewModel> Double { get { return _Double; } set { _Double = value; } }
    public new virtual CommandWithSender<RocketViewModel> Command { get { return _Command; } set { _Command = value; } }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        var typedController = controller as RocketControllerBase;
        Double = new CommandWithSender<RocketViewModel>(this, typedController.Double);
        Command = new CommandWithSender<RocketViewModel>(this, typedController.Command);
    }
}
