using System.Collections.Generic;
using Invert.StateMachine;

public class EnemyStateMachineBase : StateMachine
{
    
    public EnemyStateMachineBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// Each field is null until it is first read through the property of the same name, and the
    /// name string given to each trigger matches its property.
    /// </summary>
    private StateMachineTrigger _GoMove;
    private StateMachineTrigger _GoHit;
    private StateMachineTrigger _GoAttack;
    private Move _Move;
    private Hit _Hit;
    private Attack _Attack;
    
    public virtual StateMachineTrigger GoMove
    {
        get
        {
            if (_GoMove == null)
            {
                _GoMove = new StateMachineTrigger(this, "GoMove");
            }
            return _GoMove;
        }
    }
    
    public virtual StateMachineTrigger GoHit
    {
        get
        {
            if (_GoHit == null)
            {
                _GoHit = new StateMachineTrigger(this, "GoHit");
            }
            return _GoHit;
        }
    }
    
    public virtual StateMachineTrigger GoAttack
    {
        get
        {
            if (_GoAttack == null)
            {
                _GoAttack = new StateMachineTrigger(this, "GoAttack");
            }
            return _GoAttack;
        }
    }
    
    public override Invert.StateMachine.State StartState
    {
        get
        {
            return Move;
        }
    }
    
    /// <summary>
    /// The getters are virtual, so an overridden state or trigger getter changes what Compose
    /// wires, because Compose reads everything through the properties rather than the fields.
    /// </summary>
    public virtual Move Move
    {
        get
        {
            if (_Move == null)
            {
                _Move = new Move();
            }
            return _Move;
        }
    }

    public virtual Hit Hit
    {
        get
        {
            if (_Hit == null)
            {
                _Hit = new Hit();
            }
            return _Hit;
        }
    }

    public virtual Attack Attack
    {
        get
        {
            if (_Attack == null)
            {
                _Attack = new Attack();
            }
            return _Attack;
        }
    }

    public override void Compose(List<Invert.StateMachine.State> states)
    {
        base.Compose(states);
        Move.StateMachine = this;
        // A state never registers the trigger that names itself. Move holds GoHit and GoAttack but
        // no GoMove, and the same holds for Hit and Attack.
        Move.GoHit = new StateTransition("GoHit", Move, Hit);
        Move.GoAttack = new StateTransition("GoAttack", Move, Attack);
        Move.AddTrigger(GoHit, Move.GoHit);
        Move.AddTrigger(GoAttack, Move.GoAttack);
        states.Add(Move);
        Hit.StateMachine = this;
        Hit.GoMove = new StateTransition("GoMove", Hit, Move);
        Hit.GoAttack = new StateTransition("GoAttack", Hit, Attack);
        Hit.AddTrigger(GoMove, Hit.GoMove);
        Hit.AddTrigger(GoAttack, Hit.GoAttack);
        states.Add(Hit);
        Attack.StateMachine = this;
        Attack.GoMove = new StateTransition("GoMove", Attack, Move);
        Attack.GoHit = new StateTransition("GoHit", Attack, Hit);
        Attack.AddTrigger(GoMove, Attack.GoMove);
        Attack.AddTrigger(GoHit, Attack.GoHit);
        states.Add(Attack);
    }
}
