using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;


/// <summary>
/// Represents the <see cref="StopTimeViewModelBase"/> class that provides complete MVVM Model and ViewModel binding behavior.
/// </summary>
public class StopTimeViewModel : StopTimeViewModelBase
{
	#region Fields
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="StopTimeViewModel"/> class.
    /// </summary>
    /// <param name="controller">The controller.</param>
    /// <param name="initialize">Value indicating whether the view-model should be initialized.</param>
    public StopTimeViewModel(StopTimeControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="StopTimeViewModel"/> class.
    /// </summary>
    public StopTimeViewModel()
    {
    }

    #endregion

    #region Properties
    
    /// <summary>
    /// Provides the bindable <see cref="float"/> property metadata.
    /// </summary>
    public virtual P<float> TimeDurationProperty
    {
        // This is the same P<float> instance that FillProperties registers and Write saves under
        // the key "TimeDuration".
        get
        {
            return(_TimeDurationProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="float"/> property.
    /// </summary>
    public virtual float TimeDuration
    {
        get
        {
            return(_TimeDurationProperty.Value);
        }
        // Stores into the bindable wrapper rather than a separate field, so Read and direct
        // assignment reach the same value.
        set
        {
            _TimeDurationProperty.Value = value;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSender property.
    /// </summary>
    public virtual CommandWithSender<StopTimeViewModel> Command
    {
        // Assigned by WireCommands. It is the only command this view-model exposes and is listed
        // under the name "Command" in FillCommands.
        get
        {
            return _Command;
        }
        set
        {
            _Command = value;
        }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Wires the commands.
    /// </summary>
    /// <param name="controller">The controller.</param>
    protected override void WireCommands(Controller controller)
    {
        // The controller must derive from StopTimeControllerBase. Otherwise the as-cast gives null
        // and the next line throws NullReferenceException.
        var typedController = controller as StopTimeControllerBase;
        
        // Passing this as sender gives the controller handler this view-model and, through it, its
        // TimeDuration.
        this.Command = new CommandWithSender<StopTimeViewModel>(this, typedController.Command);
    }

     /// <summary>
    /// Writes data using specified stream.
    /// </summary>
    /// <param name="stream">Destination stream to write data to.</param>
    public override void Write(ISerializerStream stream)
    {
        // Write base class data
        base.Write(stream);

        // Write local members
        stream.SerializeFloat("TimeDuration", this.TimeDuration);
    }

    /// <summary>
    /// Reads data using specified stream.
    /// </summary>
    /// <param name="stream">Source stream to read data from.</param>
    public override void Read(ISerializerStream stream)
    {
        // Read base class data
        base.Read(stream);

        // Read local members
        this.TimeDuration = stream.DeserializeFloat("TimeDuration");
    }
    




    
    /// <summary>
    /// Called when view-model is being detached from the controller.
    /// </summary>
    public override void Unbind()
    {
        // Unbind base class
        base.Unbind();

    }
    
    /// <summary>
    /// Initializes specified list with bindable properties metadata.
    /// </summary>
    /// <param name="list">A list of <see cref="ViewModelPropertyInfo"/> entities.</param>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        // Call base class method
        base.FillProperties(list);

        // Add local properties metadata
        list.Add(new ViewModelPropertyInfo(_TimeDurationProperty, false, false, false, false));
    }
    
    /// <summary>
    /// Initializes specified list with bindable commands metadata.
    /// </summary>
    /// <param name="list">A list of <see cref="ViewModelCommandInfo"/> entities.</param>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        // Call base class method
        base.FillCommands(list);

        // Add view-model commands
        list.Add(new ViewModelCommandInfo("Command", this.Command) { ParameterType = typeof(void) });
    }
    #endregion
}
