/*
 * Holds the level manager's state: the time allowed to pass the level, a pass-state flag, the
 * level number and the bonus money. Each is read and written through a property object created in
 * the base class. ParentPlayer is a plain property with no property object, so changing it
 * notifies no bindings. WireCommands gives each of the four commands this model and the matching
 * controller handler. PlayerController's NotPassLevel reaches the NotPassLevel command here
 * through the player's UpdateHealth reference.
 */
using UnityEngine;

/// <summary>
/// Level manager view model; ParentPlayer is the player whose base health rates the level (set
/// by PlayerViewModel.UpdateHealth).
/// </summary>
public class PlaySystemLevelManagerViewModel : PlaySystemLevelManagerViewModelBase
{
    public PlaySystemLevelManagerViewModel(PlaySystemLevelManagerControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PlaySystemLevelManagerViewModel() {}

    public virtual float TimeToPassLevel { get { return _TimeToPassLevelProperty.Value; } set { _TimeToPassLevelProperty.Value = value; } }
    public virtual bool TimePassLevelState { get { return _TimePassLevelStateProperty.Value; } set { _TimePassLevelStateProperty.Value = value; } }
    public virtual int Level { get { return _LevelProperty.Value; } set { _LevelProperty.Value = value; } }
    public virtual int BonusMoney { get { return _BonusMoneyProperty.Value; } set { _BonusMoneyProperty.Value = value; } }
    public virtual PlayerViewModel ParentPlayer { get; set; }

    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> StartLevel { get { return _StartLevel; } set { _StartLevel = value; } }
    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> NotPassLevel { get { return _NotPassLevel; } set { _NotPassLevel = value; } }
    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> PassLevel { get { return _PassLevel; } set { _PassLevel = value; } }
    public virtual CommandWithSender<PlaySystemLevelManagerViewModel> Command { get { return _Command; } set { _Command = value; } }

    protected override void WireCommands(Controller controller)
    {
        // The controller must be a PlaySystemLevelManagerControllerBase; with any other controller
        // the as-cast gives null, and reading its handlers below throws a NullReferenceException.
        var typedController = controller as PlaySystemLevelManagerControllerBase;
        StartLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, typedController.StartLevel);
        NotPassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, typedController.NotPassLevel);
        PassLevel = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, typedController.PassLevel);
        Command = new CommandWithSender<PlaySystemLevelManagerViewModel>(this, typedController.Command);
    }
}
