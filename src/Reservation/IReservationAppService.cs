/*
 * Application-service contract for reservations: CRUD, status changes, rescheduling, cancellation
 * with or without refund, reserved-service lookups per patient, duplicate-service checks, export,
 * downpayments and comments. Results come wrapped in ResultDto except the export stream.
 */
using Melteria.Shared.Common;
using Volo.Abp.Content;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Melteria.Ris.Enums;
using Melteria.Ris.Shared;

namespace Melteria.Ris.Reservation;

public interface IReservationAppService : IApplicationService
{
    Task<ResultDto<ReservationDto>> GetAsync(Guid id);
    Task<ResultDto<PagedResultDto<ReservationDto>>> GetListAsync(ReservationGetListDto input);
    /// <summary>
    /// Returns a list, so one create request can yield more than one reservation.
    /// </summary>
    Task<ResultDto<List<ReservationDto>>> CreateAsync(CreateUpdateReservationDto input);
    Task<ResultDto> UpdateAsync(Guid id, CreateUpdateReservationDto input);
    Task<ResultDto> DeleteAsync(Guid id);
    Task<ResultDto<ReservationDto>> ChangeStatusAsync(Guid id, ReservationStatusEnum status);
    /// <summary>
    /// Reservation ids arrive as a single string while service ids come as a collection.
    /// </summary>
    Task<ResultDto> ChangeManyStatusAsync(
        string ids,
        IReadOnlyCollection<Guid> serviceIds,
        ReservationStatusEnum status);
    /// <summary>
    /// confirmScheduleOverride defaults to false, so callers must pass true explicitly to confirm
    /// an override.
    /// </summary>
    Task<ResultDto<ReservationDto>> RescheduleAsync(Guid id, DateTime newDate, bool confirmScheduleOverride = false);
    Task<ResultDto<ReservationDto>> CancelAsync(Guid id, CancellationReasonDto reason);
    Task<ResultDto<ReservationDto>> CancelWithRefundAsync(Guid id, CancelWithRefundDto input);

    /// <summary>
    /// Each dictionary maps a Guid to a list of service Guids; the two variants below narrow the
    /// lookup by a reservation id.
    /// </summary>
    Task<ResultDto<Dictionary<Guid, List<Guid>>>> GetPatientReservedServicesIdsAsync(
        Guid patientId);

    Task<ResultDto<Dictionary<Guid, List<Guid>>>> GetPatientReservedServicesInSameBranchIdsAsync(
        Guid patientId,
        Guid reservationId);
    
    Task<ResultDto<Dictionary<Guid, List<Guid>>>> GetPatientReservedServicesInSameBranchIdsForConfirmationAsync(
        Guid patientId,
        Guid reservationId);
    
    Task<ResultDto<List<DuplicateReservationServiceDto>>> CheckDuplicateServicesAsync(
        Guid patientId,
        Guid reservationId,
        List<Guid> serviceIds);

    Task<IRemoteStreamContent> ExportReservationsAsync(ReservationGetListDto input);
    
    Task<ResultDto<ReservationDownpaymentResultDto>> RecordDownpaymentAsync(
        Guid reservationId,
        ReservationDownpaymentDto input);
    
    Task<ResultDto<List<ReservationDownpaymentResultDto>>> GetDownpaymentsAsync(Guid reservationId);

    /// <summary>
    /// Takes several reservation ids and returns one decimal total.
    /// </summary>
    Task<ResultDto<decimal>> GetDownpaymentsTotalAsync(List<Guid> reservationIds);

    Task<ResultDto> UpdateCommentAsync(Guid id, UpdateReservationCommentDto input);
}
