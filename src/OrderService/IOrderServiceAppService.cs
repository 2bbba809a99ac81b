/*
 * Application-service contract for single order services and the work list: reading, updating,
 * status and priority changes, procedure timing, physician assignment, authorization, report
 * download and sending to the patient portal. Work-list rows are paged and exported through the
 * same WorkListGetListDto input.
 */
using Melteria.Shared.Common;
using Volo.Abp.Content;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Authorization;
using Melteria.Ris.Enums;
using Melteria.Ris.Shared;

namespace Melteria.Ris.OrderService;

public interface IOrderServiceAppService : IApplicationService
{
    Task<ResultDto<OrderServiceDto>> GetAsync(Guid id);

    Task<ResultDto<string>> GetOrderServiceCommentAsync(Guid id);

    /// <summary>
    /// Distinct coverage plan ids across an order's services.
    /// </summary>
    Task<ResultDto<List<Guid>>> GetOrderCoveragePlanIdsAsync(Guid orderId);

    Task<ResultDto<PagedResultDto<OrderServiceDto>>> GetListAsync(OrderServiceGetListDto input);

    Task<ResultDto<PagedResultDto<WorkListDirDto>>> GetWorkListListAsync(WorkListGetListDto input);

    /// <summary>
    /// Looks up one work-list row by order-service id, alongside an optional study UID and
    /// accession number.
    /// </summary>
    Task<ResultDto<WorkListDirDto>> GetWorkListAsync(
        Guid orderServiceId,
        string? studyUid,
        string? accessionNumber);

    Task<ResultDto> DeliverWorkListAsync(DliverWorkListDirDto input);

    /// <summary>
    /// Exports work-list rows using the same filter input as
    /// <see cref="GetWorkListListAsync"/>.
    /// </summary>
    Task<IRemoteStreamContent> ExportWorkListDirAsync(WorkListGetListDto input);

    Task<ResultDto<OrderServiceDto>> CreateAsync(CreateOrderServiceDto input);

    Task<ResultDto<OrderServiceDto>> UpdateAsync(Guid id, UpdateOrderServiceDto input);

    Task<ResultDto<bool>> UpdateOrderServiceCommentAsync(Guid id, string newComment);

    /// <summary>
    /// Marks the procedure of the service as started.
    /// </summary>
    Task<ResultDto<bool>> UpdateOrderServiceStartProcedureAsync(Guid id);
    /// <summary>
    /// Start, end and reset form a trio of procedure calls on the same order-service id, each
    /// returning a wrapped bool.
    /// </summary>
    Task<ResultDto<bool>> UpdateOrderServiceEndProcedureAsync(Guid id);
    Task<ResultDto<bool>> UpdateOrderServiceResetProcedureAsync(Guid id);

    Task<ResultDto> ChangeStatusAsync(Guid id, OrderServiceStatusEnum status);

    Task<ResultDto<OrderServiceDto>> CancelAsync(Guid id, CancellationReasonDto reason);

    Task<ResultDto> AssignPerformingPhysicianAsync(AssignPerformingPhysicianDto assignPerformingPhysicianDto);
    
    /// <summary>
    /// A single bool carries the new priority.
    /// </summary>
    Task<ResultDto> ChangePriorityAsync(Guid id, bool stat);

    Task<ResultDto> AuthorizeAsync(Guid id);

    /// <summary>
    /// Takes a report file path and an optional patient name and returns a bare stream, not a
    /// ResultDto.
    /// </summary>
    Task<IRemoteStreamContent> DownloadReportAsync(string reportFilePath, string? patientName);

    Task<ResultDto> SendToPatientPortalAsync(SendToPatientPortalDto input);
}
