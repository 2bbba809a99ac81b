using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Settings;

/// <summary>
/// Saves the RIS user preference settings.
/// </summary>
public interface ISettingsAppService : IApplicationService
{
    /// <summary>
    /// No ResultDto wrapper; failures are raised as exceptions.
    /// </summary>
    Task SetRisUserPreferencesAsync(RisUserPreferencesDto input);
}
