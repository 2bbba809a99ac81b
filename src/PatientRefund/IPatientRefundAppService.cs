/*
 * Patient refund contract: list refunds paged, refund an amount from an account with a reason id,
 * reason text and comment, or create a refund from a PatientRefundReasonDto.
 */
using Melteria.Shared.Common;
using Melteria.Ris.Enums;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.PatientRefund;

public interface IPatientRefundAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<PatientRefundDto>>> GetListAsync(PatientRefundGetListDto input);

    Task<ResultDto> RefundAsync(
        Guid accountId, 
        decimal amount, 
        Guid reasonId, 
        string reason, 
        string comment);

    Task<ResultDto<PatientRefundReasonDto>> CreateRefundAsync(PatientRefundReasonDto input);
}
