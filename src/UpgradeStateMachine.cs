/// <summary>
/// Only forwards the view model and property name to its base constructor.
/// </summary>
public class UpgradeStateMachine : UpgradeStateMachineBase {

    public UpgradeStateMachine(ViewModel vm, string propertyName) : base(vm, propertyName) {

	}
}
