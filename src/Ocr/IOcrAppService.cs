using Melteria.Shared.Common;
using Volo.Abp.Content;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Ocr;

/// <summary>
/// Reads a patient ID from an uploaded file.
/// </summary>
public interface IOcrAppService : IApplicationService
{
    /// <summary>
    /// The upload is passed as IRemoteStreamContent so the file comes straight from the HTTP
    /// request.
    /// </summary>
    Task<ResultDto<OcrPatientIdResultDto>> ExtractPatientIdAsync(IRemoteStreamContent file);
}
