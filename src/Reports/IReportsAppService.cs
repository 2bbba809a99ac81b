/*
 * Reporting contract returning a list of payment-type summaries for the given input.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.Reports;

public interface IReportsAppService : IApplicationService
{
    Task<ResultDto<List<PaymentTypeSummaryDto>>> GetPaymentsByTypeAsync(GetPaymentsByTypeInputDto input);
}
