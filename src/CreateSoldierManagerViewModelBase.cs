/*
 * Declares the storage behind CreateSoldierManagerViewModel. It holds one readonly SimpleProperty
 * holder per scalar value, one readonly ModelCollection per soldier kind, and one null-initialized
 * field per command. The derived class exposes these through accessors, fills the command fields
 * in WireCommands, and supplies the four abstract collection handlers that Bind subscribes here.
 * Every holder sets Serialize to true, and all except the eLaneType holder are OneWay and not XML
 * properties.
 */
using System.Collections.Specialized;
using Neptune;
using UnityEngine;

/// <summary>
/// Cannot be created directly: a subclass has to provide the four CollectionChanged handlers before
/// Bind can subscribe them.
/// </summary>
public abstract class CreateSoldierManagerViewModelBase : ViewModel {

    /// <summary>
    /// Passes the controller and initialize flag straight to ViewModel. The field initializers
    /// below have already run by then, because C# runs a class's field initializers before it calls
    /// the base constructor.
    /// </summary>
    public CreateSoldierManagerViewModelBase(CreateSoldierManagerControllerBase controller, bool initialize = true) : base(controller, initialize) {
    }

    /// <summary>
    /// No-controller form. The holders and collections still exist, since field initializers create
    /// them rather than either constructor.
    /// </summary>
    public CreateSoldierManagerViewModelBase() {
    } 

    /// <summary>
    /// Holder for the lane-one Range count, with a DefaultValue of default(int), which is 0.
    /// Because the field is readonly, the reference handed out by the derived Property accessor
    /// never changes; only its Value does.
    /// </summary>
    protected readonly SimpleProperty<int> _iNumbersSoldierRangeLaneOneProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    /// <summary>
    /// The other eleven count holders repeat these settings exactly: default 0, OneWay, serialized
    /// and not XML.
    /// </summary>
    protected readonly SimpleProperty<int> _iNumbersSoldierMeleeLaneOneProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierBombLaneOneProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierFlyLaneOneProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoliderRangeLaneTwoProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierMeleeLaneTwoProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierBombLaneTwoProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierFlyLaneTwoProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierRangeLaneThreeProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierMeleeLaneThreeProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierBombLaneThreeProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _iNumbersSoldierFlyLaneThreeProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    /// <summary>
    /// The three lane-position holders use default(Vector3) as DefaultValue, which is (0, 0, 0).
    /// </summary>
    protected readonly SimpleProperty<Vector3> _LaneOnePositionProperty = new SimpleProperty<Vector3>() {
        DefaultValue = default(Vector3),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<Vector3> _LaneTwoPositionProperty = new SimpleProperty<Vector3>() {
        DefaultValue = default(Vector3),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<Vector3> _LaneThreePostionProperty = new SimpleProperty<Vector3>() {
        DefaultValue = default(Vector3),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    /// <summary>
    /// This is the only holder set to TwoWay with IsXmlProperty true. Its DefaultValue is the
    /// EnumLaneType member whose value is 0, or a plain 0 of that type if no member has that value.
    /// </summary>
    protected readonly SimpleProperty<EnumLaneType> _eLaneTypeProperty = new SimpleProperty<EnumLaneType>() {
        DefaultValue = default(EnumLaneType),
        BindingMode = BindingMode.TwoWay, 
        Serialize = true, 
        IsXmlProperty = true,
        GetDefaultValue = null
    };

    /// <summary>
    /// The twelve creation-flag holders use false as DefaultValue and otherwise share the count
    /// holders' settings.
    /// </summary>
    protected readonly SimpleProperty<bool> _bShouldCreateSoldierRangeLaneOneProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierMeleeLaneOneProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierBombLaneOneProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierFlyLaneOneProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierRangeLaneTwoProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierMeleeLaneTwoProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierBombLaneTwoProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierFlyLaneTwoProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierRangeLaneThreeProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierMeleeLaneThreeProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierBombLaneThreeProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<bool> _bShouldCreateSoldierFlyLaneThreeProperty = new SimpleProperty<bool>() {
        DefaultValue = default(bool),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    /// <summary>
    /// The four price holders use 0 as DefaultValue, with the same OneWay, serialized, non-XML
    /// settings.
    /// </summary>
    protected readonly SimpleProperty<int> _SoldierRangePriceProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _SoldierMeleePriceProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _SoldierBombPriceProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    protected readonly SimpleProperty<int> _SoldierFlyPriceProperty = new SimpleProperty<int>() {
        DefaultValue = default(int),
        BindingMode = BindingMode.OneWay, 
        Serialize = true, 
        IsXmlProperty = false,
        GetDefaultValue = null
    };

    /// <summary>
    /// Readonly and created at declaration, so each collection is a single instance for the whole
    /// life of the view model. Bind and Unbind attach to and detach from these exact objects, and
    /// Read clears and refills them rather than replacing them.
    /// </summary>
    protected readonly ModelCollection<SoldierRangeViewModel> _SoldierRangeProperty = new ModelCollection<SoldierRangeViewModel>();

    protected readonly ModelCollection<SoldierMeleeViewModel> _SoldierMeleeProperty = new ModelCollection<SoldierMeleeViewModel>();

    protected readonly ModelCollection<SoldierBombViewModel> _SoldierBombProperty = new ModelCollection<SoldierBombViewModel>();

    protected readonly ModelCollection<SoldierFlyViewModel> _SoldierFlyProperty = new ModelCollection<SoldierFlyViewModel>();

    /// <summary>
    /// Command fields start as null and stay null until assigned, which the derived WireCommands
    /// does for all eleven. Unlike the holders they are not readonly, because the public setters in
    /// the derived class overwrite them.
    /// </summary>
    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSelectLaneOne = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSelectLaneTwo = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSelectLaneThree = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdCreateSoldierRange = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdCreateSoldierMelee = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdCreateSoldierBomb = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdCreateSoldierFly = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSpawnSoldierRange = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSpawnSoldierMelee = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSpawnSoldierBomb = null;

    protected CommandWithSender<CreateSoldierManagerViewModel> _cmdSpawnSoldierFly = null;

    /// <summary>
    /// Each handler is implemented by the derived class and subscribed in Bind. It receives only
    /// the change arguments, not a sender, so it acts on the collection it was attached to.
    /// </summary>
    protected abstract void SoldierRangeCollectionChanged(NotifyCollectionChangedEventArgs args);

    protected abstract void SoldierMeleeCollectionChanged(NotifyCollectionChangedEventArgs args);

    protected abstract void SoldierBombCollectionChanged(NotifyCollectionChangedEventArgs args);

    protected abstract void SoldierFlyCollectionChanged(NotifyCollectionChangedEventArgs args);

    /// <summary>
    /// Runs the base Bind first, then subscribes each abstract handler to its collection. The
    /// derived Unbind removes the same four method groups after calling base.Unbind.
    /// </summary>
    public override void Bind() {
        base.Bind();
        // Items already in a collection when Bind runs are never passed to the handler; only
        // changes made after this subscription reach it.
        _SoldierRangeProperty.CollectionChanged += SoldierRangeCollectionChanged;
        _SoldierMeleeProperty.CollectionChanged += SoldierMeleeCollectionChanged;
        _SoldierBombProperty.CollectionChanged += SoldierBombCollectionChanged;
        _SoldierFlyProperty.CollectionChanged += SoldierFlyCollectionChanged;
    }
}
