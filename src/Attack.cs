/*
 * A state-machine state named "Attack" that keeps two outgoing transitions in settable properties
 * and fires either one through the inherited Transition call.
 */
using Invert.StateMachine;

public class Attack : Invert.StateMachine.State {
    
    private StateTransition _GoMove;
    
    private StateTransition _GoHit;
    
    public Attack() {
    }
    
    public virtual StateTransition GoMove {
        get {
            return this._GoMove;
        }
        set {
            this._GoMove = value;
        }
    }
    
    public virtual StateTransition GoHit {
        get {
            return this._GoHit;
        }
        set {
            this._GoHit = value;
        }
    }
    
    public override string Name {
        get {
            return "Attack";
        }
    }
    
    /// <summary>
    /// Reads the GoMove property at call time, so the transition fired is whichever one was last
    /// assigned there.
    /// </summary>
    private void GoMoveTransition() {
        this.Transition(this.GoMove);
    }
    
    private void GoHitTransition() {
        this.Transition(this.GoHit);
    }
}
