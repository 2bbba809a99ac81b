/*
 * CRUD and listing contract for dose units, keyed by int ids rather than Guids. GetListAsync pages
 * and filters through DoseUnitGetListDto, while GetActiveListAsync returns an unpaged list.
 */
using Melteria.Shared.Common;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.DoseUnit;

public interface IDoseUnitAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<DoseUnitDto>>> GetListAsync(DoseUnitGetListDto input);
    Task<ResultDto<DoseUnitDto>> GetAsync(int id);
    Task<ResultDto<DoseUnitDto>> CreateAsync(CreateUpdateDoseUnitDto input);
    Task<ResultDto<DoseUnitDto>> UpdateAsync(int id, CreateUpdateDoseUnitDto input);
    Task<ResultDto> DeleteAsync(int id);
    Task<ResultDto<List<DoseUnitDto>>> GetActiveListAsync();
}
