/*
 * Declares the web update check settings and the channel to check; NeedToCheckForUpdates has only
 * a getter, so callers read it and never assign it.
 */
using System;

namespace TellaLin.UIDataModel.WebUpdate
{
    public enum WebUpdateCheckEnum
    {
        None,
        Release,
        Beta,
        NightlyBuild
    }

    public interface IRegWebUpdate
    {
        bool IsWebUpdateCheckActive { get; set; }
        DateTime LastWebUpdateCheck { get; set; }
        WebUpdateCheckEnum WebUpdateCheckEnum { get; set; }
        int TimeSpanInDaysBetweenCheck { get; set; }
        bool NeedToCheckForUpdates { get; }
    }
}
