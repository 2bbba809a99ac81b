/*
 * Period-end revenue cutoff contract: preview, export and run all take the same
 * RevenueCutoffInput, and the export returns a raw stream rather than a ResultDto.
 */
using Melteria.Shared.Common;
using Volo.Abp.Content;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Finance;

public interface IPeriodEndCutoffAppService : IApplicationService
{
    Task<ResultDto<RevenueCutoffPreviewDto>> PreviewAsync(RevenueCutoffInput input);
    Task<IRemoteStreamContent> ExportCandidatesAsync(RevenueCutoffInput input);
    Task<ResultDto<RevenueCutoffResultDto>> RunAsync(RevenueCutoffInput input);
}
