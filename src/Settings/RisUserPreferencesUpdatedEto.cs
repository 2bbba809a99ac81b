/*
 * Distributed event payload pairing a user ID with that user's updated RIS preferences.
 */
using System;
using Volo.Abp.EventBus;

namespace Melteria.Ris.Settings;

[EventName("RisUserPreferencesUpdatedEto")]
public class RisUserPreferencesUpdatedEto
{
    public Guid UserId { get; set; }
    /// <summary>
    /// The null! initialiser only silences the nullable warning, so the value is null until it is
    /// set.
    /// </summary>
    public RisUserPreferencesDto Preferences { get; set; } = null!;
}
