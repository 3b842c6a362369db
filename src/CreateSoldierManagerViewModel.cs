/*
 * Holds the state of a soldier-creation view model: a soldier count and a creation flag for each
 * of four soldier kinds (Range, Melee, Bomb, Fly) in each of three lanes, three lane positions, a
 * selected lane type, four prices, four child collections and eleven commands. Each value lives in
 * a holder object declared in CreateSoldierManagerViewModelBase, and the accessors here only
 * expose that holder or forward to its Value. WireCommands pairs each command with the controller
 * member of the same name. Write and Read move every value through a keyed stream. FillProperties
 * and FillCommands list the same members. Items added to a child collection get this instance as
 * their parent through handlers that the base Bind attaches and Unbind removes.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Neptune;

/// <summary>
/// Declares no fields of its own. Every accessor reads or writes a protected holder or command
/// field inherited from the base, so renaming or retyping a member means editing both files
/// together.
/// </summary>
public class CreateSoldierManagerViewModel : CreateSoldierManagerViewModelBase
{
    /// <summary>
    /// Forwards the controller and the initialize flag unchanged to the base constructor; the flag
    /// is true when omitted. WireCommands later casts the controller to
    /// CreateSoldierManagerControllerBase, so the controller passed here should be of that type.
    /// </summary>
    public CreateSoldierManagerViewModel(CreateSoldierManagerControllerBase controller, bool initialize = true) :
        base(controller, initialize)
    {
    }

    /// <summary>
    /// Builds an instance with no controller. The holders and collections still exist because the
    /// base creates them in field initializers, but every command property stays null until
    /// something assigns it, as WireCommands does.
    /// </summary>
    public CreateSoldierManagerViewModel()
    {
    }

    /// <summary>
    /// Returns the holder object rather than its number. A caller therefore gets the same reference
    /// that the int accessor below reads and writes, and it stays valid for the life of this view
    /// model because the base field is readonly.
    /// </summary>
    public virtual P<int> iNumbersSoldierRangeLaneOneProperty {
        get {
            return _iNumbersSoldierRangeLaneOneProperty;
        }
    }

    /// <summary>
    /// Both getter and setter go to the shared holder's Value, so this accessor and
    /// iNumbersSoldierRangeLaneOneProperty always agree. No range check is made, so a negative or
    /// very large count is stored exactly as given.
    /// </summary>
    public virtual int iNumbersSoldierRangeLaneOne {
        get {
            return _iNumbersSoldierRangeLaneOneProperty.Value;
        }
        set {
            _iNumbersSoldierRangeLaneOneProperty.Value = value;
        }
    }

    /// <summary>
    /// The same holder-and-value pair repeats for Melee, Bomb and Fly in lane one, then for all
    /// four kinds in lanes two and three, giving twelve count properties in total.
    /// </summary>
    public virtual P<int> iNumbersSoldierMeleeLaneOneProperty {
        get {
            return _iNumbersSoldierMeleeLaneOneProperty;
        }
    }

    public virtual int iNumbersSoldierMeleeLaneOne {
        get {
            return _iNumbersSoldierMeleeLaneOneProperty.Value;
        }
        set {
            _iNumbersSoldierMeleeLaneOneProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierBombLaneOneProperty {
        get {
            return _iNumbersSoldierBombLaneOneProperty;
        }
    }

    public virtual int iNumbersSoldierBombLaneOne {
        get {
            return _iNumbersSoldierBombLaneOneProperty.Value;
        }
        set {
            _iNumbersSoldierBombLaneOneProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierFlyLaneOneProperty {
        get {
            return _iNumbersSoldierFlyLaneOneProperty;
        }
    }

    public virtual int iNumbersSoldierFlyLaneOne {
        get {
            return _iNumbersSoldierFlyLaneOneProperty.Value;
        }
        set {
            _iNumbersSoldierFlyLaneOneProperty.Value = value;
        }
    }

    /// <summary>
    /// This spelling is used in four places: here, the base field, the Write key and the Read key.
    /// All four must change together, or stored values stop matching their keys.
    /// </summary>
    public virtual P<int> iNumbersSoliderRangeLaneTwoProperty {
        get {
            return _iNumbersSoliderRangeLaneTwoProperty;
        }
    }

    public virtual int iNumbersSoliderRangeLaneTwo {
        get {
            return _iNumbersSoliderRangeLaneTwoProperty.Value;
        }
        set {
            _iNumbersSoliderRangeLaneTwoProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierMeleeLaneTwoProperty {
        get {
            return _iNumbersSoldierMeleeLaneTwoProperty;
        }
    }

    public virtual int iNumbersSoldierMeleeLaneTwo {
        get {
            return _iNumbersSoldierMeleeLaneTwoProperty.Value;
        }
        set {
            _iNumbersSoldierMeleeLaneTwoProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierBombLaneTwoProperty {
        get {
            return _iNumbersSoldierBombLaneTwoProperty;
        }
    }

    public virtual int iNumbersSoldierBombLaneTwo {
        get {
            return _iNumbersSoldierBombLaneTwoProperty.Value;
        }
        set {
            _iNumbersSoldierBombLaneTwoProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierFlyLaneTwoProperty {
        get {
            return _iNumbersSoldierFlyLaneTwoProperty;
        }
    }

    public virtual int iNumbersSoldierFlyLaneTwo {
        get {
            return _iNumbersSoldierFlyLaneTwoProperty.Value;
        }
        set {
            _iNumbersSoldierFlyLaneTwoProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierRangeLaneThreeProperty {
        get {
            return _iNumbersSoldierRangeLaneThreeProperty;
        }
    }

    public virtual int iNumbersSoldierRangeLaneThree {
        get {
            return _iNumbersSoldierRangeLaneThreeProperty.Value;
        }
        set {
            _iNumbersSoldierRangeLaneThreeProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierMeleeLaneThreeProperty {
        get {
            return _iNumbersSoldierMeleeLaneThreeProperty;
        }
    }

    public virtual int iNumbersSoldierMeleeLaneThree {
        get {
            return _iNumbersSoldierMeleeLaneThreeProperty.Value;
        }
        set {
            _iNumbersSoldierMeleeLaneThreeProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierBombLaneThreeProperty {
        get {
            return _iNumbersSoldierBombLaneThreeProperty;
        }
    }

    public virtual int iNumbersSoldierBombLaneThree {
        get {
            return _iNumbersSoldierBombLaneThreeProperty.Value;
        }
        set {
            _iNumbersSoldierBombLaneThreeProperty.Value = value;
        }
    }

    public virtual P<int> iNumbersSoldierFlyLaneThreeProperty {
        get {
            return _iNumbersSoldierFlyLaneThreeProperty;
        }
    }

    public virtual int iNumbersSoldierFlyLaneThree {
        get {
            return _iNumbersSoldierFlyLaneThreeProperty.Value;
        }
        set {
            _iNumbersSoldierFlyLaneThreeProperty.Value = value;
        }
    }

    /// <summary>
    /// The three lane positions are Vector3 holders that follow the same pattern as the counts. The
    /// stream carries them with SerializeVector3 and DeserializeVector3 rather than as separate
    /// numbers.
    /// </summary>
    public virtual P<Vector3> LaneOnePositionProperty {
        get {
            return _LaneOnePositionProperty;
        }
    }

    public virtual Vector3 LaneOnePosition {
        get {
            return _LaneOnePositionProperty.Value;
        }
        set {
            _LaneOnePositionProperty.Value = value;
        }
    }

    public virtual P<Vector3> LaneTwoPositionProperty {
        get {
            return _LaneTwoPositionProperty;
        }
    }

    public virtual Vector3 LaneTwoPosition {
        get {
            return _LaneTwoPositionProperty.Value;
        }
        set {
            _LaneTwoPositionProperty.Value = value;
        }
    }

    /// <summary>
    /// Uses the same spelling as the base field and both serialization keys, so a rename has to
    /// cover all of them at once.
    /// </summary>
    public virtual P<Vector3> LaneThreePostionProperty {
        get {
            return _LaneThreePostionProperty;
        }
    }

    public virtual Vector3 LaneThreePostion {
        get {
            return _LaneThreePostionProperty.Value;
        }
        set {
            _LaneThreePostionProperty.Value = value;
        }
    }

    /// <summary>
    /// In the base, eLaneType is the only holder set to TwoWay and marked as an XML property. In
    /// FillProperties it is also the only entry with its third flag set.
    /// </summary>
    public virtual P<EnumLaneType> eLaneTypeProperty {
        get {
            return _eLaneTypeProperty;
        }
    }

    /// <summary>
    /// Stored here as EnumLaneType, but it crosses the stream as a plain int; see Write and Read
    /// for what that means for stored data.
    /// </summary>
    public virtual EnumLaneType eLaneType {
        get {
            return _eLaneTypeProperty.Value;
        }
        set {
            _eLaneTypeProperty.Value = value;
        }
    }

    /// <summary>
    /// Twelve bool flags follow, one per soldier kind in each lane, in the same lane-one, two,
    /// three order as the counts. Each holder declares false as its DefaultValue.
    /// </summary>
    public virtual P<bool> bShouldCreateSoldierRangeLaneOneProperty {
        get {
            return _bShouldCreateSoldierRangeLaneOneProperty;
        }
    }

    public virtual bool bShouldCreateSoldierRangeLaneOne {
        get {
            return _bShouldCreateSoldierRangeLaneOneProperty.Value;
        }
        set {
            _bShouldCreateSoldierRangeLaneOneProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierMeleeLaneOneProperty {
        get {
            return _bShouldCreateSoldierMeleeLaneOneProperty;
        }
    }

    public virtual bool bShouldCreateSoldierMeleeLaneOne {
        get {
            return _bShouldCreateSoldierMeleeLaneOneProperty.Value;
        }
        set {
            _bShouldCreateSoldierMeleeLaneOneProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierBombLaneOneProperty {
        get {
            return _bShouldCreateSoldierBombLaneOneProperty;
        }
    }

    public virtual bool bShouldCreateSoldierBombLaneOne {
        get {
            return _bShouldCreateSoldierBombLaneOneProperty.Value;
        }
        set {
            _bShouldCreateSoldierBombLaneOneProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierFlyLaneOneProperty {
        get {
            return _bShouldCreateSoldierFlyLaneOneProperty;
        }
    }

    public virtual bool bShouldCreateSoldierFlyLaneOne {
        get {
            return _bShouldCreateSoldierFlyLaneOneProperty.Value;
        }
        set {
            _bShouldCreateSoldierFlyLaneOneProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierRangeLaneTwoProperty {
        get {
            return _bShouldCreateSoldierRangeLaneTwoProperty;
        }
    }

    public virtual bool bShouldCreateSoldierRangeLaneTwo {
        get {
            return _bShouldCreateSoldierRangeLaneTwoProperty.Value;
        }
        set {
            _bShouldCreateSoldierRangeLaneTwoProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierMeleeLaneTwoProperty {
        get {
            return _bShouldCreateSoldierMeleeLaneTwoProperty;
        }
    }

    public virtual bool bShouldCreateSoldierMeleeLaneTwo {
        get {
            return _bShouldCreateSoldierMeleeLaneTwoProperty.Value;
        }
        set {
            _bShouldCreateSoldierMeleeLaneTwoProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierBombLaneTwoProperty {
        get {
            return _bShouldCreateSoldierBombLaneTwoProperty;
        }
    }

    public virtual bool bShouldCreateSoldierBombLaneTwo {
        get {
            return _bShouldCreateSoldierBombLaneTwoProperty.Value;
        }
        set {
            _bShouldCreateSoldierBombLaneTwoProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierFlyLaneTwoProperty {
        get {
            return _bShouldCreateSoldierFlyLaneTwoProperty;
        }
    }

    public virtual bool bShouldCreateSoldierFlyLaneTwo {
        get {
            return _bShouldCreateSoldierFlyLaneTwoProperty.Value;
        }
        set {
            _bShouldCreateSoldierFlyLaneTwoProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierRangeLaneThreeProperty {
        get {
            return _bShouldCreateSoldierRangeLaneThreeProperty;
        }
    }

    public virtual bool bShouldCreateSoldierRangeLaneThree {
        get {
            return _bShouldCreateSoldierRangeLaneThreeProperty.Value;
        }
        set {
            _bShouldCreateSoldierRangeLaneThreeProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierMeleeLaneThreeProperty {
        get {
            return _bShouldCreateSoldierMeleeLaneThreeProperty;
        }
    }

    public virtual bool bShouldCreateSoldierMeleeLaneThree {
        get {
            return _bShouldCreateSoldierMeleeLaneThreeProperty.Value;
        }
        set {
            _bShouldCreateSoldierMeleeLaneThreeProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierBombLaneThreeProperty {
        get {
            return _bShouldCreateSoldierBombLaneThreeProperty;
        }
    }

    public virtual bool bShouldCreateSoldierBombLaneThree {
        get {
            return _bShouldCreateSoldierBombLaneThreeProperty.Value;
        }
        set {
            _bShouldCreateSoldierBombLaneThreeProperty.Value = value;
        }
    }

    public virtual P<bool> bShouldCreateSoldierFlyLaneThreeProperty {
        get {
            return _bShouldCreateSoldierFlyLaneThreeProperty;
        }
    }

    public virtual bool bShouldCreateSoldierFlyLaneThree {
        get {
            return _bShouldCreateSoldierFlyLaneThreeProperty.Value;
        }
        set {
            _bShouldCreateSoldierFlyLaneThreeProperty.Value = value;
        }
    }

    /// <summary>
    /// Four int prices follow, one per soldier kind and not one per lane. Like the counts, they are
    /// serialized and listed but not checked in this class.
    /// </summary>
    public virtual P<int> SoldierRangePriceProperty {
        get {
            return _SoldierRangePriceProperty;
        }
    }

    public virtual int SoldierRangePrice {
        get {
            return _SoldierRangePriceProperty.Value;
        }
        set {
            _SoldierRangePriceProperty.Value = value;
        }
    }

    public virtual P<int> SoldierMeleePriceProperty {
        get {
            return _SoldierMeleePriceProperty;
        }
    }

    public virtual int SoldierMeleePrice {
        get {
            return _SoldierMeleePriceProperty.Value;
        }
        set {
            _SoldierMeleePriceProperty.Value = value;
        }
    }

    public virtual P<int> SoldierBombPriceProperty {
        get {
            return _SoldierBombPriceProperty;
        }
    }

    public virtual int SoldierBombPrice {
        get {
            return _SoldierBombPriceProperty.Value;
        }
        set {
            _SoldierBombPriceProperty.Value = value;
        }
    }

    public virtual P<int> SoldierFlyPriceProperty {
        get {
            return _SoldierFlyPriceProperty;
        }
    }

    public virtual int SoldierFlyPrice {
        get {
            return _SoldierFlyPriceProperty.Value;
        }
        set {
            _SoldierFlyPriceProperty.Value = value;
        }
    }

    /// <summary>
    /// Returns the collection object itself and has no setter, so callers add and remove items in
    /// place. That keeps the subscription made in Bind attached to the one instance that actually
    /// changes.
    /// </summary>
    public virtual ModelCollection<SoldierRangeViewModel> SoldierRange {
        get {
            return _SoldierRangeProperty;
        }
    }

    /// <summary>
    /// Same in-place collection access for melee items; its own handler sets the parent of each new
    /// item.
    /// </summary>
    public virtual ModelCollection<SoldierMeleeViewModel> SoldierMelee {
        get {
            return _SoldierMeleeProperty;
        }
    }

    public virtual ModelCollection<SoldierBombViewModel> SoldierBomb {
        get {
            return _SoldierBombProperty;
        }
    }

    public virtual ModelCollection<SoldierFlyViewModel> SoldierFly {
        get {
            return _SoldierFlyProperty;
        }
    }

    /// <summary>
    /// The command accessors return whatever the base field holds, which is null until WireCommands
    /// runs. Unlike the value accessors, they have public setters that replace the field directly.
    /// </summary>
    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSelectLaneOne {
        get {
            return _cmdSelectLaneOne;
        }
        set {
            _cmdSelectLaneOne = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSelectLaneTwo {
        get {
            return _cmdSelectLaneTwo;
        }
        set {
            _cmdSelectLaneTwo = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSelectLaneThree {
        get {
            return _cmdSelectLaneThree;
        }
        set {
            _cmdSelectLaneThree = value;
        }
    }

    /// <summary>
    /// There are four create commands, one per soldier kind, and none carries a lane argument.
    /// FillCommands registers each under its property name.
    /// </summary>
    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdCreateSoldierRange {
        get {
            return _cmdCreateSoldierRange;
        }
        set {
            _cmdCreateSoldierRange = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdCreateSoldierMelee {
        get {
            return _cmdCreateSoldierMelee;
        }
        set {
            _cmdCreateSoldierMelee = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdCreateSoldierBomb {
        get {
            return _cmdCreateSoldierBomb;
        }
        set {
            _cmdCreateSoldierBomb = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdCreateSoldierFly {
        get {
            return _cmdCreateSoldierFly;
        }
        set {
            _cmdCreateSoldierFly = value;
        }
    }

    /// <summary>
    /// The four spawn commands are wired and registered exactly like the create commands, each
    /// pointing at the controller member of the same name.
    /// </summary>
    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSpawnSoldierRange {
        get {
            return _cmdSpawnSoldierRange;
        }
        set {
            _cmdSpawnSoldierRange = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSpawnSoldierMelee {
        get {
            return _cmdSpawnSoldierMelee;
        }
        set {
            _cmdSpawnSoldierMelee = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSpawnSoldierBomb {
        get {
            return _cmdSpawnSoldierBomb;
        }
        set {
            _cmdSpawnSoldierBomb = value;
        }
    }

    public virtual CommandWithSender<CreateSoldierManagerViewModel> cmdSpawnSoldierFly {
        get {
            return _cmdSpawnSoldierFly;
        }
        set {
            _cmdSpawnSoldierFly = value;
        }
    }

    /// <summary>
    /// Replaces all eleven command properties with new wrappers. Each wrapper pairs this instance,
    /// as sender, with the controller member of the same name. Calling it again builds fresh
    /// wrappers and discards the old ones.
    /// </summary>
    protected override void WireCommands(Controller controller) {
        // The as cast gives null for a controller of any other type, or for a null controller. The
        // next line then throws NullReferenceException, so no command is assigned past that point.
        CreateSoldierManagerControllerBase controllerTyped = controller as CreateSoldierManagerControllerBase;
        // The assignments are independent of each other, so their order does not matter. A command
        // added to the controller needs a matching line here, a property pair above and an entry
        // in FillCommands.
        cmdSelectLaneOne = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSelectLaneOne);
        cmdSelectLaneTwo = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSelectLaneTwo);
        cmdSelectLaneThree = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSelectLaneThree);
        cmdCreateSoldierRange = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdCreateSoldierRange);
        cmdCreateSoldierMelee = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdCreateSoldierMelee);
        cmdCreateSoldierBomb = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdCreateSoldierBomb);
        cmdCreateSoldierFly = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdCreateSoldierFly);
        cmdSpawnSoldierRange = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSpawnSoldierRange);
        cmdSpawnSoldierMelee = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSpawnSoldierMelee);
        cmdSpawnSoldierBomb = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSpawnSoldierBomb);
        cmdSpawnSoldierFly = new CommandWithSender<CreateSoldierManagerViewModel>(this, controllerTyped.cmdSpawnSoldierFly);
    }

    /// <summary>
    /// Writes the base data first, then every scalar under a key equal to its property name, then
    /// the four collections, but only for a deep stream. Read has to use the same keys and see the
    /// same DeepSerialize value to restore everything.
    /// </summary>
    public override void Write(ISerializerStream stream) {
        base.Write(stream);
        stream.SerializeInt("iNumbersSoldierRangeLaneOne", iNumbersSoldierRangeLaneOne);
        stream.SerializeInt("iNumbersSoldierMeleeLaneOne", iNumbersSoldierMeleeLaneOne);
        stream.SerializeInt("iNumbersSoldierBombLaneOne", iNumbersSoldierBombLaneOne);
        stream.SerializeInt("iNumbersSoldierFlyLaneOne", iNumbersSoldierFlyLaneOne);
        stream.SerializeInt("iNumbersSoliderRangeLaneTwo", iNumbersSoliderRangeLaneTwo);
        stream.SerializeInt("iNumbersSoldierMeleeLaneTwo", iNumbersSoldierMeleeLaneTwo);
        stream.SerializeInt("iNumbersSoldierBombLaneTwo", iNumbersSoldierBombLaneTwo);
        stream.SerializeInt("iNumbersSoldierFlyLaneTwo", iNumbersSoldierFlyLaneTwo);
        stream.SerializeInt("iNumbersSoldierRangeLaneThree", iNumbersSoldierRangeLaneThree);
        stream.SerializeInt("iNumbersSoldierMeleeLaneThree", iNumbersSoldierMeleeLaneThree);
        stream.SerializeInt("iNumbersSoldierBombLaneThree", iNumbersSoldierBombLaneThree);
        stream.SerializeInt("iNumbersSoldierFlyLaneThree", iNumbersSoldierFlyLaneThree);
        stream.SerializeVector3("LaneOnePosition", LaneOnePosition);
        stream.SerializeVector3("LaneTwoPosition", LaneTwoPosition);
        stream.SerializeVector3("LaneThreePostion", LaneThreePostion);
        // The enum is written as its underlying int. Renumbering or reordering EnumLaneType
        // members therefore changes what stored data means: a saved 1 reloads as whichever member
        // has value 1 at load time.
        stream.SerializeInt("eLaneType", (int) eLaneType);
        stream.SerializeBool("bShouldCreateSoldierRangeLaneOne", bShouldCreateSoldierRangeLaneOne);
        stream.SerializeBool("bShouldCreateSoldierMeleeLaneOne", bShouldCreateSoldierMeleeLaneOne);
        stream.SerializeBool("bShouldCreateSoldierBombLaneOne", bShouldCreateSoldierBombLaneOne);
        stream.SerializeBool("bShouldCreateSoldierFlyLaneOne", bShouldCreateSoldierFlyLaneOne);
        stream.SerializeBool("bShouldCreateSoldierRangeLaneTwo", bShouldCreateSoldierRangeLaneTwo);
        stream.SerializeBool("bShouldCreateSoldierMeleeLaneTwo", bShouldCreateSoldierMeleeLaneTwo);
        stream.SerializeBool("bShouldCreateSoldierBombLaneTwo", bShouldCreateSoldierBombLaneTwo);
        stream.SerializeBool("bShouldCreateSoldierFlyLaneTwo", bShouldCreateSoldierFlyLaneTwo);
        stream.SerializeBool("bShouldCreateSoldierRangeLaneThree", bShouldCreateSoldierRangeLaneThree);
        stream.SerializeBool("bShouldCreateSoldierMeleeLaneThree", bShouldCreateSoldierMeleeLaneThree);
        stream.SerializeBool("bShouldCreateSoldierBombLaneThree", bShouldCreateSoldierBombLaneThree);
        stream.SerializeBool("bShouldCreateSoldierFlyLaneThree", bShouldCreateSoldierFlyLaneThree);
        stream.SerializeInt("SoldierRangePrice", SoldierRangePrice);
        stream.SerializeInt("SoldierMeleePrice", SoldierMeleePrice);
        stream.SerializeInt("SoldierBombPrice", SoldierBombPrice);
        stream.SerializeInt("SoldierFlyPrice", SoldierFlyPrice);
        // When DeepSerialize is false, none of the four collections is written, and Read then
        // leaves them untouched. The four checks are separate but all test the same flag.
        if (stream.DeepSerialize) {
            stream.SerializeArray<SoldierRangeViewModel>("SoldierRange", SoldierRange);
        }
        if (stream.DeepSerialize) {
            stream.SerializeArray<SoldierMeleeViewModel>("SoldierMelee", SoldierMelee);
        }
        if (stream.DeepSerialize) {
            stream.SerializeArray<SoldierBombViewModel>("SoldierBomb", SoldierBomb);
        }
        if (stream.DeepSerialize) {
            stream.SerializeArray<SoldierFlyViewModel>("SoldierFly", SoldierFly);
        }
    }

    /// <summary>
    /// Restores, key for key, everything that Write stored, after the base reads its own part. Each
    /// value goes through its setter, so it lands in the holder's Value just as a normal assignment
    /// would.
    /// </summary>
    public override void Read(ISerializerStream stream) {
        base.Read(stream);
        // Keys are matched by exact string, including the iNumbersSoliderRangeLaneTwo and
        // LaneThreePostion spellings. A key changed on only one side no longer finds the value
        // written under the old one.
        iNumbersSoldierRangeLaneOne = stream.DeserializeInt("iNumbersSoldierRangeLaneOne");
        iNumbersSoldierMeleeLaneOne = stream.DeserializeInt("iNumbersSoldierMeleeLaneOne");
        iNumbersSoldierBombLaneOne = stream.DeserializeInt("iNumbersSoldierBombLaneOne");
        iNumbersSoldierFlyLaneOne = stream.DeserializeInt("iNumbersSoldierFlyLaneOne");
        iNumbersSoliderRangeLaneTwo = stream.DeserializeInt("iNumbersSoliderRangeLaneTwo");
        iNumbersSoldierMeleeLaneTwo = stream.DeserializeInt("iNumbersSoldierMeleeLaneTwo");
        iNumbersSoldierBombLaneTwo = stream.DeserializeInt("iNumbersSoldierBombLaneTwo");
        iNumbersSoldierFlyLaneTwo = stream.DeserializeInt("iNumbersSoldierFlyLaneTwo");
        iNumbersSoldierRangeLaneThree = stream.DeserializeInt("iNumbersSoldierRangeLaneThree");
        iNumbersSoldierMeleeLaneThree = stream.DeserializeInt("iNumbersSoldierMeleeLaneThree");
        iNumbersSoldierBombLaneThree = stream.DeserializeInt("iNumbersSoldierBombLaneThree");
        iNumbersSoldierFlyLaneThree = stream.DeserializeInt("iNumbersSoldierFlyLaneThree");
        LaneOnePosition = stream.DeserializeVector3("LaneOnePosition");
        LaneTwoPosition = stream.DeserializeVector3("LaneTwoPosition");
        LaneThreePostion = stream.DeserializeVector3("LaneThreePostion");
        // The stored int is cast back without any check. A number that matches no EnumLaneType
        // member still becomes a value of that type rather than causing an error.
        eLaneType = (EnumLaneType) stream.DeserializeInt("eLaneType");
        bShouldCreateSoldierRangeLaneOne = stream.DeserializeBool("bShouldCreateSoldierRangeLaneOne");
        bShouldCreateSoldierMeleeLaneOne = stream.DeserializeBool("bShouldCreateSoldierMeleeLaneOne");
        bShouldCreateSoldierBombLaneOne = stream.DeserializeBool("bShouldCreateSoldierBombLaneOne");
        bShouldCreateSoldierFlyLaneOne = stream.DeserializeBool("bShouldCreateSoldierFlyLaneOne");
        bShouldCreateSoldierRangeLaneTwo = stream.DeserializeBool("bShouldCreateSoldierRangeLaneTwo");
        bShouldCreateSoldierMeleeLaneTwo = stream.DeserializeBool("bShouldCreateSoldierMeleeLaneTwo");
        bShouldCreateSoldierBombLaneTwo = stream.DeserializeBool("bShouldCreateSoldierBombLaneTwo");
        bShouldCreateSoldierFlyLaneTwo = stream.DeserializeBool("bShouldCreateSoldierFlyLaneTwo");
        bShouldCreateSoldierRangeLaneThree = stream.DeserializeBool("bShouldCreateSoldierRangeLaneThree");
        bShouldCreateSoldierMeleeLaneThree = stream.DeserializeBool("bShouldCreateSoldierMeleeLaneThree");
        bShouldCreateSoldierBombLaneThree = stream.DeserializeBool("bShouldCreateSoldierBombLaneThree");
        bShouldCreateSoldierFlyLaneThree = stream.DeserializeBool("bShouldCreateSoldierFlyLaneThree");
        SoldierRangePrice = stream.DeserializeInt("SoldierRangePrice");
        SoldierMeleePrice = stream.DeserializeInt("SoldierMeleePrice");
        SoldierBombPrice = stream.DeserializeInt("SoldierBombPrice");
        SoldierFlyPrice = stream.DeserializeInt("SoldierFlyPrice");
        // Only deep streams touch the collections. On a shallow read, the current items and their
        // parent links stay exactly as they were.
        if (stream.DeepSerialize) {
            // Clearing first makes the read replace the items rather than append to them. For
            // example, a collection holding 3 items read from a stream holding 2 ends with 2;
            // without the Clear it would end with 5.
            SoldierRange.Clear();
            // The loaded items are added through the collection. If it raises CollectionChanged
            // for them while the handler from Bind is attached, SoldierRangeCollectionChanged sets
            // each one's parent to this instance.
            SoldierRange.AddRange(stream.DeserializeObjectArray<SoldierRangeViewModel>("SoldierRange"));
        }
        if (stream.DeepSerialize) {
            SoldierMelee.Clear();
            SoldierMelee.AddRange(stream.DeserializeObjectArray<SoldierMeleeViewModel>("SoldierMelee"));
        }
        if (stream.DeepSerialize) {
            SoldierBomb.Clear();
            SoldierBomb.AddRange(stream.DeserializeObjectArray<SoldierBombViewModel>("SoldierBomb"));
        }
        if (stream.DeepSerialize) {
            SoldierFly.Clear();
            SoldierFly.AddRange(stream.DeserializeObjectArray<SoldierFlyViewModel>("SoldierFly"));
        }
    }

    /// <summary>
    /// Calls base.Unbind first, then detaches the four handlers that the base Bind attached. The
    /// removal passes the same method groups that Bind added, which is how C# matches delegates for
    /// removal.
    /// </summary>
    public override void Unbind() {
        base.Unbind();
        // Handlers should come off all four collections, and the collections live as long as this
        // view model, so a handler still attached here would keep running after Unbind.
        _SoldierRangeProperty.CollectionChanged -= SoldierRangeCollectionChanged;
        _SoldierMeleeProperty.CollectionChanged -= SoldierMeleeCollectionChanged;
        _SoldierBombProperty.CollectionChanged -= SoldierBombCollectionChanged;
        _SoldierFlyProperty.CollectionChanged -= SoldierFlyCollectionChanged;
    }

    /// <summary>
    /// Appends one entry per holder and collection after the base's own entries, in the same order
    /// as the accessors. Every scalar entry passes four false flags except eLaneType.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list) {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierRangeLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierMeleeLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierBombLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierFlyLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoliderRangeLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierMeleeLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierBombLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierFlyLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierRangeLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierMeleeLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierBombLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_iNumbersSoldierFlyLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_LaneOnePositionProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_LaneTwoPositionProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_LaneThreePostionProperty, false, false, false, false));
        // This is the only entry with its third flag set. That matches the base, where eLaneType
        // alone is TwoWay and an XML property.
        list.Add(new ViewModelPropertyInfo(_eLaneTypeProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierRangeLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierMeleeLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierBombLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierFlyLaneOneProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierRangeLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierMeleeLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierBombLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierFlyLaneTwoProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierRangeLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierMeleeLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierBombLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_bShouldCreateSoldierFlyLaneThreeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierRangePriceProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierMeleePriceProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierBombPriceProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierFlyPriceProperty, false, false, false, false));
        // The four collections pass true for the first two flags, unlike every scalar entry, so a
        // reader of this list can tell the child lists apart from plain values.
        list.Add(new ViewModelPropertyInfo(_SoldierRangeProperty, true, true, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierMeleeProperty, true, true, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierBombProperty, true, true, false, false));
        list.Add(new ViewModelPropertyInfo(_SoldierFlyProperty, true, true, false, false));
    }

    /// <summary>
    /// Lists all eleven commands under names equal to their property names. Each entry takes the
    /// command property's value at the time of the call, so any command that WireCommands has not
    /// yet assigned is listed as null.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list) {
        base.FillCommands(list);
        // All eleven entries set ParameterType to typeof(void); none declares a parameter type of
        // its own.
        list.Add(new ViewModelCommandInfo("cmdSelectLaneOne", cmdSelectLaneOne) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSelectLaneTwo", cmdSelectLaneTwo) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSelectLaneThree", cmdSelectLaneThree) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdCreateSoldierRange", cmdCreateSoldierRange) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdCreateSoldierMelee", cmdCreateSoldierMelee) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdCreateSoldierBomb", cmdCreateSoldierBomb) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdCreateSoldierFly", cmdCreateSoldierFly) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSpawnSoldierRange", cmdSpawnSoldierRange) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSpawnSoldierMelee", cmdSpawnSoldierMelee) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSpawnSoldierBomb", cmdSpawnSoldierBomb) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSpawnSoldierFly", cmdSpawnSoldierFly) { ParameterType = typeof(void) });
    }

    /// <summary>
    /// Runs for SoldierRange changes once Bind has subscribed it. It gives each newly added
    /// SoldierRangeViewModel a back-reference to this manager.
    /// </summary>
    protected override void SoldierRangeCollectionChanged(NotifyCollectionChangedEventArgs args) {
        // NewItems is null for changes that add nothing, such as a removal or a reset, so those
        // return at once and removed items keep whatever parent they had. Replace and Move carry
        // NewItems, so the replacing or moved items are assigned again.
        if (args.NewItems == null) return;
        // OfType skips null entries and any object that is not a SoldierRangeViewModel. Adding the
        // same item twice just sets the same parent again.
        foreach (var item in args.NewItems.OfType<SoldierRangeViewModel>()) {
            item.ParentCreateSoldierManager = this;
        }
    }

    /// <summary>
    /// Applies the same rule as the Range handler to the melee collection: a null NewItems returns
    /// early, and each added SoldierMeleeViewModel gets this instance as its parent.
    /// </summary>
    protected override void SoldierMeleeCollectionChanged(NotifyCollectionChangedEventArgs args) {
        if (args.NewItems == null) return;
        foreach (var item in args.NewItems.OfType<SoldierMeleeViewModel>()) {
            item.ParentCreateSoldierManager = this;
        }
    }

    /// <summary>
    /// The same parent assignment for bomb items; removed items are not touched.
    /// </summary>
    protected override void SoldierBombCollectionChanged(NotifyCollectionChangedEventArgs args) {
        if (args.NewItems == null) return;
        foreach (var item in args.NewItems.OfType<SoldierBombViewModel>()) {
            item.ParentCreateSoldierManager = this;
        }
    }

    /// <summary>
    /// The same parent assignment for fly items, with nulls and other types skipped by OfType.
    /// </summary>
    protected override void SoldierFlyCollectionChanged(NotifyCollectionChangedEventArgs args) {
        if (args.NewItems == null) return;
        foreach (var item in args.NewItems.OfType<SoldierFlyViewModel>()) {
            item.ParentCreateSoldierManager = this;
        }
    }
}
