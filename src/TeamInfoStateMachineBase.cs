using System.Collections.Generic;
using Invert.StateMachine;

public class TeamInfoStateMachineBase : StateMachine
{
    
    public TeamInfoStateMachineBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName)
    {
    }

    /// <summary>
    /// Each field holds the single instance its getter creates on first access. The trigger for
    /// GoRed is built with the name "GoRed", and the others follow the same pattern.
    /// </summary>
    private StateMachineTrigger _GoRed;
    private StateMachineTrigger _GoPurple;
    private StateMachineTrigger _GoGreen;
    private RedCharacter _RedCharacter;
    private PurpleCharacter _PurpleCharacter;
    private GreenCharacter _GreenCharacter;
    
    public virtual StateMachineTrigger GoRed
    {
        get
        {
            if (_GoRed == null)
            {
                _GoRed = new StateMachineTrigger(this, "GoRed");
            }
            return _GoRed;
        }
    }
    
    public virtual StateMachineTrigger GoPurple
    {
        get
        {
            if (_GoPurple == null)
            {
                _GoPurple = new StateMachineTrigger(this, "GoPurple");
            }
            return _GoPurple;
        }
    }
    
    public virtual StateMachineTrigger GoGreen
    {
        get
        {
            if (_GoGreen == null)
            {
                _GoGreen = new StateMachineTrigger(this, "GoGreen");
            }
            return _GoGreen;
        }
    }
    
    /// <summary>
    /// StartState reads the RedCharacter getter, so it creates that state if Compose has not done
    /// so yet, and both paths return the same object.
    /// </summary>
    public override Invert.StateMachine.State StartState
    {
        get
        {
            return RedCharacter;
        }
    }
    
    public virtual RedCharacter RedCharacter
    {
        get
        {
            if (_RedCharacter == null)
            {
                _RedCharacter = new RedCharacter();
            }
            return _RedCharacter;
        }
    }

    public virtual PurpleCharacter PurpleCharacter
    {
        get
        {
            if (_PurpleCharacter == null)
            {
                _PurpleCharacter = new PurpleCharacter();
            }
            return _PurpleCharacter;
        }
    }

    public virtual GreenCharacter GreenCharacter
    {
        get
        {
            if (_GreenCharacter == null)
            {
                _GreenCharacter = new GreenCharacter();
            }
            return _GreenCharacter;
        }
    }

    public override void Compose(List<Invert.StateMachine.State> states)
    {
        base.Compose(states);
        RedCharacter.StateMachine = this;
        // Example: the GoGreen trigger is registered on two states, RedCharacter and
        // PurpleCharacter, each time paired with its own transition object whose target is
        // GreenCharacter. GreenCharacter itself has no GoGreen entry.
        RedCharacter.GoPurple = new StateTransition("GoPurple", RedCharacter, PurpleCharacter);
        RedCharacter.GoGreen = new StateTransition("GoGreen", RedCharacter, GreenCharacter);
        RedCharacter.AddTrigger(GoPurple, RedCharacter.GoPurple);
        RedCharacter.AddTrigger(GoGreen, RedCharacter.GoGreen);
        states.Add(RedCharacter);
        PurpleCharacter.StateMachine = this;
        PurpleCharacter.GoRed = new StateTransition("GoRed", PurpleCharacter, RedCharacter);
        PurpleCharacter.GoGreen = new StateTransition("GoGreen", PurpleCharacter, GreenCharacter);
        PurpleCharacter.AddTrigger(GoRed, PurpleCharacter.GoRed);
        PurpleCharacter.AddTrigger(GoGreen, PurpleCharacter.GoGreen);
        states.Add(PurpleCharacter);
        GreenCharacter.StateMachine = this;
        GreenCharacter.GoRed = new StateTransition("GoRed", GreenCharacter, RedCharacter);
        GreenCharacter.GoPurple = new StateTransition("GoPurple", GreenCharacter, PurpleCharacter);
        GreenCharacter.AddTrigger(GoRed, GreenCharacter.GoRed);
        GreenCharacter.AddTrigger(GoPurple, GreenCharacter.GoPurple);
        states.Add(GreenCharacter);
    }
}
