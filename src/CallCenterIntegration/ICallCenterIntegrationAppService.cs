/*
 * Call-center contract: page related patients, read one patient's due amount, and send that
 * patient a payment link, each result wrapped in a ResultDto.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Melteria.Shared.Common;

namespace Melteria.Ris.CallCenterIntegration;

public interface ICallCenterIntegrationAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<RelatedPatientIntegrationDto>>> GetRelatedPatientsAsync(GetRelatedPatientsDto input);

    Task<ResultDto<decimal?>> GetPatientDueAmountAsync(Guid patientId);

    Task<ResultDto> SendPaymentLinkAsync(Guid patientId);
}
