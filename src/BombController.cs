using UnityEngine;

/// <summary>
/// Bomb controller: the two duration commands set TimeActive and TimeStun.
/// </summary>
public class BombController : BombControllerBase
{
    public override void cmdTimeActive(BombViewModel bomb, float arg)
    {
        base.cmdTimeActive(bomb, arg);
        bomb.TimeActive = arg;
    }

    public override void cmdTimeStun(BombViewModel bomb, float arg)
    {
        base.cmdTimeStun(bomb, arg);
        bomb.TimeStun = arg;
    }
}
