using System.Collections.Generic;
using Invert.StateMachine;

public class TeamInfoTrainStateMachineBase : StateMachine
{
    
    public TeamInfoTrainStateMachineBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// These are the trigger backing fields, one per target state. Each getter names its trigger
    /// after the property, so GoClip, for example, is constructed with the string "GoClip".
    /// </summary>
    private StateMachineTrigger _GoDamage;
    private StateMachineTrigger _GoSpecial;
    private StateMachineTrigger _GoReload;
    private StateMachineTrigger _GoClip;
    private StateMachineTrigger _GoFirerate;
    /// <summary>
    /// These are the state backing fields. They remain null until the matching getter, or Compose
    /// through that getter, reads them.
    /// </summary>
    private TrainDamage _TrainDamage;
    private TrainSpecial _TrainSpecial;
    private TrainReload _TrainReload;
    private TrainClip _TrainClip;
    private TrainFirerate _TrainFirerate;
    
    public virtual StateMachineTrigger GoDamage
    {
        get
        {
            if (_GoDamage == null)
            {
                _GoDamage = new StateMachineTrigger(this, "GoDamage");
            }
            return _GoDamage;
        }
    }
    
    public virtual StateMachineTrigger GoSpecial
    {
        get
        {
            if (_GoSpecial == null)
            {
                _GoSpecial = new StateMachineTrigger(this, "GoSpecial");
            }
            return _GoSpecial;
        }
    }
    
    public virtual StateMachineTrigger GoReload
    {
        get
        {
            if (_GoReload == null)
            {
                _GoReload = new StateMachineTrigger(this, "GoReload");
            }
            return _GoReload;
        }
    }
    
    public virtual StateMachineTrigger GoClip
    {
        get
        {
            if (_GoClip == null)
            {
                _GoClip = new StateMachineTrigger(this, "GoClip");
            }
            return _GoClip;
        }
    }
    
    public virtual StateMachineTrigger GoFirerate
    {
        get
        {
            if (_GoFirerate == null)
            {
                _GoFirerate = new StateMachineTrigger(this, "GoFirerate");
            }
            return _GoFirerate;
        }
    }
    
    /// <summary>
    /// Reads TrainDamage through its getter, so the start state and the first state Compose
    /// configures are the same object.
    /// </summary>
    public override Invert.StateMachine.State StartState
    {
        get
        {
            return TrainDamage;
        }
    }
    
    /// <summary>
    /// Each state getter is virtual. An override that returns a different object changes both what
    /// StartState yields and what Compose wires, because Compose never touches the fields directly.
    /// </summary>
    public virtual TrainDamage TrainDamage
    {
        get
        {
            if (_TrainDamage == null)
            {
                _TrainDamage = new TrainDamage();
            }
            return _TrainDamage;
        }
    }

    public virtual TrainSpecial TrainSpecial
    {
        get
        {
            if (_TrainSpecial == null)
            {
                _TrainSpecial = new TrainSpecial();
            }
            return _TrainSpecial;
        }
    }

    public virtual TrainReload TrainReload
    {
        get
        {
            if (_TrainReload == null)
            {
                _TrainReload = new TrainReload();
            }
            return _TrainReload;
        }
    }

    public virtual TrainClip TrainClip
    {
        get
        {
            if (_TrainClip == null)
            {
                _TrainClip = new TrainClip();
            }
            return _TrainClip;
        }
    }

    public virtual TrainFirerate TrainFirerate
    {
        get
        {
            if (_TrainFirerate == null)
            {
                _TrainFirerate = new TrainFirerate();
            }
            return _TrainFirerate;
        }
    }

