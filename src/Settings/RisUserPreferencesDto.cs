/*
 * Holds a user's RIS display settings: calendar auto-refresh, reservation target visibility,
 * landing page and whether the worklist may use colored mode.
 */
using Melteria.Ris.Enums;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Settings;

public sealed class RisUserPreferencesDto
{
    public bool AutoRefreshCalendar { get; set; }

    public bool ShowReservationTargets { get; set; }

    public RisLandingPageEnum LandingPage { get; set; }

    public bool AllowWorklistColoredMode { get; set; }
   
}
