/// <summary>
/// A bomb soldier; all its state is that of SoldierViewModel.
/// </summary>
public class SoldierBombViewModel : SoldierViewModel
{
    public SoldierBombViewModel(SoldierBombControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public SoldierBombViewModel() { }
}
