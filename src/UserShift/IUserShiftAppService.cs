using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.UserShift;

public interface IUserShiftAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<UserShiftDto>>> GetListAsync(UserShiftGetListDto input);

    /// <summary>
    /// Closes and returns the given user shift, with an optional counted amount.
    /// </summary>
    Task<ResultDto<UserShiftDto>> EndShiftAsync(Guid userShiftId, decimal? countedAmount = null);

    /// <summary>
    /// Takes both the user id and the user name.
    /// </summary>
    Task<ResultDto<decimal>> GetUserBalanceAsync(Guid userId, string userName);

    /// <summary>
    /// Settles the variance of the given user shift.
    /// </summary>
    Task<ResultDto<UserShiftDto>> SettleShiftVarianceAsync(Guid userShiftId);

    /// <summary>
    /// Lists user shifts with unsettled variance.
    /// </summary>
    Task<ResultDto<PagedResultDto<ShiftVarianceDto>>> GetUnsettledVariancesAsync(UserShiftGetListDto input);
}
