/// <summary>
/// A melee soldier; all its state is that of SoldierViewModel.
/// </summary>
public class SoldierMeleeViewModel : SoldierViewModel
{
    public SoldierMeleeViewModel(SoldierMeleeControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierMeleeViewModel() { }
}
