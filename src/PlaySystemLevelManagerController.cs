using System;
using UnityEngine;
using UniRx;

/// <summary>
/// Level timer: StartLevel raises TimePassLevelState once TimeToPassLevel ms of game time have
/// passed, unless the base has fallen by then (the view then waits for the last zombie and passes
/// the level; the pass, fail and reward screens are the view's).
/// </summary>
public class PlaySystemLevelManagerController : PlaySystemLevelManagerControllerBase
{
    public override void StartLevel(PlaySystemLevelManagerViewModel playSystemLevelManager)
    {
        base.StartLevel(playSystemLevelManager);
        Observable.Timer(TimeSpan.FromMilliseconds(playSystemLevelManager.TimeToPassLevel)).Subscribe(l =>
        {
            var player = playSystemLevelManager.ParentPlayer;
            if (player == null || player.Health > 0) playSystemLevelManager.TimePassLevelState = true;
        }).DisposeWith(playSystemLevelManager);
    }
}
