/*
 * Contract for patient dose-balance records: CRUD by Guid, lookups by patient or order, yearly
 * totals, available dose units and the patient's weight.
 */
using Melteria.Shared.Common;
using Melteria.Ris.DoseUnit;
using Melteria.Ris.Reports;
using Melteria.UserManagement.Patient;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;

namespace Melteria.Ris.PatientDoseBalance;

public interface IPatientDoseBalanceAppService : IApplicationService
{
    Task<ResultDto<PagedResultDto<PatientDoseBalanceDto>>> GetListAsync(PatientDoseBalanceGetListDto input);
    Task<ResultDto<PatientDoseBalanceDto>> GetAsync(Guid id);
    Task<ResultDto<PatientDoseBalanceDto>> CreateAsync(CreateUpdatePatientDoseBalanceDto input);
    Task<ResultDto<PatientDoseBalanceDto>> UpdateAsync(Guid id, CreateUpdatePatientDoseBalanceDto input);
    Task<ResultDto> DeleteAsync(Guid id);
    /// <summary>
    /// The year parameter defaults to null here and in the two yearly total calls below.
    /// </summary>
    Task<ResultDto<PagedResultDto<PatientDoseBalanceDto>>> GetPatientDoseBalancesByPatientIdAsync(Guid patientId, int? year = null);
    Task<ResultDto<List<PatientDoseBalanceDto>>> GetPatientDoseBalancesByOrderIdAsync(Guid orderId);
    Task<ResultDto<decimal>> GetTotalDoseForPatientInYearAsync(Guid patientId, int? year = null);
    /// <summary>
    /// Returns decimal totals in a string-keyed dictionary, whereas the call above returns one
    /// decimal.
    /// </summary>
    Task<ResultDto<Dictionary<string, decimal>>> GetDoseTotalsByUnitForPatientInYearAsync(Guid patientId, int? year = null);
    Task<ResultDto<List<PatientDoseBalanceDto>>> GetPatientDoseBalancesForCurrentYearAsync(Guid patientId);
    Task<ResultDto<List<DoseUnitDto>>> GetAvailableDoseUnitsAsync();

    /// <summary>
    /// Updates the patient's weight.
    /// </summary>
    Task<ResultDto> UpdateWeightAsync(Guid patientId, UpdatePatientWeightDto input);
}
