/*
 * Provides a state machine tied to a property of a view model, with three triggers, one per bullet
 * colour. Each trigger is created on first read and then kept, so every caller gets the same
 * instance.
 */
using Invert.StateMachine;

/// <summary>
/// Bullet-collision machine of an enemy: one trigger per bullet colour, fed by the computed flags.
/// </summary>
public class EnemyStateMachineCollisionBulletsBase : StateMachine
{
    /// <summary>
    /// vm and propertyName go straight to StateMachine; this class adds no states or transitions of
    /// its own.
    /// </summary>
    public EnemyStateMachineCollisionBulletsBase(ViewModel vm, string propertyName) :
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// Each field stays null until the matching property is first read.
    /// </summary>
    private StateMachineTrigger _WithRedBullet;
    private StateMachineTrigger _WithPurpleBullet;
    private StateMachineTrigger _WithGreenBullet;

    public virtual StateMachineTrigger WithRedBullet
    {
        get
        {
            if (_WithRedBullet == null)
            {
                _WithRedBullet = new StateMachineTrigger(this, "WithRedBullet");
            }
            return _WithRedBullet;
        }
    }

    public virtual StateMachineTrigger WithPurpleBullet
    {
        get
        {
            if (_WithPurpleBullet == null)
            {
                _WithPurpleBullet = new StateMachineTrigger(this, "WithPurpleBullet");
            }
            return _WithPurpleBullet;
        }
    }

    public virtual StateMachineTrigger WithGreenBullet
    {
        get
        {
            if (_WithGreenBullet == null)
            {
                _WithGreenBullet = new StateMachineTrigger(this, "WithGreenBullet");
            }
            return _WithGreenBullet;
        }
    }
}
