using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;


/// <summary>
/// Represents the <see cref="SpawnWaveViewModelBase"/> class that provides complete MVVM Model and ViewModel binding behavior.
/// </summary>
public class SpawnWaveViewModel : SpawnWaveViewModelBase
{
	#region Fields
	
    /// <summary>
    /// Back-reference to the owning game system. It stays null until assigned, and Write and Read
    /// never save or load it.
    /// </summary>
    PlaySystemGameViewModel _ParentPlaySystemGame = null;
	#endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SpawnWaveViewModel"/> class.
    /// </summary>
    /// <param name="controller">The controller.</param>
    /// <param name="initialize">Value indicating whether the view-model should be initialized.</param>
    public SpawnWaveViewModel(SpawnWaveControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SpawnWaveViewModel"/> class.
    /// </summary>
    public SpawnWaveViewModel()
    {
    }

    #endregion

    #region Properties
    
    /// <summary>
    /// Provides the bindable <see cref="string"/> property metadata.
    /// </summary>
    public virtual P<string> ZombieNameProperty
    {
        get
        {
            return(_ZombieNameProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="string"/> property.
    /// </summary>
    public virtual string ZombieName
    {
        get
        {
            return(_ZombieNameProperty.Value);
        }
        set
        {
            _ZombieNameProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="float"/> property metadata.
    /// </summary>
    public virtual P<float> IntervalMinProperty
    {
        get
        {
            return(_IntervalMinProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="float"/> property.
    /// </summary>
    public virtual float IntervalMin
    {
        get
        {
            return(_IntervalMinProperty.Value);
        }
        set
        {
            _IntervalMinProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="float"/> property metadata.
    /// </summary>
    public virtual P<float> IntervalMaxProperty
    {
        get
        {
            return(_IntervalMaxProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="float"/> property.
    /// </summary>
    public virtual float IntervalMax
    {
        get
        {
            return(_IntervalMaxProperty.Value);
        }
        set
        {
            _IntervalMaxProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="float"/> property metadata.
    /// </summary>
    public virtual P<float> StartDelayProperty
    {
        get
        {
            return(_StartDelayProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="float"/> property.
    /// </summary>
    public virtual float StartDelay
    {
        get
        {
            return(_StartDelayProperty.Value);
        }
        set
        {
            _StartDelayProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="bool"/> property metadata.
    /// </summary>
    public virtual P<bool> ShouldCreateEnemyProperty
    {
        get
        {
            return(_ShouldCreateEnemyProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="bool"/> property.
    /// </summary>
    public virtual bool ShouldCreateEnemy
    {
        get
        {
            return(_ShouldCreateEnemyProperty.Value);
        }
        set
        {
            _ShouldCreateEnemyProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="int"/> property metadata.
    /// </summary>
    public virtual P<int> _idProperty
    {
        get
        {
            return(__idProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="int"/> property.
    /// </summary>
    public virtual int _id
    {
        get
        {
            return(__idProperty.Value);
        }
        set
        {
            __idProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="SpawnWaveEnumType"/> property metadata.
    /// </summary>
    public virtual P<SpawnWaveEnumType> eSpawnWaveTypeProperty
    {
        get
        {
            return(_eSpawnWaveTypeProperty);
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="SpawnWaveEnumType"/> property.
    /// </summary>
    public virtual SpawnWaveEnumType eSpawnWaveType
    {
        get
        {
            return(_eSpawnWaveTypeProperty.Value);
        }
        set
        {
            _eSpawnWaveTypeProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="EnemyViewModel"/> child-model collection property metadata.
    /// </summary>
    public virtual ModelCollection<EnemyViewModel> Enemy
    {
        get
        {
            return _EnemyProperty;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSender property.
    /// </summary>
    public virtual CommandWithSender<SpawnWaveViewModel> CreateEnemy
    {
        get
        {
            return _CreateEnemy;
        }
        set
        {
            _CreateEnemy = value;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSender property.
    /// </summary>
    public virtual CommandWithSender<SpawnWaveViewModel> PauseCreateEnemy
    {
        get
        {
            return _PauseCreateEnemy;
        }
        set
        {
            _PauseCreateEnemy = value;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSender property.
    /// </summary>
    public virtual CommandWithSender<SpawnWaveViewModel> ResumeCreateEnemy
    {
        get
        {
            return _ResumeCreateEnemy;
        }
        set
        {
            _ResumeCreateEnemy = value;
        }
    }

    /// <summary>
    /// This is field-backed rather than a P&lt;&gt; wrapper and is left out of FillProperties, so
    /// it is not bindable.
    /// </summary>
    public virtual PlaySystemGameViewModel ParentPlaySystemGame
    {
        get
        {
            return _ParentPlaySystemGame;
        }
        set
        {
            _ParentPlaySystemGame = value;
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
        // Requires a SpawnWaveControllerBase. Any other controller makes the as-cast return null,
        // and the lines below then throw NullReferenceException.
        var typedController = controller as SpawnWaveControllerBase;
        
        // All three commands pass this as sender, so the controller's handlers act on this
        // particular wave.
        this.CreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, typedController.CreateEnemy);
        this.PauseCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, typedController.PauseCreateEnemy);
        this.ResumeCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, typedController.ResumeCreateEnemy);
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
        stream.SerializeString("ZombieName", this.ZombieName);
        // IntervalMin and IntervalMax are stored as given, and nothing in this class relates one
        // to the other.
        stream.SerializeFloat("IntervalMin", this.IntervalMin);
        stream.SerializeFloat("IntervalMax", this.IntervalMax);
        stream.SerializeFloat("StartDelay", this.StartDelay);
        stream.SerializeBool("ShouldCreateEnemy", this.ShouldCreateEnemy);
        // Every key written here must match the key read back in Read, one for one.
        stream.SerializeInt("_id", this._id);
        // The enum is stored as its integer value, so saved data depends on the numbering of
        // SpawnWaveEnumType. If a member moves from 2 to 3, an old save holding 2 loads as
        // whichever member now has 2.
        stream.SerializeInt("eSpawnWaveType", (int)this.eSpawnWaveType);


        // Write child collections if deep serialize selected
        if (stream.DeepSerialize)
        {
            // Enemies are saved only on deep serialization. Read restores them under the same flag
            // and leaves the current list alone on a shallow load.
            stream.SerializeArray("Enemy", this.Enemy);
        }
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

        this.ZombieName = stream.DeserializeString("ZombieName");
        // Read assigns through the property setters, so each loaded value goes into its bindable
        // P<> wrapper.
        this.IntervalMin = stream.DeserializeFloat("IntervalMin");
        this.IntervalMax = stream.DeserializeFloat("IntervalMax");
        this.StartDelay = stream.DeserializeFloat("StartDelay");
        this.ShouldCreateEnemy = stream.DeserializeBool("ShouldCreateEnemy");
        this._id = stream.DeserializeInt("_id");
        // Casting an int to an enum never throws in C#. A number with no matching member yields an
        // undefined SpawnWaveEnumType value.
        this.eSpawnWaveType = (SpawnWaveEnumType)stream.DeserializeInt("eSpawnWaveType");

        // Read child collections if deep serialize selected
        if (stream.DeepSerialize)
        {
            // Clearing first makes the loaded enemies replace the current ones instead of being
            // appended.
            this.Enemy.Clear();
            this.Enemy.AddRange(stream.DeserializeObjectArray<EnemyViewModel>("Enemy"));
        }
    }
    




    
    /// <summary>
    /// Called when view-model is being detached from the controller.
    /// </summary>
    public override void Unbind()
    {
        // Unbind base class
        base.Unbind();

        // Unbind child-model collection members.
        this._EnemyProperty.CollectionChanged -= this.EnemyCollectionChanged;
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
        list.Add(new ViewModelPropertyInfo(_ZombieNameProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_IntervalMinProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_IntervalMaxProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_StartDelayProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldCreateEnemyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(__idProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_eSpawnWaveTypeProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_EnemyProperty, true, true, false, false));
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
        list.Add(new ViewModelCommandInfo("CreateEnemy", this.CreateEnemy) { ParameterType = typeof(void) });
        // Pause and resume take no argument besides the sender, so their ParameterType is void.
        list.Add(new ViewModelCommandInfo("PauseCreateEnemy", this.PauseCreateEnemy) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("ResumeCreateEnemy", this.ResumeCreateEnemy) { ParameterType = typeof(void) });
    }
    /// <summary>
    /// Sets ParentSpawnWave on each enemy added to Enemy, and OfType skips items of other types.
    /// Removals and resets add nothing; enemies removed from the collection keep their link.
    /// </summary>
    protected override void EnemyCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
            if (args.NewItems == null) return;
            foreach (var item in args.NewItems.OfType<EnemyViewModel>()) item.ParentSpawnWave = this;
    }
    #endregion
}
