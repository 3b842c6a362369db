using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;


/// <summary>
/// Represents the <see cref="SoliderFlyGunViewModelBase"/> class that provides complete MVVM Model and ViewModel binding behavior.
/// </summary>
public class SoliderFlyGunViewModel : SoliderFlyGunViewModelBase
{
	#region Fields
	/// <summary>
	/// Back-reference to the owning soldier. It stays null until a parent assigns ParentSoldierFly.
	/// Write and Read neither save nor load it, so a loaded gun keeps whatever parent it already
	/// had.
	/// </summary>
	SoldierFlyViewModel _ParentSoldierFly = null;
    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SoliderFlyGunViewModel"/> class.
    /// </summary>
    /// <param name="controller">The controller.</param>
    /// <param name="initialize">Value indicating whether the view-model should be initialized.</param>
    public SoliderFlyGunViewModel(SoliderFlyGunControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SoliderFlyGunViewModel"/> class.
    /// </summary>
    public SoliderFlyGunViewModel()
    {
    }

    #endregion

    #region Properties
    
    /// <summary>
    /// Provides the bindable <see cref="string"/> property metadata.
    /// </summary>
    public virtual P<string> NumberLaneProperty
    {
        get
        {
            return _NumberLaneProperty;
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="string"/> property.
    /// </summary>
    public virtual string NumberLane
    {
        get
        {
            return _NumberLaneProperty.Value;
        }
        set
        {
            _NumberLaneProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="bool"/> property metadata.
    /// </summary>
    public virtual P<bool> shouldFireProperty
    {
        get
        {
            return _shouldFireProperty;
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="bool"/> property.
    /// </summary>
    public virtual bool shouldFire
    {
        get
        {
            return _shouldFireProperty.Value;
        }
        set
        {
            _shouldFireProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="float"/> property metadata.
    /// </summary>
    public virtual P<float> fireRateProperty
    {
        get
        {
            return _fireRateProperty;
        }
    }

    /// <summary>
    /// Gets or sets the value of the <see cref="float"/> property.
    /// </summary>
    public virtual float fireRate
    {
        get
        {
            return _fireRateProperty.Value;
        }
        set
        {
            _fireRateProperty.Value = value;
        }
    }

    /// <summary>
    /// Provides the bindable <see cref="SoldierFlyBulletViewModel"/> child-model collection property metadata.
    /// </summary>
    public virtual ModelCollection<SoldierFlyBulletViewModel> Bullet
    {
        get
        {
            return _BulletProperty;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSender property.
    /// </summary>
    public virtual CommandWithSender<SoliderFlyGunViewModel> cmdFire
    {
        get
        {
            return _cmdFire;
        }
        set
        {
            _cmdFire = value;
        }
    }

    /// <summary>
    /// Gets or sets the value of the CommandWithSenderAndArgument property.
    /// </summary>
    public virtual CommandWithSenderAndArgument<SoliderFlyGunViewModel, string> cmdNumberLaneChange
    {
        // The argument is a string to match NumberLane, and FillCommands declares the same type.
        get
        {
            return _cmdNumberLaneChange;
        }
        set
        {
            _cmdNumberLaneChange = value;
        }
    }

    /// <summary>
    /// This is a plain field-backed property rather than a P&lt;&gt; wrapper, and it is absent from
    /// FillProperties, so views cannot bind to it and serialization skips it.
    /// </summary>
    public virtual SoldierFlyViewModel ParentSoldierFly
    {
        get
        {
            return _ParentSoldierFly;
        }
        set
        {
            _ParentSoldierFly = value;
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
        // The controller must derive from SoliderFlyGunControllerBase. With any other type the
        // as-cast yields null and the next line throws NullReferenceException.
        var typedController = controller as SoliderFlyGunControllerBase;
        
        // Passing this as sender lets the shared controller handler act on this particular gun.
        this.cmdFire = new CommandWithSender<SoliderFlyGunViewModel>(this, typedController.cmdFire);
        this.cmdNumberLaneChange = new CommandWithSenderAndArgument<SoliderFlyGunViewModel, string>(this, typedController.cmdNumberLaneChange);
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
        stream.SerializeString("NumberLane", this.NumberLane);
        // These keys must match the ones Read uses. Renaming a key on only one side breaks loading
        // of that value.
        stream.SerializeBool("shouldFire", this.shouldFire);
        stream.SerializeFloat("fireRate", this.fireRate);


        // Write child collections if deep serialize selected
        if (stream.DeepSerialize)
        {
            // Bullets are saved only on deep serialization. Read restores them under the same
            // flag, so a shallow save and load leaves the current bullets untouched.
            stream.SerializeArray("Bullet", this.Bullet);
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

        this.NumberLane = stream.DeserializeString("NumberLane");
        this.shouldFire = stream.DeserializeBool("shouldFire");
        this.fireRate = stream.DeserializeFloat("fireRate");

        // Read child collections if deep serialize selected
        if (stream.DeepSerialize)
        {
            // Clearing first makes the loaded array replace the current bullets instead of being
            // appended to them.
            this.Bullet.Clear();
            this.Bullet.AddRange(stream.DeserializeObjectArray<SoldierFlyBulletViewModel>("Bullet"));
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
        this._BulletProperty.CollectionChanged -= this.BulletCollectionChanged;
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
        list.Add(new ViewModelPropertyInfo(_NumberLaneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_shouldFireProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_fireRateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_BulletProperty, true, true, false, false));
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
        list.Add(new ViewModelCommandInfo("cmdFire", this.cmdFire) { ParameterType = typeof(void) });
        // ParameterType must agree with the command's argument type. cmdFire takes no argument
        // besides the sender, hence void above.
        list.Add(new ViewModelCommandInfo("cmdNumberLaneChange", this.cmdNumberLaneChange) { ParameterType = typeof(string) });
    }
    /// <summary>
    /// Sets the back-reference on every bullet added to Bullet, and OfType skips items of other
    /// types. Removals and resets add nothing, and removed bullets are not touched here.
    /// </summary>
    protected override void BulletCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
            if (args.NewItems == null) return;
            foreach (var item in args.NewItems.OfType<SoldierFlyBulletViewModel>()) item.ParentSoliderFlyGun = this;
    }

    #endregion
}
