/*
 * Holds one player's view-model state: a PlaySystemLevelManagerViewModel slot and three
 * HealthLaneViewModel slots, each kept in a P holder, plus two commands bound to a
 * PlayerControllerBase. Every child setter points the child's ParentPlayer back at this player,
 * and Read restores through those same setters, so restored children get the link too.
 * WireCommands builds the commands from the controller. FillProperties and FillCommands publish
 * the four slots and both commands. Write and Read move the child view models only when the stream
 * asks for deep serialization.
 */
using System.Collections.Generic;


public class PlayerViewModel : PlayerViewModelBase
{
    /// <summary>
    /// Both constructors only defer to the base; initialize defaults to true when a caller passes
    /// just the controller.
    /// </summary>
    public PlayerViewModel(PlayerControllerBase controller, bool initialize = true) : base(controller, initialize) {}
    public PlayerViewModel() {}

    /// <summary>
    /// Hands out the holder object itself, while UpdateHealth below reads and writes its Value.
    /// </summary>
    public virtual P<PlaySystemLevelManagerViewModel> UpdateHealthProperty
    {
        get { return _UpdateHealthProperty; }
    }

    public virtual PlaySystemLevelManagerViewModel UpdateHealth
    {
        get { return _UpdateHealthProperty.Value; }
        // A non-null value is linked back to this player. Null empties the slot and touches no
        // ParentPlayer. Replacing manager A with B sets B.ParentPlayer to this player, but A's
        // ParentPlayer still points here.
        set
        {
            _UpdateHealthProperty.Value = value;
            if (value != null) value.ParentPlayer = this;
        }
    }
	/// <summary>
	/// The three lane slots repeat the UpdateHealth pattern: a holder accessor, plus a value
	/// accessor whose setter sets ParentPlayer on any non-null lane. The same lane put in two slots
	/// ends with this player as its parent either way.
	/// </summary>
	public virtual P<HealthLaneViewModel> hHealthLaneOneProperty
    {
        get { return _hHealthLaneOneProperty; }
    }

    public virtual HealthLaneViewModel hHealthLaneOne
    {
        get { return _hHealthLaneOneProperty.Value; }
        set
        {
            _hHealthLaneOneProperty.Value = value;
            if (value != null) value.ParentPlayer = this;
        }
    }
	
	public virtual P<HealthLaneViewModel> hHealthLaneTwoProperty
    {
        get { return _hHealthLaneTwoProperty; }
    }

    public virtual HealthLaneViewModel hHealthLaneTwo
    {
        get { return _hHealthLaneTwoProperty.Value; }
        set
        {
            _hHealthLaneTwoProperty.Value = value;
            if (value != null) value.ParentPlayer = this;
        }
    }
	
	public virtual P<HealthLaneViewModel> hHealthLaneThreeProperty
    {
        get { return _hHealthLaneThreeProperty; }
    }

    public virtual HealthLaneViewModel hHealthLaneThree
    {
        get { return _hHealthLaneThreeProperty.Value; }
        set
        {
            _hHealthLaneThreeProperty.Value = value;
            if (value != null) value.ParentPlayer = this;
        }
    }


    public virtual CommandWithSender<PlayerViewModel> NotPassLevel
    {
        get { return _NotPassLevel; }
        set { _NotPassLevel = value; }
    }

    public virtual CommandWithSenderAndArgument<PlayerViewModel, int> cmdUpdateHealth
    {
        get { return _cmdUpdateHealth; }
        set { _cmdUpdateHealth = value; }
    }
    

    /// <summary>
    /// The controller must be a PlayerControllerBase, because the as cast yields null for any other
    /// type and the member access on the next lines then throws. Each command pairs this view
    /// model, as sender, with the controller member of the same name.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        var typedController = controller as PlayerControllerBase;
        NotPassLevel = new CommandWithSender<PlayerViewModel>(this, typedController.NotPassLevel);
        
        // The int type argument is the command's payload type, and FillCommands reports it as
        // typeof(int) to match.
        cmdUpdateHealth = new CommandWithSenderAndArgument<PlayerViewModel, int>(this, typedController.cmdUpdateHealth);
        
    }

    /// <summary>
    /// The base state is written first. The four children go out under fixed keys only when
    /// DeepSerialize is set, so a shallow stream stores none of them.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
		base.Write(stream);
        if (stream.DeepSerialize) stream.SerializeObject("UpdateHealth", UpdateHealth);
        if (stream.DeepSerialize) stream.SerializeObject("hHealthLaneOne", hHealthLaneOne);
        if (stream.DeepSerialize) stream.SerializeObject("hHealthLaneTwo", hHealthLaneTwo);
        if (stream.DeepSerialize) stream.SerializeObject("hHealthLaneThree", hHealthLaneThree);
    }

    public override void Read(ISerializerStream stream)
    {
		base.Read(stream);
        // Assigning through the properties rather than the holders re-links each restored child's
        // ParentPlayer. Each key must match the string used in Write.
        if (stream.DeepSerialize) UpdateHealth = stream.DeserializeObject<PlaySystemLevelManagerViewModel>("UpdateHealth");
        if (stream.DeepSerialize) hHealthLaneOne = stream.DeserializeObject<HealthLaneViewModel>("hHealthLaneOne");
        if (stream.DeepSerialize) hHealthLaneTwo = stream.DeserializeObject<HealthLaneViewModel>("hHealthLaneTwo");
        if (stream.DeepSerialize) hHealthLaneThree = stream.DeserializeObject<HealthLaneViewModel>("hHealthLaneThree");
    }

    /// <summary>
    /// Defers entirely to the base; nothing declared in this class is released separately here.
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        // The first flag is true for all four entries, each of which holds a view model; the other
        // three flags stay false.
        list.Add(new ViewModelPropertyInfo(_UpdateHealthProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_hHealthLaneOneProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_hHealthLaneTwoProperty, true, false, false, false));
        list.Add(new ViewModelPropertyInfo(_hHealthLaneThreeProperty, true, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // typeof(void) marks a command that carries no argument, unlike cmdUpdateHealth below,
        // which reports typeof(int).
        list.Add(new ViewModelCommandInfo("NotPassLevel", NotPassLevel) { ParameterType = typeof(void) });
        
        list.Add(new ViewModelCommandInfo("cmdUpdateHealth", cmdUpdateHealth) { ParameterType = typeof(int) });
    }

}