    public override void Compose(List<Invert.StateMachine.State> states)
    {
        base.Compose(states);
        // For each state the steps run in this order: set StateMachine, assign each outgoing
        // transition to the state's property, register those properties with AddTrigger, then add
        // the state to the list.
        TrainDamage.StateMachine = this;
        // The transition's second argument is the state being configured and the third is the
        // target, so this one runs from TrainDamage to TrainSpecial.
        TrainDamage.GoSpecial = new StateTransition("GoSpecial", TrainDamage, TrainSpecial);
        TrainDamage.GoReload = new StateTransition("GoReload", TrainDamage, TrainReload);
        TrainDamage.GoClip = new StateTransition("GoClip", TrainDamage, TrainClip);
        TrainDamage.GoFirerate = new StateTransition("GoFirerate", TrainDamage, TrainFirerate);
        TrainDamage.AddTrigger(GoSpecial, TrainDamage.GoSpecial);
        TrainDamage.AddTrigger(GoReload, TrainDamage.GoReload);
        TrainDamage.AddTrigger(GoClip, TrainDamage.GoClip);
        TrainDamage.AddTrigger(GoFirerate, TrainDamage.GoFirerate);
        // Count check: five states times four outgoing transitions gives twenty StateTransition
        // objects and twenty AddTrigger calls. No state registers the trigger that names itself,
        // such as GoDamage on TrainDamage.
        states.Add(TrainDamage);
        TrainSpecial.StateMachine = this;
        TrainSpecial.GoDamage = new StateTransition("GoDamage", TrainSpecial, TrainDamage);
        TrainSpecial.GoReload = new StateTransition("GoReload", TrainSpecial, TrainReload);
        TrainSpecial.GoClip = new StateTransition("GoClip", TrainSpecial, TrainClip);
        TrainSpecial.GoFirerate = new StateTransition("GoFirerate", TrainSpecial, TrainFirerate);
        TrainSpecial.AddTrigger(GoDamage, TrainSpecial.GoDamage);
        TrainSpecial.AddTrigger(GoReload, TrainSpecial.GoReload);
        TrainSpecial.AddTrigger(GoClip, TrainSpecial.GoClip);
        TrainSpecial.AddTrigger(GoFirerate, TrainSpecial.GoFirerate);
        states.Add(TrainSpecial);
        // Each trigger is shared by four states, with one transition per source. GoDamage, for
        // instance, is registered on TrainSpecial, TrainReload, TrainClip and TrainFirerate, and
        // every one of those transitions points to TrainDamage.
        TrainReload.StateMachine = this;
        TrainReload.GoDamage = new StateTransition("GoDamage", TrainReload, TrainDamage);
        TrainReload.GoSpecial = new StateTransition("GoSpecial", TrainReload, TrainSpecial);
        TrainReload.GoClip = new StateTransition("GoClip", TrainReload, TrainClip);
        TrainReload.GoFirerate = new StateTransition("GoFirerate", TrainReload, TrainFirerate);
        TrainReload.AddTrigger(GoDamage, TrainReload.GoDamage);
        TrainReload.AddTrigger(GoSpecial, TrainReload.GoSpecial);
        TrainReload.AddTrigger(GoClip, TrainReload.GoClip);
        TrainReload.AddTrigger(GoFirerate, TrainReload.GoFirerate);
        states.Add(TrainReload);
        TrainClip.StateMachine = this;
        TrainClip.GoDamage = new StateTransition("GoDamage", TrainClip, TrainDamage);
        TrainClip.GoSpecial = new StateTransition("GoSpecial", TrainClip, TrainSpecial);
        TrainClip.GoReload = new StateTransition("GoReload", TrainClip, TrainReload);
        TrainClip.GoFirerate = new StateTransition("GoFirerate", TrainClip, TrainFirerate);
        TrainClip.AddTrigger(GoDamage, TrainClip.GoDamage);
        TrainClip.AddTrigger(GoSpecial, TrainClip.GoSpecial);
        TrainClip.AddTrigger(GoReload, TrainClip.GoReload);
        TrainClip.AddTrigger(GoFirerate, TrainClip.GoFirerate);
        states.Add(TrainClip);
        TrainFirerate.StateMachine = this;
        TrainFirerate.GoDamage = new StateTransition("GoDamage", TrainFirerate, TrainDamage);
        TrainFirerate.GoSpecial = new StateTransition("GoSpecial", TrainFirerate, TrainSpecial);
        TrainFirerate.GoReload = new StateTransition("GoReload", TrainFirerate, TrainReload);
        TrainFirerate.GoClip = new StateTransition("GoClip", TrainFirerate, TrainClip);
        TrainFirerate.AddTrigger(GoDamage, TrainFirerate.GoDamage);
        TrainFirerate.AddTrigger(GoSpecial, TrainFirerate.GoSpecial);
        TrainFirerate.AddTrigger(GoReload, TrainFirerate.GoReload);
        TrainFirerate.AddTrigger(GoClip, TrainFirerate.GoClip);
        // TrainFirerate is appended last, so after anything the base call placed in the list, the
        // states appear in the order Damage, Special, Reload, Clip, Firerate.
        states.Add(TrainFirerate);
    }
}
